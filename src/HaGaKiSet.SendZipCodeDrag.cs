/*
 * Lets the user drag the receiver and sender postal-code panels around the card layout with the
 * mouse, keeping each panel inside limits set by the layout size and neighbouring labels. Every
 * drag runs the same cycle. A mouse-down handler sets the shared isDrag flag and records the grab
 * point in x and y. Move handlers then shift the panel by the pointer's offset from that point
 * while isDrag is set, and mirror the position into millimetre text boxes. A mouse-up handler
 * clears the flag, marks the layout as modified, and resizes or pushes away address and name
 * labels so they fit around the new position. Because isDrag, x and y are single fields shared by
 * every drag here, only one drag is tracked at a time.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint {
    public partial class HaGaKiSet : System.Windows.Forms.Form {

        //受取人郵便番号のドラッグ開始
        private void lblSplit1_MouseDown(object sender, MouseEventArgs e) {
            // Records where the button went down, in the coordinates of the control that raised
            // the event; the move handler measures every later offset from this point.
            try {
                // The move handler repositions the receiver panel only while this flag is set,
                // until lblSplit1_MouseUp clears it.
                isDrag = true;
                // The hand cursor goes on the receiver panel rather than on lblSplit1, and the
                // mouse-up handler restores the default cursor.
                pnlReceivedZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            } catch (Exception ex) {
                // Any failure is logged with the form and handler names, then reported in a
                // message box that appends the exception text.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSplit1_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //受取人郵便番号のドラッグ中
        private void lblSplit1_MouseMove(object sender, MouseEventArgs e) {
            try {
                // Move events with no mouse-down in the current drag cycle do nothing, because
                // isDrag is false.
                if (isDrag) {
                    // Marks the panel for repainting; the repaint runs after this handler has
                    // changed the panel's position.
                    pnlReceivedZipCode.Invalidate();
                    // The font is built from the receiver zip font text boxes. A size that is not
                    // an integer string makes Convert.ToInt32 throw, which ends this move through
                    // the catch block.
                    using (new Font(txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim()))) {
                        // The offset is the pointer's distance from the grab point. For example, a
                        // grab at (12, 5) with the pointer now at (20, 3) gives moveX 8 and moveY
                        // -2. Convert.ToInt16 throws OverflowException for offsets outside
                        // -32768..32767.
                        int moveX = Convert.ToInt16(e.X - x);
                        int moveY = Convert.ToInt16(e.Y - y);
                        // The horizontal clamp keeps Left between 0 and LayOutPanelWidth minus the
                        // panel width. Example: layout 300 wide, panel 80, Left 210, moveX 20.
                        // Since 210 + 20 + 80 = 310 is at least 300, Left becomes 220 rather than
                        // 230.
                        if (pnlReceivedZipCode.Left + moveX <= 0) {
                            pnlReceivedZipCode.Left = 0;
                        } else if (pnlReceivedZipCode.Left + moveX + pnlReceivedZipCode.Width >= common.LayOutPanelWidth) {
                            pnlReceivedZipCode.Left = common.LayOutPanelWidth - pnlReceivedZipCode.Width;
                        } else {
                            pnlReceivedZipCode.Left += moveX;
                        }
                        // The top stops at 0. The bottom may not pass the top of the first of four
                        // labels, checked in order: receiver address 1, receiver name, sender
                        // address 1, sender name. The first label whose top the moved bottom would
                        // reach wins, even if a later label lies higher. Example: Bottom 100,
                        // moveY 15, receiver address 1 Top 110. Since 115 ≥ 110, Top becomes 110
                        // minus the panel height.
                        if (pnlReceivedZipCode.Top + moveY <= 0) {
                            pnlReceivedZipCode.Top = 0;
                        } else if (pnlReceivedZipCode.Bottom + moveY >= lblReceivedAddress1.Top) {
                            pnlReceivedZipCode.Top = lblReceivedAddress1.Top - pnlReceivedZipCode.Height;
                        } else if (pnlReceivedZipCode.Bottom + moveY >= lblReceivedName.Top) {
                            pnlReceivedZipCode.Top = lblReceivedName.Top - pnlReceivedZipCode.Height;
                        } else if (pnlReceivedZipCode.Bottom + moveY >= lblSendAddress1.Top) {
                            pnlReceivedZipCode.Top = lblSendAddress1.Top - pnlReceivedZipCode.Height;
                        } else if (pnlReceivedZipCode.Bottom + moveY >= lblSendName.Top) {
                            pnlReceivedZipCode.Top = lblSendName.Top - pnlReceivedZipCode.Height;
                        } else {
                            pnlReceivedZipCode.Top += moveY;
                        }
                        // Up is the panel's distance from the layout's top edge, converted from
                        // pixels to millimetres.
                        txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                        // Right is the gap between the layout's right edge and the right end of
                        // the seven digit labels plus the split gap, counted from the panel's Left
                        // rather than from its Width. Example: layout 378, Left 200, digits 20 px
                        // each (140) and SplitWidth 10 give 378 − 350 = 28 px, which is then
                        // converted to millimetres.
                        txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width + lblZipCode1_2.Width + lblZipCode1_3.Width + common.SplitWidth + lblZipCode1_4.Width + lblZipCode1_5.Width + lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    }
                }
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSplit1_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //受取人郵便番号のドラッグ終了
        private void lblSplit1_MouseUp(object sender, MouseEventArgs e) {
            try {
                // Ending the drag always sets isModified, even if the pointer never moved, so a
                // plain click counts as a change.
                isDrag = false;
                isModified = true;
                pnlReceivedZipCode.Cursor = Cursors.Default;
                // Re-derives Up and Right from the final position with the same formulas the move
                // handler uses.
                using (new Font(txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim()))) {
                    txtReceivedZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlReceivedZipCode.Top).ToString();
                    txtReceivedZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlReceivedZipCode.Left + lblZipCode1_1.Width + lblZipCode1_2.Width + lblZipCode1_3.Width + common.SplitWidth + lblZipCode1_4.Width + lblZipCode1_5.Width + lblZipCode1_6.Width + lblZipCode1_7.Width)).ToString();
                    // Receiver address 2 gets the height left below the zip code:
                    // LayOutPanelHeight minus its Down margin, minus the zip Up offset (both
                    // converted back from millimetres), minus ZipCodeHeightPixel. Example: 560 −
                    // 40 − 30 − 25 = 465 px. The Up value is the text written just above, so it
                    // has been through a pixel-to-millimetre round trip.
                    using (Font receivedAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim()))) {
                        lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                        SetFont(lblReceivedAddress2, receivedAddress2Font);
                    }
                    // Sender address 2 gets the same height rule with its own Down margin, still
                    // offset by the receiver zip code's Up value.
                    using (Font sendAddress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim()))) {
                        lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
                        SetFont(lblSendAddress2, sendAddress2Font);
                    }
                    //郵便番号の下端に重なる項目を押し下げる
                    int zipCodeBottom = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;
                    // zipCodeBottom uses the fixed ZipCodeHeightPixel, not the panel's Height.
                    // Each upper label whose top is above it is pushed down: its Up text becomes
                    // zipCodeBottom in millimetres, and its height stretches to the sender zip
                    // code's Up position. This method changes only the Up text and Height, not the
                    // label's Top.
                    if (lblReceivedAddress1.Top < zipCodeBottom) {
                        using (Font receivedAddress1Font = new Font(txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim()))) {
                            txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
                            // Example: a sender zip Up that converts to 400 px, with zipCodeBottom
                            // 120, gives a height of 280 px.
                            lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
                            SetFont(lblReceivedAddress1, receivedAddress1Font);
                            // After address 1 changes, receiver address 2 gets SetFont again with
                            // a font freshly built from its own text boxes.
                            using (Font receivedAddress2NewFont = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim()))) {
                                SetFont(lblReceivedAddress2, receivedAddress2NewFont);
                            }
                        }
                    }
                    // Same push-down rule for the receiver name, which has no dependent label to
                    // refresh.
                    if (lblReceivedName.Top < zipCodeBottom) {
                        using (Font receivedNameFont = new Font(txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim()))) {
                            txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
                            lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
                            SetFont(lblReceivedName, receivedNameFont);
                        }
                    }
                    // Same rule for sender address 1; afterwards sender address 2 is refreshed
                    // with SetFont, as for the receiver pair.
                    if (lblSendAddress1.Top < zipCodeBottom) {
                        using (Font sendAddress1Font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim()))) {
                            txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
                            lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
                            SetFont(lblSendAddress1, sendAddress1Font);
                            using (Font sendAddress2NewFont = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim()))) {
                                SetFont(lblSendAddress2, sendAddress2NewFont);
                            }
                        }
                    }
                    // This is the last of four independent checks, so several labels can be pushed
                    // down in one mouse-up.
                    if (lblSendName.Top < zipCodeBottom) {
                        using (Font sendNameFont = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim()))) {
                            txtSendNameUp.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
                            lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
                            SetFont(lblSendName, sendNameFont);
                        }
                    }
                }
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSplit1_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号のドラッグ開始
        private void pnlSendZipCode_MouseDown(object sender, MouseEventArgs e) {
            try {
                // Starts a drag of the sender zip panel, sharing isDrag, x and y with the receiver
                // drag and with the digit-label handlers below.
                isDrag = true;
                pnlSendZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlSendZipCode_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号のドラッグ中
        private void pnlSendZipCode_MouseMove(object sender, MouseEventArgs e) {
            try {
                if (isDrag) {
                    // Same move cycle as the receiver panel, using the sender zip font boxes and
                    // the sender panel.
                    pnlSendZipCode.Invalidate();
                    using (new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim()))) {
                        int moveX = Convert.ToInt16(e.X - x);
                        int moveY = Convert.ToInt16(e.Y - y);
                        // The horizontal clamp matches the receiver panel's: Left stays between 0
                        // and LayOutPanelWidth minus the panel width.
                        if (pnlSendZipCode.Left + moveX <= 0) {
                            pnlSendZipCode.Left = 0;
                        } else if (pnlSendZipCode.Left + moveX + pnlSendZipCode.Width >= common.LayOutPanelWidth) {
                            pnlSendZipCode.Left = common.LayOutPanelWidth - pnlSendZipCode.Width;
                        } else {
                            pnlSendZipCode.Left += moveX;
                        }
                        // The bottom edge is checked first. If the moved panel would reach
                        // LayOutPanelHeight, it snaps flush with that edge whatever the other
                        // limits say. Otherwise its top may not rise above the bottom of receiver
                        // address 2, then of sender address 2, in that order. Example: layout 560
                        // high, panel 25, Top 530, moveY 10. Since 565 ≥ 560, Top becomes 535.
                        if (pnlSendZipCode.Top + moveY + pnlSendZipCode.Height >= common.LayOutPanelHeight) {
                            pnlSendZipCode.Top = common.LayOutPanelHeight - pnlSendZipCode.Height;
                        } else if (pnlSendZipCode.Top + moveY <= lblReceivedAddress2.Bottom) {
                            pnlSendZipCode.Top = lblReceivedAddress2.Bottom;
                        } else if (pnlSendZipCode.Top + moveY <= lblSendAddress2.Bottom) {
                            pnlSendZipCode.Top = lblSendAddress2.Bottom;
                        } else {
                            pnlSendZipCode.Top += moveY;
                        }
                        // The millimetre text boxes use the same formulas as for the receiver
                        // panel, with the sender digit labels lblZipCode2_1 to lblZipCode2_7.
                        txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                        txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width + lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width + lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();
                    }
                }
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlSendZipCode_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号のドラッグ終了
        private void pnlSendZipCode_MouseUp(object sender, MouseEventArgs e) {
            try {
                isDrag = false;
                // As with the receiver zip code, a click without movement still marks the layout
                // modified.
                isModified = true;
                pnlSendZipCode.Cursor = Cursors.Default;
                using (new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim()))) {
                    txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                    txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width + lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width + lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();
                    // sendZipCodeUp is parsed from the text written just above, so it is the
                    // converted millimetre value rather than the raw pixel Top. Each upper label's
                    // height is set to span from its own Up position to this one.
                    int sendZipCodeUp = Convert.ToInt32(txtSendZipCodeUp.Text.Trim());
                    // Here the millimetre difference is converted to pixels: sender Up 100 and
                    // address 1 Up 40 give 60 mm converted. The receiver name line below instead
                    // converts both values separately and then subtracts.
                    lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(sendZipCodeUp - Convert.ToInt32(txtReceivedAddress1Up.Text.Trim()));
                    lblReceivedName.Height = common.ConvertMillimeterToPixel(sendZipCodeUp) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim()));
                    lblSendAddress1.Height = common.ConvertMillimeterToPixel(sendZipCodeUp - Convert.ToInt32(txtSendAddress1Up.Text.Trim()));
                    lblSendName.Height = common.ConvertMillimeterToPixel(sendZipCodeUp - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                    //郵便番号の上端に重なる住所Ⅱを押し上げる
                    int zipCodeDown = common.LayOutPanelHeight - pnlSendZipCode.Top;
                    // zipCodeDown is the distance from the layout's bottom edge up to the sender
                    // zip's top. An address 2 label whose Down margin in pixels is smaller than
                    // that reaches into the zip code, so its Down is raised to zipCodeDown.
                    // Example: layout 560 and sender Top 470 give zipCodeDown 90, so a Down of 40
                    // px is pushed up to 90 px.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) < zipCodeDown) {
                        using (Font receivedAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim()))) {
                            txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(zipCodeDown).ToString();
                            // The height becomes the gap between the receiver zip's bottom (Top
                            // plus ZipCodeHeightPixel) and the sender zip's top. Example: receiver
                            // Top 20, ZipCodeHeightPixel 25, sender Top 470 give 425 px.
                            lblReceivedAddress2.Height = pnlSendZipCode.Top - (pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblReceivedAddress2, receivedAddress2Font);
                        }
                    }
                    // Sender address 2 is checked and resized by the same rule, independently of
                    // the receiver label.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) < zipCodeDown) {
                        using (Font sendAddress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim()))) {
                            txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(zipCodeDown).ToString();
                            lblSendAddress2.Height = pnlSendZipCode.Top - (pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblSendAddress2, sendAddress2Font);
                        }
                    }
                }
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "pnlSendZipCode_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号(1桁目)のドラッグ開始
        private void lblZipCode2_1_MouseDown(object sender, MouseEventArgs e) {
            // Pressing the first sender digit starts a drag of the whole sender zip panel, with
            // the grab point recorded in this label's coordinates.
            try {
                isDrag = true;
                pnlSendZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_1_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号(1桁目)のドラッグ中
        private void lblZipCode2_1_MouseMove(object sender, MouseEventArgs e) {
            // In effect identical to pnlSendZipCode_MouseMove, so dragging by this digit follows
            // the same clamps and text-box updates. The copies are separate code, so a change to
            // the clamp rules must be repeated in each one.
            try {
                if (isDrag) {
                    pnlSendZipCode.Invalidate();
                    using (new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim()))) {
                        int moveX = Convert.ToInt16(e.X - x);
                        int moveY = Convert.ToInt16(e.Y - y);
                        if (pnlSendZipCode.Left + moveX <= 0) {
                            pnlSendZipCode.Left = 0;
                        } else if (pnlSendZipCode.Left + moveX + pnlSendZipCode.Width >= common.LayOutPanelWidth) {
                            pnlSendZipCode.Left = common.LayOutPanelWidth - pnlSendZipCode.Width;
                        } else {
                            pnlSendZipCode.Left += moveX;
                        }
                        if (pnlSendZipCode.Top + moveY + pnlSendZipCode.Height >= common.LayOutPanelHeight) {
                            pnlSendZipCode.Top = common.LayOutPanelHeight - pnlSendZipCode.Height;
                        } else if (pnlSendZipCode.Top + moveY <= lblReceivedAddress2.Bottom) {
                            pnlSendZipCode.Top = lblReceivedAddress2.Bottom;
                        } else if (pnlSendZipCode.Top + moveY <= lblSendAddress2.Bottom) {
                            pnlSendZipCode.Top = lblSendAddress2.Bottom;
                        } else {
                            pnlSendZipCode.Top += moveY;
                        }
                        txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                        txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width + lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width + lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();
                    }
                }
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_1_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号(1桁目)のドラッグ終了
        private void lblZipCode2_1_MouseUp(object sender, MouseEventArgs e) {
            // Repeats pnlSendZipCode_MouseUp step for step: it marks the change, refreshes Up and
            // Right, resizes the upper labels and pushes overlapping address 2 labels up.
            try {
                isDrag = false;
                isModified = true;
                pnlSendZipCode.Cursor = Cursors.Default;
                using (new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim()))) {
                    txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                    txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width + lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width + lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();
                    // As in the panel's own handler, heights are derived from the millimetre text,
                    // not from pixel positions.
                    int sendZipCodeUp = Convert.ToInt32(txtSendZipCodeUp.Text.Trim());
                    lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(sendZipCodeUp - Convert.ToInt32(txtReceivedAddress1Up.Text.Trim()));
                    lblReceivedName.Height = common.ConvertMillimeterToPixel(sendZipCodeUp) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim()));
                    lblSendAddress1.Height = common.ConvertMillimeterToPixel(sendZipCodeUp - Convert.ToInt32(txtSendAddress1Up.Text.Trim()));
                    lblSendName.Height = common.ConvertMillimeterToPixel(sendZipCodeUp - Convert.ToInt32(txtSendNameUp.Text.Trim()));
                    //郵便番号の上端に重なる住所Ⅱを押し上げる
                    int zipCodeDown = common.LayOutPanelHeight - pnlSendZipCode.Top;
                    // The same overlap test against zipCodeDown decides whether receiver address 2
                    // is pushed up.
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) < zipCodeDown) {
                        using (Font receivedAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim()))) {
                            txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(zipCodeDown).ToString();
                            lblReceivedAddress2.Height = pnlSendZipCode.Top - (pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblReceivedAddress2, receivedAddress2Font);
                        }
                    }
                    if (common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) < zipCodeDown) {
                        using (Font sendAddress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim()))) {
                            txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(zipCodeDown).ToString();
                            lblSendAddress2.Height = pnlSendZipCode.Top - (pnlReceivedZipCode.Top + common.ZipCodeHeightPixel);
                            SetFont(lblSendAddress2, sendAddress2Font);
                        }
                    }
                }
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_1_MouseUp");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号(2桁目)のドラッグ開始
        private void lblZipCode2_2_MouseDown(object sender, MouseEventArgs e) {
            // The second digit label starts the same sender panel drag as the first digit and the
            // panel itself.
            try {
                isDrag = true;
                pnlSendZipCode.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
            } catch (Exception ex) {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_2_MouseDown");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        //差出人郵便番号(2桁目)のドラッグ中
        private void lblZipCode2_2_MouseMove(object sender, MouseEventArgs e) {
            // Same move logic again; only the handler name passed to the log differs.
            try {
                if (isDrag) {
                    pnlSendZipCode.Invalidate();
                    using (new Font(txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtSendZipCodeFontType.Text.Trim()))) {
                        int moveX = Convert.ToInt16(e.X - x);
                        int moveY = Convert.ToInt16(e.Y - y);
                        if (pnlSendZipCode.Left + moveX <= 0) {
                            pnlSendZipCode.Left = 0;
                        } else if (pnlSendZipCode.Left + moveX + pnlSendZipCode.Width >= common.LayOutPanelWidth) {
                            pnlSendZipCode.Left = common.LayOutPanelWidth - pnlSendZipCode.Width;
                        } else {
                            pnlSendZipCode.Left += moveX;
                        }
                        if (pnlSendZipCode.Top + moveY + pnlSendZipCode.Height >= common.LayOutPanelHeight) {
                            pnlSendZipCode.Top = common.LayOutPanelHeight - pnlSendZipCode.Height;
                        } else if (pnlSendZipCode.Top + moveY <= lblReceivedAddress2.Bottom) {
                            pnlSendZipCode.Top = lblReceivedAddress2.Bottom;
                        } else if (pnlSendZipCode.Top + moveY <= lblSendAddress2.Bottom) {
                            pnlSendZipCode.Top = lblSendAddress2.Bottom;
                        } else {
                            pnlSendZipCode.Top += moveY;
                        }
                        txtSendZipCodeUp.Text = common.ConvertPixelToMillimeter(pnlSendZipCode.Top).ToString();
                        txtSendZipCodeRight.Text = common.ConvertPixelToMillimeter(common.LayOutPanelWidth - (pnlSendZipCode.Left + lblZipCode2_1.Width + lblZipCode2_2.Width + lblZipCode2_3.Width + common.SplitWidth + lblZipCode2_4.Width + lblZipCode2_5.Width + lblZipCode2_6.Width + lblZipCode2_7.Width)).ToString();
                    }
                }
            } catch (Exception ex) {
                // The logged handler name tells which of the duplicated handlers failed.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblZipCode2_2_MouseMove");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
    }
}
