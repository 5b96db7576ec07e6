/*
 * Applies fonts to the recipient and sender address and name labels, recording the text-box
 * position values before they are edited, and builds range strings in millimetres for popup
 * messages. SetFont picks each label's font in one of two ways: from the form's font-name, style
 * and size text boxes with a computed size when the text does not fit the label width, or from the
 * passed font when it does. In both branches it keeps each second address line no larger than the
 * first. It then sets the label height from the final font. Each click handler copies its box's
 * trimmed text into a fixed slot of beforeChangedValue before focusing and selecting that box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    /// <summary>
    /// ハガキ印刷_フォント設定_個別設定画面
    /// </summary>
    public partial class HaGaKiSet2 : Form
    {
        /// <summary>
        /// 万が一入力可能文字数を超えた場合
        /// </summary>
        private void SetFont(Label lblControl, Font font)
        {
            // Text is treated as overflowing when the number of characters that fit the label
            // width at the given font is not greater than the text's computed length, so an exact
            // fill also takes this branch. The size boxes go through Convert.ToInt32, which throws
            // on empty or non-numeric text.
            if (common.MaxDisplayTextNum2(lblControl.Width, font) <= common.GetCalculateLength2(lblControl.Text))
            {
                // This switch has no default, so a label whose name is not listed keeps its
                // current font here, though its height is still recalculated at the end.
                switch (lblControl.Name)
                {
                    case "lblReceivedAddress1":

                        // フォントを別途フォームの値でリセット
                        lblControl.Font = new Font(txtReceivedAddress1FontName.Text.Trim(),
                            common.CalculateFontSize2(lblControl.Text, lblControl.Width, txtReceivedAddress1FontName.Text.Trim(), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim()), Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim())),
                            common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim()));

                        // もしlblReceivedAdd2の方が大きいフォントだった場合
                        if (lblControl.Font.Size < lblReceivedAddress2.Font.Size)
                        {
                            lblReceivedAddress2.Font = new Font(lblReceivedAddress2.Font.Name, lblControl.Font.Size, lblReceivedAddress2.Font.Style);
                        }
                        break;

                    case "lblReceivedAddress2":

                        // フォントを別途フォームの値でリセット
                        lblControl.Font = new Font(txtReceivedAddress2FontName.Text.Trim(),
                           common.CalculateFontSize2(lblControl.Text, lblControl.Width, txtReceivedAddress2FontName.Text.Trim(), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim()), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim())),
                           common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim()));

                        if (lblControl.Font.Size > lblReceivedAddress1.Font.Size)
                        {
                            // Keeps a reference to the font just assigned so it can be disposed
                            // once the label holds its capped replacement. Disposing it before
                            // reassignment would leave the label pointing at a disposed font.
                            Font oversizedFont = lblControl.Font;
                            lblControl.Font = new Font(lblControl.Font.Name, lblReceivedAddress1.Font.Size, lblControl.Font.Style);
                            oversizedFont.Dispose();
                        }
                        break;

                    // The recipient name has no partner label to keep in step, so only its own
                    // font is rebuilt.
                    case "lblReceivedName":

                        // フォントを別途フォームの値でリセット
                        lblControl.Font = new Font(txtReceivedNameFontName.Text.Trim(),
                           common.CalculateFontSize2(lblControl.Text, lblControl.Width, txtReceivedNameFontName.Text.Trim(), common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim()), Convert.ToInt32(txtReceivedNameFontSize.Text.Trim())),
                           common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim()));
                        break;

                    case "lblSendAddress1":

                        // フォントを別途フォームの値でリセット
                        lblControl.Font = new Font(txtSendAddress1FontName.Text.Trim(),
                           common.CalculateFontSize2(lblControl.Text, lblControl.Width, txtSendAddress1FontName.Text.Trim(), common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim()), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim())),
                           common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim()));

                        // もしlblSendAdd2の方が大きいフォントだった場合
                        if (lblControl.Font.Size < lblSendAddress2.Font.Size)
                        {
                            lblSendAddress2.Font = new Font(lblSendAddress2.Font.Name, lblControl.Font.Size, lblSendAddress2.Font.Style);
                        }
                        break;

                    case "lblSendAddress2":

                        // フォントを別途フォームの値でリセット
                        lblControl.Font = new Font(txtSendAddress2FontName.Text.Trim(),
                           common.CalculateFontSize2(lblControl.Text, lblControl.Width, txtSendAddress2FontName.Text.Trim(), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim()), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim())),
                           common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim()));

                        if (lblControl.Font.Size > lblSendAddress1.Font.Size)
                        {
                            Font oversizedFont = lblControl.Font;
                            lblControl.Font = new Font(lblControl.Font.Name, lblSendAddress1.Font.Size, lblControl.Font.Style);
                            oversizedFont.Dispose();
                        }
                        break;

                    // The sender name, like the recipient name, is sized on its own.
                    case "lblSendName":

                        // フォントを別途フォームの値でリセット
                        lblControl.Font = new Font(txtSendNameFontName.Text.Trim(),
                           common.CalculateFontSize2(lblControl.Text, lblControl.Width, txtSendNameFontName.Text.Trim(), common.ConvertFontStyle(txtSendNameFontType.Text.Trim()), Convert.ToInt32(txtSendNameFontSize.Text.Trim())),
                           common.ConvertFontStyle(txtSendNameFontType.Text.Trim()));
                        break;
                }
            }
            else
            {
                // Text fits, so the passed font is used at its own size. Each label receives a new
                // Font built from it rather than the caller's instance itself.
                switch (lblControl.Name)
                {
                    case "lblReceivedAddress1":
                        lblControl.Font = new Font(font, font.Style);

                        // もしlblReceivedAdd2の方が大きいフォントだった場合
                        if (font.Size < lblReceivedAddress2.Font.Size)
                        {
                            // lblReceivedAdd2をlblReceivedAdd1に合わせる
                            lblReceivedAddress2.Font = new Font(lblReceivedAddress2.Font.Name, font.Size, lblReceivedAddress2.Font.Style);
                        }
                        break;

                    case "lblReceivedAddress2":

                        if (font.Size > lblReceivedAddress1.Font.Size)
                        {
                            lblControl.Font = new Font(font.Name, lblReceivedAddress1.Font.Size, font.Style);
                        }

                        else
                        {
                            lblControl.Font = new Font(font, font.Style);
                        }

                        break;

                    case "lblSendAddress1":
                        lblControl.Font = new Font(font, font.Style);

                        // もしlblSendAdd2の方が大きいフォントだった場合
                        if (font.Size < lblSendAddress2.Font.Size)
                        {
                            // lblSendAdd2をlblSendAdd1に合わせる
                            lblSendAddress2.Font = new Font(lblSendAddress2.Font.Name, font.Size, lblSendAddress2.Font.Style);
                        }
                        break;

                    case "lblSendAddress2":

                        if (font.Size > lblSendAddress1.Font.Size)
                        {
                            lblControl.Font = new Font(font.Name, lblSendAddress1.Font.Size, font.Style);
                        }

                        else
                        {
                            lblControl.Font = new Font(font, font.Style);
                        }
                        break;

                    // Reached by both name labels and by any label name not listed above. All of
                    // them simply take the passed font.
                    default:
                        lblControl.Font = new Font(font, font.Style);

                        break;
                }
            }

            // Runs after either branch and for every label name, so the label height always
            // matches whichever font was finally assigned.
            lblControl.Height = common.GetFontHeight(lblControl.Font);
        }

        /// <summary>
        /// 郵便番号3変更前
        /// </summary>
        private void txtSendZipCode3_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 郵便番号4変更前
        /// </summary>
        private void txtSendZipCode4_Leave(object sender, EventArgs e)
        {
        }

        #region クリックイベント
        /// <summary>
        /// 郵便番号上
        /// </summary>
        private void txtSendZipCodeUp_Click(object sender, EventArgs e)
        {
            beforeChangedValue[12] = txtSendZipCodeUp.Text.Trim();
            txtSendZipCodeUp.Focus();
            txtSendZipCodeUp.SelectAll();
        }

        /// <summary>
        /// 住所（1行目）上
        /// </summary>
        private void txtReceivedAddress1Up_Click(object sender, EventArgs e)
        {
            // Stores the trimmed value before any edit so the previous entry is available for
            // later comparison.
            beforeChangedValue[0] = txtReceivedAddress1Up.Text.Trim();
            txtReceivedAddress1Up.Focus();
            txtReceivedAddress1Up.SelectAll();
        }

        /// <summary>
        /// 住所（1行目）左
        /// </summary>
        private void txtReceivedAddress1Left_Click(object sender, EventArgs e)
        {
            beforeChangedValue[1] = txtReceivedAddress1Left.Text.Trim();
            txtReceivedAddress1Left.Focus();
            txtReceivedAddress1Left.SelectAll();
        }

        /// <summary>
        /// 住所（2行目）上
        /// </summary>
        private void txtReceivedAddress2Up_Click(object sender, EventArgs e)
        {
            beforeChangedValue[2] = txtReceivedAddress2Up.Text.Trim();
            txtReceivedAddress2Up.Focus();
            txtReceivedAddress2Up.SelectAll();
        }

        /// <summary>
        /// 住所（2行目）右上げ
        /// </summary>
        private void txtReceivedAddress2Right_Click(object sender, EventArgs e)
        {
            beforeChangedValue[3] = txtReceivedAddress2Right.Text.Trim();
            txtReceivedAddress2Right.Focus();
            txtReceivedAddress2Right.SelectAll();
        }

        /// <summary>
        /// 郵便番号段上
        /// </summary>
        private void txtReceivedZipCodeUp_Click(object sender, EventArgs e)
        {
            beforeChangedValue[4] = txtReceivedZipCodeUp.Text.Trim();
            txtReceivedZipCodeUp.Focus();
            txtReceivedZipCodeUp.SelectAll();
        }

        /// <summary>
        /// 郵便番号左
        /// </summary>
        private void txtReceivedZipCodeLeft_Click(object sender, EventArgs e)
        {
            beforeChangedValue[5] = txtReceivedZipCodeLeft.Text.Trim();
            txtReceivedZipCodeLeft.Focus();
            txtReceivedZipCodeLeft.SelectAll();
        }

        /// <summary>
        /// 受取人名上
        /// </summary>
        private void txtReceivedNameUp_Click(object sender, EventArgs e)
        {
            beforeChangedValue[6] = txtReceivedNameUp.Text.Trim();
            txtReceivedNameUp.Focus();
            txtReceivedNameUp.SelectAll();
        }

        /// <summary>
        /// 受取人名左
        /// </summary>
        private void txtReceivedNameLeft_Click(object sender, EventArgs e)
        {
            beforeChangedValue[7] = txtReceivedNameLeft.Text.Trim();
            txtReceivedNameLeft.Focus();
            txtReceivedNameLeft.SelectAll();
        }

        /// <summary>
        /// 差出人住所（1行目）上
        /// </summary>
        private void txtSendAddress1Up_Click(object sender, EventArgs e)
        {
            beforeChangedValue[8] = txtSendAddress1Up.Text.Trim();
            txtSendAddress1Up.Focus();
            txtSendAddress1Up.SelectAll();
        }

        /// <summary>
        /// 差出人住所（1行目）左
        /// </summary>
        private void txtSendAddress1Left_Click(object sender, EventArgs e)
        {
            beforeChangedValue[9] = txtSendAddress1Left.Text.Trim();
            txtSendAddress1Left.Focus();
            txtSendAddress1Left.SelectAll();
        }

        /// <summary>
        /// 差出人住所（2行目）上
        /// </summary>
        private void txtSendAddress2Up_Click(object sender, EventArgs e)
        {
            beforeChangedValue[10] = txtSendAddress2Up.Text.Trim();
            txtSendAddress2Up.Focus();
            txtSendAddress2Up.SelectAll();
        }

        /// <summary>
        /// 差出人住所（2行目）右上げ
        /// </summary>
        private void txtSendAddress2Right_Click(object sender, EventArgs e)
        {
            beforeChangedValue[11] = txtSendAddress2Right.Text.Trim();
            txtSendAddress2Right.Focus();
            txtSendAddress2Right.SelectAll();
        }

        /// <summary>
        /// 郵便番号段左
        /// </summary>
        private void txtSendZipCodeLeft_Click(object sender, EventArgs e)
        {
            beforeChangedValue[13] = txtSendZipCodeLeft.Text.Trim();
            txtSendZipCodeLeft.Focus();
            txtSendZipCodeLeft.SelectAll();
        }

        /// <summary>
        /// 差出人名上
        /// </summary>
        private void txtSendNameUp_Click(object sender, EventArgs e)
        {
            beforeChangedValue[14] = txtSendNameUp.Text.Trim();
            txtSendNameUp.Focus();
            txtSendNameUp.SelectAll();
        }

        /// <summary>
        /// 差出人名左
        /// </summary>
        private void txtSendNameLeft_Click(object sender, EventArgs e)
        {
            beforeChangedValue[15] = txtSendNameLeft.Text.Trim();
            txtSendNameLeft.Focus();
            txtSendNameLeft.SelectAll();
        }
        #endregion
        
        #region 上下左右のポップ表示用メッセージを返す
        /// <summary>
        /// 上下のポップ表示用メッセージを返す
        /// </summary>
        /// <param name="top">上下の最小</param>
        /// <param name="bottom">上下の最大</param>
        /// <returns>メッセージ</returns>
        private string ReturnMessageUpDown(int top, int bottom, Font font)
        {
            // Builds "min～max" in millimetres. The minimum is the converted top. The maximum is
            // the converted bottom minus the font's height, less 1, so text of this font still
            // ends above the bottom edge. Example: top converting to 5 and bottom minus font
            // height converting to 40 gives "5～39".
            string message;

            // 数値型が必要なので、一旦テンポラリに入れる
            int temp;

            // テンポラリに入れる
            temp = common.ConvertPixelToMillimeter(top);

            // tempを移す
            message = temp.ToString();

            // テンポラリに入れる（論理的には0以下になる場合も含む）
            temp = common.ConvertPixelToMillimeter(bottom - common.GetFontHeight(font)) - 1;
            // The full-width tilde separates the two numbers. No check is made that the maximum is
            // not below the minimum.
            message = message + "～" + temp;

            return message;
        }

        /// <summary>
        /// 左右のポップ表示用メッセージを返す
        /// </summary>
        /// <param name="lblControl">対象コントロール</param>
        /// <returns>メッセージ</returns>
        private string ReturnMessageLeftRight(Control lblControl)
        {
            // Returns "0～max" in millimetres for horizontal placement.
            string message;
            int temp;

            // 左右の最小はいつでも0なのでここは処理しない
            using (Font widthFont = new Font(lblControl.Font.Name, 1, lblControl.Font.Style))
            {
                // Text width is measured with a 1-point font of the label's name and style,
                // disposed by the using block. The panel width minus that width is converted and
                // reduced by 1. For example, if the difference converts to 80, the message is
                // "0～79".
                temp = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - common.GetTextWidth(widthFont, lblControl.Text)) - 1;
            }
            message = "0～" + temp;

            return message;
        }
        #endregion
    }
}
