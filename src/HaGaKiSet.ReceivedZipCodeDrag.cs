/*
 * Lets the user drag the pnlReceivedZipCode panel around a print layout and keeps the millimetre
 * text boxes and nearby address and name labels consistent with where it stops. Paint handlers for
 * several digit labels switch off the standard label border and call DrawBorderZip in red instead.
 * A drag runs MouseDown, then any number of MouseMove calls, then MouseUp. These handlers share
 * the isDrag flag and the x and y press offsets, and every MouseDown here overwrites them. The
 * same press, move and release logic is repeated for the panel and for individual digit labels.
 * MouseMove keeps the panel inside the layout and above the first listed label it would reach;
 * MouseUp recomputes label heights from the millimetre fields and re-fits labels that the postcode
 * box now overlaps.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    public partial class HaGaKiSet : System.Windows.Forms.Form
    {
        #region "送付先"
        /// <summary>
        /// Clearing BorderStyle during the paint pass keeps the built-in label border from showing,
        /// so only what DrawBorderZip paints with this pass's Graphics appears; it is given the
        /// label's current Width and Height each time.
        /// </summary>
        private void lblZipCode1_6_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode1_6.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_6.Width, lblZipCode1_6.Height);
        }
        /// <summary>
        /// Same border replacement for the last two labels of the first group.
        /// </summary>
        private void lblZipCode1_7_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode1_7.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_7.Width, lblZipCode1_7.Height);
        }
        #endregion

        #region "依頼主"
        /// <summary>
        /// The second group of digit labels, 2_1 through 2_7, follows the same pattern, each
        /// passing its own size to DrawBorderZip.
        /// </summary>
        private void lblZipCode2_1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode2_1.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_1.Width, lblZipCode2_1.Height);
        }
        private void lblZipCode2_2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode2_2.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_2.Width, lblZipCode2_2.Height);
        }
        private void lblZipCode2_3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode2_3.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_3.Width, lblZipCode2_3.Height);
        }
        private void lblZipCode2_4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode2_4.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_4.Width, lblZipCode2_4.Height);
        }
        private void lblZipCode2_5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode2_5.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_5.Width, lblZipCode2_5.Height);
        }
        private void lblZipCode2_6_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode2_6.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_6.Width, lblZipCode2_6.Height);
        }
        private void lblZipCode2_7_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            lblZipCode2_7.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_7.Width, lblZipCode2_7.Height);
        }
        #endregion

        #region "配達先・受領者郵便番号威力範囲"

        #region "配達先・受領者郵便番号外枠"

        /// <summary>
        /// Starts a drag that begins on the panel itself.
        /// </summary>
        private void pnlReceivedZipCode_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // x and y hold the press point in the panel's client coordinates. MouseMove
                // subtracts them from later positions to get the drag distance. They are shared
                // with every other MouseDown handler in this form, so the latest press sets them.
                this.isDrag = true;
                pnlReceivedZipCode.Cursor = System.Windows.Forms.Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                // Any exception is logged with its message, the form name and the handler name,
                // then shown to the user; isDrag and the cursor stay as they were when the
                // exception occurred.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlReceivedZipCode_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Moves the panel by the cursor's travel, clamped to the layout and to the labels below
        /// it, and refreshes the offset text boxes on every event while dragging.
        /// </summary>
        private void pnlReceivedZipCode_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Moves are ignored until a MouseDown has set isDrag, so moving the mouse over the
                // panel without a press leaves it where it is.
                if (isDrag)
                {
                    // Invalidate only queues a repaint; the panel is redrawn after this handler
                    // has changed its position.
                    pnlReceivedZipCode.Invalidate();
                    // Building this Font parses txtReceivedZipCodeFontSize with Convert.ToInt32,
                    // so a non-numeric size text throws before the panel moves, and the catch
                    // reports it again on each move event for as long as isDrag stays set.
                    using (Font fnt = new Font(txtReceivedZipCodeFontName.Text.Trim(), System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        // The panel's client coordinates move with the panel, so e.X - x is the
                        // travel since the last applied move. Convert.ToInt16 throws
                        // OverflowException if that travel falls outside the short range. Example:
                        // Left 10 and a travel of -15 give -5, so Left is set to 0.
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            // Right-edge clamp. Example: LayOutPanelWidth 400, Width 100, Left 290
                            // and a travel of 20 give 290+20+100 = 410, which is at least 400, so
                            // Left becomes 300 and the panel sits flush with the right edge.
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }
                        // The top stops at 0. The bottom may not pass the Top of
                        // lblReceivedAddress1, lblReceivedName, lblSendAddress1 or lblSendName,
                        // tested in that order. The first test that passes sets the limit, even if
                        // a label later in the list has a smaller Top.
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                        }
                        else if (pnlReceivedZipCode.Bottom+ System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            // Example: Bottom 80, a travel of 10 and lblReceivedAddress1.Top 85
                            // give 90, which is at least 85, so Top becomes 85 minus Height and
                            // the panel's bottom edge meets that label.
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom+ System.Convert.ToInt16(e.Y - y) >= lblReceivedName.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedName.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom+ System.Convert.ToInt16(e.Y - y) >= lblSendAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom+ System.Convert.ToInt16(e.Y - y) >= lblSendName.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendName.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            // No limit is reached, so the panel follows the cursor by the full
                            // vertical travel.
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }
                        // The up offset is the panel's Top converted to millimetres by
                        // ConvertPixelToMillimeter. It is rewritten on every move, so the field
                        // follows the drag as it happens.
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                        // The right offset measures the space left after the digit row:
                        // LayOutPanelWidth minus Left, minus the seven digit label widths, minus
                        // SplitWidth. Example: width 400, Left 200, seven labels of 20 and
                        // SplitWidth 10 give 400 - 350 = 50 pixels before conversion.
                        txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width + lblZipCode1_2.Width + lblZipCode1_3.Width + common.SplitWidth + lblZipCode1_4.Width + lblZipCode1_5.Width + lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlReceivedZipCode_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Ends the drag, then makes the address and name labels fit the postcode box's final
        /// position.
        /// </summary>
        private void pnlReceivedZipCode_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // isDrag is cleared before any text is parsed, so the drag ends even if a later
                // conversion throws, and further moves are ignored.
                isDrag = false;
                // The layout is flagged as modified on every release, even if the panel did not
                // move.
                this.isModified = true;
                pnlReceivedZipCode.Cursor = System.Windows.Forms.Cursors.Default;
                using (Font fntReceivedZipCode = new Font(txtReceivedZipCodeFontName.Text.Trim(), System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                {
                    // The offsets are written again from the final position, so they are correct
                    // even if the last MouseMove failed.
                    txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                    txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width + lblZipCode1_2.Width + lblZipCode1_3.Width + common.SplitWidth + lblZipCode1_4.Width + lblZipCode1_5.Width + lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    using (Font fntReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                    {
                        // The height comes from the millimetre text, not from Top.
                        // txtReceivedZipCodeUp, written just above, is parsed back with
                        // Convert.ToInt32 and converted to pixels. The label then spans
                        // LayOutPanelHeight minus its own Down margin, that offset and
                        // ZipCodeHeightPixel. Text that is not an integer throws here, and the
                        // rest of this release handling is skipped.
                        this.lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                        // SetFont is called only after the new Height is assigned.
                        this.SetFont(this.lblReceivedAddress2, fntReceivedAddress2);
                    }
                    using (Font fntSendAddress2 = new Font(txtSendAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                    {
                        // lblSendAddress2 uses the same rule with its own txtSendAddress2Down
                        // margin, but still subtracts the received postcode offset.
                        this.lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                        this.SetFont(this.lblSendAddress2, fntSendAddress2);
                    }
                    // The overlap line is Top plus the fixed ZipCodeHeightPixel rather than the
                    // panel's Height or Bottom, the values used during the drag. Example: Top 30
                    // and ZipCodeHeightPixel 25 put the line at 55.
                    int intZipCodeBottom = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;
                    if (lblReceivedAddress1.Top < intZipCodeBottom)
                    {
                        using (Font fntReceivedAddress1 = new Font(txtReceivedAddress1FontName.Text.Trim(), System.Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim())))
                        {
                            txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblReceivedAddress1, fntReceivedAddress1);
                            // After lblReceivedAddress1 is resized, lblReceivedAddress2's font is
                            // applied again with a freshly built Font.
                            using (Font fntReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                            {
                                this.SetFont(this.lblReceivedAddress2, fntReceivedAddress2);
                            }
                        }
                    }
                    // lblReceivedName gets the same Up field and Height treatment when its Top is
                    // above the line; its Top property is not assigned here.
                    if (lblReceivedName.Top < intZipCodeBottom)
                    {
                        using (Font fntReceivedName = new Font(txtReceivedNameFontName.Text.Trim(), System.Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim())))
                        {
                            txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblReceivedName.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblReceivedName, fntReceivedName);
                        }
                    }
                    // On the send side, resizing lblSendAddress1 also reapplies lblSendAddress2's
                    // font, matching the received address pair.
                    if (lblSendAddress1.Top < intZipCodeBottom)
                    {
                        using (Font fntSendAddress1 = new Font(txtSendAddress1FontName.Text.Trim(), System.Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
                        {
                            txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblSendAddress1, fntSendAddress1);
                            using (Font fntSendAddress2 = new Font(txtSendAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                            {
                                this.SetFont(this.lblSendAddress2, fntSendAddress2);
                            }
                        }
                    }
                    // lblSendName is the last label tested and has no paired label to refresh.
                    if (lblSendName.Top < intZipCodeBottom)
                    {
                        using (Font fntSendName = new Font(txtSendNameFontName.Text.Trim(), System.Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                        {
                            txtSendNameUp.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblSendName.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblSendName, fntSendName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch here runs after isDrag has already been cleared, so a failed release
                // still ends the drag, but label heights set before the failure are kept.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlReceivedZipCode_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        #endregion

        #region "配達先・受領者郵便番号"

        #region "配達先　郵便番号1"

        /// <summary>
        /// A press on the first digit label starts the same panel drag. x and y are now in
        /// lblZipCode1_1's client coordinates, and the hand cursor is set on the panel, not on the
        /// label.
        /// </summary>
        private void lblZipCode1_1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                this.isDrag = true;
                pnlReceivedZipCode.Cursor = System.Windows.Forms.Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_1_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Uses the same clamping and offset logic as the panel's MouseMove. e.X and e.Y are
        /// relative to lblZipCode1_1, so the travel is measured against the offsets stored when
        /// this label was pressed.
        /// </summary>
        private void lblZipCode1_1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    // The repaint is requested on the panel rather than the label, so the whole
                    // digit row is redrawn.
                    pnlReceivedZipCode.Invalidate();
                    using (Font fnt = new Font(txtReceivedZipCodeFontName.Text.Trim(), System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }
                        // The vertical limits match the panel handler: the top stops at 0, and the
                        // bottom stops at the first listed label Top it reaches.
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedName.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedName.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblSendAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblSendName.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendName.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }
                        // The up and right fields are recomputed from the panel's position, so
                        // they read the same whichever control is being dragged.
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width + lblZipCode1_2.Width + lblZipCode1_3.Width + common.SplitWidth + lblZipCode1_4.Width + lblZipCode1_5.Width + lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_1_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same release sequence as the panel's MouseUp. A drag started on this label releases
        /// here, because WinForms sends MouseUp to the control that captured the press.
        /// </summary>
        private void lblZipCode1_1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                this.isModified = true;
                pnlReceivedZipCode.Cursor = System.Windows.Forms.Cursors.Default;
                // Parsing of the font fields happens after isDrag is cleared, so a bad value ends
                // the drag before the catch reports it.
                using (Font fntReceivedZipCode = new Font(txtReceivedZipCodeFontName.Text.Trim(), System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                {
                    txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                    txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width + lblZipCode1_2.Width + lblZipCode1_3.Width + common.SplitWidth + lblZipCode1_4.Width + lblZipCode1_5.Width + lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    using (Font fntReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                    {
                        // As in the panel handler, the height is rebuilt from the postcode
                        // millimetre text that was just written.
                        this.lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                        this.SetFont(this.lblReceivedAddress2, fntReceivedAddress2);
                    }
                    using (Font fntSendAddress2 = new Font(txtSendAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                    {
                        this.lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                        this.SetFont(this.lblSendAddress2, fntSendAddress2);
                    }
                    // The overlap line is again Top plus ZipCodeHeightPixel, and each of the four
                    // labels is tested against it on its own.
                    int intZipCodeBottom = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;
                    if (lblReceivedAddress1.Top < intZipCodeBottom)
                    {
                        using (Font fntReceivedAddress1 = new Font(txtReceivedAddress1FontName.Text.Trim(), System.Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim())))
                        {
                            txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblReceivedAddress1, fntReceivedAddress1);
                            using (Font fntReceivedAddress2 = new Font(txtReceivedAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
                            {
                                this.SetFont(this.lblReceivedAddress2, fntReceivedAddress2);
                            }

                        }
                    }
                    if (lblReceivedName.Top < intZipCodeBottom)
                    {
                        using (Font fntReceivedName = new Font(txtReceivedNameFontName.Text.Trim(), System.Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim())))
                        {
                            txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblReceivedName.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblReceivedName, fntReceivedName);
                        }
                    }
                    if (lblSendAddress1.Top < intZipCodeBottom)
                    {
                        using (Font fntSendAddress1 = new Font(txtSendAddress1FontName.Text.Trim(), System.Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
                        {
                            txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblSendAddress1, fntSendAddress1);
                            using (Font fntSendAddress2 = new Font(txtSendAddress2FontName.Text.Trim(), System.Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
                            {
                                this.SetFont(this.lblSendAddress2, fntSendAddress2);
                            }
                        }
                    }
                    if (lblSendName.Top < intZipCodeBottom)
                    {
                        using (Font fntSendName = new Font(txtSendNameFontName.Text.Trim(), System.Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
                        {
                            txtSendNameUp.Text = common.ConvertPixelToMillimeter(intZipCodeBottom).ToString();
                            this.lblSendName.Height = common.ConvertMillimeterToPixel(System.Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - intZipCodeBottom;
                            this.SetFont(this.lblSendName, fntSendName);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_1_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        #endregion

        #region "配達先　郵便番号2"
        /// <summary>
        /// A press on the second digit label stores offsets in lblZipCode1_2's coordinates and
        /// starts the shared panel drag.
        /// </summary>
        private void lblZipCode1_2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                this.isDrag = true;
                pnlReceivedZipCode.Cursor = System.Windows.Forms.Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_2_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same clamped move as the other handlers; the travel is e.X and e.Y minus the offsets,
        /// both in lblZipCode1_2's coordinates.
        /// </summary>
        private void lblZipCode1_2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlReceivedZipCode.Invalidate();
                    // A size text that does not parse throws here, before the panel moves, and the
                    // catch reports it on every move while the drag lasts.
                    using (Font fnt = new Font(txtReceivedZipCodeFontName.Text.Trim(), System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedName.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedName.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblSendAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblSendName.Top)
                        {
                            pnlReceivedZipCode.Top = lblSendName.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }
                        // The offset fields are updated from the panel's Top and Left, so they
                        // match what the panel handler would write.
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width + lblZipCode1_2.Width + lblZipCode1_3.Width + common.SplitWidth + lblZipCode1_4.Width + lblZipCode1_5.Width + lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_2_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #endregion

        #endregion

    }
}
