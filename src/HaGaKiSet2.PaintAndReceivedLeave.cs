using System;

using System.Drawing;

using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Dorlaza.HaGaKiPrint
{
    public partial class HaGaKiSet2 : Form
    {
        /// <summary>
        /// Ends a drag of the sender name and commits the new position from the pointer travel
        /// between the fields x and y and the release point, clamped to the layout. The result is
        /// written back as millimetres so the text boxes stay in step with the label.
        /// </summary>
        private void lblSendName_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // The drag flag is cleared and isModified set before any clamping, so the change
                // still counts if a later step throws into the catch.
                isDrag = false;
                isModified = true;
                this.lblSendName.Cursor = Cursors.Default;
                // A leftward travel of at least offsetLeft puts the label at the left edge. For
                // example, x = 50, e.X = 20 and offsetLeft = 25 gives 30 >= 25, so Left becomes 0.
                // A difference outside the Int16 range makes Convert.ToInt16 throw, which the
                // catch reports.
                if (System.Convert.ToInt16(x - e.X) >= this.offsetLeft) //左へ移動
                {
                    this.lblSendName.Left = 0;
                }
                else  if (System.Convert.ToInt16(e.X - x) >= this.offsetRight) //右へ移動
                {
                    // A rightward travel of offsetRight or more moves the label by exactly
                    // offsetRight, so it shifts by at most that many pixels however far the
                    // pointer went.
                    this.lblSendName.Left = this.lblSendName.Left + this.offsetRight;
                }
                else
                {
                    // Any smaller travel in either direction is applied as is: a negative e.X - x
                    // moves left, a positive one moves right.
                    this.lblSendName.Left = this.lblSendName.Left + Convert.ToInt16(e.X - x);
                }

                if (this.lblSendName.Top - System.Convert.ToInt16(y - e.Y) < this.lblSendAddress2.Bottom) //上へ移動
                {
                    this.lblSendName.Top = this.lblSendAddress2.Bottom;
                }
                else if (this.lblSendName.Bottom + Convert.ToInt16(e.Y - y) > this.pnlSendZipCode.Top) //下へ移動
                {
                    // A move that would push the label's bottom past the sender zip panel sets Top
                    // so that one line of the current font ends at the panel's top. Font height is
                    // used here, not the label height.
                    this.lblSendName.Top = this.pnlSendZipCode.Top - common.GetFontHeight(this.lblSendName.Font); 
                }
                else
                {
                    this.lblSendName.Top = this.lblSendName.Top + Convert.ToInt16(e.Y - y);
                }

                // Top and Left are stored as millimetres, so a later Leave on these boxes starts
                // from the dragged position.
                this.txtSendNameUp.Text = common.ConvertPixelToMillimeter(this.lblSendName.Top).ToString();
                this.txtSendNameLeft.Text = common.ConvertPixelToMillimeter(this.lblSendName.Left).ToString();
                // The width is stretched so the label reaches the right side of the layout panel
                // from its new Left. For example, a panel width of 400 and Left = 120 give a width
                // of 280.
                this.lblSendName.Width = common.LayOutPanelWidth - lblSendName.Left;
            }
            catch (Exception ex)
            {
                // The log call and message box are the file's common failure path: the error is
                // logged under the form and handler name, and the user sees the exception message
                // with no retry.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendName_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        /// <summary>
        /// Every label Paint handler first turns off the built-in border so that only the custom
        /// frame lines drawn next are visible.
        /// </summary>
        private void lblReceivedAddress1_Paint(object sender, PaintEventArgs e)
        {
            lblReceivedAddress1.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics, Color.Blue, lblReceivedAddress1.Width, lblReceivedAddress1.Height);
        }
        private void lblReceivedAddress2_Paint(object sender, PaintEventArgs e)
        {
            lblReceivedAddress2.BorderStyle = BorderStyle.None;
            DrawBorder2(e.Graphics, Color.Blue, this.lblReceivedAddress2.Width , this.lblReceivedAddress2.Height);
        }
        private void lblReceivedName_Paint(object sender, PaintEventArgs e)
        {
            lblReceivedName.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics, Color.Blue, this.lblReceivedName.Width , this.lblReceivedName.Height);
        }
        private void lblSendAddress1_Paint(object sender, PaintEventArgs e)
        {
            lblSendAddress1.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics, Color.Blue, this.lblSendAddress1.Width , this.lblSendAddress1.Height);
        }
        private void lblSendAddress2_Paint(object sender, PaintEventArgs e)
        {
            lblSendAddress2.BorderStyle = BorderStyle.None;
            DrawBorder2(e.Graphics, Color.Blue, this.lblSendAddress2.Width , this.lblSendAddress2.Height);
        }
        private void lblSendName_Paint(object sender, PaintEventArgs e)
        {
            lblSendName.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics, Color.Blue, this.lblSendName.Width , this.lblSendName.Height);
        }
        /// <summary>
        /// Draws a solid top edge and left edge and a dashed bottom edge in the given colour with a
        /// 2-pixel pen, using the label's client coordinates from (0,0) to (width,height). The pen
        /// is disposed by the using block.
        /// </summary>
        private void DrawBorder(Graphics g, Color color, int width, int height)
        {

            try
            {
                using (Pen p = new Pen(color, 2f))
                {
                    g.DrawLine(p, new System.Drawing.Point(0, 0), new System.Drawing.Point(width, 0)); //上線
                    g.DrawLine(p, new System.Drawing.Point(0, 0), new System.Drawing.Point(0, height)); //左線

                    // The dash style is switched only after the two solid lines are drawn, so only
                    // the bottom edge is dashed. Moving this line earlier would dash every edge.
                    p.DashStyle = DashStyle.Dash;
                    g.DrawLine(p, new System.Drawing.Point(0, height), new System.Drawing.Point(width, height)); //下線
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawBorder");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        /// <summary>
        /// Same frame as DrawBorder, except that the solid vertical line is on the right edge at x
        /// = width instead of the left edge.
        /// </summary>
        private void DrawBorder2(Graphics g, Color color, int width, int height)
        {

            try
            {
                using (Pen p = new Pen(color, 2f))
                {
                    g.DrawLine(p, new System.Drawing.Point(0, 0), new System.Drawing.Point(width, 0)); //上線
                    g.DrawLine(p, new System.Drawing.Point(width, 0), new System.Drawing.Point(width, height)); //右線

                    p.DashStyle = DashStyle.Dash;
                    g.DrawLine(p, new System.Drawing.Point(0, height), new System.Drawing.Point(width, height)); //下線
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawBorder2");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        private void txtReceivedAddress1Up_Leave(object sender, EventArgs e)
        {
            try
            {
                int num;
                // A non-integer entry, including an empty box, returns the text to its last
                // accepted value and leaves the label where it is.
                if (!(int.TryParse(this.txtReceivedAddress1Up.Text.Trim(), out num)))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress1Up.Focus();
                    this.txtReceivedAddress1Up.Text = beforeChangedValue[0];
                    return;
                }

                // The top offset must lie from 0 to 148 inclusive. This check runs before any
                // pixel conversion, so an out-of-range value never moves the label.
                if (Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()) < 0 || Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress1Up.Focus();
                    this.txtReceivedAddress1Up.Text = beforeChangedValue[0];
                    return;
                }

                // The form is marked modified before the neighbour check, so a value that is later
                // rejected still leaves isModified true.
                this.isModified = true;

                using(Font f = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                             Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                             common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    // The label is moved from both the Left and Up boxes, so a bad value in the
                    // Left box also throws here and sends control to the catch.
                    this.lblReceivedAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim())),
                                                                           common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim())));
                    if (this.lblReceivedAddress1.Top < this.pnlReceivedZipCode.Bottom || this.lblReceivedAddress1.Bottom > this.lblReceivedAddress2.Top)
                    {
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, this.lblReceivedAddress2.Top, this.lblReceivedAddress1.Font) + "」", "確認", MessageBoxButtons.OK);
                        this.txtReceivedAddress1Up.Focus();
                        this.txtReceivedAddress1Up.SelectAll();
                        // The text is restored before the label is placed again, so the second
                        // placement uses the last accepted offset and the label jumps back.
                        this.txtReceivedAddress1Up.Text = beforeChangedValue[0];
                        this.lblReceivedAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim())),
                                                                                       common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // The catch repeats the rejection path: it logs, shows the range message, restores
                // the text and places the label again. The placement here is outside any try, so a
                // failure at this point is not caught.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress1Up_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, this.lblReceivedAddress2.Top, this.lblReceivedAddress1.Font) + "」", "確認", MessageBoxButtons.OK);
                this.isModified = true;
                this.txtReceivedAddress1Up.Focus();
                this.txtReceivedAddress1Up.SelectAll();
                this.txtReceivedAddress1Up.Text = beforeChangedValue[0];

                using(Font f = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    this.lblReceivedAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim())),
                                                                          common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim())));
                }
            }
        }
        private void txtReceivedAddress1Left_Leave(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (!(int.TryParse(this.txtReceivedAddress1Left.Text.Trim(), out num)))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress1Left.Focus();
                    this.txtReceivedAddress1Left.Text = beforeChangedValue[1];
                    return;
                }

                // The left offset must lie from 0 to 100 inclusive, a narrower range than the 0 to
                // 148 allowed for top offsets.
                if (Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim()) < 0
                    || Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress1Left.Focus();
                    this.txtReceivedAddress1Left.Text = beforeChangedValue[1];
                    return;
                }
                
                this.isModified = true;

                using(Font f = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    // The width is the layout panel width minus the left offset in pixels, so the
                    // label always reaches the panel's right side.
                    this.lblReceivedAddress1.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim()));
                    SetFont(this.lblReceivedAddress1, f);
                    using (Font f2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        SetFont(this.lblReceivedAddress2, f2);
                    }
                    // The position is set after the width and fonts, so the label ends up at the
                    // typed offsets once its size has changed.
                    this.lblReceivedAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim())),
                                                                           common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim())));
                }
            }
            catch (Exception ex)
            {
                // The range hint comes from ReturnMessageLeftRight for this label. The catch then
                // restores beforeChangedValue[1] and repeats the width, font and position steps.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress1Left_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + this.ReturnMessageLeftRight(lblReceivedAddress1) + "」", "確認", MessageBoxButtons.OK);
                
                this.isModified = true;
                this.txtReceivedAddress1Left.Focus();
                this.txtReceivedAddress1Left.SelectAll();
                this.txtReceivedAddress1Left.Text = beforeChangedValue[1];

                using(Font f = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    this.lblReceivedAddress1.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim()));
                    SetFont(this.lblReceivedAddress1, f);
                    using (Font f2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        SetFont(this.lblReceivedAddress2, f2);
                    }
                    this.lblReceivedAddress1.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Left.Text.Trim())),
                                                                           common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim())));
                }
            }
        }
        private void txtReceivedAddress2Up_Leave(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (!(int.TryParse(this.txtReceivedAddress2Up.Text.Trim(), out num)))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress2Up.Focus();
                    this.txtReceivedAddress2Up.Text = beforeChangedValue[2];
                    return;
                }

                if (Convert.ToInt32(this.txtReceivedAddress2Up.Text.Trim()) < 0 || Convert.ToInt32(this.txtReceivedAddress2Up.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress2Up.Focus();
                    this.txtReceivedAddress2Up.Text = beforeChangedValue[2];
                    return;
                }
                this.isModified = true; 

                using(Font f = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                             Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                             common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    this.lblReceivedAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Up.Text.Trim())));
                    if (this.lblReceivedAddress2.Top < this.lblReceivedAddress1.Bottom || this.lblReceivedAddress2.Bottom > this.lblReceivedName.Top)
                    {
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(lblReceivedAddress1.Bottom, lblReceivedName.Top, this.lblReceivedAddress2.Font) + "」", "確認", MessageBoxButtons.OK);
                        this.txtReceivedAddress2Up.Focus();
                        this.txtReceivedAddress2Up.SelectAll();
                        this.txtReceivedAddress2Up.Text = beforeChangedValue[2];
                        this.lblReceivedAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Up.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress2Up_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(lblReceivedAddress1.Bottom, lblReceivedName.Top, lblReceivedAddress2.Font) + "」", "確認", MessageBoxButtons.OK);
                this.isModified = true;
                this.txtReceivedAddress2Up.Focus();
                this.txtReceivedAddress2Up.SelectAll();
                this.txtReceivedAddress2Up.Text = beforeChangedValue[2];

                using(Font f = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    this.lblReceivedAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Up.Text.Trim())));
                }
            }
        }
        private void txtReceivedAddress2Right_Leave(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (!(int.TryParse(this.txtReceivedAddress2Right.Text.Trim(), out num)))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress2Right.Focus();
                    this.txtReceivedAddress2Right.Text = beforeChangedValue[3];
                    return;
                }

                if (Convert.ToInt32(this.txtReceivedAddress2Right.Text.Trim()) < 0
                    || Convert.ToInt32(this.txtReceivedAddress2Right.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress2Right.Focus();
                    this.txtReceivedAddress2Right.Text = beforeChangedValue[3];
                    return;
                }
                
                this.isModified = true;

                using(Font f = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    // Because the label starts at x = 0, taking the margin's pixel value away from
                    // the layout panel width leaves that much empty space on the right. For
                    // example, a panel width of 400 and a margin of 38 pixels give a width of 362.
                    this.lblReceivedAddress2.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Right.Text.Trim()));
                    SetFont(this.lblReceivedAddress2, f);
                    this.lblReceivedAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Up.Text.Trim())));
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress2Right_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + this.ReturnMessageLeftRight(lblReceivedAddress2) + "」", "確認", MessageBoxButtons.OK);
                this.isModified = true;
                this.txtReceivedAddress2Right.Focus();
                this.txtReceivedAddress2Right.SelectAll();
                this.txtReceivedAddress2Right.Text = beforeChangedValue[3];

                using(Font f = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    this.lblReceivedAddress2.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Right.Text.Trim()));
                    SetFont(this.lblReceivedAddress2, f);
                    this.lblReceivedAddress2.Location = new System.Drawing.Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Up.Text.Trim())));
                }
            }
        }
        private void txtReceivedZipCodeUp_Leave(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (!(int.TryParse(this.txtReceivedZipCodeUp.Text.Trim(), out num)))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedZipCodeUp.Focus();
                    this.txtReceivedZipCodeUp.Text = beforeChangedValue[4];
                    return;
                }

                if (Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()) < 0 || Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedZipCodeUp.Focus();
                    this.txtReceivedZipCodeUp.Text = beforeChangedValue[4];
                    return;
                }
                        
                this.isModified = true;

                using(Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    // The panel is moved from both its Left and Up boxes, which are converted from
                    // millimetres to pixels.
                    this.pnlReceivedZipCode.Location = new System.Drawing.Point(
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim())),
                        common.ConvertMillimeterToPixel (Convert.ToInt32 (this.txtReceivedZipCodeUp.Text.Trim())));

                    if (pnlReceivedZipCode.Bottom > lblReceivedAddress1.Top)
                    {
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + 
                                            (common.ConvertPixelToMillimeter(lblReceivedAddress1.Top -this.pnlReceivedZipCode.Height) - 1).ToString() + "」",
                                            "確認", MessageBoxButtons.OK);
                        this.txtReceivedZipCodeUp.Focus();
                        this.txtReceivedZipCodeUp.SelectAll();
                        this.txtReceivedZipCodeUp.Text = beforeChangedValue[4];
                        this.pnlReceivedZipCode.Location = new System.Drawing.Point(
                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim())),
                        common.ConvertMillimeterToPixel (Convert.ToInt32 (this.txtReceivedZipCodeUp.Text.Trim())));
                    
                        // Returning here does not change the outcome, because nothing follows the
                        // check in the try block.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedZipCodeUp_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" +
                            (common.ConvertPixelToMillimeter(lblReceivedAddress1.Top -this.pnlReceivedZipCode.Height) - 1).ToString() + "」",
                            "確認", MessageBoxButtons.OK);
                this.isModified = true;
                this.txtReceivedZipCodeUp.Focus();
                this.txtReceivedZipCodeUp.SelectAll();
                this.txtReceivedZipCodeUp.Text = beforeChangedValue[4];

                using(Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    this.pnlReceivedZipCode.Location = new System.Drawing.Point(
                    common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim())),
                    common.ConvertMillimeterToPixel (Convert.ToInt32 (this.txtReceivedZipCodeUp.Text.Trim())));
                }
            }
        }
        /// <summary>
        /// Applies the zip panel's left offset, stored in beforeChangedValue[5]. The right edge of
        /// the panel must stay inside the layout panel width.
        /// </summary>
        private void txtReceivedZipCodeLeft_Leave(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (!(int.TryParse(this.txtReceivedZipCodeLeft.Text.Trim(), out num)))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedZipCodeLeft.Focus();
                    this.txtReceivedZipCodeLeft.Text = beforeChangedValue[5];
                    return;
                }
                if (Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim()) < 0
                    || Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim()) > 100)
                {
                    MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedZipCodeLeft.Focus();
                    this.txtReceivedZipCodeLeft.Text = beforeChangedValue[5];
                    return;
                }
                
                this.isModified = true;

                using(Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    this.pnlReceivedZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim())),
                                common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())));

                    // A right edge exactly equal to LayOutPanelWidth is accepted. Only a panel
                    // extending past that width is rejected.
                    if (pnlReceivedZipCode.Right > common.LayOutPanelWidth)
                    {
                        // The hint's upper bound is the millimetre value of the panel width's
                        // room, LayOutPanelWidth minus the panel's width, less 1. The catch block
                        // below repeats the same formula.
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" +
                            (common.ConvertPixelToMillimeter(common.LayOutPanelWidth - this.pnlReceivedZipCode.Width) - 1).ToString() + "」",
                            "確認", MessageBoxButtons.OK);
                        this.txtReceivedZipCodeLeft.Focus();
                        this.txtReceivedZipCodeLeft.SelectAll();
                        this.txtReceivedZipCodeLeft.Text = beforeChangedValue[5];
                        this.pnlReceivedZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim())),
                                        common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedZipCodeLeft_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" +
                            (common.ConvertPixelToMillimeter(common.LayOutPanelWidth - this.pnlReceivedZipCode.Width)-1).ToString() + "」",
                            "確認", MessageBoxButtons.OK);
                this.isModified = true;
                this.txtReceivedZipCodeLeft.Focus();
                this.txtReceivedZipCodeLeft.SelectAll();
                this.txtReceivedZipCodeLeft.Text = beforeChangedValue[5];

                using(Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    this.pnlReceivedZipCode.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeLeft.Text.Trim())),
                                    common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())));
                }
            }
        }
        private void txtReceivedNameUp_Leave(object sender, EventArgs e)
        {
            try
            {
                int num;
                if (!(int.TryParse(this.txtReceivedNameUp.Text.Trim(), out num)))
                {
                    MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedNameUp.Focus();
                    this.txtReceivedNameUp.Text = beforeChangedValue[6];
                    return;
                }
                if (Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()) < 0 || Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()) > 148)
                {
                    MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
                    this.txtReceivedNameUp.Focus();
                    this.txtReceivedNameUp.Text = beforeChangedValue[6];
                    return;
                }
                
                this.isModified = true;
                
                using(Font f = new Font(this.txtReceivedNameFontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                {
                    this.lblReceivedName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameLeft.Text.Trim())), 
                                                              common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim())));
                    if (this.lblReceivedName.Top < this.lblReceivedAddress2.Bottom || this.lblReceivedName.Bottom > this.lblSendAddress1.Top)
                    {
                        MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblReceivedAddress2.Bottom, this.lblSendAddress1.Top, this.lblReceivedName.Font) + "」", "確認", MessageBoxButtons.OK);
                        this.txtReceivedNameUp.Focus();
                        this.txtReceivedNameUp.SelectAll();
                        this.txtReceivedNameUp.Text = beforeChangedValue[6];
                        this.lblReceivedName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameLeft.Text.Trim())), 
                                                                  common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim())));
                    }
                }
            }
            catch (Exception ex)
            {
                // As in the other handlers, the catch also marks the form modified and places the
                // label again from the restored text and the Left box.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedNameUp_Leave");
                MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(this.lblReceivedAddress2.Bottom, this.lblSendAddress1.Top, this.lblReceivedName.Font) + "」", "確認", MessageBoxButtons.OK);
                this.isModified = true;
                this.txtReceivedNameUp.Focus();
                this.txtReceivedNameUp.SelectAll();
                this.txtReceivedNameUp.Text = beforeChangedValue[6];

                using(Font f = new Font(this.txtReceivedNameFontName.Text.Trim(),
                                         Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()),
                                         common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                {
                    this.lblReceivedName.Location = new System.Drawing.Point(common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameLeft.Text.Trim())), 
                                                              common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedNameUp.Text.Trim())));
                }
            }
        }
    }
}
