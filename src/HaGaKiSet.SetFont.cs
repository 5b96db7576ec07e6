/*
 * Lets the user drag the sender postal-code panel across the layout panel, and keeps the form's
 * millimetre text fields and the nearby address and name labels in step with it. Three labels on
 * that panel share one drag protocol through the form-level isDrag flag and the x, y grab point.
 * MouseDown starts the drag, MouseMove clamps and moves the panel while rewriting its Up and Right
 * fields, and MouseUp ends the drag, marks the form modified, resizes the labels above the panel
 * and, when needed, stretches and refits the second address lines through SetFont. SetFont picks a
 * label's font from the settings text boxes, keeps each second address line no larger than its
 * first, and places the label by its right and top offsets. Click handlers on the position text
 * boxes save each value before editing into beforeChangedValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace Dorlaza.HaGaKiPrint
{
	public partial class HaGaKiSet : System.Windows.Forms.Form
	{
        #region zipcode2事件响应
        /// <summary>
        /// Ends a drag started on this digit label of the sender postal-code panel. It commits the
        /// panel's final position to the Up and Right millimetre fields, then derives label heights
        /// and second-address-line sizes from that new Up value. lblZipCode2_7_MouseUp and
        /// lblSplit2_MouseUp run the same steps, so a change here has to be repeated in both.
        /// </summary>
        private void lblZipCode2_6_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Clearing the flag first makes any MouseMove that arrives after release a no-op,
                // even if a later step throws.
                isDrag = false;
                // Flags the layout as changed, so the new position counts as an unsaved edit.
                isModified = true;
                this.pnlSendZipCode.Cursor = Cursors.Default;

                // The font is built from the postal-code font fields but not read inside the
                // block. Building it still matters: a size text that is not an integer, or a size
                // of zero, throws here, and the handler jumps to the catch before any field is
                // rewritten.
                using (Font font = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()),
                    common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    // Up is the panel's top edge in millimetres from the top of the layout panel.
                    // The height sums below read it back, so it must be written first.
                    this.txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                    // Right is the gap between the right end of the digit row and the layout
                    // panel's right edge. The row is the panel's Left plus all seven digit widths
                    // plus the SplitWidth gap. For example, a layout width of 600 px, Left 400 and
                    // a row of 150 px gives 600 - 550 = 50 px, which is then converted to
                    // millimetres.
                    this.txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width +
                        lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width +
                        lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();

                    // Each label above the panel is stretched from its own Up offset down to the
                    // postal-code panel's top, so its height is (zip Up - label Up) converted to
                    // pixels. The four lines below apply this to both address-1 labels and both
                    // name labels.
                    this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    this.lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(
                        this.txtSendZipCodeUp.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(
                        this.txtReceivedNameUp.Text.Trim()));
                    this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    this.lblSendName.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));

                    // amend the font and Height of the two labels (ReceivedAddress2Label and SendAddress2Label)
                    Int32 labelLength = common.LayOutPanelHeight - pnlSendZipCode.Top;
                    // labelLength is the pixel distance from the panel's top to the bottom of the
                    // layout panel. If the stored Down distance of the receiver's second address
                    // line is shorter than that, the panel has moved up past the line's end. The
                    // line is then stretched and refitted; otherwise it is left alone.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) < labelLength)
                    {
                        using (Font receivedFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                            Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                            common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // Raises Down to match labelLength. For example, a layout height of
                            // 500 px with the panel Top at 420 gives 80 px, so a Down of 60 px
                            // becomes 80 px, written back in millimetres.
                            this.txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(labelLength).ToString();
                            // The second address line fills the vertical gap between the bottom of
                            // the receiver postal-code panel and the top of the sender panel,
                            // which is also where SetFont positions it.
                            this.lblReceivedAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            // With the new height in place, SetFont shrinks the font if the text
                            // no longer fits, caps it at the first line's size, and repositions
                            // the label.
                            SetFont(this.lblReceivedAddress2, receivedFont);
                        }
                    }
                    // Same test and stretch for the sender's second address line. It is compared
                    // against the same labelLength, so both second lines end at the panel's top.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) < labelLength)
                    {
                        using (Font sendFont = new Font(this.txtSendAddress2FontName.Text.Trim(),
                            Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                            common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            this.txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(labelLength).ToString();
                            // This height is also measured from the receiver postal-code panel's
                            // bottom, matching the Y that SetFont gives lblSendAddress2.
                            this.lblSendAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel); 
                            this.SetFont(this.lblSendAddress2, sendFont);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as unparsable text in a numeric field or a font that cannot be
                // created, is logged with the form and handler names and shown to the user. The
                // handler then stops, leaving whatever fields were already updated as they are.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_6_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Starts dragging the sender postal-code panel from this digit label.
        /// </summary>
        private void lblZipCode2_7_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                this.pnlSendZipCode.Cursor = Cursors.Hand;

                // Saves the grab point in the label's own coordinates. MouseMove reports
                // coordinates relative to the same label, which moves with the panel, so e.X - x
                // is the pointer's movement since the last step.
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_7_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Moves the sender postal-code panel by the pointer delta while a drag is active.
        /// Horizontally it clamps the panel inside the layout panel; vertically it clamps it
        /// between the second address lines and the layout panel's bottom.
        /// </summary>
        private void lblZipCode2_7_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    // Requests a repaint of the panel so it is redrawn at its new place.
                    pnlSendZipCode.Invalidate();
                    // This font is not used inside the block; building it only makes a bad size
                    // text in the postal-code font fields fail here, through the catch, before the
                    // panel moves.
                    using (new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()),
                        common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                    {
                        // Convert.ToInt16 throws OverflowException when the delta falls outside
                        // the Int16 range, which ends in the catch. A move that would push the
                        // left edge to zero or below pins the panel at Left 0.
                        if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - x) <= 0)
                        {
                            this.pnlSendZipCode.Left = 0;
                        }
                        else if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - x) + pnlSendZipCode.Width >=
                            common.LayOutPanelWidth)
                        {
                            // A move that would push the right edge to or past the layout width
                            // pins the panel flush right. For example, a layout width of 600 and a
                            // panel width of 150 gives Left 450.
                            this.pnlSendZipCode.Left = common.LayOutPanelWidth - this.pnlSendZipCode.Width;
                        }
                        else
                        {
                            this.pnlSendZipCode.Left += Convert.ToInt16(e.X - x);
                        }
                        // The bottom limit is checked first, so a panel that would reach the
                        // layout bottom is pinned there even if it also sits above an address
                        // line's bottom. For example, a layout height of 500 and a panel height of
                        // 120 gives Top 380.
                        if (pnlSendZipCode.Top + Convert.ToInt16(e.Y - y) + pnlSendZipCode.Height >= common.LayOutPanelHeight)
                        {
                            pnlSendZipCode.Top = common.LayOutPanelHeight - pnlSendZipCode.Height;
                        }
                        else if (pnlSendZipCode.Top + Convert.ToInt16(e.Y - y) <= this.lblReceivedAddress2.Bottom)
                        {
                            // The panel may not rise above the bottom of the receiver's second
                            // address line, so its top snaps to that line's bottom.
                            pnlSendZipCode.Top = this.lblReceivedAddress2.Bottom;
                        }
                        else if (pnlSendZipCode.Top + Convert.ToInt16(e.Y - y) <= this.lblSendAddress2.Bottom)
                        {
                            // Checked only when the receiver line's test passed, so the sender's
                            // second address line limits the top only where its bottom lies below
                            // the receiver line's bottom.
                            pnlSendZipCode.Top = this.lblSendAddress2.Bottom;
                        }
                        else
                        {
                            this.pnlSendZipCode.Top += Convert.ToInt16(e.Y - y);
                        }

                        // The Up and Right fields are rewritten on every step so they track the
                        // drag live. MouseUp writes them again from the final position.
                        this.txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                        this.txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width +
                            lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width + 
                            lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_7_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Ends a drag started on this digit label. It runs the same steps as
        /// lblZipCode2_6_MouseUp: it commits Up and Right, resizes the labels above the panel from
        /// the new Up, and stretches and refits the second address lines when they no longer reach
        /// the panel.
        /// </summary>
        private void lblZipCode2_7_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                isModified = true;
                this.pnlSendZipCode.Cursor = Cursors.Default;

                // The font is built only so that a bad size text aborts into the catch before the
                // fields are rewritten.
                using (Font font = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()),
                    common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    // Up must be written before the height lines below, because they parse it back
                    // from this text box.
                    this.txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                    this.txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width +
                        lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width + 
                        lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();

                    // Heights run from each label's own Up offset down to the panel's top,
                    // converted from millimetres to pixels.
                    this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    this.lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(
                        this.txtSendZipCodeUp.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(
                        this.txtReceivedNameUp.Text.Trim()));
                    this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    this.lblSendName.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));

                    // amend the font and Height of the two labels (ReceivedAddress2Label and SendAddress2Label)
                    Int32 labelLength = common.LayOutPanelHeight - pnlSendZipCode.Top;
                    // Stretches the receiver's second address line only when its Down distance in
                    // pixels is less than the room between the panel's top and the layout bottom.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) < labelLength)
                    {
                        using (Font receivedFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                            Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                            common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            this.txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(labelLength).ToString();
                            // The height is the gap from the receiver postal-code panel's bottom
                            // down to the sender panel's top.
                            this.lblReceivedAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(this.lblReceivedAddress2, receivedFont);
                        }
                    }
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) < labelLength)
                    {
                        // The sender line gets its own font from the sender's second-address font
                        // fields; SetFont copies it, so disposing it here is fine.
                        using (Font sendFont = new Font(this.txtSendAddress2FontName.Text.Trim(),
                            Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                            common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            this.txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(labelLength).ToString();
                            this.lblSendAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel); 
                            this.SetFont(this.lblSendAddress2, sendFont);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs the failure with this handler's name and shows the message; the drag has
                // already ended, because isDrag was cleared first.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_7_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Starts a drag from the separator label of the sender postal-code panel. It uses the same
        /// flag and grab point as the digit labels, so any of them can start a drag.
        /// </summary>
        private void lblSplit2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                this.pnlSendZipCode.Cursor = Cursors.Hand;

                // Grab point in this label's coordinates; MouseMove on the same label measures its
                // deltas from here.
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSplit2_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same drag step as lblZipCode2_7_MouseMove. The panel's Left stays within 0 to
        /// LayOutPanelWidth - Width, and its Top stays between the second address lines' bottoms
        /// and LayOutPanelHeight - Height.
        /// </summary>
        private void lblSplit2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlSendZipCode.Invalidate();
                    using (new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()),
                        common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                    {
                        // An Int16 overflow of the delta ends in the catch without moving the
                        // panel.
                        if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - x) <= 0)
                        {
                            this.pnlSendZipCode.Left = 0;
                        }
                        else if (this.pnlSendZipCode.Left + Convert.ToInt16(e.X - x) + pnlSendZipCode.Width >=
                            common.LayOutPanelWidth)
                        {
                            this.pnlSendZipCode.Left = common.LayOutPanelWidth - this.pnlSendZipCode.Width;
                        }
                        else
                        {
                            this.pnlSendZipCode.Left += Convert.ToInt16(e.X - x);
                        }
                        // The bottom edge is checked before the address-line limits, so at the
                        // layout bottom the panel is pinned there regardless of the labels above.
                        if (pnlSendZipCode.Top + Convert.ToInt16(e.Y - y) + pnlSendZipCode.Height >= common.LayOutPanelHeight)
                        {
                            pnlSendZipCode.Top = common.LayOutPanelHeight - pnlSendZipCode.Height;
                        }
                        else if (pnlSendZipCode.Top + Convert.ToInt16(e.Y - y) <= this.lblReceivedAddress2.Bottom)
                        {
                            pnlSendZipCode.Top = this.lblReceivedAddress2.Bottom;
                        }
                        else if (pnlSendZipCode.Top + Convert.ToInt16(e.Y - y) <= this.lblSendAddress2.Bottom)
                        {
                            pnlSendZipCode.Top = this.lblSendAddress2.Bottom;
                        }
                        else
                        {
                            this.pnlSendZipCode.Top += Convert.ToInt16(e.Y - y);
                        }

                        // Keeps the text fields in millimetres in step with the new pixel position
                        // on every move.
                        this.txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                        this.txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width +
                            lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width +
                            lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSplit2_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Release on the separator label runs the same commit as the digit labels' MouseUp: it
        /// ends the drag, marks the form modified, writes Up and Right, resizes the labels above
        /// the panel and refits the second address lines.
        /// </summary>
        private void lblSplit2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                isModified = true;
                this.pnlSendZipCode.Cursor = Cursors.Default;

                using (Font font = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()),
                    common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    // The heights below parse this text back as an integer, so it has to be
                    // updated before them.
                    this.txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                    this.txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width + 
                        lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width +
                        lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();

                    this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    this.lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(
                        this.txtSendZipCodeUp.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(
                        this.txtReceivedNameUp.Text.Trim()));
                    this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
                    this.lblSendName.Height = common.ConvertMillimeterToPixel(
                        Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendNameUp.Text.Trim()));

                    // amend the font and Height of the two labels (ReceivedAddress2Label and SendAddress2Label)
                    Int32 labelLength = common.LayOutPanelHeight - pnlSendZipCode.Top;
                    // labelLength is shared by both second-line checks, so each line is stretched
                    // independently when its own Down falls short.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim())) < labelLength)
                    {
                        using (Font receivedFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                            Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                            common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            this.txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(labelLength).ToString();
                            // Sets the height before SetFont, because SetFont decides on shrinking
                            // the font from the label's current height.
                            this.lblReceivedAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel); 
                            SetFont(this.lblReceivedAddress2, receivedFont);
                        }
                    }
                    // Same stretch for the sender's second address line.
                    if(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) < labelLength)
                    {
                        using (Font sendFont = new Font(this.txtSendAddress2FontName.Text.Trim(),
                            Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()),
                            common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            this.txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(labelLength).ToString();
                            // Measured from the receiver postal-code panel, like the receiver
                            // line, so both second lines span the same band.
                            this.lblSendAddress2.Height = this.pnlSendZipCode.Top - (this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            this.SetFont(this.lblSendAddress2, sendFont);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged and shown like the other handlers; fields updated before the failure keep
                // their new values.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSplit2_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Gives a vertical address or name label a font that lets its text fit the label's height,
        /// then sets its width from that font and places it. When the text fits, the caller's font
        /// is copied, so the caller may dispose its own. When it does not fit, a smaller size is
        /// computed from the settings text boxes and the caller's font is ignored. In both cases
        /// each second address line is kept no larger than its first. X is set so the label's right
        /// edge sits the Right offset in from the layout's right edge.
        /// </summary>
        private void SetFont(Control lblControl, Font font)
        {
            // The text does not fit when the number of characters the height can show at this font
            // is no more than the text's computed length. For example, room for 12 characters and
            // a length of 12 counts as not fitting. Equality therefore also triggers the shrink
            // path.
            if (common.MaxDisplayTextNum(lblControl.Height, font) <=
                common.GetCalculateLength(lblControl.Text))
            {
                // This branch has no default case, so any other control keeps its current font
                // when its text does not fit.
                switch (lblControl.Name)
                {
                    case "lblReceivedAddress1":
                        // The size comes from CalculateFontSize, given the label's text and
                        // height, the font name and style from the settings boxes, and the
                        // configured size. Style and name come from the same boxes as the
                        // configured font.
                        lblControl.Font = new Font(this.txtReceivedAddress1FontName.Text.Trim(), 
                            common.CalculateFontSize(lblControl.Text, lblControl.Height, this.txtReceivedAddress1FontName.Text.Trim(),
                            common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim()), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim())),
                            common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim()));
                        // A first address line that had to shrink pulls its second line down to
                        // the same size, so the second line is never larger than the first.
                        if (lblControl.Font.Size < this.lblReceivedAddress2.Font.Size)
                        {
                            this.lblReceivedAddress2.Font = new Font(this.lblReceivedAddress2.Font.Name, lblControl.Font.Size, this.lblReceivedAddress2.Font.Style);
                        }
                        break;
                    case "lblReceivedAddress2":
                        lblControl.Font = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                            common.CalculateFontSize(lblControl.Text, lblControl.Height, this.txtReceivedAddress2FontName.Text.Trim(),
                            common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim()), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim())),
                            common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim()));
                        // The second line may not exceed the first. If the fitted size came out
                        // larger, it is replaced with a font at the first line's size.
                        if (lblControl.Font.Size > this.lblReceivedAddress1.Font.Size)
                        {
                            // Holds the font just assigned so that it can be disposed once the
                            // capped font has replaced it.
                            Font oversizedFont = lblControl.Font;
                            lblControl.Font = new Font(lblControl.Font.Name, this.lblReceivedAddress1.Font.Size, lblControl.Font.Style);
                            oversizedFont.Dispose();
                        }
                        break;
                    // Name labels have no paired second line, so only the fitted font is applied.
                    case "lblReceivedName":
                        lblControl.Font = new Font(this.txtReceivedNameFontName.Text.Trim(),
                            common.CalculateFontSize(lblControl.Text, lblControl.Height, this.txtReceivedNameFontName.Text.Trim(), 
                            common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim()), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim())),
                            common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim()));
                        break;
                    case "lblSendAddress1":
                        lblControl.Font = new Font(this.txtSendAddress1FontName.Text.Trim(),
                            common.CalculateFontSize(lblControl.Text, lblControl.Height, this.txtSendAddress1FontName.Text.Trim(),
                            common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim()), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim())),
                            common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim()));
                        // Same rule for the sender: a shrunk first line caps the second line's
                        // size.
                        if (lblControl.Font.Size < this.lblSendAddress2.Font.Size)
                        {
                            this.lblSendAddress2.Font = new Font(this.lblSendAddress2.Font.Name, lblControl.Font.Size, this.lblSendAddress2.Font.Style);
                        }
                        break;
                    case "lblSendAddress2":
                        lblControl.Font = new Font(this.txtSendAddress2FontName.Text.Trim(), 
                            common.CalculateFontSize(lblControl.Text, lblControl.Height, this.txtSendAddress2FontName.Text.Trim(),
                            common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim()), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim())),
                            common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim()));
                        // The sender's second line is capped at the first line's size, and the
                        // larger font is disposed.
                        if (lblControl.Font.Size > this.lblSendAddress1.Font.Size)
                        {
                            Font oversizedFont = lblControl.Font;
                            lblControl.Font = new Font(lblControl.Font.Name, this.lblSendAddress1.Font.Size, lblControl.Font.Style);
                            oversizedFont.Dispose();
                        }
                        break;
                    case "lblSendName":
                        lblControl.Font = new Font(this.txtSendNameFontName.Text.Trim(), 
                            common.CalculateFontSize(lblControl.Text, lblControl.Height, this.txtSendNameFontName.Text.Trim(),
                            common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim()), Convert.ToInt32(this.txtSendNameFontSize.Text.Trim())),
                            common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim()));
                        break;
                }
            }
            else
            {
                // The text fits, so the caller's font is used. Each case assigns a new Font,
                // because the callers in this file dispose theirs when their using block ends.
                switch(lblControl.Name)
                {
                    case "lblReceivedAddress1":
                        // The label receives a copy of the caller's font; the same cap on the
                        // second line is then applied as in the shrink path.
                        lblControl.Font = new Font(font, font.Style);
                        if (font.Size < this.lblReceivedAddress2.Font.Size)
                        {
                            this.lblReceivedAddress2.Font = new Font(this.lblReceivedAddress2.Font.Name, font.Size, this.lblReceivedAddress2.Font.Style);
                        }
                        break;
                    case "lblReceivedAddress2":
                        // When the caller's font is larger than the first line's, the second line
                        // gets the caller's name and style at the first line's size instead.
                        if (font.Size > this.lblReceivedAddress1.Font.Size)
                        {
                            lblControl.Font = new Font(font.Name, this.lblReceivedAddress1.Font.Size, font.Style);
                        }
                        else
                        {
                            lblControl.Font = new Font(font, font.Style);
                        }
                        break;
                    case "lblSendAddress1":
                        lblControl.Font = new Font(font, font.Style);
                        if (font.Size < this.lblSendAddress2.Font.Size)
                        {
                            this.lblSendAddress2.Font = new Font(this.lblSendAddress2.Font.Name, font.Size, this.lblSendAddress2.Font.Style);
                        }
                        break;
                    case "lblSendAddress2":
                        if (font.Size > this.lblSendAddress1.Font.Size)
                        {
                            lblControl.Font = new Font(font.Name, this.lblSendAddress1.Font.Size, font.Style);
                        }
                        else
                        {
                            lblControl.Font = new Font(font, font.Style);
                        }
                        break;
                    default:
                        // Name labels, and any other control, simply get a copy of the caller's
                        // font.
                        lblControl.Font = new Font(font, font.Style);
                        break;
                }
            }

            // Width is derived from the font alone, not from the text, so the label is one
            // font-width column wide.
            lblControl.Width = common.GetFontWidth(lblControl.Font);

            // Positions the label from the millimetre offsets in the settings boxes. Other control
            // names are not moved.
            switch (lblControl.Name)
            {
                case "lblReceivedAddress1":
                    // X puts the label's right edge Right millimetres in from the layout's right
                    // edge. For example, with a width of 600, Right converting to 40 px and a font
                    // width of 20, X = 600 - 40 - 20 = 540. Y is the label's Up offset.
                    lblControl.Location = new Point(common.LayOutPanelWidth -
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Right.Text.Trim())) - common.GetFontWidth(lblControl.Font),
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim())));
                    break;
                case "lblReceivedAddress2":
                    // Second address lines start just below the receiver postal-code panel, at its
                    // Up offset plus ZipCodeHeightPixel, which matches the heights the MouseUp
                    // handlers give them.
                    lblControl.Location = new Point(common.LayOutPanelWidth -
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Right.Text.Trim())) - common.GetFontWidth(lblControl.Font),
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) + common.ZipCodeHeightPixel);
                    break;
                case "lblReceivedName":
                    lblControl.Location = new Point(common.LayOutPanelWidth -
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameRight.Text.Trim())) - common.GetFontWidth(lblControl.Font),
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim())));
                    break;
                case "lblSendAddress1":
                    lblControl.Location = new Point(common.LayOutPanelWidth -
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress1Right.Text.Trim())) - common.GetFontWidth(lblControl.Font),
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress1Up.Text.Trim())));
                    break;
                // The sender's second line also takes its Y from the receiver postal-code panel,
                // so both second lines start on the same row.
                case "lblSendAddress2":
                    lblControl.Location = new Point(common.LayOutPanelWidth -
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Right.Text.Trim())) - common.GetFontWidth(lblControl.Font),
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) + common.ZipCodeHeightPixel);
                    break;
                case "lblSendName":
                    lblControl.Location = new Point(common.LayOutPanelWidth -
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendNameRight.Text.Trim())) - common.GetFontWidth(lblControl.Font),
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendNameUp.Text.Trim())));
                    break;
            }

        }
        #endregion

        #region zipcode2 TextBox event response

        private void txtSendZipCode3_Leave(object sender, EventArgs e)
        {

        }

        private void txtSendZipCode4_Leave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves the trimmed text in the slot for this setting before the user edits it, then
        /// selects it all so typing replaces it. Each handler below works the same way. The slot is
        /// the settingTypeKind member cast to an int, so two boxes mapped to the same member would
        /// overwrite each other's saved value.
        /// </summary>
        private void txtSendZipCodeUp_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendZipCodeUp] = txtSendZipCodeUp.Text.Trim();
            // Focus is set before SelectAll so the selection applies to the box now taking input.
            this.txtSendZipCodeUp.Focus();
            this.txtSendZipCodeUp.SelectAll();
        }

        private void txtReceivedAddress1Up_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Up] = txtReceivedAddress1Up.Text.Trim();
            this.txtReceivedAddress1Up.Focus();
            this.txtReceivedAddress1Up.SelectAll();
        }

        private void txtReceivedAddress1Right_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Right] = txtReceivedAddress1Right.Text.Trim();
            this.txtReceivedAddress1Right.Focus();
            this.txtReceivedAddress1Right.SelectAll();
        }

        /// <summary>
        /// Down boxes save their value the same way as Up and Right boxes; the MouseUp handlers
        /// rewrite these Down values when they stretch a second address line.
        /// </summary>
        private void txtReceivedAddress2Down_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Down] = txtReceivedAddress2Down.Text.Trim();
            this.txtReceivedAddress2Down.Focus();
            this.txtReceivedAddress2Down.SelectAll();
        }

        private void txtReceivedAddress2Right_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Right] = txtReceivedAddress2Right.Text.Trim();
            this.txtReceivedAddress2Right.Focus();
            this.txtReceivedAddress2Right.SelectAll();
        }

        /// <summary>
        /// Saves the receiver postal-code Up value, which SetFont reads to place both second
        /// address lines.
        /// </summary>
        private void txtReceivedZipCodeUp_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeUp] = txtReceivedZipCodeUp.Text.Trim();
            this.txtReceivedZipCodeUp.Focus();
            this.txtReceivedZipCodeUp.SelectAll();
        }

        private void txtReceivedZipCodeRight_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeRight] = txtReceivedZipCodeRight.Text.Trim();
            this.txtReceivedZipCodeRight.Focus();
            this.txtReceivedZipCodeRight.SelectAll();
        }

        private void txtReceivedNameUp_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedNameUp] = txtReceivedNameUp.Text.Trim();
            this.txtReceivedNameUp.Focus();
            this.txtReceivedNameUp.SelectAll();
        }

        private void txtReceivedNameRight_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.ReceivedNameRight] = txtReceivedNameRight.Text.Trim();
            this.txtReceivedNameRight.Focus();
            this.txtReceivedNameRight.SelectAll();
        }

        private void txtSendAddress1Up_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendAddress1Up] = txtSendAddress1Up.Text.Trim();
            this.txtSendAddress1Up.Focus();
            this.txtSendAddress1Up.SelectAll();
        }

        private void txtSendAddress1Right_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendAddress1Right] = txtSendAddress1Right.Text.Trim();
            this.txtSendAddress1Right.Focus();
            this.txtSendAddress1Right.SelectAll();
        }

        private void txtSendAddress2Down_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendAddress2Down] = txtSendAddress2Down.Text.Trim();
            this.txtSendAddress2Down.Focus();
            this.txtSendAddress2Down.SelectAll();
        }

        private void txtSendAddress2Right_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendAddress2Right] = txtSendAddress2Right.Text.Trim();
            this.txtSendAddress2Right.Focus();
            this.txtSendAddress2Right.SelectAll();
        }

        /// <summary>
        /// Saves the sender postal-code Right value, which the drag handlers overwrite on every
        /// move.
        /// </summary>
        private void txtSendZipCodeRight_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendZipCodeRight] = txtSendZipCodeRight.Text.Trim();
            this.txtSendZipCodeRight.Focus();
            this.txtSendZipCodeRight.SelectAll();
        }

        private void txtSendNameUp_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendNameUp] = txtSendNameUp.Text.Trim();
            this.txtSendNameUp.Focus();
            this.txtSendNameUp.SelectAll();
        }

        /// <summary>
        /// The last of the position boxes; it saves its value under its own settingTypeKind slot
        /// like the others.
        /// </summary>
        private void txtSendNameRight_Click(object sender, System.EventArgs e)
        {
            beforeChangedValue[(int)settingTypeKind.SendNameRight] = txtSendNameRight.Text.Trim();
            this.txtSendNameRight.Focus();
            this.txtSendNameRight.SelectAll();
        }
        #endregion
	}
}
