/*
 * Validates the position boxes of the postcard layout editor when focus leaves them, and moves the
 * matching preview label or panel to the new millimetre position. Each handler follows the same
 * path: it parses the trimmed text as an integer, checks a fixed range (0 to 100 for left or
 * right, 0 to 148 for up), then sets isModified and places the control through common's
 * millimetre-to-pixel conversion. Handlers for vertical offsets also keep the preview ordered from
 * top to bottom as lblReceivedName, lblSendAddress1, lblSendAddress2, lblSendName and
 * pnlSendZipCode, with the panel height as the lower limit. On any rejection the box gets focus
 * back and its text is reset from beforeChangedValue, which this file reads in slots 7 to 15, one
 * slot per box. Exceptions are logged, answered with a range hint and then handled the same way.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    /// <summary>
    /// はがき印刷設定エディッタ
    /// </summary>
    public partial class HaGaKiSet2 : Form
    {
        #region コントロールのイベント

        #region 届書人氏名のイベント

        /// <summary>
        /// 届書人氏名フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtReceivedNameLeft_Leave(object sender, EventArgs e)
        {
            // Any exception thrown below, such as a FormatException from the font size box or the
            // up box, lands in the catch block, which logs it and resets this box.
            try
            {
                int integerValue = 0;
                // TryParse rejects empty, non-numeric and beyond-int text before Convert.ToInt32
                // runs below, so the later conversions of this same trimmed text cannot fail on
                // this box.
                if (!int.TryParse(txtReceivedNameLeft.Text.Trim(), out integerValue))
                {
                    // The box keeps focus and its text goes back to slot 7 of beforeChangedValue;
                    // the return leaves isModified and the label untouched.
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtReceivedNameLeft.Focus();
                    txtReceivedNameLeft.Text = beforeChangedValue[7];
                    return;
                }

                // Left offsets are held to 0..100 mm: for example, 101 or -1 is refused here,
                // while 0 and 100 pass on to the layout step.
                if (Convert.ToInt32(txtReceivedNameLeft.Text.Trim()) < 0
                    || Convert.ToInt32(txtReceivedNameLeft.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtReceivedNameLeft.Focus();
                    txtReceivedNameLeft.Text = beforeChangedValue[7];
                    return;
                }

                // This is set only after both checks pass, so a refused value does not mark the
                // settings as changed.
                isModified = true;

                // The Font is built from this item's three font boxes (name, size and style text)
                // and is disposed at the end of the block, so SetFont receives it while it is
                // still alive.
                using (Font font = new Font(txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim())))
                {
                    // The width is the panel width minus the left offset in pixels, so the label's
                    // right edge stays on the panel's right edge. With a 400 px panel and a left
                    // value that converts to 40 px, Width is 360, and X plus Width is 400.
                    this.lblReceivedName.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameLeft.Text.Trim()));
                    this.SetFont(lblReceivedName, font);
                    // X comes from this box and Y from txtReceivedNameUp, and both are converted
                    // from millimetres with the same helper.
                    this.lblReceivedName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim())));
                }
            }
            catch (Exception ex)
            {
                // This logs under the name HaGaKiSet with this handler's name. It then shows a
                // hint that ReturnMessageLeftRight builds from the label as it stands when the
                // failure happened.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedNameLeft_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblReceivedName) + "」", "確認", MessageBoxButtons.OK);
                // Unlike the early returns in the try block, this path marks the settings as
                // changed even though the box text is reset.
                isModified = true;
                txtReceivedNameLeft.Focus();
                txtReceivedNameLeft.SelectAll();
                // The text is reset from slot 7 before the relayout, so the steps below place the
                // label from the fallback value rather than from the refused one.
                txtReceivedNameLeft.Text = beforeChangedValue[7];
                // This repeats the width, font and location steps of the try block, reading the
                // restored text.
                using (Font font = new Font(txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim())))
                {
                    this.lblReceivedName.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameLeft.Text.Trim()));
                    this.SetFont(lblReceivedName, font);
                    this.lblReceivedName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim())));
                }
            }
        }

        #endregion // 届書人氏名のイベント

        #region 差出人住所（1行目）のイベント

        /// <summary>
        /// 差出人住所（1行目）フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendAddress1Up_Leave(object sender, EventArgs e)
        {
            // This follows the same parse-then-range pattern as the left handler, but uses slot 8
            // and the vertical limit.
            try
            {
                int integerValue = 0;
                if (!int.TryParse(txtSendAddress1Up.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress1Up.Focus();
                    txtSendAddress1Up.Text = beforeChangedValue[8];
                    return;
                }

                // 148 is the upper bound for every up box in this file, against 100 for the left
                // and right boxes.
                if (Convert.ToInt32(txtSendAddress1Up.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendAddress1Up.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress1Up.Focus();
                    txtSendAddress1Up.Text = beforeChangedValue[8];
                    return;
                }

                // From here the value counts as a change, even if the overlap check below moves
                // the label back.
                isModified = true;

                using (Font font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
                {
                    // The label is moved first, so that its Top and Bottom in pixels can be
                    // compared with its neighbours.
                    this.lblSendAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Up.Text.Trim())));

                    // 印刷ラベルの表示範囲を超えた時、値を戻す。
                    if (this.lblSendAddress1.Top < this.lblReceivedName.Bottom
                        || this.lblSendAddress1.Bottom > this.lblSendAddress2.Top)
                    {
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblReceivedName.Bottom, this.lblSendAddress2.Top, this.lblSendAddress1.Font) + "」", "確認", MessageBoxButtons.OK);
                        txtSendAddress1Up.Focus();
                        txtSendAddress1Up.SelectAll();
                        // After the text is reset to slot 8, the label is moved again so that the
                        // preview matches the restored text.
                        txtSendAddress1Up.Text = beforeChangedValue[8];
                        this.lblSendAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Up.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // This is also reached when another box that is read here, such as the left box or
                // the font size box, holds text that Convert.ToInt32 cannot parse.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress1Up_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblReceivedName.Bottom, this.lblSendAddress2.Top, this.lblSendAddress1.Font) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendAddress1Up.Focus();
                txtSendAddress1Up.SelectAll();
                txtSendAddress1Up.Text = beforeChangedValue[8];
                // Only the location is reapplied here; the width and font stay as they were.
                using (Font font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
                {
                    this.lblSendAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Up.Text.Trim())));
                }
            }
        }

        /// <summary>
        /// 差出人住所（1行目）フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendAddress1Left_Leave(object sender, EventArgs e)
        {
            try
            {
                int integerValue = 0;
                if (!int.TryParse(txtSendAddress1Left.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress1Left.Focus();
                    txtSendAddress1Left.Text = beforeChangedValue[9];
                    return;
                }

                // Left offsets share the 0..100 limit, and slot 9 is this box's fallback.
                if (Convert.ToInt32(txtSendAddress1Left.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendAddress1Left.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress1Left.Focus();
                    txtSendAddress1Left.Text = beforeChangedValue[9];
                    return;
                }

                isModified = true;

                using (Font font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
                {
                    // This uses the same right-anchored width rule as the received name label: the
                    // panel width minus the left offset in pixels.
                    this.lblSendAddress1.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim()));
                    this.SetFont(lblSendAddress1, font);
                    using (Font font1 = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                    {
                        this.SetFont(lblSendAddress2, font1);
                    }

                    // Y is taken from txtSendAddress1Up, so only the horizontal position changes
                    // here; left offsets get no overlap check.
                    this.lblSendAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Up.Text.Trim())));
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress1Left_Leave");
                // The hint comes from ReturnMessageLeftRight on lblSendAddress1, the same helper
                // that the other left and right handlers use.
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblSendAddress1) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendAddress1Left.Focus();
                txtSendAddress1Left.SelectAll();
                txtSendAddress1Left.Text = beforeChangedValue[9];
                // This rebuilds the width, both fonts and the location from the slot 9 value, in
                // the same order as the try block.
                using (Font font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
                {
                    this.lblSendAddress1.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim()));
                    this.SetFont(lblSendAddress1, font);
                    using (Font font1 = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                    {
                        this.SetFont(lblSendAddress2, font1);
                    }

                    this.lblSendAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Up.Text.Trim())));
                }
            }
        }

        #endregion // 差出人住所（1行目）のイベント

        #region 差出人住所（2行目）のイベント

        /// <summary>
        /// 差出人住所（2行目）フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendAddress2Up_Leave(object sender, EventArgs e)
        {
            try
            {
                int integerValue = 0;

                if (!int.TryParse(txtSendAddress2Up.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress2Up.Focus();
                    txtSendAddress2Up.Text = beforeChangedValue[10];
                    return;
                }

                // The vertical range 0..148 mm is checked before any pixel test, so the overlap
                // check only sees values inside that range.
                if (Convert.ToInt32(txtSendAddress2Up.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendAddress2Up.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress2Up.Focus();
                    txtSendAddress2Up.Text = beforeChangedValue[10];
                    return;
                }

                isModified = true;

                using (Font font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                {
                    this.lblSendAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Up.Text.Trim())));

                    // 印刷ラベルの表示範囲を超えた時、値を戻す。
                    if (this.lblSendAddress2.Top < this.lblSendAddress1.Bottom
                        || this.lblSendAddress2.Bottom > this.lblSendName.Top)
                    {
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblSendAddress1.Bottom, this.lblSendName.Top, this.lblSendAddress2.Font) + "」", "確認", MessageBoxButtons.OK);
                        txtSendAddress2Up.Focus();
                        txtSendAddress2Up.SelectAll();
                        txtSendAddress2Up.Text = beforeChangedValue[10];
                        this.lblSendAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Up.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // The hint in this catch block is built from the same neighbours as the overlap
                // check in the try block.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress2Up_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblSendAddress1.Bottom, this.lblSendName.Top, this.lblSendAddress2.Font) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendAddress2Up.Focus();
                txtSendAddress2Up.SelectAll();
                txtSendAddress2Up.Text = beforeChangedValue[10];
                using (Font font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                {
                    // Only the vertical position is reapplied, and X stays 0 as in the try block.
                    this.lblSendAddress2.Location = new Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Up.Text.Trim())));
                }
            }
        }

        /// <summary>
        /// 差出人住所（2行目）フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendAddress2Right_Leave(object sender, EventArgs e)
        {
            // This is the only handler here that takes a right margin instead of a left offset. It
            // leaves X at 0 and works through the width.
            try
            {
                int integerValue = 0;

                if (!int.TryParse(txtSendAddress2Right.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress2Right.Focus();
                    txtSendAddress2Right.Text = beforeChangedValue[11];
                    return;
                }

                // The right margin uses the same 0..100 limit as the left boxes, and slot 11 is
                // its fallback.
                if (Convert.ToInt32(txtSendAddress2Right.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendAddress2Right.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendAddress2Right.Focus();
                    txtSendAddress2Right.Text = beforeChangedValue[11];
                    return;
                }

                isModified = true;

                using (Font font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                {
                    // With X fixed at 0, the width alone sets the right margin. A 400 px panel and
                    // a value that converts to 40 px give a Width of 360, so the label ends 40 px
                    // short of the panel's right edge.
                    this.lblSendAddress2.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Right.Text.Trim()));
                    this.SetFont(lblSendAddress2, font);
                    // Y is reapplied from txtSendAddress2Up after the width and font change.
                    this.lblSendAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Up.Text.Trim())));
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress2Right_Leave");
                // The hint comes from ReturnMessageLeftRight on lblSendAddress2.
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblSendAddress2) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendAddress2Right.Focus();
                txtSendAddress2Right.SelectAll();
                txtSendAddress2Right.Text = beforeChangedValue[11];
                using (Font font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                {
                    this.lblSendAddress2.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Right.Text.Trim()));
                    this.SetFont(lblSendAddress2, font);
                    this.lblSendAddress2.Location = new Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Up.Text.Trim())));
                }
            }
        }

        #endregion // 差出人住所（2行目）のイベント

        #region 差出人郵便番号のイベント

        /// <summary>
        /// 差出人郵便番号フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendZipCodeUp_Leave(object sender, EventArgs e)
        {
            // The zip code is placed through pnlSendZipCode, a panel rather than a label, but it
            // is read from the same kind of boxes.
            try
            {
                int integerValue = 0;

                if (!int.TryParse(txtSendZipCodeUp.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeUp.Focus();
                    txtSendZipCodeUp.Text = beforeChangedValue[12];
                    return;
                }

                // Slot 12 is the fallback for this box.
                if (Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeUp.Focus();
                    txtSendZipCodeUp.Text = beforeChangedValue[12];
                    return;
                }

                isModified = true;

                using (Font font = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    // The panel is moved first, so that its Top, Bottom and Height can be tested
                    // in pixels.
                    this.pnlSendZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));

                    // 印刷ラベルの表示範囲を超えた時、値を戻す。
                    if (this.pnlSendZipCode.Bottom > common.LayOutPanelHeight
                        || this.pnlSendZipCode.Top < this.lblSendName.Bottom)
                    {
                        // The zip panel is the last item in the vertical order: its top may not
                        // rise above lblSendName.Bottom, and its bottom may not pass
                        // LayOutPanelHeight. The upper end of the hint uses the panel height minus
                        // the zip panel height, so the whole zip panel still fits.
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例："
                            + (common.ConvertPixelToMillimeter(this.lblSendName.Bottom) - 1).ToString() // 配置の誤差を調節するため
                            + "～"
                            + (common.ConvertPixelToMillimeter(common.LayOutPanelHeight - this.pnlSendZipCode.Height) - 1).ToString() // 配置の誤差を調節するため
                            + "」", "確認", MessageBoxButtons.OK);
                        txtSendZipCodeUp.Focus();
                        txtSendZipCodeUp.SelectAll();
                        txtSendZipCodeUp.Text = beforeChangedValue[12];
                        // The panel is moved back to the position given by the restored slot 12
                        // text.
                        this.pnlSendZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the label handlers, this catch block builds the hint text inline rather
                // than through ReturnMessageUpDown.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCodeUp_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例："
                    + (common.ConvertPixelToMillimeter(this.lblSendName.Bottom) - 1).ToString() // 配置の誤差を調節するため
                    + "～"
                    + (common.ConvertPixelToMillimeter(common.LayOutPanelHeight - this.pnlSendZipCode.Height) - 1).ToString() // 配置の誤差を調節するため
                    + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendZipCodeUp.Focus();
                txtSendZipCodeUp.SelectAll();
                txtSendZipCodeUp.Text = beforeChangedValue[12];
                using (Font font = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    // Only the panel location is reapplied.
                    this.pnlSendZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                }
            }
        }

        /// <summary>
        /// 差出人郵便番号フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendZipCodeLeft_Leave(object sender, EventArgs e)
        {
            // Beyond the fixed range, this handler also checks the zip panel's actual right edge
            // against the layout width.
            try
            {
                int integerValue = 0;
                if (!int.TryParse(txtSendZipCodeLeft.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeLeft.Focus();
                    txtSendZipCodeLeft.Text = beforeChangedValue[13];
                    return;
                }

                // Slot 13 is the fallback. The fixed 0..100 range is checked here, and the panel's
                // real width is checked below.
                if (Convert.ToInt32(txtSendZipCodeLeft.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendZipCodeLeft.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendZipCodeLeft.Focus();
                    txtSendZipCodeLeft.Text = beforeChangedValue[13];
                    return;
                }

                isModified = true;

                using (Font font = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    // Y comes from txtSendZipCodeUp, so only the horizontal position changes.
                    this.pnlSendZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));

                    // 印刷ラベルの表示範囲を超えた時、値を戻す。
                    if (this.pnlSendZipCode.Right > common.LayOutPanelWidth)
                    {
                        // Only the right edge is tested; the left edge cannot go below 0 because
                        // negative values were refused above. The hint ends at the panel width
                        // minus the zip panel width in millimetres, less 1: if that difference
                        // converts to 80 mm, the hint reads 0～79.
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + (common.ConvertPixelToMillimeter(common.LayOutPanelWidth - this.pnlSendZipCode.Width) - 1).ToString() + "」", "確認", MessageBoxButtons.OK);
                        txtSendZipCodeLeft.Focus();
                        txtSendZipCodeLeft.SelectAll();
                        txtSendZipCodeLeft.Text = beforeChangedValue[13];
                        // The panel goes back to the position given by the slot 13 text.
                        this.pnlSendZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch block shows the same 0-to-width hint as the overflow case above.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendZipCodeLeft_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + (common.ConvertPixelToMillimeter(common.LayOutPanelWidth - this.pnlSendZipCode.Width) - 1).ToString() + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendZipCodeLeft.Focus();
                txtSendZipCodeLeft.SelectAll();
                txtSendZipCodeLeft.Text = beforeChangedValue[13];
                using (Font font = new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim())))
                {
                    this.pnlSendZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                }
            }
        }

        #endregion // 差出人郵便番号のイベント

        #region 差出人氏名のイベント

        /// <summary>
        /// 差出人氏名フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendNameUp_Leave(object sender, EventArgs e)
        {
            // This follows the same pattern as the other up handlers, but its lower neighbour is
            // the zip panel rather than a label.
            try
            {
                int integerValue = 0;

                if (!int.TryParse(txtSendNameUp.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameUp.Focus();
                    txtSendNameUp.Text = beforeChangedValue[14];
                    return;
                }

                // Slot 14 is the fallback for this box.
                if (Convert.ToInt32(txtSendNameUp.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendNameUp.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameUp.Focus();
                    txtSendNameUp.Text = beforeChangedValue[14];
                    return;
                }

                isModified = true;

                using (Font font = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                {
                    // The label is moved first, so that its pixel edges can be compared with its
                    // neighbours.
                    this.lblSendName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameUp.Text.Trim())));

                    // 印刷ラベルの表示範囲を超えた時、値を戻す。
                    if (this.lblSendName.Top < this.lblSendAddress2.Bottom
                        || this.lblSendName.Bottom > this.pnlSendZipCode.Top)
                    {
                        // The sender name must lie between lblSendAddress2.Bottom and
                        // pnlSendZipCode.Top, which ties it to the address line above and the zip
                        // panel below.
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblSendAddress2.Bottom, this.pnlSendZipCode.Top, this.lblSendName.Font) + "」", "確認", MessageBoxButtons.OK);
                        txtSendNameUp.Focus();
                        txtSendNameUp.SelectAll();
                        txtSendNameUp.Text = beforeChangedValue[14];
                        // The label is moved back to the position given by the restored slot 14
                        // text.
                        this.lblSendName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameUp.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // The hint uses the same two neighbours as the overlap check.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendNameUp_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblSendAddress2.Bottom, this.pnlSendZipCode.Top, this.lblSendName.Font) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendNameUp.Focus();
                txtSendNameUp.SelectAll();
                txtSendNameUp.Text = beforeChangedValue[14];
                using (Font font = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                {
                    this.lblSendName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameUp.Text.Trim())));
                }
            }
        }

        /// <summary>
        /// 差出人氏名フォント変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSendNameLeft_Leave(object sender, EventArgs e)
        {
            // This follows the same pattern as the received name left handler, applied to the
            // sender name label.
            try
            {
                int integerValue = 0;
                if (!int.TryParse(txtSendNameLeft.Text.Trim(), out integerValue))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameLeft.Focus();
                    txtSendNameLeft.Text = beforeChangedValue[15];
                    return;
                }

                // Slot 15 is the fallback, and the limit is 0..100 as for the other left boxes.
                if (Convert.ToInt32(txtSendNameLeft.Text.Trim()) < 0
                    || Convert.ToInt32(txtSendNameLeft.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    txtSendNameLeft.Focus();
                    txtSendNameLeft.Text = beforeChangedValue[15];
                    return;
                }

                isModified = true;

                using (Font font = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                {
                    // This is the right-anchored width rule again: the panel width minus the left
                    // offset in pixels.
                    this.lblSendName.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim()));
                    this.SetFont(lblSendName, font);
                    // Y is read from txtSendNameUp, and no overlap check is made for this
                    // horizontal change.
                    this.lblSendName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameUp.Text.Trim())));
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendNameLeft_Leave");
                // The hint comes from ReturnMessageLeftRight on lblSendName.
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblSendName) + "」", "確認", MessageBoxButtons.OK);
                isModified = true;
                txtSendNameLeft.Focus();
                txtSendNameLeft.SelectAll();
                txtSendNameLeft.Text = beforeChangedValue[15];
                // This repeats the width, font and location steps with the text restored from slot
                // 15.
                using (Font font = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), this.common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                {
                    this.lblSendName.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim()));
                    this.SetFont(lblSendName, font);
                    this.lblSendName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameUp.Text.Trim())));
                }
            }
        }

        #endregion // 差出人氏名のイベント

        #endregion コントロールのイベント
    }
}
