/*
 * Drives the horizontal layout screen's private mouse handlers by reflection. It checks that
 * dragging a zip-code panel, or a label inside it, moves that panel and keeps it within the layout
 * area. It also checks that the drag writes the new position in millimetres to the matching text
 * boxes and marks the layout as modified.
 */
using System.Windows.Forms;
using Xunit;
using static Dorlaza.HaGaKiPrint.Tests.TestHelper;

namespace Dorlaza.HaGaKiPrint.Tests
{
    public class DragTests
    {
        private static MouseEventArgs Mouse(int x, int y)
        {
            // Left button, one click, no wheel delta.
            return new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
        }

        /// <summary>
        /// Simulates a press at (5,5), then a move and a release offset by dx,dy, always passing
        /// the form as sender.
        /// </summary>
        private static void Drag(HaGaKiSet2 form, string control, int dx, int dy)
        {
            Call(form, control + "_MouseDown", form, Mouse(5, 5));
            Call(form, control + "_MouseMove", form, Mouse(5 + dx, 5 + dy));
            Call(form, control + "_MouseUp", form, Mouse(5 + dx, 5 + dy));
        }

        [Fact]
        public void Horizontal_DraggingTheZipCodesMovesThemAndShowsMillimeters()
        {
            Start();
            HaGaKiSet2 form = new HaGaKiSet2();
            Panel send = Get<Panel>(form, "pnlSendZipCode");
            int left = send.Left, top = send.Top;

            Drag(form, "pnlSendZipCode", -20, 5);
            Assert.Equal(left - 20, send.Left);
            Assert.Equal(top + 5, send.Top);
            Assert.Equal(common.ConvertPixelToMillimeter(left - 20).ToString(), Text(form, "txtSendZipCodeLeft"));
            Assert.Equal(common.ConvertPixelToMillimeter(top + 5).ToString(), Text(form, "txtSendZipCodeUp"));
            Assert.True(Get<bool>(form, "isModified"));

            // A drag on a digit label moves the whole sender panel, so the offsets add up: -20
            // then -10 gives left - 30.
            Drag(form, "lblZipCode2_3", -10, 0);
            Assert.Equal(left - 30, send.Left);

            // A drag 200 pixels down goes past the layout, and the expected top is
            // LayOutPanelHeight minus the panel height, which shows the handler clamps the panel
            // at the bottom edge.
            Drag(form, "lblSplit2", 0, 200);
            Assert.Equal(common.LayOutPanelHeight - send.Height, send.Top);
            Assert.Equal(common.ConvertPixelToMillimeter(send.Top).ToString(), Text(form, "txtSendZipCodeUp"));

            Panel received = Get<Panel>(form, "pnlReceivedZipCode");
            int receivedLeft = received.Left;
            Drag(form, "lblZipCode1_6", 15, 0);
            Assert.Equal(receivedLeft + 15, received.Left);
            Assert.Equal(common.ConvertPixelToMillimeter(receivedLeft + 15).ToString(), Text(form, "txtReceivedZipCodeLeft"));
            form.Dispose();
        }
    }
}
