/*
 * Formats position ranges for the HaGaKiSet form as "from～to" text and finds the tallest label
 * text, measuring through the shared common helper. Pixel positions go through
 * common.ConvertPixelToMillimeter, and text size comes from common.GetTextHeight or
 * common.GetFontWidth, so each far bound is pulled back by the size of the text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint {
    public partial class HaGaKiSet {
        #region メソッド

        /// <summary>
        /// With flag true, top is converted as is, and the second figure is bottom less the label's
        /// text height, converted and less 1. With flag false, both positions are measured back
        /// from common.LayOutPanelHeight and the order swaps: the first figure comes from bottom,
        /// the second from top less text height, converted and less 1.
        /// </summary>
        private string ReturnMessageUpDown(int top, int bottom, Font font, Control lblControl, bool flag) {
        	string strReturnValue, strReturnValue2;

        	if (flag) {
        		int intCalculation = common.ConvertPixelToMillimeter(top);
        		strReturnValue = intCalculation.ToString();

        		int intCalculation2 = common.ConvertPixelToMillimeter( bottom - common.GetTextHeight(font.Name, font.Style, lblControl.Text)) - 1;
        		strReturnValue2 = intCalculation2.ToString();

        		return strReturnValue + "～" + strReturnValue2;
        	} else {
				int intCalculation = common.ConvertPixelToMillimeter((common.LayOutPanelHeight - top) - common.GetTextHeight(font.Name, font.Style, lblControl.Text)) - 1;
				strReturnValue = intCalculation.ToString();

        	    strReturnValue2 = common.ConvertPixelToMillimeter(common.LayOutPanelHeight - bottom).ToString();

        		return strReturnValue2 + "～" + strReturnValue;
            }
        }

        private string ReturnMessageLeftRight(int left, int right, Font font) {
        	// Measured back from common.LayOutPanelWidth, this bound also subtracts the font width
        	// before conversion and then takes 1 off.
        	int intCalculation = common.ConvertPixelToMillimeter((common.LayOutPanelWidth - left) - common.GetFontWidth(font)) - 1;
        	string strReturnValue = intCalculation.ToString();

        	string strReturnvalue2 = (common.ConvertPixelToMillimeter(common.LayOutPanelWidth - right) - 1).ToString();

        	// Only an exact "-1", which comes from a converted value of 0 less 1, is shown as "0".
        	strReturnvalue2 = (strReturnvalue2 == "-1" ? "0" : strReturnvalue2);

            return strReturnvalue2 + "～" + strReturnValue;
        }

        /// <summary>
        /// Starts from Received Address1 and replaces the value only on a strictly larger height,
        /// so the result is the largest of the six label text heights.
        /// </summary>
        private int MaxHeight() {
            int intReceivedAddress1 = common.GetTextHeight(lblReceivedAddress1.Font.Name, lblReceivedAddress1.Font.Style, lblReceivedAddress1.Text);
            int intReceivedAddress2 = common.GetTextHeight(lblReceivedAddress2.Font.Name, lblReceivedAddress2.Font.Style, lblReceivedAddress2.Text);
            int intReceivedName = common.GetTextHeight(lblReceivedName.Font.Name, lblReceivedName.Font.Style, lblReceivedName.Text);
            int intSendAddress1 = common.GetTextHeight(lblSendAddress1.Font.Name, lblSendAddress1.Font.Style, lblSendAddress1.Text);
            int intSendAddress2 = common.GetTextHeight(lblSendAddress2.Font.Name, lblSendAddress2.Font.Style, lblSendAddress2.Text);
            int intSendName = common.GetTextHeight(lblSendName.Font.Name, lblSendName.Font.Style, lblSendName.Text);

            int intReturnValue = intReceivedAddress1;
            if (intReceivedAddress2 > intReturnValue) {
                intReturnValue = intReceivedAddress2;
            }
            if (intReceivedName > intReturnValue) {
                intReturnValue = intReceivedName;
            }
            if (intSendAddress1 > intReturnValue) {
                intReturnValue = intSendAddress1;
            }
            if (intSendAddress2 > intReturnValue) {
                intReturnValue = intSendAddress2;
            }
            if (intSendName > intReturnValue) {
                intReturnValue = intSendName;
            }

            return intReturnValue;
        }

        #endregion
    }
}
