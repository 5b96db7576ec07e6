/*
 * Validates and applies the sender-side layout values typed on the postcard settings form: the top
 * and right offsets of the zip code block and of the sender name, plus the sender name font picked
 * in a dialog. It also paints red outlines on five zip code digit labels. Each Leave handler
 * parses its text box, checks a fixed range, sets isModified, then rebuilds the preview positions
 * from the current text boxes through the common helpers and SetFont. When the result leaves the
 * layout panel or overlaps a neighbour, the old value is restored from beforeChangedValue, indexed
 * by settingTypeKind, and the preview is laid out again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Dorlaza.HaGaKiPrint
{
    public partial class HaGaKiSet : Form
    {
        #region イベントへのハンドラ

        /// <summary>
        /// Runs when the sender zip code top offset box loses focus. The value drives the zip
        /// panel's vertical position and the heights of four address and name labels, so a single
        /// change relays out much of the preview.
        /// </summary>
        private void txtSendZipCodeUp_Leave(object sender, EventArgs e)
        {
            try
            {
                // Only the success of TryParse matters here; the number itself is read again with
                // Convert.ToInt32 in the later steps.
                int intA = 0;
                //数値チェック
                if (int.TryParse(txtSendZipCodeUp.Text.Trim(), out intA) == false)
                {
                    // On non-numeric input the previous value is put back and focus is returned,
                    // so the user stays on this box; isModified is not touched on this path.
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeUp.Focus();
                    txtSendZipCodeUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeUp];
                    return;
                }
                //数値の範囲を判断するプロセス
                if (Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) < 0 || Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeUp.Focus();
                    txtSendZipCodeUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeUp];
                    return;
                }
                // Set before the layout is attempted, so the form counts as changed even if a
                // later check reverts the text.
                isModified = true;
                using (Font fonOld = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    // The x coordinate is the panel width minus the right offset converted to
                    // pixels, minus the widths of the seven zip digit labels and
                    // common.SplitWidth. For example, with LayOutPanelWidth 400, a converted
                    // offset of 40, digit labels 20 wide each and SplitWidth 10, x = 400 - 40 -
                    // 140 - 10 = 210. The y coordinate is the top offset converted to pixels.
                    pnlSendZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeRight.Text.Trim())) - lblZipCode2_1.Width - lblZipCode2_2.Width - lblZipCode2_3.Width - lblZipCode2_4.Width - lblZipCode2_5.Width - lblZipCode2_6.Width - lblZipCode2_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                    // Each of these four labels gets its height from the gap between the zip code
                    // top offset and that label's own top offset. The height therefore shrinks as
                    // the label's offset nears the zip code offset.
                    lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtReceivedAddress1Up.Text.Trim()));
                    // Unlike its neighbours, this line converts each offset to pixels separately
                    // and then subtracts the two results.
                    lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim()));
                    lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendAddress1Up.Text.Trim()));
                    lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                    // Vertical space from the zip panel's top down to the bottom of the layout
                    // panel. The two address-line-2 checks below compare against it.
                    int intHeight = common.LayOutPanelHeight - pnlSendZipCode.Top;
                    // If the stored address-line-2 bottom offset, in pixels, is smaller than the
                    // space below the zip panel, the offset is raised to that space. The label
                    // height is then reset so the label spans from the receiver zip panel's bottom
                    // (its Top plus common.ZipCodeHeightPixel) down to the sender zip panel's top.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) < intHeight)
                    {
                        using (Font fonReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // The text box is written back in millimetres, so later reads of
                            // txtReceivedAddress2Down see the adjusted value.
                            txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                            // Example: with pnlReceivedZipCode.Top 20, ZipCodeHeightPixel 30 and
                            // pnlSendZipCode.Top 300, the height becomes 300 - 50 = 250.
                            lblReceivedAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblReceivedAddress2, fonReceivedAddress2);
                        }
                    }
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) < intHeight)
                    {
                        using (Font fonSendAddress2 = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                        {
                            txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                            lblSendAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblSendAddress2, fonSendAddress2);
                            // If the zip panel now reaches past the layout panel's bottom, the top
                            // offset is reverted and the whole layout above is recomputed from the
                            // restored text.
                            if (this.pnlSendZipCode.Bottom > common.LayOutPanelHeight)
                            {
                                MessageBox.Show("入力値無効。正しい値を入力してください。", "確認", MessageBoxButtons.OK);
                                txtSendZipCodeUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeUp];
                                txtSendZipCodeUp.Focus();
                                // Selecting the restored text lets the user type over it straight
                                // away.
                                txtSendZipCodeUp.SelectAll();
                                pnlSendZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeRight.Text.Trim())) - lblZipCode2_1.Width - lblZipCode2_2.Width - lblZipCode2_3.Width - lblZipCode2_4.Width - lblZipCode2_5.Width - lblZipCode2_6.Width - lblZipCode2_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                                lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtReceivedAddress1Up.Text.Trim()));
                                lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim()));
                                lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendAddress1Up.Text.Trim()));
                                lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                                // Recomputed from the reverted panel position, because the
                                // comparisons that follow depend on it.
                                intHeight = common.LayOutPanelHeight - pnlSendZipCode.Top;
                                if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) < intHeight)
                                {
                                    using (Font fonReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                                    {
                                        txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                                        lblReceivedAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                                        SetFont(lblReceivedAddress2, fonReceivedAddress2);
                                    }
                                }
                                if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) < intHeight)
                                {
                                    txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                                    lblSendAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                                    // fonSendAddress2 is still in scope here because this block
                                    // sits inside its using statement.
                                    SetFont(lblSendAddress2, fonSendAddress2);
                                }
                            }
                        }
                    }
                }
                // Checked again after the using block, so the result is tested even when neither
                // address-line-2 branch ran. The same revert-and-relayout sequence follows.
                if (this.pnlSendZipCode.Bottom > common.LayOutPanelHeight)
                {
                    // The hint's lower bound is the receiver zip panel's top plus MaxHeight(),
                    // converted to millimetres, plus one. Its upper bound is the largest top that
                    // still fits the panel's height, also in millimetres. Both are worked out from
                    // the layout as it stands when the message is shown.
                    MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + (common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top + this.MaxHeight()) + 1) + "～" + common.ConvertPixelToMillimeter((common.LayOutPanelHeight - this.pnlSendZipCode.Height)) + "」", "確認", MessageBoxButtons.OK);
                    // isModified stays true even though the value is being reverted.
                    isModified = true;
                    txtSendZipCodeUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeUp];
                    txtSendZipCodeUp.Focus();
                    txtSendZipCodeUp.SelectAll();
                    using (Font fonOld = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                    {
                        pnlSendZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeRight.Text.Trim())) - lblZipCode2_1.Width - lblZipCode2_2.Width - lblZipCode2_3.Width - lblZipCode2_4.Width - lblZipCode2_5.Width - lblZipCode2_6.Width - lblZipCode2_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                        lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtReceivedAddress1Up.Text.Trim()));
                        lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim()));
                        lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendAddress1Up.Text.Trim()));
                        lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                        // Declared locally because the earlier intHeight belongs to the using
                        // block that has already closed.
                        int intHeight = common.LayOutPanelHeight - pnlSendZipCode.Top;
                        if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) < intHeight)
                        {
                            using (Font fonReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                            {
                                txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                                lblReceivedAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                                SetFont(lblReceivedAddress2, fonReceivedAddress2);
                            }
                        }
                        if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) < intHeight)
                        {
                            using (Font fonSendAddress2 = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                            {
                                txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                                lblSendAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                                SetFont(lblSendAddress2, fonSendAddress2);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached when any conversion or Font construction above throws, for example when
                // a font size box holds text. The error message is logged with the form and
                // handler names.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCodeUp_Leave");
                // The range hint is built from the current panel positions, which may still
                // reflect the failed input.
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + (common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top + this.MaxHeight()) + 1) + "～" + common.ConvertPixelToMillimeter((common.LayOutPanelHeight - this.pnlSendZipCode.Height)) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendZipCodeUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeUp];
                txtSendZipCodeUp.Focus();
                txtSendZipCodeUp.SelectAll();
                // The relayout below parses the other boxes again. An exception thrown here is not
                // caught by this handler and leaves it.
                using (Font fonOld = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    pnlSendZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeRight.Text.Trim())) - lblZipCode2_1.Width - lblZipCode2_2.Width - lblZipCode2_3.Width - lblZipCode2_4.Width - lblZipCode2_5.Width - lblZipCode2_6.Width - lblZipCode2_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                    lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtReceivedAddress1Up.Text.Trim()));
                    lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim()));
                    lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendAddress1Up.Text.Trim()));
                    lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                    int intHeight = common.LayOutPanelHeight - pnlSendZipCode.Top;
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) < intHeight)
                    {
                        using (Font fonReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                        {
                            txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                            lblReceivedAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblReceivedAddress2, fonReceivedAddress2);
                        }
                    }
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) < intHeight)
                    {
                        using (Font fonSendAddress2 = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                        {
                            txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(intHeight).ToString();
                            lblSendAddress2.Height = pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblSendAddress2, fonSendAddress2);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs when the sender zip code right offset box loses focus. Only the zip panel's
        /// horizontal position depends on this value.
        /// </summary>
        private void txtSendZipCodeRight_Leave(object sender, EventArgs e)
        {
            try
            {
                int intA = 0;
                //数値チェック
                if (int.TryParse(txtSendZipCodeRight.Text.Trim(), out intA) == false)
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeRight.Focus();
                    txtSendZipCodeRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeRight];
                    return;
                }
                //数値の範囲を判断するプロセス
                if (Convert.ToInt32(txtSendZipCodeRight.Text.Trim()) < 0 || Convert.ToInt32(txtSendZipCodeRight.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeRight.Focus();
                    txtSendZipCodeRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeRight];
                    return;
                }
                isModified = true;
                using (Font fonOld = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    // Uses the same x and y formula as the top offset handler, so both handlers
                    // place the panel consistently from the two text boxes.
                    pnlSendZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeRight.Text.Trim())) - lblZipCode2_1.Width - lblZipCode2_2.Width - lblZipCode2_3.Width - lblZipCode2_4.Width - lblZipCode2_5.Width - lblZipCode2_6.Width - lblZipCode2_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                    // A negative left edge means the right offset plus the digit label widths
                    // exceeds the layout width.
                    if (pnlSendZipCode.Left < 0)
                    {
                        // The suggested maximum is 100 minus the panel width in millimetres, plus
                        // 2. For example, a panel width that converts to 50 gives a range of 0 to
                        // 52.
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + ((100 - common.ConvertPixelToMillimeter(this.pnlSendZipCode.Width)) + 2) + "」", "確認", MessageBoxButtons.OK);
                        txtSendZipCodeRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeRight];
                        txtSendZipCodeRight.Focus();
                        txtSendZipCodeRight.SelectAll();
                        // Moves the panel back to the position given by the restored right offset.
                        pnlSendZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeRight.Text.Trim())) - lblZipCode2_1.Width - lblZipCode2_2.Width - lblZipCode2_3.Width - lblZipCode2_4.Width - lblZipCode2_5.Width - lblZipCode2_6.Width - lblZipCode2_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // The exception message is logged, then the same range hint is shown and the
                // previous offset is restored.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCodeRight_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + ((100 - common.ConvertPixelToMillimeter(this.pnlSendZipCode.Width)) + 2) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendZipCodeRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendZipCodeRight];
                txtSendZipCodeRight.Focus();
                txtSendZipCodeRight.SelectAll();
                using (Font fonOld = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    pnlSendZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeRight.Text.Trim())) - lblZipCode2_1.Width - lblZipCode2_2.Width - lblZipCode2_3.Width - lblZipCode2_4.Width - lblZipCode2_5.Width - lblZipCode2_6.Width - lblZipCode2_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                }
            }
        }

        /// <summary>
        /// Runs when the sender name top offset box loses focus. The name label's height, and so
        /// its vertical extent, follows from this value and the zip code top offset.
        /// </summary>
        private void txtSendNameUp_Leave(object sender, EventArgs e)
        {
            try
            {
                int intA = 0;
                //数値チェック
                if (int.TryParse(txtSendNameUp.Text.Trim(), out intA) == false)
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameUp.Focus();
                    txtSendNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameUp];
                    return;
                }
                //数値の範囲を判断するプロセス
                if (Convert.ToInt32(txtSendNameUp.Text.Trim()) < 0 || Convert.ToInt32(txtSendNameUp.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameUp.Focus();
                    txtSendNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameUp];
                    return;
                }
                isModified = true;
                // The font is built from the name, size and style boxes, then passed to SetFont
                // along with the resized label.
                using (Font fonOld = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                {
                    // Example: a zip code top of 120 and a name top of 20 give a height of 100
                    // millimetres, converted to pixels.
                    lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                    SetFont(lblSendName, fonOld);
                    // The label's top must not rise above the receiver zip panel's bottom. It must
                    // also leave room for the rendered text height, from common.GetTextHeight,
                    // above the sender zip panel's top. Otherwise the value is rejected.
                    if (lblSendName.Top < pnlReceivedZipCode.Bottom || lblSendName.Top > pnlSendZipCode.Top - common.GetTextHeight(lblSendName.Font.Name, lblSendName.Font.Style, lblSendName.Text))
                    {
                        // ReturnMessageUpDown builds the suggested range from the two panel edges
                        // and the label's font.
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, lblSendName.Font, lblSendName, true) + "」", "確認", MessageBoxButtons.OK);
                        txtSendNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameUp];
                        txtSendNameUp.Focus();
                        txtSendNameUp.SelectAll();
                        // After the revert, the label is resized and refreshed from the restored
                        // offset.
                        lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                        SetFont(lblSendName, fonOld);
                    }
                }
            }
            catch (Exception ex)
            {
                // The range hint here is computed from the label's font at the moment of failure.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendNameUp_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, lblSendName.Font, lblSendName, true) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameUp];
                txtSendNameUp.Focus();
                txtSendNameUp.SelectAll();
                // This font construction can itself throw if the font boxes hold invalid values,
                // and nothing inside the catch block handles that.
                using (Font fonOld = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim()))) 
                {
                    lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                    SetFont(lblSendName, fonOld);
                }
            }
        }

        /// <summary>
        /// Runs when the sender name right offset box loses focus. No coordinate is assigned
        /// directly in this handler; the bounds check reads lblSendName after SetFont has run.
        /// </summary>
        private void txtSendNameRight_Leave(object sender, EventArgs e)
        {
            try
            {
                int intA = 0;
                //数値チェック
                if (int.TryParse(txtSendNameRight.Text.Trim(), out intA) == false)
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameRight.Focus();
                    txtSendNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameRight];
                    return;
                }
                //数値の範囲を判断するプロセス
                if (Convert.ToInt32(txtSendNameRight.Text.Trim()) < 0 || Convert.ToInt32(txtSendNameRight.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameRight.Focus();
                    txtSendNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameRight];
                    return;
                }
                isModified = true;
                using (Font fonOld = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim()))) 
                {
                    SetFont(lblSendName, fonOld);
                    if (lblSendName.Left < 0 || lblSendName.Right > lblSendAddress2.Left)
                    {
                        // ReturnMessageLeftRight receives 0 and the address label's left edge as
                        // the bounds, with the label's font.
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(0, lblSendAddress2.Left, lblSendName.Font) + "」", "確認", MessageBoxButtons.OK);
                        txtSendNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameRight];
                        txtSendNameRight.Focus();
                        txtSendNameRight.SelectAll();
                        // After the restore, SetFont runs again so the label reflects the reverted
                        // offset.
                        SetFont(lblSendName, fonOld);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any parse or font error ends up here, is logged, and the previous offset is
                // restored.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendNameRight_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(0, lblSendAddress2.Left, lblSendName.Font) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.SendNameRight];
                txtSendNameRight.Focus();
                txtSendNameRight.SelectAll();
                using (Font fonOld = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                {
                    SetFont(lblSendName, fonOld);
                }
            }
        }

        /// <summary>
        /// Opens the font dialog seeded with the current sender name font. When the dialog returns
        /// OK, the result is copied into the label and the three font text boxes.
        /// </summary>
        private void btnSendNameSetFont_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog receives the name, style label and size as text, matching the format
                // of the text boxes.
                FontForm fd = new FontForm(txtSendNameFontName.Text.Trim(), txtSendNameFontType.Text.Trim(), txtSendNameFontSize.Text.Trim());
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;
                    // The chosen font is read from the static FontForm.font, not from the dialog
                    // instance.
                    lblSendName.Font = FontForm.font;
                    // The label width is taken from common.GetFontWidth for the new font.
                    lblSendName.Width = common.GetFontWidth(FontForm.font);
                    txtSendNameFontName.Text = FontForm.font.Name;
                    // The size is cast to int, so a fractional size such as 10.5 is stored as
                    // "10".
                    txtSendNameFontSize.Text = Convert.ToString((int)FontForm.font.Size);
                    // Maps the FontStyle flags to the Japanese labels for bold, italic, regular
                    // and bold italic. These are the strings the Leave handlers later pass to
                    // common.ConvertFontStyle. Any other combination, such as one including
                    // Underline, leaves the style box unchanged.
                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            txtSendNameFontType.Text = "太字";
                            break;
                        case "Italic":
                            txtSendNameFontType.Text = "斜体";
                            break;
                        case "Regular":
                            txtSendNameFontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            txtSendNameFontType.Text = "太字 斜体";
                            break;
                    }
                    SetFont(lblSendName, FontForm.font);
                }
            }
            catch (Exception ex)
            {
                // Errors from the dialog or the conversions are logged, and the message is shown
                // to the user; the label is left as it was at the point of failure.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendNameSetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Clears the label's own border and draws a red outline in its place. Each of the five
        /// first-row zip digit labels uses this same pattern.
        /// </summary>
        private void lblZipCode1_1_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode1_1.BorderStyle = BorderStyle.None;
            this.DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_1.Width, lblZipCode1_1.Height);
        }

        //繰り返すの枠線の製作
        private void DrawBorderZip(Graphics g, Color color, int width, int height)
        {
            try
            {
                // Width and height are the label's client size, so the outline follows the label's
                // edges.
                Rectangle rect = new Rectangle(0, 0, width, height);
                ControlPaint.DrawBorder(g, rect, color, ButtonBorderStyle.Solid);
            }
            catch (Exception ex)
            {
                // A failure while painting is logged and shown in a message box from inside the
                // Paint handler.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawBorderZip");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_2_Paint(object sender, PaintEventArgs e)
        {
            // BorderStyle is set on every paint; only the red outline drawn below stays visible.
            lblZipCode1_2.BorderStyle = BorderStyle.None;
            this.DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_2.Width, lblZipCode1_2.Height);
        }

        private void lblZipCode1_3_Paint(object sender, PaintEventArgs e)
        {
            // Same outline for the third digit label.
            lblZipCode1_3.BorderStyle = BorderStyle.None;
            this.DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_3.Width, lblZipCode1_3.Height);
        }

        private void lblZipCode1_4_Paint(object sender, PaintEventArgs e)
        {
            // Same outline for the fourth digit label.
            lblZipCode1_4.BorderStyle = BorderStyle.None;
            this.DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_4.Width, lblZipCode1_4.Height);
        }

        private void lblZipCode1_5_Paint(object sender, PaintEventArgs e)
        {
            // Same outline for the fifth digit label.
            lblZipCode1_5.BorderStyle = BorderStyle.None;
            this.DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_5.Width, lblZipCode1_5.Height);
        }

        #endregion
    }
}
