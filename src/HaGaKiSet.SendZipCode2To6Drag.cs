/*
 * Lets the user drag the sender-side postal code block (pnlSendZipCode) around the postcard layout
 * by pressing on any of its digit labels, and keeps the position text boxes and nearby labels in
 * step. MouseDown stores the press point in the shared x and y fields and sets isDrag. Each
 * MouseMove while isDrag is true moves the panel by the pointer's offset from that point, clamps
 * it to the layout, keeps it below the two second-line address labels, and writes the top and
 * right margins in millimetres. MouseUp clears isDrag, sets isModified, rewrites the margins and
 * resizes the address and name labels so they end at the block's new top. The label that gets the
 * press captures the mouse, so that label's own move and release handlers finish the drag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    public partial class HaGaKiSet : System.Windows.Forms.Form
    {
        /// <summary>
        /// 送付先側のピンクラベルのドラッグ終了
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ終了の情報</param>
        private void lblZipCode2_2_MouseUp(object sender, MouseEventArgs e)
        {
            // Any exception stops the rest of the update, and the catch logs it and reports it.
            // Causes include a text box that does not parse as an integer, a font that cannot be
            // built, or a failure in a common helper.
            try
            {
                // isDrag is cleared first so the drag ends even if a later step throws. Without
                // this, later MouseMove events would keep moving the panel.
                this.isDrag = false;
                // The layout is flagged as changed on every release, whether or not the panel
                // moved, because nothing here compares the old and new positions.
                this.isModified = true;
                this.pnlSendZipCode.Cursor = Cursors.Default;

                int outSendTopPosition;
                // The font is built from the zip code font name, size and style boxes.
                // Convert.ToInt32 throws FormatException on a size that is not an integer, which
                // goes to the catch before any label is resized.
                using (Font outSendFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    // The top margin is the panel's Top in pixels, converted to millimetres. It
                    // must be written before the heights below, because each of them parses this
                    // text box back with Convert.ToInt32, so the text must be an integer string.
                    this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                    // The right edge of the digit row is Left plus the seven digit label widths
                    // plus SplitWidth, and the right margin is the layout width minus that edge.
                    // Example: layout width 400, Left 100, seven labels of 20 and SplitWidth 10
                    // give an edge of 250 and a margin of 150 pixels, which is then converted to
                    // millimetres.
                    this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    // Stretches the receiver's first address line from its own top margin down to
                    // the zip block's top; the millimetre difference is converted to pixels once.
                    // With a zip top of 120 and an address top of 30, the height is the pixel
                    // value of 90.
                    this.lblReceivedAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    // The receiver name label is also sized to end at the zip block's top, but
                    // here each top margin is converted to pixels on its own before the
                    // subtraction.
                    this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
                    // The sender's first address line follows the same rule as the receiver's: the
                    // millimetre difference between the two top margins is converted to pixels.
                    this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    // The sender name label is fitted in the same way, so all four of these labels
                    // end at the zip block's top.
                    this.lblSendName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));
                    // This is the gap in pixels between the zip block's top and the layout's
                    // bottom edge; both second-line address labels are checked against it.
                    // Example: a layout height of 600 and a Top of 450 give 150.
                    outSendTopPosition = this.common.LayOutPanelHeight - this.pnlSendZipCode.Top;
                    // The received second address line's down margin, converted to pixels, is
                    // raised to the gap only when it is smaller. A margin that is already at least
                    // as large is left alone. Example: 120 pixels against a gap of 150 gets
                    // replaced.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        // This font uses the received second address line's own name, size and
                        // style boxes, and is disposed when the block ends.
                        using (Font outReceivedFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // The down margin is stored as the gap in millimetres, so it now lines
                            // up with the zip block's top.
                            this.txtReceivedAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            // The height becomes the pixel space between the bottom of the
                            // receiver zip block (its Top plus ZipCodeHeightPixel) and this
                            // block's top. Example: Top 450, receiver zip Top 40 and
                            // ZipCodeHeightPixel 30 give 380.
                            this.lblReceivedAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            // SetFont is given the label and the font built from its settings,
                            // after the height has changed.
                            this.SetFont(this.lblReceivedAddress2, outReceivedFont);
                        }
                    }

                    // The sender's second address line gets the same check against the same gap.
                    // It is independent of the branch above, so both labels, one of them, or
                    // neither can be adjusted.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        using (Font outSendAddress2Font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            this.txtSendAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            this.lblSendAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            this.SetFont(this.lblSendAddress2, outSendAddress2Font);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is logged, tagged with the class name and this
                // handler's name so the log shows which label failed.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_2_MouseUp");
                // The Japanese text says the operation was stopped for the reason below and
                // apologises; the exception message follows on a new line.
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ始まり
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ始まりの情報</param>
        private void lblZipCode2_3_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on the third digit label starts a drag of the whole pnlSendZipCode block,
            // not just this label.
            try
            {
                // Every MouseMove handler here checks isDrag, so pointer movement over the labels
                // does nothing until a press sets it.
                this.isDrag = true;
                // The hand cursor is set on the panel, not the label, so it shows over the whole
                // block during the drag; MouseUp sets it back to Default.
                this.pnlSendZipCode.Cursor = Cursors.Hand;

                // The press point is in this label's own coordinates. Because the label moves with
                // the panel, the pointer returns near this point after each move, so each
                // MouseMove applies only the motion since the previous event.
                this.x = e.X;
                // x and y are shared by all the digit labels' handlers; a press on any of them
                // overwrites these values.
                this.y = e.Y;
            }
            catch (Exception ex)
            {
                // The handler name in the log entry identifies which digit label was pressed.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_3_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグの情報</param>
        private void lblZipCode2_3_MouseMove(object sender, MouseEventArgs e)
        {
            // An exception during a move is reported on every MouseMove event that hits it,
            // because isDrag stays set after the catch.
            try
            {
                // Moves without an earlier press on a digit label are ignored.
                if (this.isDrag)
                {
                    // Invalidate only marks the panel for repaint; the redraw happens later, once
                    // the message loop runs, after Left and Top have been changed below.
                    this.pnlSendZipCode.Invalidate();
                    // The font is built before the position changes, so a size text that does not
                    // parse throws here and the panel stays where it is for this event.
                    using (Font outSendZipCodeFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                    {
                        // The offset e.X minus x goes through Convert.ToInt16, which throws
                        // OverflowException outside -32768 to 32767. A proposed Left at or below
                        // zero pins the block to the left edge of the layout.
                        if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) <= 0)
                        {
                            this.pnlSendZipCode.Left = 0;
                        }
                        else if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) + this.pnlSendZipCode.Width >= this.common.LayOutPanelWidth)
                        {
                            // When the proposed right edge reaches the layout width, the block is
                            // pinned so its right edge equals that width. Example: layout width
                            // 400, panel width 150, Left 240 and offset 20 give 410, so Left
                            // becomes 250.
                            this.pnlSendZipCode.Left = this.common.LayOutPanelWidth - this.pnlSendZipCode.Width;
                        }
                        else
                        {
                            // Inside both limits, the offset is added unchanged.
                            this.pnlSendZipCode.Left += Convert.ToInt16(e.X - this.x);
                        }

                        // The vertical checks run in order and the first match wins: first the
                        // layout bottom, then the received second address label's bottom, then the
                        // sent one's. An upward drag that passes both is stopped at the first.
                        if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) + this.pnlSendZipCode.Height >= this.common.LayOutPanelHeight)
                        {
                            // Example: layout height 600, panel height 30, Top 560 and offset 15
                            // give 605, so Top becomes 570 and the block sits on the bottom edge.
                            this.pnlSendZipCode.Top = this.common.LayOutPanelHeight - this.pnlSendZipCode.Height;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblReceivedAddress2.Bottom)
                        {
                            // When the proposed top would be at or above the bottom of
                            // lblReceivedAddress2, the block snaps to that bottom. Example: bottom
                            // 300, Top 310 and offset -15 give 295, so Top becomes 300.
                            this.pnlSendZipCode.Top = this.lblReceivedAddress2.Bottom;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblSendAddress2.Bottom)
                        {
                            // This is reached only when the proposed top is below
                            // lblReceivedAddress2's bottom; it applies the same snap against
                            // lblSendAddress2's bottom.
                            this.pnlSendZipCode.Top = this.lblSendAddress2.Bottom;
                        }
                        else
                        {
                            // Clear of all three limits, the vertical offset is applied as is.
                            this.pnlSendZipCode.Top += Convert.ToInt16(e.Y - this.y);
                        }
                        // The margins are refreshed on every move so the text boxes follow the
                        // drag; the address and name labels are resized only on release.
                        this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                        // The right margin uses the same edge sum as on release: Left, seven digit
                        // widths and SplitWidth.
                        this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under this label's move handler name.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_3_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ終了
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ終了の情報</param>
        private void lblZipCode2_3_MouseUp(object sender, MouseEventArgs e)
        {
            // A failure after the first three statements still leaves the drag ended and the
            // layout marked as modified.
            try
            {
                // The flag is cleared before anything that can throw, so a bad text box cannot
                // leave the block stuck following the pointer.
                this.isDrag = false;
                // Marks the layout as changed even when the press and release happened at the same
                // point.
                this.isModified = true;
                // The cursor goes back to the panel's default before the recalculation.
                this.pnlSendZipCode.Cursor = Cursors.Default;

                int outSendTopPosition;
                // A non-integer size or style that ConvertFontStyle cannot handle throws here, so
                // none of the labels below is resized.
                using (Font outSendFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    // The top margin is recomputed from the final Top rather than taken from the
                    // last move, then parsed again by the height lines that follow.
                    this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                    // Example: layout width 500, Left 260, digit widths adding up to 140 and
                    // SplitWidth 8 give an edge of 408 and a 92 pixel margin before conversion.
                    this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    // The receiver's first address line now ends at the zip block's top; if both
                    // top margins are equal, the height is the pixel value of zero.
                    this.lblReceivedAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    // Each margin is converted separately and then subtracted, whereas the
                    // neighbouring lines convert the difference.
                    this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
                    // The sender's first address line is fitted to the zip block's top from its
                    // own top margin.
                    this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    // The sender name label gets the same fit.
                    this.lblSendName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));
                    // Example: a layout height of 560 and a final Top of 400 leave a 160 pixel gap
                    // for the comparisons below.
                    outSendTopPosition = this.common.LayOutPanelHeight - this.pnlSendZipCode.Top;
                    // A received down margin equal to or larger than the gap passes through
                    // unchanged.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        // Disposed at the end of the block, after SetFont has been called.
                        using (Font outReceivedFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // The text box now holds the gap converted to millimetres.
                            this.txtReceivedAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            // This spans from the end of the receiver zip block to this block's
                            // top.
                            this.lblReceivedAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            // The font follows the new height in the same step.
                            this.SetFont(this.lblReceivedAddress2, outReceivedFont);
                        }
                    }

                    // The sender's second address line is checked against the same gap, whatever
                    // happened to the received line.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        // Built from the sender's second address line's own font settings.
                        using (Font outSendAddress2Font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            // The down margin becomes the gap in millimetres, like the received
                            // line.
                            this.txtSendAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            this.lblSendAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            // SetFont gets the label and the font from its own settings after the
                            // resize.
                            this.SetFont(this.lblSendAddress2, outSendAddress2Font);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Tagged with the third label's release handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_3_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ始まり
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ始まりの情報</param>
        private void lblZipCode2_4_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on the fourth digit label drags the same block and uses the same state as
            // the other labels.
            try
            {
                // Later MouseMove events on this label move the panel only while this is true.
                this.isDrag = true;
                // Shows the hand cursor over the whole block for the duration of the drag.
                this.pnlSendZipCode.Cursor = Cursors.Hand;

                // The press position relative to this label becomes the reference for the
                // horizontal offset.
                this.x = e.X;
                // And for the vertical offset.
                this.y = e.Y;
            }
            catch (Exception ex)
            {
                // Log entries name the fourth label's press handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_4_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグの情報</param>
        private void lblZipCode2_4_MouseMove(object sender, MouseEventArgs e)
        {
            // Exceptions from parsing, font creation or the Int16 conversion are caught here.
            try
            {
                // Nothing happens unless a press on a digit label started a drag.
                if (this.isDrag)
                {
                    // Repaint of the panel is requested before the move.
                    this.pnlSendZipCode.Invalidate();
                    // Building the font first means an unparsable size stops the move before Left
                    // or Top changes.
                    using (Font outSendZipCodeFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                    {
                        // A drag that would take Left to zero or below stops at zero.
                        if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) <= 0)
                        {
                            this.pnlSendZipCode.Left = 0;
                        }
                        else if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) + this.pnlSendZipCode.Width >= this.common.LayOutPanelWidth)
                        {
                            // Example: layout width 420, panel width 160, Left 250 and offset 15
                            // give 425, so Left becomes 260.
                            this.pnlSendZipCode.Left = this.common.LayOutPanelWidth - this.pnlSendZipCode.Width;
                        }
                        else
                        {
                            // Inside both limits, the block follows the pointer horizontally.
                            this.pnlSendZipCode.Left += Convert.ToInt16(e.X - this.x);
                        }

                        // Bottom limit first: the block's bottom may not pass the layout height.
                        if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) + this.pnlSendZipCode.Height >= this.common.LayOutPanelHeight)
                        {
                            this.pnlSendZipCode.Top = this.common.LayOutPanelHeight - this.pnlSendZipCode.Height;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblReceivedAddress2.Bottom)
                        {
                            // Example: lblReceivedAddress2 bottom 280, Top 290 and offset -20 give
                            // 270, so Top becomes 280.
                            this.pnlSendZipCode.Top = this.lblReceivedAddress2.Bottom;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblSendAddress2.Bottom)
                        {
                            // Otherwise the block may not rise above lblSendAddress2's bottom.
                            this.pnlSendZipCode.Top = this.lblSendAddress2.Bottom;
                        }
                        else
                        {
                            // No limit hit, so the vertical offset is applied in full.
                            this.pnlSendZipCode.Top += Convert.ToInt16(e.Y - this.y);
                        }
                        // The top margin text tracks the block on every move.
                        this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                        // The right margin text tracks it too, from the row's right edge.
                        this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the fourth label's move handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_4_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ終了
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ終了の情報</param>
        private void lblZipCode2_4_MouseUp(object sender, MouseEventArgs e)
        {
            // Release ends the drag and refits the surrounding labels; a failure is reported and
            // the remaining steps are skipped.
            try
            {
                // Cleared before any parsing so the drag always stops on release.
                this.isDrag = false;
                // Every release counts as a change to the layout.
                this.isModified = true;
                this.pnlSendZipCode.Cursor = Cursors.Default;

                // Holds the pixel gap below the zip block's top, used by both address checks.
                int outSendTopPosition;
                // Font parsing happens first; if it fails, no heights change.
                using (Font outSendFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    // Must precede the four height lines, which parse this value.
                    this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                    this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    // The receiver first address height is the zip top minus its own top, in
                    // millimetres, converted to pixels.
                    this.lblReceivedAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    // The receiver name label ends at the zip top, with each side converted to
                    // pixels before subtracting.
                    this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
                    // The sender first address label ends at the zip top.
                    this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    // The sender name label ends at the zip top.
                    this.lblSendName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));
                    // Example: layout height 600 and Top 480 leave a 120 pixel gap.
                    outSendTopPosition = this.common.LayOutPanelHeight - this.pnlSendZipCode.Top;
                    // Example: a down margin worth 90 pixels is below a 120 pixel gap, so the
                    // branch runs.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        using (Font outReceivedFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // Stored back in millimetres as the new down margin.
                            this.txtReceivedAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            // Fills the space between the receiver zip block's bottom and this
                            // block's top.
                            this.lblReceivedAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            this.SetFont(this.lblReceivedAddress2, outReceivedFont);
                        }
                    }

                    // The same test for the sender's second address line, run even if the first
                    // one changed.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        using (Font outSendAddress2Font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            // Aligned to the same gap as the received line.
                            this.txtSendAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            this.lblSendAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            this.SetFont(this.lblSendAddress2, outSendAddress2Font);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Tagged with the fourth label's release handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_4_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ始まり
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ始まりの情報</param>
        private void lblZipCode2_5_MouseDown(object sender, MouseEventArgs e)
        {
            // The fifth digit label starts a drag of the block in the same way.
            try
            {
                // Opens the drag for this label's move handler.
                this.isDrag = true;
                // The hand cursor applies to the whole zip panel.
                this.pnlSendZipCode.Cursor = Cursors.Hand;

                // The press coordinates are in this label's space and are shared with the other
                // digit labels' handlers.
                this.x = e.X;
                this.y = e.Y;
            }
            catch (Exception ex)
            {
                // Names the fifth label's press handler in the log.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_5_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグの情報</param>
        private void lblZipCode2_5_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Pointer movement outside a drag is ignored.
                if (this.isDrag)
                {
                    // The repaint is queued and drawn after the handler returns.
                    this.pnlSendZipCode.Invalidate();
                    // An invalid font setting ends this event before the panel moves.
                    using (Font outSendZipCodeFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                    {
                        // The left edge of the layout is a hard stop.
                        if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) <= 0)
                        {
                            this.pnlSendZipCode.Left = 0;
                        }
                        else if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) + this.pnlSendZipCode.Width >= this.common.LayOutPanelWidth)
                        {
                            // Example: layout width 380, panel width 140, Left 235 and offset 10
                            // give 385, so Left becomes 240.
                            this.pnlSendZipCode.Left = this.common.LayOutPanelWidth - this.pnlSendZipCode.Width;
                        }
                        else
                        {
                            // Free horizontal movement between the two edges.
                            this.pnlSendZipCode.Left += Convert.ToInt16(e.X - this.x);
                        }

                        // A bottom edge past the layout height pins the block at the bottom.
                        if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) + this.pnlSendZipCode.Height >= this.common.LayOutPanelHeight)
                        {
                            this.pnlSendZipCode.Top = this.common.LayOutPanelHeight - this.pnlSendZipCode.Height;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblReceivedAddress2.Bottom)
                        {
                            // The block cannot rise above the received second address label.
                            this.pnlSendZipCode.Top = this.lblReceivedAddress2.Bottom;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblSendAddress2.Bottom)
                        {
                            // Nor above the sent second address label, which is checked only after
                            // the received one.
                            this.pnlSendZipCode.Top = this.lblSendAddress2.Bottom;
                        }
                        else
                        {
                            // Free vertical movement.
                            this.pnlSendZipCode.Top += Convert.ToInt16(e.Y - this.y);
                        }
                        // The top margin in millimetres is refreshed for the text box.
                        this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                        // The right margin is measured from the row's right edge to the layout
                        // width.
                        this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the fifth label's move handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_5_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ終了
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ終了の情報</param>
        private void lblZipCode2_5_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Ends the drag before anything that might throw.
                this.isDrag = false;
                // Any release marks the layout as changed.
                this.isModified = true;
                this.pnlSendZipCode.Cursor = Cursors.Default;

                int outSendTopPosition;
                // If the font cannot be built, the margins and heights stay as they were.
                using (Font outSendFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    // Written first because the heights below are derived from it.
                    this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                    this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    // Example: zip top 110 and address top 25 give the pixel value of 85 as the
                    // height.
                    this.lblReceivedAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    // The name label's bottom meets the zip block, using separately converted
                    // margins.
                    this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
                    // The sender first address line is fitted to the zip top from its own top
                    // margin.
                    this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    // The sender name line is fitted the same way.
                    this.lblSendName.Height = this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));
                    // The gap from the zip top to the layout's bottom, in pixels.
                    outSendTopPosition = this.common.LayOutPanelHeight - this.pnlSendZipCode.Top;
                    // The margin is only ever raised here, never lowered.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        using (Font outReceivedFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // Becomes the millimetre form of the gap.
                            this.txtReceivedAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            // The height is measured from the bottom of the receiver zip block.
                            this.lblReceivedAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            this.SetFont(this.lblReceivedAddress2, outReceivedFont);
                        }
                    }

                    // Independent check for the sender's second address line.
                    if (this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) < outSendTopPosition)
                    {
                        using (Font outSendAddress2Font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            // Set to the same millimetre gap.
                            this.txtSendAddress2Down.Text = this.common.ConvertPixelToMillimeter(outSendTopPosition).ToString();
                            this.lblSendAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + this.common.ZipCodeHeightPixel);
                            this.SetFont(this.lblSendAddress2, outSendAddress2Font);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the fifth label's release handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_5_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ始まり
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグ始まりの情報</param>
        private void lblZipCode2_6_MouseDown(object sender, MouseEventArgs e)
        {
            // A press on the sixth digit label also starts a drag of the block.
            try
            {
                // Shared flag; it is cleared again by a release handler.
                this.isDrag = true;
                // The hand cursor shows over the entire block.
                this.pnlSendZipCode.Cursor = Cursors.Hand;

                // The reference point for this drag, in the sixth label's coordinates.
                this.x = e.X;
                this.y = e.Y;
            }
            catch (Exception ex)
            {
                // The log names the sixth label's press handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_6_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// 送付先側のピンクラベルのドラッグ
        /// </summary>
        /// <param name="sender">送付先側のピンクラベル</param>
        /// <param name="e">マウスドラッグの情報</param>
        private void lblZipCode2_6_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                // Only an active drag moves the block.
                if (this.isDrag)
                {
                    // Asks for a redraw of the panel.
                    this.pnlSendZipCode.Invalidate();
                    // The font parse comes before the move, so bad input leaves the position
                    // unchanged.
                    using (Font outSendZipCodeFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                    {
                        // Clamp at the left edge: a proposed Left of zero or less becomes zero.
                        if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) <= 0)
                        {
                            this.pnlSendZipCode.Left = 0;
                        }
                        else if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - this.x) + this.pnlSendZipCode.Width >= this.common.LayOutPanelWidth)
                        {
                            // Example: layout width 450, panel width 170, Left 270 and offset 12
                            // give 452, so Left becomes 280.
                            this.pnlSendZipCode.Left = this.common.LayOutPanelWidth - this.pnlSendZipCode.Width;
                        }
                        else
                        {
                            // Within bounds, the horizontal offset is applied.
                            this.pnlSendZipCode.Left += Convert.ToInt16(e.X - this.x);
                        }

                        // Bottom limit takes priority over the snaps against the address labels.
                        if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) + this.pnlSendZipCode.Height >= this.common.LayOutPanelHeight)
                        {
                            this.pnlSendZipCode.Top = this.common.LayOutPanelHeight - this.pnlSendZipCode.Height;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblReceivedAddress2.Bottom)
                        {
                            // Example: lblReceivedAddress2 bottom 320, Top 330 and offset -12 give
                            // 318, so Top becomes 320.
                            this.pnlSendZipCode.Top = this.lblReceivedAddress2.Bottom;
                        }
                        else if (this.pnlSendZipCode.Top + Convert.ToInt16(e.Y - this.y) <= this.lblSendAddress2.Bottom)
                        {
                            // The second snap applies against lblSendAddress2's bottom.
                            this.pnlSendZipCode.Top = this.lblSendAddress2.Bottom;
                        }
                        else
                        {
                            // Within all limits, the vertical offset is applied.
                            this.pnlSendZipCode.Top += Convert.ToInt16(e.Y - this.y);
                        }
                        // The top margin text follows the block during the drag.
                        this.txtSendZipCodeUp.Text = this.common.ConvertPixelToMillimeter(this.pnlSendZipCode.Top).ToString();
                        // The right margin text also follows, from Left, the digit widths and
                        // SplitWidth.
                        this.txtSendZipCodeRight.Text = this.common.ConvertPixelToMillimeter(this.common.LayOutPanelWidth - (this.pnlSendZipCode.Left + this.lblZipCode2_1.Width + this.lblZipCode2_2.Width + this.lblZipCode2_3.Width + this.common.SplitWidth + this.lblZipCode2_4.Width + this.lblZipCode2_5.Width + this.lblZipCode2_6.Width + this.lblZipCode2_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under the sixth label's move handler.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_6_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
    }
}
