/*
 * Lets the user drag the received-address zip-code panel across the postcard layout with the mouse
 * on its digit labels, and keeps the layout's millimetre text boxes and the dependent address and
 * name labels in line with where the panel ends up. A MouseDown handler sets isDrag and stores the
 * press point in x and y. Each MouseMove while isDrag is true shifts pnlReceivedZipCode by the
 * pointer's offset from that point, clamped to the layout width and to the top of the first
 * address or name label it would reach, and rewrites the Up and Right boxes. MouseUp clears isDrag
 * and sets isModified, then resizes the second-line address labels and any address or name label
 * whose top lies above the zip area's new bottom. The handlers for lblZipCode1_5, 1_6 and 1_7 run
 * the same steps and differ only in the method name they write to the exception log.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
	public partial class HaGaKiSet : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Runs on every pointer move over lblZipCode1_5 but acts only after a MouseDown has set
		/// isDrag. The press point in x and y is not updated during the drag, so each event adds
		/// the pointer's current offset from it (e.X - x, e.Y - y) to the panel position.
		/// </summary>
		private void lblZipCode1_5_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A failure anywhere below jumps to the catch and ends this move step. Examples are a
			// font size box holding non-numeric text, which makes Convert.ToInt32 throw
			// FormatException, or an offset outside the Int16 range, which makes Convert.ToInt16
			// throw OverflowException.
			try {
                if (this.isDrag)
                {
                    // Invalidate only queues a repaint of the panel, so the paint happens later
                    // and shows the Left and Top values set below.
                    this.pnlReceivedZipCode.Invalidate();

                    // The font is built from the zip-code font name, size and style boxes and is
                    // disposed when the block ends. A size or style that cannot be parsed or
                    // applied throws here, before the panel moves.
                    using (Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                    {
                    //左は画面パネルの外にならないように、制限をつける。
                    if (this.pnlReceivedZipCode.Left + Convert.ToInt16(e.X - this.x) <= 0)
                    {
                        // Example: with Left at 5 and a step of -8 the new left edge would be -3,
                        // which is <= 0, so Left is set to 0 instead of -3.
                        this.pnlReceivedZipCode.Left = 0;
                    }
                    else if (this.pnlReceivedZipCode.Left + Convert.ToInt16(e.X - this.x) + this.pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                    {
                        // Right edge: with LayOutPanelWidth 300, panel Width 100, Left 190 and a
                        // step of +20, the right edge would reach 310, which is >= 300. Left is
                        // therefore pinned at 300 - 100 = 200, keeping the whole panel inside the
                        // layout width.
                        this.pnlReceivedZipCode.Left = common.LayOutPanelWidth - (this.pnlReceivedZipCode.Width);
                    }
                    else
                    {
                        // The full horizontal step is applied only when neither the left nor the
                        // right limit is reached.
                        this.pnlReceivedZipCode.Left += Convert.ToInt16(e.X - this.x);
                    }

                    //上は画面パネルの外にならないように、制限をつける。
                    if (this.pnlReceivedZipCode.Top + Convert.ToInt16(e.Y - this.y) <= 0)
                    {
                        // Example: Top 4 and a step of -10 would give -6, so Top is set to 0
                        // instead.
                        this.pnlReceivedZipCode.Top = 0;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblReceivedAddress1.Top)
                    {
                        // The lower limit compares the panel's new Bottom with four label tops in
                        // a fixed order: received address 1, received name, send address 1, send
                        // name. The first label whose top is reached decides the clamp, and the
                        // later ones are not checked. Example: Top 10 and Height 30 give Bottom
                        // 40, and a step of +15 gives 55. With lblReceivedAddress1.Top at 50, Top
                        // becomes 50 - 30 = 20, so the panel's bottom sits on that label's top.
                        this.pnlReceivedZipCode.Top = this.lblReceivedAddress1.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblReceivedName.Top)
                    {
                        // This branch is reached only when the new bottom stays above
                        // lblReceivedAddress1.Top. The panel then stops with its bottom on the
                        // received name label's top.
                        this.pnlReceivedZipCode.Top = this.lblReceivedName.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblSendAddress1.Top)
                    {
                        // When neither received label was reached, the panel stops on the top of
                        // send address 1.
                        this.pnlReceivedZipCode.Top = this.lblSendAddress1.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblSendName.Top)
                    {
                        // lblSendName is the last label checked. If the new bottom reaches its
                        // top, the panel rests directly above it.
                        this.pnlReceivedZipCode.Top = this.lblSendName.Top - this.pnlReceivedZipCode.Height;
                    }
                    else
                    {
                        // No vertical limit was hit, so the whole vertical step is applied.
                        this.pnlReceivedZipCode.Top += Convert.ToInt16(e.Y - this.y);
                    }

                    // The boxes are rewritten on every move step, so they show live values while
                    // the user drags. The Up value is the panel Top converted from pixels by
                    // common.ConvertPixelToMillimeter.
                    this.txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top).ToString();
                    // The Right value is the gap between the layout's right edge and the right end
                    // of the digit labels measured from the panel's Left. It adds the seven digit
                    // label widths and common.SplitWidth to Left. Example: LayOutPanelWidth 300,
                    // Left 100, seven widths of 20 (140) and SplitWidth 10 give 300 - 250 = 50 px,
                    // which is then converted to millimetres.
                    this.txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + this.lblZipCode1_1.Width + 
                                                                                                                     this.lblZipCode1_2.Width + this.lblZipCode1_3.Width + 
                                                                                                                     common.SplitWidth +
                                                                                                                     this.lblZipCode1_4.Width + this.lblZipCode1_5.Width + 
                                                                                                                     this.lblZipCode1_6.Width + this.lblZipCode1_7.Width)).ToString();
                    }
                }
			} catch(System.Exception excep) {
	            // The log entry carries the form name and this handler's name, so it shows which
	            // handler failed.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_5_MouseMove");
	            // The user sees a fixed Japanese apology text followed by the exception message.
	            // Any Left or Top already changed before the failure stays as it is.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
		
		/// <summary>
		/// Ends the drag, writes the final position to the Up and Right boxes, and then resizes the
		/// labels whose space depends on where the zip area now sits.
		/// </summary>
		private void lblZipCode1_5_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Holds the pixel y of the zip area's lower edge, computed as panel Top plus
			// common.ZipCodeHeightPixel rather than from the panel's own Bottom. The address and
			// name labels below are tested against this value.
			int iReceivedAreaBottom;

			try {
                // isDrag is cleared before anything that can throw, so later MouseMove events
                // leave the panel alone even if the resizing below fails.
                this.isDrag = false;
                // isModified is set on every release, even when the panel was not actually moved.
                this.isModified = true;
                // Restores the default cursor that MouseDown replaced with Hand.
                this.pnlReceivedZipCode.Cursor = Cursors.Default;


                // As in the move handler, this font comes from the zip-code boxes and is disposed
                // at the end of the block. A value that cannot be parsed throws here and skips
                // every resize below.
                using (System.Drawing.Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                // Repeats the move handler's conversion, so the boxes match the panel's final
                // position at release.
                this.txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top).ToString();
                // Uses the same Right-gap formula as the move handler: layout width minus the
                // panel Left, the seven digit widths and common.SplitWidth.
                this.txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + this.lblZipCode1_1.Width +
                                                                                                               this.lblZipCode1_2.Width + this.lblZipCode1_3.Width +
                                                                                                                     common.SplitWidth +
                                                                                                               this.lblZipCode1_4.Width + this.lblZipCode1_5.Width + 
                                                                                                               this.lblZipCode1_6.Width + this.lblZipCode1_7.Width)).ToString();

                #region ラベルのサイズの設定
                ///********************************
                ///ラベルのサイズの設定
                ///********************************
                //宛先のラベルをズーム
                //受取人住所の設定

                //**********************************
                //受取人住所の設定
                //**********************************
                using (System.Drawing.Font receivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    //ラベルのサイズを設定する                     
                    this.lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim()))
                                                        - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                    // The height set above is LayOutPanelHeight minus the Address2 Down margin and
                    // the zip Up margin, with both read as millimetres and converted to pixels,
                    // minus ZipCodeHeightPixel. It reads txtReceivedZipCodeUp, so the two text
                    // updates above must run first. Example: 600 - 40 - 30 - 50 = 480 px. SetFont
                    // then receives the label with its new height.
                    this.SetFont(this.lblReceivedAddress2, receivedAddress2);
                }

                //送り主住所の設定
                using (System.Drawing.Font sendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                {
                    //ラベルのサイズを設定する                     
                    this.lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()))
                                                        - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                    // lblSendAddress2 follows the same height rule but uses the send Address2 Down
                    // margin. The top margin is still the received zip code's Up value.
                    this.SetFont(this.lblSendAddress2, sendAddress2);
                }

                //**********************************
                //右下が重なるのフィールドの原点位置確定するため
                //**********************************
                iReceivedAreaBottom = this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;  //郵便番号エリアの始点が確定した後に、利用可能

                //受取人住所１Label

                if (this.lblReceivedAddress1.Top < iReceivedAreaBottom)
                {
                    // This block runs only when lblReceivedAddress1's top lies above
                    // iReceivedAreaBottom. Example: panel Top 20 and ZipCodeHeightPixel 50 give
                    // 70, so a label top of 60 enters and a top of 70 does not. The label's Top
                    // itself is not changed here, only its Up box and Height.
                    using (System.Drawing.Font receivedAddress1 = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                    {
                        // The Up box gets the zip area's bottom in millimetres, not the label's
                        // current Top.
                        txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        // The height set just above runs from the zip area's bottom down to the
                        // send zip code's Up position. With txtSendZipCodeUp converting to 400 px
                        // and a bottom of 70, the height is 330 px.
                        this.SetFont(this.lblReceivedAddress1, receivedAddress1);

                        //受取人住所２
                        //郵便番号の下端以下受取人住所２設定対応
                        using (System.Drawing.Font receivedAddress2_2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // lblReceivedAddress2 gets SetFont again with a newly built font from
                            // the same boxes, after lblReceivedAddress1 has been resized. Its
                            // height is not set a second time.
                            this.SetFont(this.lblReceivedAddress2, receivedAddress2_2);
                        }

                    }
                }


                // The received name label gets its own test rather than an else branch, so any
                // number of the four labels can be resized in one release.
                if (this.lblReceivedName.Top < iReceivedAreaBottom)
                {
                    //受取人氏名Label
                    using (System.Drawing.Font receivedName = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                    {
                        // As for address 1, the Up value comes from the zip area's bottom.
                        txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        
                        // The height uses the same formula as address 1. No second label's font is
                        // re-applied in this branch.
                        this.SetFont(this.lblReceivedName, receivedName);

                    }
                }

                // Send address 1 is handled like received address 1, including the extra SetFont
                // on its second-line label afterwards.
                if (this.lblSendAddress1.Top < iReceivedAreaBottom)
                {
                    //送り主住所１Label
                    using (System.Drawing.Font sendAddress1 = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                    {
                        // Example: a bottom of 70 px is written here as
                        // ConvertPixelToMillimeter(70).
                        txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        // The height runs from the zip bottom to the send zip Up position, as for
                        // the other labels.
                        this.SetFont(this.lblSendAddress1, sendAddress1);


                        //送り主住所２
                        //郵便番号の下端以下送り主住所２設定対応
                        using (System.Drawing.Font sendAddress2_2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            // A new send Address2 font is applied to lblSendAddress2 after send
                            // address 1 changes, matching the received side.
                            this.SetFont(this.lblSendAddress2, sendAddress2_2);
                        }

                    }
                }

                // The send name label is the fourth and last label compared with
                // iReceivedAreaBottom.
                if (this.lblSendName.Top < iReceivedAreaBottom)
                {
                    //送り主氏名Label（受取人氏名と座標が重なっている）
                    using (System.Drawing.Font sendName = new Font(this.txtSendNameFontName.Text.Trim(), Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                    {
                        // Its Up box takes the same zip-bottom value as the other three labels.
                        txtSendNameUp.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;

                        // The height was set before this call, as in every other branch.
                        this.SetFont(this.lblSendName, sendName);           
                    }
                }

                #endregion
                }
			} catch(System.Exception excep) {
	            // Logs the failure under this handler's name. Resizes done before the exception
	            // are kept.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_5_MouseUp");
	            // Reports the failure with the same apology text plus the exception message.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
		 
		/// <summary>
		/// Starts a drag from lblZipCode1_6. MouseMove handlers act only while isDrag is true.
		/// </summary>
		private void lblZipCode1_6_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try {
                // Stays true until a MouseUp handler clears it.
                this.isDrag = true;
                // The Hand cursor marks the drag until MouseUp restores the default.
                this.pnlReceivedZipCode.Cursor = Cursors.Hand;
                // MouseEventArgs X and Y are relative to the control that raised the event, so x
                // and y hold the press point inside this label.
                this.x = e.X;
                this.y = e.Y;
			} catch(System.Exception excep) {
	            // Logs the error under this handler's name.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_6_MouseDown");
	            // Shows the apology text and the exception message.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
		
		/// <summary>
		/// Runs the same steps as lblZipCode1_5_MouseMove, with lblZipCode1_6 as the event source.
		/// </summary>
		private void lblZipCode1_6_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// A parse or Int16 overflow failure below ends this move step in the catch.
			try {
                if (this.isDrag)
                {
                    // Queues a repaint that will show the new position.
                    this.pnlReceivedZipCode.Invalidate();

                    // An invalid font name, size or style throws here, before any movement.
                    using (Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                    {
                    //左は画面パネルの外にならないように、制限をつける。
                    if (this.pnlReceivedZipCode.Left + Convert.ToInt16(e.X - this.x) <= 0)
                    {
                        // Example: Left 2 and a step of -5 give -3, so Left becomes 0.
                        this.pnlReceivedZipCode.Left = 0;
                    }
                    else if (this.pnlReceivedZipCode.Left + Convert.ToInt16(e.X - this.x) + this.pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                    {
                        // Example: LayOutPanelWidth 320, Width 120, Left 195 and a step of +10
                        // give a right edge of 325, so Left becomes 200.
                        this.pnlReceivedZipCode.Left = common.LayOutPanelWidth - (this.pnlReceivedZipCode.Width);
                    }
                    else
                    {
                        // Neither horizontal limit was reached, so the full step is applied.
                        this.pnlReceivedZipCode.Left += Convert.ToInt16(e.X - this.x);
                    }

                    //上は画面パネルの外にならないように、制限をつける。
                    if (this.pnlReceivedZipCode.Top + Convert.ToInt16(e.Y - this.y) <= 0)
                    {
                        // A step that would bring Top to 0 or below pins it at 0.
                        this.pnlReceivedZipCode.Top = 0;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblReceivedAddress1.Top)
                    {
                        // Example: Top 40 and Height 30 give Bottom 70, and a step of +12 gives
                        // 82. With lblReceivedAddress1.Top at 80, Top becomes 50.
                        this.pnlReceivedZipCode.Top = this.lblReceivedAddress1.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblReceivedName.Top)
                    {
                        // This clamp applies only if received address 1 was not reached.
                        this.pnlReceivedZipCode.Top = this.lblReceivedName.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblSendAddress1.Top)
                    {
                        // This clamp applies only if neither received label was reached.
                        this.pnlReceivedZipCode.Top = this.lblSendAddress1.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblSendName.Top)
                    {
                        // This is the last label tested for the lower limit.
                        this.pnlReceivedZipCode.Top = this.lblSendName.Top - this.pnlReceivedZipCode.Height;
                    }
                    else
                    {
                        // No vertical limit was hit, so the full vertical step is applied.
                        this.pnlReceivedZipCode.Top += Convert.ToInt16(e.Y - this.y);
                    }

                    // The live Up value follows the panel Top on every step.
                    this.txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top).ToString();
                    // The live Right gap is layout width minus Left, the seven digit widths and
                    // SplitWidth.
                    this.txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + this.lblZipCode1_1.Width + 
                                                                                                                     this.lblZipCode1_2.Width + this.lblZipCode1_3.Width + 
                                                                                                                     common.SplitWidth +
                                                                                                                     this.lblZipCode1_4.Width + this.lblZipCode1_5.Width + 
                                                                                                                     this.lblZipCode1_6.Width + this.lblZipCode1_7.Width)).ToString();
                    }
                }
			} catch(System.Exception excep) {
	            // Logs the error under this move handler's name.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_6_MouseMove");
	            // Shows the apology text and the exception message.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
		
		/// <summary>
		/// Performs the same release steps as lblZipCode1_5_MouseUp.
		/// </summary>
		private void lblZipCode1_6_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Holds the zip area's bottom: panel Top plus ZipCodeHeightPixel.
			int iReceivedAreaBottom;

			try {
                // Stops further moves before any step that can throw.
                this.isDrag = false;
                // Marks the layout changed on every release.
                this.isModified = true;
                // Resets the cursor that was set on press.
                this.pnlReceivedZipCode.Cursor = Cursors.Default;


                // A font box that cannot be parsed throws here and skips all resizing.
                using (System.Drawing.Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                // Writes the final Up value in millimetres.
                this.txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top).ToString();
                // Writes the final Right gap in millimetres.
                this.txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + this.lblZipCode1_1.Width +
                                                                                                               this.lblZipCode1_2.Width + this.lblZipCode1_3.Width +
                                                                                                                     common.SplitWidth +
                                                                                                               this.lblZipCode1_4.Width + this.lblZipCode1_5.Width + 
                                                                                                               this.lblZipCode1_6.Width + this.lblZipCode1_7.Width)).ToString();

                #region ラベルのサイズの設定
                ///********************************
                ///ラベルのサイズの設定
                ///********************************
                //宛先のラベルをズーム
                //受取人住所の設定

                //**********************************
                //受取人住所の設定
                //**********************************
                using (System.Drawing.Font receivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    //ラベルのサイズを設定する                     
                    this.lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim()))
                                                        - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                    // Example: LayOutPanelHeight 560, Down 30 px, Up 20 px and ZipCodeHeightPixel
                    // 50 give a height of 460 px before SetFont is called.
                    this.SetFont(this.lblReceivedAddress2, receivedAddress2);
                }

                //送り主住所の設定
                using (System.Drawing.Font sendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                {
                    //ラベルのサイズを設定する                     
                    this.lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()))
                                                        - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                    // lblSendAddress2 uses the send Down margin together with the received zip Up
                    // value.
                    this.SetFont(this.lblSendAddress2, sendAddress2);
                }

                //**********************************
                //右下が重なるのフィールドの原点位置確定するため
                //**********************************
                iReceivedAreaBottom = this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;  //郵便番号エリアの始点が確定した後に、利用可能

                //受取人住所１Label

                if (this.lblReceivedAddress1.Top < iReceivedAreaBottom)
                {
                    // Example: panel Top 100 and zip height 50 give a bottom of 150, so a label
                    // top of 149 enters this block and 150 does not.
                    using (System.Drawing.Font receivedAddress1 = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom in millimetres.
                        txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        // Example: a send zip Up of 420 px and a bottom of 150 give a height of
                        // 270 px.
                        this.SetFont(this.lblReceivedAddress1, receivedAddress1);

                        //受取人住所２
                        //郵便番号の下端以下受取人住所２設定対応
                        using (System.Drawing.Font receivedAddress2_2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // Re-applies a new Address2 font after address 1 changes.
                            this.SetFont(this.lblReceivedAddress2, receivedAddress2_2);
                        }

                    }
                }


                // The received name label is tested independently of the address labels.
                if (this.lblReceivedName.Top < iReceivedAreaBottom)
                {
                    //受取人氏名Label
                    using (System.Drawing.Font receivedName = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom value.
                        txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        
                        // The height was set just above from the send zip Up value.
                        this.SetFont(this.lblReceivedName, receivedName);

                    }
                }

                // Send address 1 follows the received address 1 steps.
                if (this.lblSendAddress1.Top < iReceivedAreaBottom)
                {
                    //送り主住所１Label
                    using (System.Drawing.Font sendAddress1 = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom value.
                        txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        // The height runs to the send zip Up position.
                        this.SetFont(this.lblSendAddress1, sendAddress1);


                        //送り主住所２
                        //郵便番号の下端以下送り主住所２設定対応
                        using (System.Drawing.Font sendAddress2_2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            // Re-applies the send Address2 font after send address 1 changes.
                            this.SetFont(this.lblSendAddress2, sendAddress2_2);
                        }

                    }
                }

                // The send name label is the last of the four label checks.
                if (this.lblSendName.Top < iReceivedAreaBottom)
                {
                    //送り主氏名Label（受取人氏名と座標が重なっている）
                    using (System.Drawing.Font sendName = new Font(this.txtSendNameFontName.Text.Trim(), Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom value.
                        txtSendNameUp.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;

                        // SetFont is called after the height is set.
                        this.SetFont(this.lblSendName, sendName);           
                    }
                }

                #endregion
                }
			} catch(System.Exception excep) {
	            // Logs the error under this release handler's name.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_6_MouseUp");
	            // Shows the apology text and the exception message.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
		 
		/// <summary>
		/// Starts a drag from lblZipCode1_7, with the same state changes as
		/// lblZipCode1_6_MouseDown.
		/// </summary>
		private void lblZipCode1_7_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try {
                // MouseMove handlers check this flag before moving the panel.
                this.isDrag = true;
                // The Hand cursor is shown until release.
                this.pnlReceivedZipCode.Cursor = Cursors.Hand;
                // Stores the press point in this label's client coordinates.
                this.x = e.X;
                this.y = e.Y;
			} catch(System.Exception excep) {
	            // Logs the error under this handler's name.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_7_MouseDown");
	            // Shows the apology text and the exception message.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
		
		/// <summary>
		/// Runs the same clamped move as the other digit-label MouseMove handlers.
		/// </summary>
		private void lblZipCode1_7_MouseMove(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// FormatException or OverflowException below end only this move step.
			try {
                if (this.isDrag)
                {
                    // Queues a repaint of the panel.
                    this.pnlReceivedZipCode.Invalidate();

                    // An invalid font box throws here, before the panel moves.
                    using (Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                    {
                    //左は画面パネルの外にならないように、制限をつける。
                    if (this.pnlReceivedZipCode.Left + Convert.ToInt16(e.X - this.x) <= 0)
                    {
                        // Example: Left 0 and a step of -1 give -1, so Left stays at 0.
                        this.pnlReceivedZipCode.Left = 0;
                    }
                    else if (this.pnlReceivedZipCode.Left + Convert.ToInt16(e.X - this.x) + this.pnlReceivedZipCode.Width >= common.LayOutPanelWidth)
                    {
                        // Example: LayOutPanelWidth 300, Width 90, Left 205 and a step of +7 give
                        // a right edge of 302, so Left becomes 210.
                        this.pnlReceivedZipCode.Left = common.LayOutPanelWidth - (this.pnlReceivedZipCode.Width);
                    }
                    else
                    {
                        // The full horizontal step is applied.
                        this.pnlReceivedZipCode.Left += Convert.ToInt16(e.X - this.x);
                    }

                    //上は画面パネルの外にならないように、制限をつける。
                    if (this.pnlReceivedZipCode.Top + Convert.ToInt16(e.Y - this.y) <= 0)
                    {
                        // The top edge is clamped at 0.
                        this.pnlReceivedZipCode.Top = 0;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblReceivedAddress1.Top)
                    {
                        // The first label reached in the fixed order sets Top to that label's top
                        // minus the panel Height.
                        this.pnlReceivedZipCode.Top = this.lblReceivedAddress1.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblReceivedName.Top)
                    {
                        // The received name limit applies.
                        this.pnlReceivedZipCode.Top = this.lblReceivedName.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblSendAddress1.Top)
                    {
                        // The send address 1 limit applies.
                        this.pnlReceivedZipCode.Top = this.lblSendAddress1.Top - this.pnlReceivedZipCode.Height;
                    }
                    else if (this.pnlReceivedZipCode.Bottom + Convert.ToInt16(e.Y - this.y) >= this.lblSendName.Top)
                    {
                        // The send name limit applies.
                        this.pnlReceivedZipCode.Top = this.lblSendName.Top - this.pnlReceivedZipCode.Height;
                    }
                    else
                    {
                        // The full vertical step is applied.
                        this.pnlReceivedZipCode.Top += Convert.ToInt16(e.Y - this.y);
                    }

                    // Updates the live Up value.
                    this.txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top).ToString();
                    // Updates the live Right gap.
                    this.txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + this.lblZipCode1_1.Width + 
                                                                                                                     this.lblZipCode1_2.Width + this.lblZipCode1_3.Width + 
                                                                                                                     common.SplitWidth +
                                                                                                                     this.lblZipCode1_4.Width + this.lblZipCode1_5.Width + 
                                                                                                                     this.lblZipCode1_6.Width + this.lblZipCode1_7.Width)).ToString();
                    }
                }
			} catch(System.Exception excep) {
	            // Logs the error under this move handler's name.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_7_MouseMove");
	            // Shows the apology text and the exception message.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
		
		/// <summary>
		/// Performs the same release steps as the other digit-label MouseUp handlers.
		/// </summary>
		private void lblZipCode1_7_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Holds the zip area's bottom for the label tests.
			int iReceivedAreaBottom;

			try {
                // Ends the drag before any step that can throw.
                this.isDrag = false;
                // Marks the layout as modified.
                this.isModified = true;
                // Restores the default cursor.
                this.pnlReceivedZipCode.Cursor = Cursors.Default;


                // Parse failures here skip all resizing.
                using (System.Drawing.Font f = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                // Writes the final Up value in millimetres.
                this.txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(this.pnlReceivedZipCode.Top).ToString();
                // Writes the final Right gap in millimetres.
                this.txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + this.lblZipCode1_1.Width +
                                                                                                               this.lblZipCode1_2.Width + this.lblZipCode1_3.Width +
                                                                                                                     common.SplitWidth +
                                                                                                               this.lblZipCode1_4.Width + this.lblZipCode1_5.Width + 
                                                                                                               this.lblZipCode1_6.Width + this.lblZipCode1_7.Width)).ToString();

                #region ラベルのサイズの設定
                ///********************************
                ///ラベルのサイズの設定
                ///********************************
                //宛先のラベルをズーム
                //受取人住所の設定

                //**********************************
                //受取人住所の設定
                //**********************************
                using (System.Drawing.Font receivedAddress2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    //ラベルのサイズを設定する                     
                    this.lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedAddress2Down.Text.Trim()))
                                                        - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                    // The height must be set after txtReceivedZipCodeUp is rewritten above,
                    // because the formula reads that box.
                    this.SetFont(this.lblReceivedAddress2, receivedAddress2);
                }

                //送り主住所の設定
                using (System.Drawing.Font sendAddress2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                {
                    //ラベルのサイズを設定する                     
                    this.lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()))
                                                        - common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                    // The send Address2 height uses the same received zip Up value.
                    this.SetFont(this.lblSendAddress2, sendAddress2);
                }

                //**********************************
                //右下が重なるのフィールドの原点位置確定するため
                //**********************************
                iReceivedAreaBottom = this.pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;  //郵便番号エリアの始点が確定した後に、利用可能

                //受取人住所１Label

                if (this.lblReceivedAddress1.Top < iReceivedAreaBottom)
                {
                    // Example: panel Top 30 and zip height 50 give a bottom of 80, so a label top
                    // of 75 enters this block.
                    using (System.Drawing.Font receivedAddress1 = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom value.
                        txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        // Example: a send zip Up of 380 px and a bottom of 80 give a height of 300
                        // px.
                        this.SetFont(this.lblReceivedAddress1, receivedAddress1);

                        //受取人住所２
                        //郵便番号の下端以下受取人住所２設定対応
                        using (System.Drawing.Font receivedAddress2_2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // Re-applies the Address2 font after address 1 changes.
                            this.SetFont(this.lblReceivedAddress2, receivedAddress2_2);
                        }

                    }
                }


                // The received name label is checked on its own.
                if (this.lblReceivedName.Top < iReceivedAreaBottom)
                {
                    //受取人氏名Label
                    using (System.Drawing.Font receivedName = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom value.
                        txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        
                        // SetFont is called after the height is set.
                        this.SetFont(this.lblReceivedName, receivedName);

                    }
                }

                // Send address 1 follows the received address 1 steps.
                if (this.lblSendAddress1.Top < iReceivedAreaBottom)
                {
                    //送り主住所１Label
                    using (System.Drawing.Font sendAddress1 = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom value.
                        txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;
                        // SetFont is called after the height is set.
                        this.SetFont(this.lblSendAddress1, sendAddress1);


                        //送り主住所２
                        //郵便番号の下端以下送り主住所２設定対応
                        using (System.Drawing.Font sendAddress2_2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                        {
                            // Re-applies the send Address2 font after send address 1 changes.
                            this.SetFont(this.lblSendAddress2, sendAddress2_2);
                        }

                    }
                }

                // This is the last of the four label checks.
                if (this.lblSendName.Top < iReceivedAreaBottom)
                {
                    //送り主氏名Label（受取人氏名と座標が重なっている）
                    using (System.Drawing.Font sendName = new Font(this.txtSendNameFontName.Text.Trim(), Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                    {
                        // The Up box gets the zip bottom value.
                        txtSendNameUp.Text = common.ConvertPixelToMillimeter(iReceivedAreaBottom).ToString();

                        //ラベルのサイズを設定する                     
                        this.lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())) - iReceivedAreaBottom;

                        // SetFont is called after the height is set.
                        this.SetFont(this.lblSendName, sendName);           
                    }
                }

                #endregion
                }
			} catch(System.Exception excep) {
	            // Logs the error under this release handler's name.
	            common.WriteExceptionLog(excep.Message, "HaGaKiSet", "lblZipCode1_7_MouseUp");
	            // Shows the apology text and the exception message.
	            System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + excep.Message);
			}
		}
	}
}
