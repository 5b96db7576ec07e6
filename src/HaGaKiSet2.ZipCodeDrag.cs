/*
 * Lets the user restyle the sender-name label through a font dialog, and drag the receiver and
 * sender postcode boxes around the card layout with the mouse. Each zip-digit label paints itself
 * with a red one-pixel frame through DrawBorderZip. Dragging follows a three-step sequence that
 * shares the form fields isDrag, x and y. MouseDown sets isDrag and records the press point,
 * MouseMove shifts the matching panel by the pointer's offset from that point and clamps it inside
 * its allowed area, and MouseUp clears isDrag and sets isModified. The receiver panel is bounded
 * by the layout's left, right and top edges and by the top of lblReceivedAddress1. The sender
 * panel is bounded by lblSendName's bottom and the layout's left, right and bottom edges, and
 * after each move the panel's Top and Left are written back in millimetres.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    public partial class HaGaKiSet2 : Form
    {
        #region 送付人
        /// <summary>
        /// Opens FontForm seeded with the current name, style and size text. On OK it reads the
        /// chosen font from the static FontForm.font, applies it to lblSendName and writes it back
        /// into the three text boxes. Cancelling leaves the label, the text boxes and isModified as
        /// they were. Any exception, including one thrown while building the dialog, is logged and
        /// shown, and the remaining steps of the update are skipped.
        /// </summary>
        private void btnSendNameSetFont_Click(object sender, EventArgs e)
        {
            try
            {
                FontForm dlgFont = new FontForm(txtSendNameFontName.Text.Trim(), txtSendNameFontType.Text.Trim(), txtSendNameFontSize.Text.Trim());
                // 対象フォントの表示
                if (dlgFont.ShowDialog() == DialogResult.OK)
                {
                    // The flag is raised before the font is applied, so a failure in a later step
                    // still leaves the form marked as changed, with the label possibly only partly
                    // updated.
                    isModified = true;
                    lblSendName.Font = FontForm.font;
                    // The label height is taken from common.GetFontHeight for the new font instead
                    // of keeping its previous height.
                    lblSendName.Height = common.GetFontHeight(FontForm.font);

                    txtSendNameFontName.Text = FontForm.font.Name;
                    // The size is cast to int, which drops any fraction: a 10.5 pt choice is
                    // stored as "10", and that text is what FontForm receives the next time the
                    // dialog is opened.
                    txtSendNameFontSize.Text = System.Convert.ToString((int)FontForm.font.Size);
                    // FontStyle.ToString() joins flag names with ", ", so Bold|Italic arrives as
                    // "Bold, Italic". A style that includes Underline or Strikeout gives a string
                    // that matches none of the four cases, and the style text box then keeps its
                    // previous value.
                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            // The text box stores the Japanese style label rather than the enum
                            // name, and that label is what is passed back into FontForm on the
                            // next open.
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
                    // SetFont runs after the text boxes already hold the new name, size and style.
                    SetFont(lblSendName, FontForm.font);
                }
            }
            catch (Exception ex)
            {
                // The log call passes the form tag "HaGaKiSet" and the handler name, and the other
                // handlers in this file that catch exceptions use the same pattern.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSendNameSetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion
        #region 郵便番号

        /// <summary>
        /// The fourteen zip-digit Paint handlers (receiver 1_1 to 1_7, sender 2_1 to 2_7) all do
        /// the same two steps: switch off the label's own border, then draw a red frame sized to
        /// the label.
        /// </summary>
        private void lblZipCode1_1_Paint(object sender, PaintEventArgs e)
        {
            // With BorderStyle set to None, only the red frame drawn next is visible around the
            // box. After the first paint the property is already None, and the assignment leaves
            // it unchanged.
            lblZipCode1_1.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_1.Width, lblZipCode1_1.Height);
        }

        /// <summary>
        /// Draws a one-pixel solid frame in the given colour along the inside of the rectangle from
        /// (0,0) with size width×height, in g's coordinates. Callers pass a label's Width and
        /// Height, so for a 20×30 label the frame covers x from 0 to 19 and y from 0 to 29. Drawing
        /// errors are logged and reported here instead of escaping from the Paint event.
        /// </summary>
        private void DrawBorderZip(Graphics g, Color color, int width, int height)
        {
            try
            {
                // The origin is (0,0) because the Graphics comes from the label's own
                // PaintEventArgs, whose coordinates start at the label's top-left corner.
                Rectangle rectangle = new Rectangle(0, 0, width, height);
                ControlPaint.DrawBorder(g, rectangle, color, ButtonBorderStyle.Solid);
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawBorderZip");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same frame for the second receiver digit box; only the label whose size is passed
        /// differs.
        /// </summary>
        private void lblZipCode1_2_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode1_2.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_2.Width, lblZipCode1_2.Height);
        }

        private void lblZipCode1_3_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode1_3.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_3.Width, lblZipCode1_3.Height);
        }

        private void lblZipCode1_4_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode1_4.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_4.Width, lblZipCode1_4.Height);
        }

        private void lblZipCode1_5_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode1_5.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_5.Width, lblZipCode1_5.Height);
        }

        private void lblZipCode1_6_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode1_6.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_6.Width, lblZipCode1_6.Height);
        }

        private void lblZipCode1_7_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode1_7.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode1_7.Width, lblZipCode1_7.Height);
        }

        /// <summary>
        /// The sender digit boxes get the identical red frame, so both postcode rows look the same
        /// on screen.
        /// </summary>
        private void lblZipCode2_1_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode2_1.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_1.Width, lblZipCode2_1.Height);
        }
        private void lblZipCode2_2_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode2_2.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_2.Width, lblZipCode2_2.Height);
        }
        private void lblZipCode2_3_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode2_3.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_3.Width, lblZipCode2_3.Height);
        }
        private void lblZipCode2_4_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode2_4.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_4.Width, lblZipCode2_4.Height);
        }
        private void lblZipCode2_5_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode2_5.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_5.Width, lblZipCode2_5.Height);
        }
        private void lblZipCode2_6_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode2_6.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_6.Width, lblZipCode2_6.Height);
        }
        private void lblZipCode2_7_Paint(object sender, PaintEventArgs e)
        {
            lblZipCode2_7.BorderStyle = BorderStyle.None;
            DrawBorderZip(e.Graphics, Color.Red, lblZipCode2_7.Width, lblZipCode2_7.Height);
        }

        /// <summary>
        /// 受取人郵便番号PNL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlReceivedZipCode_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Starts a drag. isDrag gates the MouseMove handlers, and x and y keep the press
                // point in the pressed control's own coordinates, which later moves are measured
                // against. The sender panel handlers use the same fields, so only one drag is
                // tracked at a time.
                isDrag = true;
                // The hand cursor marks an active drag, and the MouseUp handlers put
                // Cursors.Default back on the panel.
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlReceivedZipCode_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Moves pnlReceivedZipCode by the pointer's offset from the press point, with each axis
        /// clamped on its own. It does nothing unless a MouseDown has set isDrag, so hovering
        /// without a press leaves the panel in place. Some label handlers call it directly with
        /// their own sender and event, so e.X and e.Y are then in the label's coordinates, which
        /// matches the x and y that label's MouseDown recorded.
        /// </summary>
        private void pnlReceivedZipCode_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    // Queues a repaint of the panel. The redraw happens after this handler
                    // returns, by which time Left and Top below have already been updated.
                    pnlReceivedZipCode.Invalidate();

                    // Convert.ToInt32 throws FormatException when the size text is empty or not a
                    // whole number. That sends this move straight to the catch before the panel is
                    // touched, and the text boxes are not updated.
                    using (Font font = new Font(txtReceivedZipCodeFontName.Text.Trim()
                        , System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim())
                        , common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //受取人の郵便番号を移動できる範囲を限定する

                        //左側は0ピクセル以上
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            // Horizontal clamp, checked against the candidate Left. For example,
                            // with Left 10 and a move of -15 the candidate is -5, which is at or
                            // below 0, so the panel snaps to 0. Each offset passes through
                            // Convert.ToInt16, so a difference outside -32768..32767 throws
                            // OverflowException and ends up in the catch.
                            pnlReceivedZipCode.Left = 0;
                            //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            // Right-hand clamp. With LayOutPanelWidth 500, Width 100, Left 380 and
                            // a move of +30, the right edge would reach 510, so Left becomes 500 -
                            // 100 = 400 and the panel sits flush with the layout's right side.
                            // Landing exactly on the edge takes this branch too and gives the same
                            // result.
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            // The raw offset is applied unchanged only when both horizontal edges
                            // stay strictly inside the layout.
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }

                        //上側は0ピクセル以上
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            // Top clamp to the layout's upper edge, using the same
                            // at-or-below-zero rule as the left side.
                            pnlReceivedZipCode.Top = 0;
                            //下側は宛先１のtopより上にあるべき
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            // The lower limit is the receiver address label, not the layout
                            // bottom. With lblReceivedAddress1.Top 120 and the panel at Top 60,
                            // Height 40 (Bottom 100), a move of +25 would put Bottom at 125, so
                            // Top is set to 120 - 40 = 80 and the panel ends directly above the
                            // address.
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            // Within both vertical limits the pointer offset moves the panel pixel
                            // for pixel.
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }

                        //TextBoxに座標ずらしを反映する
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Top).ToString();
                        // Both text boxes are filled from the clamped Top and Left after
                        // conversion by common.ConvertPixelToMillimeter. They therefore show where
                        // the panel actually ended up, not where the pointer went.
                        txtReceivedZipCodeLeft.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Left).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlReceivedZipCode_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void pnlReceivedZipCode_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Ends the drag for either panel, because isDrag is shared. isModified is set on
                // every release, even a click with no movement, so any press and release on the
                // panel counts as a change.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlReceivedZipCode_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //1-1
        private void lblZipCode1_1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Pressing a receiver digit label starts a drag of the whole receiver panel. The
                // cursor is set on pnlReceivedZipCode, not on the label, and x and y are recorded
                // in this label's coordinates, which is what its own MouseMove will compare
                // against.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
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
        /// Applies the same offset-and-clamp rules as pnlReceivedZipCode_MouseMove, written out in
        /// full here, and logs errors under this label's handler name.
        /// </summary>
        private void lblZipCode1_1_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlReceivedZipCode.Invalidate();

                    using (Font font = new Font(txtReceivedZipCodeFontName.Text.Trim()
                        , System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim())
                        , common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //受取人の郵便番号を移動できる範囲を限定する

                        //左側は0ピクセル以上
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            // As in the panel handler, the move is judged by the candidate
                            // position. A press at x = 4 and a move to e.X = 1 from Left 2 gives 2
                            // - 3 = -1, which snaps to 0.
                            pnlReceivedZipCode.Left = 0;
                            //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }

                        //上側は0ピクセル以上
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                            //下側は宛先１のtopより上にあるべき
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }

                        //TextBoxに座標ずらしを反映する
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Top).ToString();
                        // The millimetre boxes are updated from the clamped position here as well,
                        // so dragging by a digit box and dragging by the panel give the same text.
                        txtReceivedZipCodeLeft.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Left).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_1_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_1_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Releasing on this label ends the drag and marks the form modified, just as
                // releasing on the panel does.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_1_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //1-2
        private void lblZipCode1_2_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Second receiver digit box: a press here arms the shared drag exactly like the
                // panel's own MouseDown.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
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
        /// Another full copy of the receiver move logic. For a press at x = 5 and a move event at
        /// e.X = 12, the panel shifts 7 pixels right, unless that would push its right edge to or
        /// past LayOutPanelWidth.
        /// </summary>
        private void lblZipCode1_2_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlReceivedZipCode.Invalidate();

                    using (Font font = new Font(txtReceivedZipCodeFontName.Text.Trim()
                        , System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim())
                        , common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //受取人の郵便番号を移動できる範囲を限定する

                        //左側は0ピクセル以上
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                            //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }

                        //上側は0ピクセル以上
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                            //下側は宛先１のtopより上にあるべき
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            // The address-label limit applies here too, so dragging by this digit
                            // box cannot push the postcode panel's bottom below
                            // lblReceivedAddress1.Top.
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }

                        //TextBoxに座標ずらしを反映する
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeLeft.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Left).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_2_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_2_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Release handling for this box matches the panel's: cursor back to default and
                // isModified set.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_2_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //1-3
        private void lblZipCode1_3_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Third receiver digit box: the press point is stored in this label's own
                // coordinates.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_3_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same move rules again. For a press at y = 8 and a move to e.Y = 2 from Top 3, the
        /// candidate 3 - 6 = -3 is at or below 0, so Top becomes 0.
        /// </summary>
        private void lblZipCode1_3_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlReceivedZipCode.Invalidate();

                    using (Font font = new Font(txtReceivedZipCodeFontName.Text.Trim()
                        , System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim())
                        , common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //受取人の郵便番号を移動できる範囲を限定する

                        //左側は0ピクセル以上
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                            //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }

                        //上側は0ピクセル以上
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                            //下側は宛先１のtopより上にあるべき
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }

                        //TextBoxに座標ずらしを反映する
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeLeft.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Left).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_3_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_3_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Clears the shared drag flag, so later moves over any zip control are ignored
                // until the next press.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_3_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //1-4
        private void lblZipCode1_4_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Fourth receiver digit box arms the receiver panel drag in the same way.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_4_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same move rules, with errors logged under this handler's name. A font-size text that is
        /// not a number makes each drag step on this label end in the catch.
        /// </summary>
        private void lblZipCode1_4_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlReceivedZipCode.Invalidate();

                    using (Font font = new Font(txtReceivedZipCodeFontName.Text.Trim()
                        , System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim())
                        , common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //受取人の郵便番号を移動できる範囲を限定する

                        //左側は0ピクセル以上
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                            //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }

                        //上側は0ピクセル以上
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                            //下側は宛先１のtopより上にあるべき
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }

                        //TextBoxに座標ずらしを反映する
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeLeft.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Left).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_4_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_4_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Same release handling as the other receiver digit boxes.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_4_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //1-5
        private void lblZipCode1_5_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Fifth receiver digit box arms the receiver panel drag.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_5_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same move rules. With the panel at Top 60, Height 40 and lblReceivedAddress1.Top 100,
        /// the panel's bottom is already at the limit, so any downward move leaves Top at 100 - 40
        /// = 60.
        /// </summary>
        private void lblZipCode1_5_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlReceivedZipCode.Invalidate();

                    using (Font font = new Font(txtReceivedZipCodeFontName.Text.Trim()
                        , System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim())
                        , common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //受取人の郵便番号を移動できる範囲を限定する

                        //左側は0ピクセル以上
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                            //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }

                        //上側は0ピクセル以上
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                            //下側は宛先１のtopより上にあるべき
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }

                        //TextBoxに座標ずらしを反映する
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeLeft.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Left).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_5_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_5_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Same release handling as the other receiver digit boxes.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_5_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //1-6
        private void lblZipCode1_6_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Sixth receiver digit box arms the receiver panel drag.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_6_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_6_MouseMove(object sender, MouseEventArgs e)
        {
            // Unlike the neighbouring boxes, this label forwards to the panel's MouseMove handler.
            // The behaviour is the same, but any error from these moves is logged under
            // pnlReceivedZipCode_MouseMove rather than under this label's name.
            pnlReceivedZipCode_MouseMove(sender, e);
        }

        private void lblZipCode1_6_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Release is handled locally here even though the move is forwarded, and the
                // effect matches pnlReceivedZipCode_MouseUp.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_6_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        //1-7
        private void lblZipCode1_7_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Seventh receiver digit box arms the receiver panel drag.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_7_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Same full move logic as the panel handler, with errors logged under this label's name.
        /// </summary>
        private void lblZipCode1_7_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    pnlReceivedZipCode.Invalidate();

                    using (Font font = new Font(txtReceivedZipCodeFontName.Text.Trim()
                        , System.Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim())
                        , common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
                    {
                        //受取人の郵便番号を移動できる範囲を限定する

                        //左側は0ピクセル以上
                        if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                        {
                            pnlReceivedZipCode.Left = 0;
                            //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                        }
                        else if (pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                        {
                            // Right-hand limit, as in the other copies: the panel's right edge is
                            // held at LayOutPanelWidth.
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        }
                        else
                        {
                            pnlReceivedZipCode.Left = pnlReceivedZipCode.Left + System.Convert.ToInt16(e.X - x);
                        }

                        //上側は0ピクセル以上
                        if (pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y) <= 0)
                        {
                            pnlReceivedZipCode.Top = 0;
                            //下側は宛先１のtopより上にあるべき
                        }
                        else if (pnlReceivedZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= lblReceivedAddress1.Top)
                        {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        }
                        else
                        {
                            pnlReceivedZipCode.Top = pnlReceivedZipCode.Top + System.Convert.ToInt16(e.Y - y);
                        }

                        //TextBoxに座標ずらしを反映する
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Top).ToString();
                        txtReceivedZipCodeLeft.Text = common.ConvertPixelToMillimeter
                            (pnlReceivedZipCode.Left).ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_7_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblZipCode1_7_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Same release handling as the other receiver digit boxes.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode1_7_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblSplit1_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // lblSplit1 also starts a drag of the receiver panel, recording the press point in
                // its own coordinates.
                isDrag = true;
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSplit1_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void lblSplit1_MouseMove(object sender, MouseEventArgs e)
        {
            // Move and release on lblSplit1 are forwarded to the receiver panel handlers, so their
            // errors are logged under those handlers' names.
            pnlReceivedZipCode_MouseMove(sender, e);
        }

        private void lblSplit1_MouseUp(object sender, MouseEventArgs e)
        {
            pnlReceivedZipCode_MouseUp(sender, e);
        }

        /// <summary>
        /// 差出人郵便番号PNL
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlSendZipCode_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                // Starts a sender drag using the same isDrag, x and y fields as the receiver side,
                // with the hand cursor placed on pnlSendZipCode.
                isDrag = true;
                pnlSendZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlSendZipCode_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        /// <summary>
        /// Moves pnlSendZipCode in the same way as the receiver panel but within a different area:
        /// horizontally between 0 and LayOutPanelWidth, vertically between lblSendName's bottom and
        /// LayOutPanelHeight. Unlike the receiver handler it reads no font text boxes, so it has no
        /// font-size text that can fail to parse.
        /// </summary>
        private void pnlSendZipCode_MouseMove(object sender, MouseEventArgs e)
        {
            try
            {
                if (isDrag)
                {
                    // Queues the repaint before repositioning, as on the receiver side.
                    pnlSendZipCode.Invalidate();

                    //差出人の郵便番号を移動できる範囲を限定する

                    //左側は0ピクセル以上
                    if (pnlSendZipCode.Left + System.Convert.ToInt16(e.X - x) <= 0)
                    {
                        // Left clamp identical to the receiver panel's: a candidate Left at or
                        // below 0 becomes 0.
                        pnlSendZipCode.Left = 0;
                        //右側は印刷用紙のサイズ（Pixel）以下（幅<=印刷用紙の横の長さ）
                    }
                    else if (pnlSendZipCode.Left + System.Convert.ToInt16(e.X - x) + pnlSendZipCode.Width >= common.LayOutPanelWidth)
                    {
                        // Right clamp: with LayOutPanelWidth 500 and Width 120, a candidate right
                        // edge of 505 sets Left to 380.
                        pnlSendZipCode.Left = common.LayOutPanelWidth - pnlSendZipCode.Width;
                    }
                    else
                    {
                        pnlSendZipCode.Left = pnlSendZipCode.Left + System.Convert.ToInt16(e.X - x);
                    }

                    //上側は差出人氏名のbottomより下にあるべき
                    if (pnlSendZipCode.Top + System.Convert.ToInt16(e.Y - y) <= lblSendName.Bottom)
                    {
                        // The upper limit is the sender name label. With lblSendName.Bottom 200
                        // and Top 210, a move of -15 gives 195, which is at or below 200, so Top
                        // becomes 200 and the postcode sits directly under the name.
                        pnlSendZipCode.Top = lblSendName.Bottom;
                        //下側は印刷用紙のサイズ（Pixel）以下（高さ<=印刷用紙の縦の長さ）
                    }
                    else if (pnlSendZipCode.Bottom + System.Convert.ToInt16(e.Y - y) >= common.LayOutPanelHeight)
                    {
                        // The lower limit is the layout height. With LayOutPanelHeight 600, Height
                        // 40 and Bottom 590, a move of +20 would reach 610, so Top becomes 600 -
                        // 40 = 560.
                        pnlSendZipCode.Top = common.LayOutPanelHeight - pnlSendZipCode.Height;
                    }
                    else
                    {
                        // Between the name label and the layout bottom, the vertical offset is
                        // applied as is.
                        pnlSendZipCode.Top = pnlSendZipCode.Top + System.Convert.ToInt16(e.Y - y);
                    }

                    //TextBoxに座標ずらしを反映する
                    txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter
                        (pnlSendZipCode.Top).ToString();
                    // As on the receiver side, the millimetre text boxes receive the clamped
                    // position, not the raw pointer offset.
                    txtSendZipCodeLeft.Text = common.ConvertPixelToMillimeter
                        (pnlSendZipCode.Left).ToString();
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlSendZipCode_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        private void pnlSendZipCode_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // Releasing the sender panel also clears the shared isDrag and marks the form
                // modified, even when nothing moved.
                isDrag = false;
                isModified = true;
                pnlSendZipCode.Cursor = Cursors.Default;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlSendZipCode_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //2-1
        private void lblZipCode2_1_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender digit labels forward all three mouse events to the panel handlers. The
            // hand cursor therefore goes on pnlSendZipCode, and errors are logged under the
            // panel's method names. The forwarded e.X and e.Y are in the label's coordinates,
            // which is consistent between the press and the moves.
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblZipCode2_1_MouseMove(object sender, MouseEventArgs e)
        {
            // Moves go through pnlSendZipCode_MouseMove, so this box obeys the lblSendName and
            // layout-height limits.
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblZipCode2_1_MouseUp(object sender, MouseEventArgs e)
        {
            // Release goes through pnlSendZipCode_MouseUp and sets isModified.
            pnlSendZipCode_MouseUp(sender, e);
        }

        //2-2
        private void lblZipCode2_2_MouseDown(object sender, MouseEventArgs e)
        {
            // The second sender digit box arms the sender drag through the panel handler.
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblZipCode2_2_MouseMove(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblZipCode2_2_MouseUp(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseUp(sender, e);
        }

        //2-3
        private void lblZipCode2_3_MouseDown(object sender, MouseEventArgs e)
        {
            // The third sender digit box arms the sender drag through the panel handler.
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblZipCode2_3_MouseMove(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblZipCode2_3_MouseUp(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseUp(sender, e);
        }

        //2-4
        private void lblZipCode2_4_MouseDown(object sender, MouseEventArgs e)
        {
            // The fourth sender digit box arms the sender drag through the panel handler.
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblZipCode2_4_MouseMove(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblZipCode2_4_MouseUp(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseUp(sender, e);
        }

        //2-5
        private void lblZipCode2_5_MouseDown(object sender, MouseEventArgs e)
        {
            // The fifth sender digit box arms the sender drag through the panel handler.
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblZipCode2_5_MouseMove(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblZipCode2_5_MouseUp(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseUp(sender, e);
        }

        //2-6
        private void lblZipCode2_6_MouseDown(object sender, MouseEventArgs e)
        {
            // The sixth sender digit box arms the sender drag through the panel handler.
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblZipCode2_6_MouseMove(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblZipCode2_6_MouseUp(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseUp(sender, e);
        }

        //2-7
        private void lblZipCode2_7_MouseDown(object sender, MouseEventArgs e)
        {
            // The seventh sender digit box arms the sender drag through the panel handler.
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblZipCode2_7_MouseMove(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblZipCode2_7_MouseUp(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseUp(sender, e);
        }

        /// <summary>
        /// lblSplit2 drives the sender panel through the panel's handlers, the same way lblSplit1
        /// drives the receiver panel.
        /// </summary>
        private void lblSplit2_MouseDown(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseDown(sender, e);
        }

        private void lblSplit2_MouseMove(object sender, MouseEventArgs e)
        {
            pnlSendZipCode_MouseMove(sender, e);
        }

        private void lblSplit2_MouseUp(object sender, MouseEventArgs e)
        {
            // Ending a drag here clears isDrag for both panels and sets isModified, like every
            // other zip MouseUp.
            pnlSendZipCode_MouseUp(sender, e);
        }
        #endregion
    }
}
