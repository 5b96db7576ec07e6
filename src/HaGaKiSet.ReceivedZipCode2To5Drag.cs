/*
 * Lets the user drag the received postal-code panel, pnlReceivedZipCode, across the postcard
 * layout, and keeps the margin text boxes and the nearby address and name labels in step.
 * MouseDown sets the shared isDrag flag and stores the press point in x and y. MouseMove acts only
 * while isDrag is true: it shifts the panel by the pointer's offset, clamped sideways to the
 * layout and kept vertically above the address and name labels, and rewrites the top and right
 * margins in millimetres. MouseUp clears isDrag, sets isModified and resizes the labels below the
 * block. Parse or conversion failures are caught, logged and shown in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    /// <summary>
    /// はがきレイアウトをセットするフォーム
    /// </summary>
    public partial class HaGaKiSet : Form
    {
        #region メソッド

        #region 発生したイベント
        #region 郵便番号設定の発生したイベントハンドラ

        /// <summary>
        /// 郵便番号設定のマウスを離すイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_2_MouseUp(object sender, MouseEventArgs e)
        {
            // Any exception in the body lands in the catch below and stops the recalculation
            // part-way, leaving earlier steps applied. This includes a FormatException or
            // OverflowException from a Convert.ToInt32 parse of a font-size or margin text box.
            try
            {
                // Both flags are set before any parsing, so the drag ends and the layout counts as
                // changed even if a later step throws.
                isDrag = false;
                isModified = true;
                // Puts back the normal pointer that MouseDown switched to the hand cursor.
                pnlReceivedZipCode.Cursor = Cursors.Default;
                // The font is built from the zip-code font text boxes, so a non-numeric size
                // throws here before any margin text is written.
                using (Font fntZipCode = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                              Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                              common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    // Top margin is the panel's pixel Top converted to millimetres. The height
                    // calculations below read this text back, so it has to be written first.
                    txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                    // Right margin is the layout width minus the panel's Left, the widths of the
                    // seven digit labels and common.SplitWidth: the gap between the block's right
                    // end and the layout's right edge. Example: layout width 400, Left 250, labels
                    // plus split 130, giving 20 px, which is then converted to millimetres.
                    txtReceivedZipCodeRight.Text = 
                        common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width +
                                                                          lblZipCode1_2.Width + lblZipCode1_3.Width +
                                                                          common.SplitWidth + lblZipCode1_4.Width +
                                                                          lblZipCode1_5.Width +
                                                                          lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();

                    // The second received-address label is resized to fill the space between the
                    // block and the bottom margin stored in txtReceivedAddress2Down.
                    using(Font fntReceivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), 
                                                  Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), 
                                                  common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        // Height = layout height − bottom margin in pixels − zip-code top −
                        // zip-code height. The zip-code top is read back from the millimetre text
                        // just written, so any rounding in that conversion carries through.
                        // Example: 600 − 40 − 50 − 30 = 480 px.
                        lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim()))
                                              - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()))
                                              - common.ZipCodeHeightPixel; //前住所フォントの高さ
                        // Height is assigned before SetFont is called, so SetFont sees the new
                        // size.
                        SetFont(lblReceivedAddress2, fntReceivedAddress2); //前住所フォントの設定
                    }

                    // Same calculation for the sender's second address label, using its own bottom
                    // margin but the same received zip-code top and height.
                    using (Font fntSendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(),
                                                  Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                                                  common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                    {
                        // Example: layout 600, sender bottom margin 60 px, zip-code top 50,
                        // zip-code height 30, giving 600 − 60 − 50 − 30 = 460 px.
                        lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()))
                                             - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()))
                                             - common.ZipCodeHeightPixel; //差出人の前住所フォントの高さ
                        SetFont(lblSendAddress2, fntSendAddress2); //差出人の前住所フォントの設定
                    }

                    // First pixel row below the postal-code block. Any label whose Top is above
                    // this row overlaps the block vertically. Example: Top 40 and
                    // ZipCodeHeightPixel 30 give 70.
                    int iGapPixel = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;

                    // The four labels are checked independently, not as an else-if chain, so one
                    // release can push several of them down.
                    if (lblReceivedAddress1.Top < iGapPixel)
                    {
                        // This font is built only when the label overlaps, so its text boxes are
                        // parsed only in that case.
                        using (Font fntReceivedAddress1 = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                        {
                            // The label's top margin text moves to just under the block. The
                            // label's own Top property is not changed here.
                            txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            // The label now spans from iGapPixel down to the sender zip code's top
                            // margin. Example: txtSendZipCodeUp converting to 500 px with
                            // iGapPixel 70 gives a height of 430.
                            lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel; //前住所フォントの高さ
                            SetFont(lblReceivedAddress1, fntReceivedAddress1); //前住所フォントの設定

                            // lblReceivedAddress2 gets SetFont again after lblReceivedAddress1 has
                            // been resized.
                            using(Font fntReceivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), 
                                          Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), 
                                          common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                            {
                                SetFont(lblReceivedAddress2, fntReceivedAddress2);
                            }
                        }
                    }

                    // Same push-down for the received name label. No second label is refreshed
                    // here.
                    if (lblReceivedName.Top < iGapPixel)
                    {
                        using (Font fntReceivedName = new Font(this.txtReceivedNameFontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                        {
                            // Top margin text becomes the millimetre value of the row just under
                            // the block.
                            txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            // Height again runs to the sender zip code's top margin, so a large
                            // iGapPixel can make the result zero or negative.
                            lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel;
                            SetFont(lblReceivedName, fntReceivedName);
                        }
                    }

                    // Same push-down for the first sender address label.
                    if (lblSendAddress1.Top < iGapPixel)
                    {
                        using (Font fntSendAddress1 = new Font(this.txtSendAddress1FontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                        {
                            // The sender address takes the same top margin as any received label
                            // pushed in this release.
                            txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel; //前住所フォントの高さ
                            SetFont(lblSendAddress1, fntSendAddress1); //前住所フォントの設定

                            // The sender's second address label is refreshed again after its
                            // companion label changes, mirroring the received side.
                            using (Font fntSendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(),
                                          Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                                          common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                            {
                                SetFont(lblSendAddress2, fntSendAddress2);
                            }
                        }
                    }

                    // Last of the four checks: the sender name label.
                    if (lblSendName.Top < iGapPixel)
                    {
                        using (Font fntSendName = new Font(this.txtSendNameFontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                        {
                            txtSendNameUp.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            // Height runs from the block's bottom to the sender zip code's top
                            // margin, as for the other three labels.
                            lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel;
                            SetFont(lblSendName, fntSendName);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // The log entry records the exception message with the class and handler name. The
                // exception is not rethrown, so the event returns normally.
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_2_MouseUp");
                // The user sees a fixed notice followed by the exception message. Whatever was
                // already applied before the failure stays in place.
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }

        /// <summary>
        /// 郵便番号設定のマウスを押すイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_3_MouseDown(object sender, MouseEventArgs e)
        {
            // Only assignments happen here, so the catch is a guard shared with the other
            // handlers.
            try
            {
                // Starts a drag. The MouseMove handlers act only while this flag is true, and a
                // MouseUp handler clears it.
                isDrag = true;
                // The hand cursor marks the drag for as long as it lasts. MouseUp restores the
                // default cursor.
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                // Stores the press point in the coordinates of the control that raised the event.
                // MouseMove subtracts it from later pointer positions to get the offset to move
                // by.
                x = e.X;
                y = e.Y;
            }
            catch (Exception exception)
            {
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_3_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }

        /// <summary>
        /// 郵便番号設定のマウスを動かすイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_3_MouseMove(object sender, MouseEventArgs e)
        {
            // A failure while dragging is logged and shown, but isDrag stays true, so later moves
            // keep trying until a MouseUp handler clears it.
            try
            {
                // MouseMove also fires while no button is held, and this flag filters those events
                // out.
                if (isDrag)
                {
                    // Requests a repaint of the panel so the block is redrawn where it ends up.
                    pnlReceivedZipCode.Invalidate();
                    // The font is built from the zip-code font text boxes, so a bad size entry
                    // throws on every move and skips the repositioning.
                    using (Font fntZipCode = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                              Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                              common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //郵便番号は左右の空き領域から出しない設定
                        if (pnlReceivedZipCode.Left + Convert.ToInt16(e.X - x) <= 0)
                        {
                            // A move that would put Left at or below 0 pins the block to the left
                            // edge. Example: Left 100 with offset −120 gives −20, so Left becomes
                            // 0. Convert.ToInt16 throws OverflowException if the offset leaves the
                            // short range.
                            pnlReceivedZipCode.Left = 0;
                        }
                        else if (pnlReceivedZipCode.Left + Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            // A move that would put the right end at or past the layout width pins
                            // the block flush right. Example: width 400, block width 150, Left
                            // 200, offset 60 gives 410 ≥ 400, so Left becomes 250.
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            // Neither limit is reached, so the full horizontal offset is applied.
                            pnlReceivedZipCode.Left += Convert.ToInt16(e.X - x);
                        }

                        //郵便番号は上下の住所とのかぶり領域から出しない設定
                        if (pnlReceivedZipCode.Top + Convert.ToInt16(e.Y - y) <= 0)
                        {
                            // Top is pinned to the layout's upper edge.
                            pnlReceivedZipCode.Top = 0;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            // The bottom checks run in a fixed order: received address, received
                            // name, sender address, sender name. The first label whose Top the
                            // moved Bottom would reach decides where the block stops, with its
                            // bottom flush against that Top.
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblReceivedName.Top)
                        {
                            // Example: Bottom 140, offset 20, lblReceivedAddress1.Top 200,
                            // lblReceivedName.Top 150. The previous test fails (160 < 200), this
                            // one holds (160 ≥ 150), so Top becomes 150 − Height.
                            pnlReceivedZipCode.Top = lblReceivedName.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblSendAddress1.Top)
                        {
                            // Reached only when the moved Bottom stays above both received labels.
                            pnlReceivedZipCode.Top = lblSendAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblSendName.Top)
                        {
                            // Last stop before a free move: the sender name label.
                            pnlReceivedZipCode.Top = lblSendName.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            // No limit is hit, so the vertical offset is applied in full.
                            pnlReceivedZipCode.Top += Convert.ToInt16(e.Y - y);
                        }
                        // The margins are rewritten on every move so the text boxes follow the
                        // drag live. The same formulas run again on release.
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                        // Uses the same right-margin formula as the MouseUp handlers, computed
                        // from the Left that was just clamped.
                        txtReceivedZipCodeRight.Text =
                            common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width +
                                                                          lblZipCode1_2.Width + lblZipCode1_3.Width +
                                                                          common.SplitWidth + lblZipCode1_4.Width +
                                                                          lblZipCode1_5.Width +
                                                                          lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_3_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }

        /// <summary>
        /// 郵便番号設定のマウスを離すイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_3_MouseUp(object sender, MouseEventArgs e)
        {
            // Each handler copy logs under its own name in the catch, so the log shows which label
            // was released.
            try
            {
                // The flags are reset before anything can throw, so a failed recalculation still
                // ends the drag and marks the layout as changed.
                isDrag = false;
                isModified = true;
                // Puts back the default pointer that was set to the hand cursor when the drag
                // began.
                pnlReceivedZipCode.Cursor = Cursors.Default;
                using (Font fntZipCode = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                              Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                              common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    // The top margin is written before the heights below read it back as
                    // millimetres.
                    txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                    // Right margin in pixels is the layout width minus the block's Left, the seven
                    // digit-label widths and SplitWidth, then converted to millimetres.
                    txtReceivedZipCodeRight.Text = 
                        common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width +
                                                                          lblZipCode1_2.Width + lblZipCode1_3.Width +
                                                                          common.SplitWidth + lblZipCode1_4.Width +
                                                                          lblZipCode1_5.Width +
                                                                          lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();

                    // Resizes the second received-address label from the block's new top down to
                    // its own bottom margin.
                    using(Font fntReceivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), 
                                                  Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), 
                                                  common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        // Example: layout height 600, bottom margin 40 px, zip-code top 50 px,
                        // zip-code height 30 px, giving 480 px.
                        lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim()))
                                              - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()))
                                              - common.ZipCodeHeightPixel; //前住所フォントの高さ
                        SetFont(lblReceivedAddress2, fntReceivedAddress2); //前住所フォントの設定
                    }

                    // Resizes the sender's second address label using its own bottom margin and
                    // the received zip-code position.
                    using (Font fntSendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(),
                                                  Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                                                  common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                    {
                        lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()))
                                             - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()))
                                             - common.ZipCodeHeightPixel; //差出人の前住所フォントの高さ
                        SetFont(lblSendAddress2, fntSendAddress2); //差出人の前住所フォントの設定
                    }

                    // Pixel row just below the block. Labels whose Top lies above it are pushed
                    // down to it.
                    int iGapPixel = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;

                    // Overlap with the first received address label: its margin text and height
                    // are recomputed, then both address labels get SetFont.
                    if (lblReceivedAddress1.Top < iGapPixel)
                    {
                        using (Font fntReceivedAddress1 = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                        {
                            txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            // Height spans from iGapPixel to the sender zip code's top margin in
                            // pixels.
                            lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel; //前住所フォントの高さ
                            SetFont(lblReceivedAddress1, fntReceivedAddress1); //前住所フォントの設定

                            // Refreshes the second received-address label after its companion
                            // label changed.
                            using(Font fntReceivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), 
                                          Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), 
                                          common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                            {
                                SetFont(lblReceivedAddress2, fntReceivedAddress2);
                            }
                        }
                    }

                    // Overlap with the received name label moves its margin text and resizes it.
                    if (lblReceivedName.Top < iGapPixel)
                    {
                        using (Font fntReceivedName = new Font(this.txtReceivedNameFontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                        {
                            txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel;
                            SetFont(lblReceivedName, fntReceivedName);
                        }
                    }

                    // Overlap with the first sender address label is handled the same way as the
                    // received one, including the refresh of its second label.
                    if (lblSendAddress1.Top < iGapPixel)
                    {
                        using (Font fntSendAddress1 = new Font(this.txtSendAddress1FontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                        {
                            txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel; //前住所フォントの高さ
                            SetFont(lblSendAddress1, fntSendAddress1); //前住所フォントの設定

                            using (Font fntSendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(),
                                          Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                                          common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                            {
                                SetFont(lblSendAddress2, fntSendAddress2);
                            }
                        }
                    }

                    // Overlap with the sender name label is handled like the received name.
                    if (lblSendName.Top < iGapPixel)
                    {
                        using (Font fntSendName = new Font(this.txtSendNameFontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                        {
                            txtSendNameUp.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel;
                            SetFont(lblSendName, fntSendName);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                // Logged under this handler's name. The exception is swallowed, and the user is
                // told through the message box.
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_3_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }

        /// <summary>
        /// 郵便番号設定のマウスを押すイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_4_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Starts a drag from this label. It shares isDrag, x and y with the other digit
                // labels' handlers.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                // The press point is stored in the raising control's coordinates and read by
                // MouseMove to compute the offset.
                x = e.X;
                y = e.Y;
            }
            catch (Exception exception)
            {
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_4_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }

        /// <summary>
        /// 郵便番号設定のマウスを動かすイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_4_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Ignores pointer movement unless a MouseDown has set isDrag and no MouseUp has
                // cleared it yet.
                if (isDrag)
                {
                    // Asks the panel to repaint at its new position.
                    pnlReceivedZipCode.Invalidate();
                    using (Font fntZipCode = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                              Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                              common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //郵便番号は左右の空き領域から出しない設定
                        if (pnlReceivedZipCode.Left + Convert.ToInt16(e.X - x) <= 0)
                        {
                            // Clamps the left side: a Left plus offset at or below 0 puts the
                            // block at 0.
                            pnlReceivedZipCode.Left = 0;
                        }
                        else if (pnlReceivedZipCode.Left + Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            // Clamps the right side: the block's right end may not pass the layout
                            // width, so Left becomes layout width minus panel width.
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            // Free horizontal move by the full offset.
                            pnlReceivedZipCode.Left += Convert.ToInt16(e.X - x);
                        }

                        //郵便番号は上下の住所とのかぶり領域から出しない設定
                        if (pnlReceivedZipCode.Top + Convert.ToInt16(e.Y - y) <= 0)
                        {
                            // Clamps the block at the top of the layout.
                            pnlReceivedZipCode.Top = 0;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            // First label in the order whose Top the moved Bottom reaches stops
                            // the block just above it.
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblReceivedName.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedName.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblSendAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - y) >= lblSendName.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendName.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            // No collision, so the full vertical offset is applied.
                            pnlReceivedZipCode.Top += Convert.ToInt16(e.Y - y);
                        }
                        // Live update of the millimetre margins from the clamped position.
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeRight.Text =
                            common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width +
                                                                          lblZipCode1_2.Width + lblZipCode1_3.Width +
                                                                          common.SplitWidth + lblZipCode1_4.Width +
                                                                          lblZipCode1_5.Width +
                                                                          lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    }
                }
            }
            catch (Exception exception)
            {
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_4_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }

        /// <summary>
        /// 郵便番号設定のマウスを離すイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_4_MouseUp(object sender, MouseEventArgs e)
        {
            // Release handling for this label, the same as the other MouseUp handlers.
            try
            {
                // The drag ends and the layout is marked modified before any parsing that might
                // throw.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
                using (Font fntZipCode = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                              Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                              common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    // Top margin text must be current before the height formulas below read it
                    // back.
                    txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                    txtReceivedZipCodeRight.Text =
                        common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width +
                                                                          lblZipCode1_2.Width + lblZipCode1_3.Width +
                                                                          common.SplitWidth + lblZipCode1_4.Width +
                                                                          lblZipCode1_5.Width +
                                                                          lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();

                    // Recomputes the second received-address label's height from the new zip-code
                    // top.
                    using (Font fntReceivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                                  Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                                  common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        // Height = layout height − its bottom margin − zip-code top − zip-code
                        // height, all in pixels.
                        lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim()))
                                              - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()))
                                              - common.ZipCodeHeightPixel; //前住所フォントの高さ
                        SetFont(lblReceivedAddress2, fntReceivedAddress2); //前住所フォントの設定
                    }

                    // Same resize for the sender's second address label.
                    using (Font fntSendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(),
                                                  Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                                                  common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                    {
                        lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()))
                                             - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()))
                                             - common.ZipCodeHeightPixel; //差出人の前住所フォントの高さ
                        SetFont(lblSendAddress2, fntSendAddress2); //差出人の前住所フォントの設定
                    }

                    // Example: Top 40 with ZipCodeHeightPixel 30 gives 70. Any label starting
                    // above row 70 is pushed to start there.
                    int iGapPixel = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;

                    // Each overlap check is independent, so more than one label can be adjusted.
                    if (lblReceivedAddress1.Top < iGapPixel)
                    {
                        using (Font fntReceivedAddress1 = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                        {
                            txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            // Height runs from the new top to the sender zip code's top margin.
                            // Example: 500 − 70 = 430.
                            lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel; //前住所フォントの高さ
                            SetFont(lblReceivedAddress1, fntReceivedAddress1); //前住所フォントの設定

                            using (Font fntReceivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                          Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                          common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                            {
                                SetFont(lblReceivedAddress2, fntReceivedAddress2);
                            }
                        }
                    }

                    // Received name label: same push-down without a companion label.
                    if (lblReceivedName.Top < iGapPixel)
                    {
                        using (Font fntReceivedName = new Font(this.txtReceivedNameFontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                        {
                            txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel;
                            SetFont(lblReceivedName, fntReceivedName);
                        }
                    }

                    // Sender address label: push-down, then both sender address labels get
                    // SetFont.
                    if (lblSendAddress1.Top < iGapPixel)
                    {
                        using (Font fntSendAddress1 = new Font(this.txtSendAddress1FontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                        {
                            txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel; //前住所フォントの高さ
                            SetFont(lblSendAddress1, fntSendAddress1); //前住所フォントの設定

                            using (Font fntSendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(),
                                          Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                                          common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                            {
                                SetFont(lblSendAddress2, fntSendAddress2);
                            }
                        }
                    }

                    // Sender name label: push-down and resize.
                    if (lblSendName.Top < iGapPixel)
                    {
                        using (Font fntSendName = new Font(this.txtSendNameFontName.Text.Trim(),
                                                           Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()),
                                                           common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                        {
                            txtSendNameUp.Text = common.ConvertPixelToMillimeter(iGapPixel).ToString();
                            lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iGapPixel;
                            SetFont(lblSendName, fntSendName);
                        }
                    }
                 }
            }
            catch (Exception exception)
            {
                // Logged under this handler's name, then reported to the user without rethrowing.
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_4_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }

        /// <summary>
        /// 郵便番号設定のマウスを押すイベントハンドラ
        /// </summary>
        /// <param name="sender">イベントを送るイベントハンドラを含む、オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void lblZipCode1_5_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Starts a drag from this label. The shared flag lets any handler that checks
                // isDrag continue it.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                // The press point is kept for the offset calculation in the MouseMove handlers.
                x = e.X;
                y = e.Y;
            }
            catch (Exception exception)
            {
                // Failure here is logged under this handler's name and shown to the user.
                common.WriteExceptionLog(exception.Message, "HaGaKiSet", "lblZipCode1_5_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + exception.Message);
            }
        }
        #endregion
        #endregion

        #endregion
    }
}
