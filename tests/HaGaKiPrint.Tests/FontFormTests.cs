/*
 * Checks the font dialog end to end. After a size change the previous sample font must be disposed
 * while the form's shared font still draws. OK must then publish the chosen family, bold style and
 * new size through FontForm.font.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;
using static Dorlaza.HaGaKiPrint.Tests.TestHelper;

namespace Dorlaza.HaGaKiPrint.Tests
{
    public class FontFormTests
    {
        [Fact]
        public void Ok_SetsTheChosenFont()
        {
            string name = FontFamily.Families[0].Name;
            FontForm form = new FontForm(name, "太字", "24");
            Font sample = Get<Label>(form, "lblSample").Font;
            // Setting Value raises ValueChanged, so ShowSample replaces and disposes the sample
            // font captured above.
            Get<NumericUpDown>(form, "nudFontSize").Value = 30;

            // 前のサンプルのフォントは破棄され、フォームのフォントは使えるまま
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Drawing with a disposed GDI+ font throws, which is what proves the old sample
                // font was released.
                Assert.ThrowsAny<Exception>(() => g.DrawString("1", sample, Brushes.Black, 0, 0));
            }
            AssertFontAlive(form, "lblFontName");

            Call(form, "btnOK_Click", form, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(name, FontForm.font.Name);
            Assert.Equal(FontStyle.Bold, FontForm.font.Style);
            Assert.Equal(30f, FontForm.font.Size);
        }
    }
}
