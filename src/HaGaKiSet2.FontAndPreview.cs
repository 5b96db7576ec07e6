/*
 * Lets the user lay out the recipient and sender text of a postcard preview and read that layout
 * back as stored settings. Font buttons open a FontForm seeded from a line's name, style and size
 * text boxes. When the dialog returns OK they read the static FontForm.font, apply it to the
 * preview labels and write it back into those boxes. Text-changed handlers copy the entered text
 * into the labels and rebuild fonts from the same boxes. The navigation buttons move the shared
 * ReadData.displayNum and call DisplayData. Each MouseDown/MouseUp pair drags one label within a
 * vertical stack: zip panel, address 1, address 2 and name for the recipient, then address 1,
 * address 2 and name for the sender. MouseDown stores the press point and movement limits in the
 * shared fields x, y, offsetLeft and offsetRight, and the matching MouseUp must use them before
 * another MouseDown overwrites them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    public partial class HaGaKiSet2 : Form
    {
        // 受取人 郵便番号 フォント変更
        private void btnReceivedZipCodeSetFont_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is seeded with the current trimmed name, style text and size text.
                // The chosen font is not read from this instance afterwards but from the static
                // FontForm.font.
                FontForm frmFontSet = new FontForm(txtReceivedZipCodeFontName.Text.Trim(), txtReceivedZipCodeFontType.Text.Trim(), txtReceivedZipCodeFontSize.Text.Trim());

                // Everything below runs only on OK, so cancelling leaves the labels, the boxes and
                // isModified untouched.
                if (frmFontSet.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;

                    // The same Font instance from FontForm.font is assigned to all seven digit
                    // labels, so they always share one font.
                    lblZipCode1_1.Font = FontForm.font;
                    lblZipCode1_2.Font = FontForm.font;
                    lblZipCode1_3.Font = FontForm.font;
                    lblZipCode1_4.Font = FontForm.font;
                    lblZipCode1_5.Font = FontForm.font;
                    lblZipCode1_6.Font = FontForm.font;
                    lblZipCode1_7.Font = FontForm.font;

                    txtReceivedZipCodeFontName.Text = FontForm.font.Name.ToString();
                    // The cast truncates a fractional size, so 10.5 is stored as "10". The
                    // text-changed handlers later rebuild fonts from this integer text.
                    txtReceivedZipCodeFontSize.Text = Convert.ToString((int)FontForm.font.Size);

                    // FontStyle flags format as "Bold, Italic" when combined. Any style not
                    // listed, such as one that includes Underline or Strikeout, matches no case
                    // and leaves the style box with its previous text.
                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            txtReceivedZipCodeFontType.Text = "太字";
                            break;
                        case "Italic":
                            txtReceivedZipCodeFontType.Text = "斜体";
                            break;
                        case "Regular":
                            txtReceivedZipCodeFontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            txtReceivedZipCodeFontType.Text = "太字 斜体";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is logged under the tag "HaGaKiSet" with this handler's name and
                // then shown to the user. Assignments made before the exception stay in place.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedZipCodeSetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 受取人 名前 フォント変更
        private void btnReceivedNameSetFont_Click(object sender, EventArgs e)
        {
            try
            {
                FontForm frmFontSet = new FontForm(txtReceivedNameFontName.Text.Trim(), txtReceivedNameFontType.Text.Trim(), txtReceivedNameFontSize.Text.Trim());

                if (frmFontSet.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;

                    lblReceivedName.Font = FontForm.font;
                    // Unlike the zip code digits, the name label's height is resized to the new
                    // font's height from common.GetFontHeight. The vertical drag limits in the
                    // MouseUp handlers depend on these heights.
                    lblReceivedName.Height = common.GetFontHeight(FontForm.font);

                    txtReceivedNameFontName.Text = FontForm.font.Name;
                    txtReceivedNameFontSize.Text = Convert.ToString((int)FontForm.font.Size);

                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            txtReceivedNameFontType.Text = "太字";
                            break;
                        case "Italic":
                            txtReceivedNameFontType.Text = "斜体";
                            break;
                        case "Regular":
                            txtReceivedNameFontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            txtReceivedNameFontType.Text = "太字 斜体";
                            break;
                    }

                    // SetFont is called after the label's Font and the boxes are already updated,
                    // with the dialog's font rather than one rebuilt from the boxes.
                    SetFont(lblReceivedName, FontForm.font);
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedNameSetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 敬称 設定
        private void txtHonorifics_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The form is flagged as modified before the font is built. A bad size string
                // still leaves the flag set even though the label is not updated.
                isModified = true;

                // The font is rebuilt from the name boxes rather than taken from the label.
                // Convert.ToInt32 throws on a non-numeric size, which the catch below reports. The
                // using block disposes the font once SetFont returns.
                using (Font setfont = new Font(txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim())))
                {
                    lblReceivedName.Text = lblReceivedName.Text.Substring(0, lblReceivedName.Text.LastIndexOf("　")) + "　" + (string.IsNullOrEmpty(txtHonorifics.Text.Trim()) ? "様" : txtHonorifics.Text.Trim());
                    SetFont(lblReceivedName, setfont);
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtHonorifics_TextChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 テキストが変更された
        private void rtbSendAddress1_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The limit is 50 as measured by common.GetTextLength on the trimmed text, not by
                // character count.
                if (common.GetTextLength(rtbSendAddress1.Text.Trim()) > 50)
                {
                    MessageBox.Show("入力した差出人住所1＞50byte，改めて入力してください。");
                    // Returning here skips isModified and the label update. The rich text box
                    // keeps the long text while the label keeps its previous text.
                    return;
                }

                isModified = true;

                using (Font sendadress1Font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
                {
                    // A blank or whitespace-only entry becomes an empty label. Any other entry is
                    // copied trimmed.
                    lblSendAddress1.Text = string.IsNullOrEmpty(rtbSendAddress1.Text.Trim()) ? "" : rtbSendAddress1.Text.Trim();
                    SetFont(lblSendAddress1, sendadress1Font);

                    using (Font sendadress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                    {
                        SetFont(lblSendAddress2, sendadress2Font);
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rtbSendAddress1_TextChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 住所行の変更按钮
        private void btnSendAddress1SetFont_Click(object sender, EventArgs e)
        {
            try
            {
                FontForm frmFontSet = new FontForm(txtSendAddress1FontName.Text.Trim(), txtSendAddress1FontType.Text.Trim(), txtSendAddress1FontSize.Text.Trim());

                if (frmFontSet.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;

                    lblSendAddress1.Font = FontForm.font;
                    // Resizing to the font height keeps the label's Bottom accurate for the
                    // clamping in lblReceivedName_MouseUp and lblSendAddress2_MouseUp.
                    lblSendAddress1.Height = common.GetFontHeight(FontForm.font);

                    txtSendAddress1FontName.Text = FontForm.font.Name.ToString();
                    txtSendAddress1FontSize.Text = Convert.ToString((int)FontForm.font.Size);

                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            txtSendAddress1FontType.Text = "太字";
                            break;
                        case "Italic":
                            txtSendAddress1FontType.Text = "斜体";
                            break;
                        case "Regular":
                            txtSendAddress1FontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            txtSendAddress1FontType.Text = "太字 斜体";
                            break;
                    }

                    SetFont(lblSendAddress1, FontForm.font);

                    using (Font setfont = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                    {
                        SetFont(lblSendAddress2, setfont);
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendAddress1SetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 住所2行テキストが変更された
        private void rtbSendAddress2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (common.GetTextLength(rtbSendAddress2.Text.Trim()) > 50)
                {
                    MessageBox.Show("入力した差出人住所2＞50byte，改めて入力してください");
                    return;
                }

                isModified = true;

                using (Font setfont = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                {
                    lblSendAddress2.Text = string.IsNullOrEmpty(rtbSendAddress2.Text.Trim()) ? "" : rtbSendAddress2.Text.Trim();
                    SetFont(lblSendAddress2, setfont);
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rtbSendAddress2_TextChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 住所2行フォント変更按钮
        private void btnSendAddress2SetFont_Click(object sender, EventArgs e)
        {
            try
            {
                FontForm frmFontSet = new FontForm(txtSendAddress2FontName.Text.Trim(), txtSendAddress2FontType.Text.Trim(), txtSendAddress2FontSize.Text.Trim());

                if (frmFontSet.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;

                    lblSendAddress2.Font = FontForm.font;
                    lblSendAddress2.Height = common.GetFontHeight(FontForm.font);

                    txtSendAddress2FontName.Text = FontForm.font.Name;
                    txtSendAddress2FontSize.Text = Convert.ToString((int)FontForm.font.Size);

                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            txtSendAddress2FontType.Text = "太字";
                            break;
                        case "Italic":
                            txtSendAddress2FontType.Text = "斜体";
                            break;
                        case "Regular":
                            txtSendAddress2FontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            txtSendAddress2FontType.Text = "太字 斜体";
                            break;
                    }

                    SetFont(lblSendAddress2, FontForm.font);
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendAddress2SetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 郵便番号1文字目テキストが変更された
        private void txtSendZipCode3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                isModified = true;

                // Padding to 3 characters makes all three Substring calls valid for shorter input.
                // For example "12" becomes "12 ", so the labels read "1", "2" and a blank, and an
                // empty box blanks all three. Extra characters beyond the third are ignored.
                lblZipCode2_1.Text = txtSendZipCode3.Text.PadRight(3).Substring(0, 1);
                lblZipCode2_2.Text = txtSendZipCode3.Text.PadRight(3).Substring(1, 1);
                lblZipCode2_3.Text = txtSendZipCode3.Text.PadRight(3).Substring(2, 1);
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCode3_TextChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 郵便番号2文字目テキストが変更された
        private void txtSendZipCode4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                isModified = true;

                // This half fills the last four digit labels. Padding to 4 keeps indexes 0 to 3
                // valid, so "56" gives "5", "6" and two blanks.
                lblZipCode2_4.Text = txtSendZipCode4.Text.PadRight(4).Substring(0, 1);
                lblZipCode2_5.Text = txtSendZipCode4.Text.PadRight(4).Substring(1, 1);
                lblZipCode2_6.Text = txtSendZipCode4.Text.PadRight(4).Substring(2, 1);
                lblZipCode2_7.Text = txtSendZipCode4.Text.PadRight(4).Substring(3, 1);
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCode4_TextChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 郵便番号 フォント変更按钮
        private void btnSendZipCodeSetFont_Click(object sender, EventArgs e)
        {
            try
            {
                // The sender zip code follows the same dialog flow as the recipient zip code, but
                // applies to the lblZipCode2_ labels. No height change or SetFont call is made for
                // these digits.
                FontForm frmFontSet = new FontForm(txtSendZipCodeFontName.Text.Trim(), txtSendZipCodeFontType.Text.Trim(), txtSendZipCodeFontSize.Text.Trim());

                if (frmFontSet.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;

                    // As with the recipient digits, the one FontForm.font instance is shared by
                    // all seven labels.
                    lblZipCode2_1.Font = FontForm.font;
                    lblZipCode2_2.Font = FontForm.font;
                    lblZipCode2_3.Font = FontForm.font;
                    lblZipCode2_4.Font = FontForm.font;
                    lblZipCode2_5.Font = FontForm.font;
                    lblZipCode2_6.Font = FontForm.font;
                    lblZipCode2_7.Font = FontForm.font;

                    txtSendZipCodeFontName.Text = FontForm.font.Name;
                    txtSendZipCodeFontSize.Text = Convert.ToString((int)FontForm.font.Size);

                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            txtSendZipCodeFontType.Text = "太字";
                            break;
                        case "Italic":
                            txtSendZipCodeFontType.Text = "斜体";
                            break;
                        case "Regular":
                            txtSendZipCodeFontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            txtSendZipCodeFontType.Text = "太字 斜体";
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendZipCodeSetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // 発送元 名前テキストが変更された
        private void rtbSendName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The sender name uses the same 50-unit limit and early return as the sender
                // address lines.
                if (common.GetTextLength(rtbSendName.Text.Trim()) > 50)
                {
                    MessageBox.Show("入力した差出人名前＞50byte，改めて入力してください");
                    return;
                }

                isModified = true;

                using (Font setfont = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                {
                    // A blank entry clears the label. The font comes from the name boxes, not the
                    // label's current font.
                    lblSendName.Text = string.IsNullOrEmpty(rtbSendName.Text.Trim()) ? "" : rtbSendName.Text.Trim();
                    SetFont(lblSendName, setfont);
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rtbSendName_TextChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // "最初のデータ" ボタンのクリック イベント ハンドラ
        private void btnFirst_Click(object sender, EventArgs e)
        {
            try
            {
                // Record positions are 1-based. DisplayData reads the shared ReadData.displayNum
                // to decide which row is shown.
                ReadData.displayNum = 1;
                DisplayData();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnFirst_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // "前のデータ" ボタンのクリック イベント ハンドラ
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            try
            {
                // The position is decremented with no check here, so any lower bound is left to
                // DisplayData.
                ReadData.displayNum--;
                DisplayData();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnPrevious_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // "次のデータ" ボタンのクリック イベント ハンドラ
        private void btnNext_Click(object sender, EventArgs e)
        {
            try
            {
                // The position is incremented without an upper check here, so any upper bound is
                // left to DisplayData.
                ReadData.displayNum++;
                DisplayData();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnNext_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        // "最後のデータ" ボタンのクリック イベント ハンドラ
        private void btnLast_Click(object sender, EventArgs e)
        {
            try
            {
                // Filtering a copy leaves the DefaultView of the shared ReadData.dtCSVData
                // unfiltered for other code.
                DataView dv = ReadData.dtCSVData.Copy().DefaultView;
                // Only rows whose isCheck column equals 1 count. The last position is the number
                // of such rows, so with 5 of 8 rows checked displayNum becomes 5.
                dv.RowFilter = "isCheck=1";

                ReadData.displayNum = dv.Count;
                DisplayData();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnLast_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //受取人 住所行１ mouse 左键down
        private void lblReceivedAddress1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // The drag starts here. The press point and the limits below are kept in shared
                // fields that lblReceivedAddress1_MouseUp reads.
                isDrag = true;
                lblReceivedAddress1.Cursor = Cursors.Hand;

                // e.X and e.Y are relative to the label. MouseUp compares them with its own
                // label-relative point to get the drag distance.
                x = e.X;
                y = e.Y;

                using (Font setfont = new Font(lblReceivedAddress1.Font.Name, lblReceivedAddress1.Font.Size, lblReceivedAddress1.Font.Style))
                {
                    // offsetRight is the blank width to the right of the text inside the label,
                    // less 12 pixels. It caps how far the label may move right. With width 350 and
                    // text width 200 it is 138.
                    offsetRight = lblReceivedAddress1.Width - common.GetTextWidth(setfont, lblReceivedAddress1.Text) - 12;
                    // MouseUp always resets Width to LayOutPanelWidth minus Left, so this equals
                    // the label's current Left, which is the furthest it can move left. With panel
                    // 400 and width 350 it is 50.
                    offsetLeft = common.LayOutPanelWidth - lblReceivedAddress1.Width;
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedAddress1_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //受取人 住所行１ mouse 左键Up
        private void lblReceivedAddress1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                isModified = true;

                lblReceivedAddress1.Cursor = Cursors.Default;

                // x - e.X is the leftward drag distance. It is converted to Int16, and values
                // beyond ±32767 throw an exception that is caught below. Reaching offsetLeft pins
                // the label to the panel's left edge. With offsetLeft 50, a 70-pixel left drag
                // gives Left 0.
                if (Convert.ToInt16(x - e.X) >= offsetLeft)
                {
                    lblReceivedAddress1.Left = 0;
                }
                else if (Convert.ToInt16(e.X - x) >= offsetRight)
                {
                    // A right drag at or past the limit moves exactly offsetRight. With Left 50
                    // and offsetRight 138, a 150-pixel drag gives Left 188.
                    lblReceivedAddress1.Left += offsetRight;
                }
                else
                {
                    // Within the limits the label moves by the raw distance, so a 30-pixel right
                    // drag from 50 gives 80.
                    lblReceivedAddress1.Left += Convert.ToInt16((e.X - x));
                }
                // Top - (y - e.Y) is the proposed new Top. It may not rise above the bottom of the
                // recipient zip code panel. For example Top 100 dragged up 30 against a panel
                // bottom of 80 snaps to 80.
                if (lblReceivedAddress1.Top - Convert.ToInt16(y - e.Y) < pnlReceivedZipCode.Bottom)
                {
                    lblReceivedAddress1.Top = pnlReceivedZipCode.Bottom;
                }
                else if (lblReceivedAddress1.Bottom + Convert.ToInt16(e.Y - y) > lblReceivedAddress2.Top)
                {
                    lblReceivedAddress1.Top = lblReceivedAddress2.Top - common.GetFontHeight(lblReceivedAddress1.Font);
                }
                else
                {
                    lblReceivedAddress1.Top = lblReceivedAddress1.Top + Convert.ToInt16((e.Y - y));
                }

                // The final pixel position is written back to the up and left boxes as millimetres
                // through common.ConvertPixelToMillimeter.
                txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(lblReceivedAddress1.Top).ToString();
                txtReceivedAddress1Left.Text = common.ConvertPixelToMillimeter(lblReceivedAddress1.Left).ToString();
                // The label is stretched to the panel's right edge. This keeps the next
                // MouseDown's offsetLeft equal to Left.
                lblReceivedAddress1.Width = common.LayOutPanelWidth - lblReceivedAddress1.Left;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedAddress1_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //受取人 住所行2  mouse 左键down
        private void lblReceivedAddress2_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                lblReceivedAddress2.Cursor = Cursors.Hand;

                x = e.X;
                y = e.Y;

                using (Font setfont = new Font(lblReceivedAddress2.Font.Name, lblReceivedAddress2.Font.Size, lblReceivedAddress2.Font.Style))
                {
                    offsetLeft = lblReceivedAddress2.Width - common.GetTextWidth(setfont, lblReceivedAddress2.Text);
                    // offsetRight is how far the width may grow before it reaches the panel width.
                    // With panel 400 and width 300 it is 100.
                    offsetRight = common.LayOutPanelWidth - lblReceivedAddress2.Width;
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedAddress2_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //受取人 住所行2   mouse 左键up
        private void lblReceivedAddress2_MouseUp(object sender, MouseEventArgs e)
        {
            // This handler has no try/catch of its own, so an exception here, such as one from
            // Convert.ToInt16, is not logged or shown by this handler.
            isDrag = false;
            isModified = true;

            lblReceivedAddress2.Cursor = Cursors.Default;

            // A right drag of offsetRight or more widens the label to the full panel width. With
            // offsetRight 100, a 130-pixel drag gives width 400.
            if (Convert.ToInt16(e.X - x) >= offsetRight)
            {
                lblReceivedAddress2.Width = common.LayOutPanelWidth;
            }
            else if (Convert.ToInt16(x - e.X) >= offsetLeft)
            {
                // A left drag of offsetLeft or more shrinks the width to exactly the text width.
                // With 300 and offsetLeft 120 the width becomes 180.
                lblReceivedAddress2.Width = lblReceivedAddress2.Width - offsetLeft;
            }
            else
            {
                // Otherwise the width follows the drag, so 300 dragged right 40 becomes 340.
                lblReceivedAddress2.Width = lblReceivedAddress2.Width + Convert.ToInt16((e.X - x));
            }
            if (lblReceivedAddress2.Top - Convert.ToInt16((y - e.Y)) < lblReceivedAddress1.Bottom)
            {
                lblReceivedAddress2.Top = lblReceivedAddress1.Bottom;
            } else if (lblReceivedAddress2.Bottom + Convert.ToInt16(e.Y - y) > lblReceivedName.Top)
            {
                lblReceivedAddress2.Top = lblReceivedName.Top - common.GetFontHeight(lblReceivedAddress2.Font);
            }
            else
            {
                lblReceivedAddress2.Top = lblReceivedAddress2.Top + Convert.ToInt16((e.Y - y));
            }

            txtReceivedAddress2Up.Text = common.ConvertPixelToMillimeter(lblReceivedAddress2.Top).ToString();
            // The stored right margin is the panel width minus the label width, in millimetres. A
            // width of 340 on a 400 panel gives the millimetre value of 60 pixels.
            txtReceivedAddress2Right.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - lblReceivedAddress2.Width).ToString();
        }
        //受取人 名前 mouse 左键down
        private void lblReceivedName_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                lblReceivedName.Cursor = Cursors.Hand;

                x = e.X;
                y = e.Y;

                using (Font setfont = new Font(lblReceivedName.Font.Name, lblReceivedName.Font.Size, lblReceivedName.Font.Style))
                {
                    offsetRight = lblReceivedName.Width - common.GetTextWidth(setfont, lblReceivedName.Text) - 12;
                    offsetLeft = common.LayOutPanelWidth - lblReceivedName.Width;
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedName_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //受取人 名前 mouse 左键Up
        private void lblReceivedName_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                isModified = true;

                lblReceivedName.Cursor = Cursors.Default;

                // Horizontal movement matches lblReceivedAddress1_MouseUp: pin to 0, cap at
                // offsetRight, or move by the drag distance.
                if (Convert.ToInt16(x - e.X) >= offsetLeft)
                {
                    lblReceivedName.Left = 0;
                }
                else if (Convert.ToInt16(e.X - x) >= offsetRight)
                {
                    lblReceivedName.Left += offsetRight;
                }
                else
                {
                    lblReceivedName.Left += Convert.ToInt16((e.X - x));
                }
                if (lblReceivedName.Top - Convert.ToInt16(y - e.Y) < lblReceivedAddress2.Bottom)
                {
                    lblReceivedName.Top = lblReceivedAddress2.Bottom;
                }
                else if (lblReceivedName.Bottom + Convert.ToInt16(e.Y - y) > lblSendAddress1.Top)
                {
                    lblReceivedName.Top = lblSendAddress1.Top - common.GetFontHeight(lblReceivedName.Font);
                }
                else
                {
                    lblReceivedName.Top = lblReceivedName.Top + Convert.ToInt16((e.Y - y));
                }

                txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(lblReceivedName.Top).ToString();
                txtReceivedNameLeft.Text = common.ConvertPixelToMillimeter(lblReceivedName.Left).ToString();
                // Re-stretching to the right edge keeps offsetLeft equal to Left for the next
                // drag.
                lblReceivedName.Width = common.LayOutPanelWidth - lblReceivedName.Left;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedName_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //発送元 住所行１  mouse 左键down
        private void lblSendAddress1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                lblSendAddress1.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;

                using (Font setfont = new Font(lblSendAddress1.Font.Name, lblSendAddress1.Font.Size, lblSendAddress1.Font.Style))
                {
                    // The first sender address line uses the same left-anchored limits as the
                    // recipient lines, measured with a copy of its current font.
                    offsetRight = lblSendAddress1.Width - common.GetTextWidth(setfont, lblSendAddress1.Text) - 12;
                    offsetLeft = common.LayOutPanelWidth - lblSendAddress1.Width;
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendAddress1_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //発送元 住所行１  mouse 左键Up
        private void lblSendAddress1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                isModified = true;

                lblSendAddress1.Cursor = Cursors.Default;

                if (Convert.ToInt16(x - e.X) >= offsetLeft)
                {
                    lblSendAddress1.Left = 0;
                }
                else if (Convert.ToInt16(e.X - x) >= offsetRight)
                {
                    lblSendAddress1.Left += offsetRight;
                }
                else
                {
                    lblSendAddress1.Left += Convert.ToInt16((e.X - x));
                }
                if (lblSendAddress1.Top - Convert.ToInt16(y - e.Y) < lblReceivedName.Bottom)
                {
                    lblSendAddress1.Top = lblReceivedName.Bottom;
                }
                else if (lblSendAddress1.Bottom + Convert.ToInt16(e.Y - y) > lblSendAddress2.Top)
                {
                    lblSendAddress1.Top = lblSendAddress2.Top - common.GetFontHeight(lblSendAddress1.Font);
                }
                else
                {
                    lblSendAddress1.Top = lblSendAddress1.Top + Convert.ToInt16((e.Y - y));
                }

                txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(lblSendAddress1.Top).ToString();
                txtSendAddress1Left.Text = common.ConvertPixelToMillimeter(lblSendAddress1.Left).ToString();
                // As with the other left-anchored labels, the width is reset to reach the panel's
                // right edge after moving.
                lblSendAddress1.Width = common.LayOutPanelWidth - lblSendAddress1.Left;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendAddress1_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //発送元 住所行2 mouse 左键down
        private void lblSendAddress2_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                lblSendAddress2.Cursor = Cursors.Hand;

                x = e.X;
                y = e.Y;

                using (Font setfont = new Font(lblSendAddress2.Font.Name, lblSendAddress2.Font.Size, lblSendAddress2.Font.Style))
                {
                    offsetLeft = lblSendAddress2.Width - common.GetTextWidth(setfont, lblSendAddress2.Text);
                    offsetRight = common.LayOutPanelWidth - lblSendAddress2.Width;
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendAddress2_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //発送元 住所行2   mouse 左键up
        private void lblSendAddress2_MouseUp(object sender, MouseEventArgs e)
        {
            // There is no try/catch here either, so exceptions from the conversions or clamps are
            // not handled by this handler.
            isDrag = false;
            isModified = true;

            lblSendAddress2.Cursor = Cursors.Default;

            // The width rules match lblReceivedAddress2_MouseUp: full width past offsetRight, text
            // width past offsetLeft, otherwise width plus the drag distance.
            if (Convert.ToInt16(e.X - x) >= offsetRight)
            {
                lblSendAddress2.Width = common.LayOutPanelWidth;
            }
            else if (Convert.ToInt16(x - e.X) >= offsetLeft)
            {
                lblSendAddress2.Width = lblSendAddress2.Width - offsetLeft;
            }
            else
            {
                lblSendAddress2.Width = lblSendAddress2.Width + Convert.ToInt16((e.X - x));
            }
            if (lblSendAddress2.Top - Convert.ToInt16((y - e.Y)) < lblSendAddress1.Bottom)
            {
                lblSendAddress2.Top = lblSendAddress1.Bottom;
            }
            else if (lblSendAddress2.Bottom + Convert.ToInt16(e.Y - y) > lblSendName.Top)
            {
                lblSendAddress2.Top = lblSendName.Top - common.GetFontHeight(lblSendAddress2.Font);
            }
            else
            {
                lblSendAddress2.Top = lblSendAddress2.Top + Convert.ToInt16((e.Y - y));
            }

            txtSendAddress2Up.Text = common.ConvertPixelToMillimeter(lblSendAddress2.Top).ToString();
            // The right margin is stored as the panel width minus the label width, converted to
            // millimetres.
            txtSendAddress2Right.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - lblSendAddress2.Width).ToString();
        }
        //発送元 名前 mouse 左键down
        private void lblSendName_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                lblSendName.Cursor = Cursors.Hand;

                x = e.X;
                y = e.Y;

                using (Font setfont = new Font(lblSendName.Font.Name, lblSendName.Font.Size, lblSendName.Font.Style))
                {
                    // The sender name gets the same limits as the other left-anchored labels:
                    // offsetRight is the spare room after the text less 12 pixels.
                    offsetRight = lblSendName.Width - common.GetTextWidth(setfont, lblSendName.Text) - 12;
                    // offsetLeft is the panel width minus the label width, which equals Left when
                    // an earlier MouseUp has stretched the label to the right edge.
                    offsetLeft = common.LayOutPanelWidth - lblSendName.Width;
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendName_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
    }
}
