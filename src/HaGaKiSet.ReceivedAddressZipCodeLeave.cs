/*
 * Validates the millimetre coordinates typed for the recipient's address lines and postal code
 * when their text boxes lose focus, then redraws the matching preview labels and panels. Each
 * handler parses the trimmed text as an integer and checks it against an inclusive range: 0–100
 * for horizontal values, 0–148 for vertical ones. A failed check puts back the value stored in
 * beforeChangedValue for that setting. A passing value sets isModified, rebuilds the fonts from
 * the related name, size and style text boxes, and hands them to SetFont. The handler then checks
 * the resulting bounds against neighbouring labels or panels and restores the old value on
 * overlap; any exception is logged, shown with a range hint, and the old value is restored and
 * applied again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
	/// <summary>
	/// HaGaKiSet の概要の説明です。
	/// </summary>
	public partial class HaGaKiSet : System.Windows.Forms.Form
	{
		#region [ 受取人住所1・横:txtReceivedAddress1Right ]
		/// <summary>
		/// 受取住所_1・横座標
		/// </summary>
		private void txtReceivedAddress1Right_Leave(object sender, System.EventArgs e)
		{
			// Exceptions after the two input checks, such as a FormatException from
			// Convert.ToInt32 on a font size box that does not hold an integer, or a failure in
			// new Font, all go to the catch below.
			try
			{
				int temp;

				// Parsing uses the trimmed text, so " 12 " passes while "12.5", "" or "abc" fail;
				// the parsed value in temp is not used, and the range check below parses the text
				// again.
				if (!int.TryParse(txtReceivedAddress1Right.Text.Trim(), out temp))
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedAddress1Right.Focus();
					// Focus is set before the old text is written back, so the user is returned to
					// this box showing the value held in beforeChangedValue at the slot for
					// ReceivedAddress1Right.
					txtReceivedAddress1Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Right];
					return;
				}

				// Both ends are inclusive: 0 and 100 pass, -1 and 101 are rejected, and the box is
				// reset without touching the preview.
				if (Convert.ToInt32(txtReceivedAddress1Right.Text.Trim()) < 0 || Convert.ToInt32(txtReceivedAddress1Right.Text.Trim()) > 100)
				{
					MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedAddress1Right.Focus();
					txtReceivedAddress1Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Right];
					return;
				}

				//変更有り
				isModified = true;

				//プレビューの表示を変更
				using (Font tempLabelFont = new Font(txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim())))
				{
					// The first address label is given a font built from its own name, size and
					// style boxes, and its bounds are read only after SetFont has run.
					SetFont(this.lblReceivedAddress1, tempLabelFont);

					// The second address label is refreshed as well, because the overlap check
					// below compares the two labels' edges.
					using (Font tempAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
					{
						SetFont(this.lblReceivedAddress2, tempAddress2Font);
					}

					//横範囲オーバー判定
					if (lblReceivedAddress1.Left < lblReceivedAddress2.Right)
					{
						// The range hint is built by ReturnMessageLeftRight from the second
						// label's right edge, the layout panel width and the first label's current
						// font.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblReceivedAddress2.Right, common.LayOutPanelWidth, this.lblReceivedAddress1.Font) + "」", "確認", MessageBoxButtons.OK);
						txtReceivedAddress1Right.Focus();
						txtReceivedAddress1Right.SelectAll();
						// The old text is written back before SetFont runs again, so the preview
						// is redrawn from the restored value rather than the rejected one.
						txtReceivedAddress1Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Right];

						SetFont(this.lblReceivedAddress1, tempLabelFont);

						using (Font tempAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
						{
							SetFont(this.lblReceivedAddress2, tempAddress2Font);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The log records only the exception message, tagged with the form name and this
				// handler's name.
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress1Right_Leave");

				// The catch shows the same range hint as the overlap branch. It sets isModified
				// even though the value is put back below.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblReceivedAddress2.Right, common.LayOutPanelWidth, this.lblReceivedAddress1.Font) + "」", "確認", MessageBoxButtons.OK);

				isModified = true;

				txtReceivedAddress1Right.Focus();
				txtReceivedAddress1Right.SelectAll();
				txtReceivedAddress1Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Right];

				// Both address labels are rebuilt from the font boxes again, after the restored
				// text is in place, so the preview matches the box.
				using (Font tempLabelFont = new Font(txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim())))
				{
					SetFont(this.lblReceivedAddress1, tempLabelFont);

					using (Font tempAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
					{
						SetFont(this.lblReceivedAddress2, tempAddress2Font);
					}
				}
			}
		}
		#endregion

		#region [ 受取人住所2・縦:txtReceivedAddress2Down ]
		/// <summary>
		/// 受取人住所_2・下座標
		/// </summary>
		private void txtReceivedAddress2Down_Leave(object sender, System.EventArgs e)
		{
			// This block follows the same pattern as the horizontal handler. The value is a
			// distance for the bottom of the second address line, limited to 0–148.
			try
			{
				int temp;

				// Same trimmed integer test as the other handlers; on failure the box gets focus
				// and its text reverts to the stored value for ReceivedAddress2Down.
				if (!int.TryParse(txtReceivedAddress2Down.Text.Trim(), out temp))
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedAddress2Down.Focus();
					txtReceivedAddress2Down.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Down];
					return;
				}

				// The inclusive range 0–148 is wider than the 0–100 used for horizontal settings.
				if (Convert.ToInt32(txtReceivedAddress2Down.Text.Trim()) < 0 || Convert.ToInt32(txtReceivedAddress2Down.Text.Trim()) > 148)
				{
					MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedAddress2Down.Focus();
					txtReceivedAddress2Down.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Down];
					return;
				}

				//保存有り
				isModified = true;

				// Inside this block, the label height is set to the panel height minus the
				// converted bottom distance, minus the converted top of the recipient postal code,
				// minus the postal code height. For example, a height of 600 less 40, 50 and 30
				// pixels gives 480.
				using (Font tempAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
				{
					//プレビューの表示を縦オーバー判定・確認メッセージ
					lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
					// SetFont runs after Height is assigned, so it works with the new height.
					SetFont(this.lblReceivedAddress2, tempAddress2Font);

					// The label's bottom must sit at least one text height (from
					// common.GetTextHeight) below the recipient postal code panel, and not below
					// the top of the sender postal code panel. For example, a postal code bottom
					// of 80 with a text height of 20 rejects a bottom of 95.
					if (lblReceivedAddress2.Bottom < pnlReceivedZipCode.Bottom + common.GetTextHeight(lblReceivedAddress2.Font.Name, lblReceivedAddress2.Font.Style, lblReceivedAddress2.Text)
						|| lblReceivedAddress2.Bottom > pnlSendZipCode.Top)
					{
						// ReturnMessageUpDown receives both vertical bounds, the label's font, the
						// label itself and false to build the range hint.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, lblReceivedAddress2.Font, lblReceivedAddress2, false) + "」", "確認", MessageBoxButtons.OK);

						//保存有り
						isModified = true;

						txtReceivedAddress2Down.Focus();
						txtReceivedAddress2Down.SelectAll();
						// After the old text is restored, the next lines recompute the height from
						// it and redraw, undoing the rejected layout.
						txtReceivedAddress2Down.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Down];

						//プレビューの表示を変更
						lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
						SetFont(this.lblReceivedAddress2, tempAddress2Font);
					}
				}
			}
			catch (Exception ex)
			{
				// The catch logs the message, then shows a hint computed from the panel bounds at
				// the moment of failure.
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress2Down_Leave");

				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageUpDown(pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, lblReceivedAddress2.Font, lblReceivedAddress2, false) + "」", "確認", MessageBoxButtons.OK);

				isModified = true;

				txtReceivedAddress2Down.Focus();
				txtReceivedAddress2Down.SelectAll();
				// The stored value goes back into the box before the height is recomputed from it
				// below.
				txtReceivedAddress2Down.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Down];

				// The same height formula as the try block, now fed the restored bottom value.
				using (Font tempAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
				{
					//プレビューの表示を変更
					lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
					SetFont(this.lblReceivedAddress2, tempAddress2Font);
				}
			}
		}
		#endregion

		#region [ 受取人住所2・横：txtReceivedAddress2Right ]
		/// <summary>
		/// Horizontal position of the second recipient address line, accepted in the range 0–100.
		/// The label must fit between the right edge of the recipient name label and the left edge
		/// of the first address label.
		/// </summary>
		private void txtReceivedAddress2Right_Leave(object sender, System.EventArgs e)
		{
			try
			{
				int temp;

				// A non-integer entry restores the stored value for ReceivedAddress2Right and
				// leaves the preview as it was.
				if (!int.TryParse(txtReceivedAddress2Right.Text.Trim(), out temp))
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedAddress2Right.Focus();
					txtReceivedAddress2Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Right];
					return;
				}

				// Inclusive limits 0 and 100, as for the other horizontal settings.
				if (Convert.ToInt32(txtReceivedAddress2Right.Text.Trim()) < 0 || Convert.ToInt32(txtReceivedAddress2Right.Text.Trim()) > 100)
				{
					MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedAddress2Right.Focus();
					txtReceivedAddress2Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Right];
					return;
				}

				//変更有り
				isModified = true;

				using (Font tempLabelFont = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
				{
					// The label is redrawn first, so the check below reads its new Left and Right.
					SetFont(this.lblReceivedAddress2, tempLabelFont);

					//プレビューの表示を変更
					//横範囲オーバー判定
					if (lblReceivedAddress2.Left < lblReceivedName.Right || lblReceivedAddress2.Right > lblReceivedAddress1.Left)
					{
						// The hint passes the name label's right edge and the first address
						// label's left edge as the allowed span. The condition rejects the value
						// if either side is crossed.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblReceivedName.Right, this.lblReceivedAddress1.Left, this.lblReceivedAddress2.Font) + "」", "確認", MessageBoxButtons.OK);
						txtReceivedAddress2Right.Focus();
						txtReceivedAddress2Right.SelectAll();
						txtReceivedAddress2Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Right];

						// Redrawing with the same font after the text is restored returns the
						// label to the previous position.
						SetFont(this.lblReceivedAddress2, tempLabelFont);
					}
				}
			}
			catch (Exception ex)
			{
				// The handler name in the log marks which setting failed.
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress2Right_Leave");

				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" + ReturnMessageLeftRight(this.lblReceivedName.Right, this.lblReceivedAddress1.Left, this.lblReceivedAddress2.Font) + "」", "確認", MessageBoxButtons.OK);

				isModified = true;

				txtReceivedAddress2Right.Focus();
				txtReceivedAddress2Right.SelectAll();
				// Restoring the text before rebuilding the font means the redraw below uses the
				// previous position.
				txtReceivedAddress2Right.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress2Right];

				// Only the second address label is redrawn here, matching the single label this
				// setting moves.
				using (Font tempReceivedAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
				{
					SetFont(this.lblReceivedAddress2, tempReceivedAddress2Font);
				}
			}
		}
		#endregion

		#region [ 受取人郵便番号・上座標:txtReceivedZipCodeUp ]
		/// <summary>
		/// 受取人郵便番号・上座標
		/// </summary>
		private void txtReceivedZipCodeUp_Leave(object sender, System.EventArgs e)
		{
			// Top position of the recipient postal code panel. Changing it resizes both second
			// address labels and can push the name and first address labels down, so the result
			// spreads across several preview elements.
			try
			{
				int temp;

				if (!int.TryParse(txtReceivedZipCodeUp.Text.Trim(), out temp))
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedZipCodeUp.Focus();
					txtReceivedZipCodeUp.Text = beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeUp];
					return;
				}

				// The vertical range is 0–148 inclusive; an out-of-range value reverts without
				// moving the panel.
				if (Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim()) < 0 || Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim()) > 148)
				{
					MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedZipCodeUp.Focus();
					txtReceivedZipCodeUp.Text = beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeUp];
					return;
				}

				//変更有り
				isModified = true;

				using (Font tempLabelFont = new Font(txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
				{
					// X is the panel width minus the converted right margin, minus the widths of
					// the seven digit labels, minus common.SplitWidth, and Y is the converted top.
					// For example, 400 − 40 − 7×20 − 10 gives X = 210.
					pnlReceivedZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeRight.Text.Trim())) - lblZipCode1_1.Width - lblZipCode1_2.Width - lblZipCode1_3.Width - lblZipCode1_4.Width - lblZipCode1_5.Width - lblZipCode1_6.Width - lblZipCode1_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())));

					//プレビューの表示変更
					using (Font tempAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
					{
						//プレビューの表示を変更
						lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
						// The recipient's second address height subtracts the postal code top, so
						// it must be recomputed whenever that top moves.
						SetFont(this.lblReceivedAddress2, tempAddress2Font);
					}

					// The sender's second address height also subtracts the recipient postal code
					// top (not a sender value), so it is recomputed here too.
					using (Font tempSendAddress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
					{
						//プレビューの表示を変更
						lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
						SetFont(this.lblSendAddress2, tempSendAddress2Font);
					}

					// zipCodeBottom is the pixel line that the checks below treat as the lowest
					// point the postal code panel occupies.
					int zipCodeBottom = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;

					// When a label starts above the postal code bottom, its Up box is rewritten
					// with that bottom in millimetres. Its height is set to run from there to the
					// pixel position of the sender postal code top; Top itself is not assigned
					// here.
					if (lblReceivedAddress1.Top < zipCodeBottom)
					{
						using (Font tempReceivedAddress1Font = new Font(txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim())))
						{
							txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblReceivedAddress1, tempReceivedAddress1Font);

							using (Font tempReceivedAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
							{
								// The second address label is redrawn after the first one, since
								// the first line may have changed size.
								SetFont(this.lblReceivedAddress2, tempReceivedAddress2Font);
							}
						}
					}

					// The recipient name gets the same push-down: new Up text from zipCodeBottom
					// and a height that ends at the converted sender postal code top.
					if (lblReceivedName.Top < zipCodeBottom)
					{
						using (Font tempReceivedNameFont = new Font(txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim())))
						{
							txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblReceivedName, tempReceivedNameFont);
						}
					}

					// The sender's first address line is also compared against the recipient
					// postal code bottom, and the sender's second line is redrawn after it.
					if (lblSendAddress1.Top < zipCodeBottom)
					{
						using (Font tempSendAddress1Font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
						{
							txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblSendAddress1, tempSendAddress1Font);

							using (Font tempSendAddress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
							{
								SetFont(this.lblSendAddress2, tempSendAddress2Font);
							}
						}
					}

					// The sender name is the last label checked; labels whose Top is already at or
					// below zipCodeBottom are left unchanged.
					if (lblSendName.Top < zipCodeBottom)
					{
						using (Font tempSendNameFont = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
						{
							txtSendNameUp.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblSendName, tempSendNameFont);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// The failure is logged under this handler's name before the hint is shown.
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedZipCodeUp_Leave");

				// The hint's upper bound is the millimetre value of the sender postal code top
				// minus MaxHeight(), less 9; if that converts to 100, the hint reads 0～91.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + (common.ConvertPixelToMillimeter(pnlSendZipCode.Top - this.MaxHeight()) - 9) + "」", "確認", MessageBoxButtons.OK);

				isModified = true;

				txtReceivedZipCodeUp.Focus();
				txtReceivedZipCodeUp.SelectAll();
				// After the stored value is restored, the whole layout sequence from the try block
				// runs again so every dependent label matches it.
				txtReceivedZipCodeUp.Text = beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeUp];

				using (Font tempLabelFont = new Font(txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
				{
					pnlReceivedZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeRight.Text.Trim())) - lblZipCode1_1.Width - lblZipCode1_2.Width - lblZipCode1_3.Width - lblZipCode1_4.Width - lblZipCode1_5.Width - lblZipCode1_6.Width - lblZipCode1_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())));

					//プレビューの表示変更
					using (Font tempAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
					{
						//プレビューの表示を変更
						lblReceivedAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
						SetFont(this.lblReceivedAddress2, tempAddress2Font);
					}

					using (Font tempSendAddress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
					{
						//プレビューの表示を変更
						lblSendAddress2.Height = common.LayOutPanelHeight - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Down.Text.Trim())) - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())) - common.ZipCodeHeightPixel;
						SetFont(this.lblSendAddress2, tempSendAddress2Font);
					}

					// Recomputed from the restored panel position, so the push-down checks below
					// use the old postal code bottom.
					int zipCodeBottom = pnlReceivedZipCode.Top + common.ZipCodeHeightPixel;

					if (lblReceivedAddress1.Top < zipCodeBottom)
					{
						using (Font tempReceivedAddress1Font = new Font(txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress1FontType.Text.Trim())))
						{
							txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblReceivedAddress1, tempReceivedAddress1Font);

							using (Font tempReceivedAddress2Font = new Font(txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedAddress2FontType.Text.Trim())))
							{
								SetFont(this.lblReceivedAddress2, tempReceivedAddress2Font);
							}
						}
					}

					// Same name-label adjustment as in the try block, now based on the restored
					// position.
					if (lblReceivedName.Top < zipCodeBottom)
					{
						using (Font tempReceivedNameFont = new Font(txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedNameFontType.Text.Trim())))
						{
							txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblReceivedName, tempReceivedNameFont);
						}
					}

					if (lblSendAddress1.Top < zipCodeBottom)
					{
						using (Font tempSendAddress1Font = new Font(txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress1FontType.Text.Trim())))
						{
							txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblSendAddress1, tempSendAddress1Font);

							using (Font tempSendAddress2Font = new Font(txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(txtSendAddress2FontType.Text.Trim())))
							{
								SetFont(this.lblSendAddress2, tempSendAddress2Font);
							}
						}
					}

					// The sender name check completes the repeated layout; it mirrors the try
					// block step by step.
					if (lblSendName.Top < zipCodeBottom)
					{
						using (Font tempSendNameFont = new Font(txtSendNameFontName.Text.Trim(), Convert.ToInt32(txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(txtSendNameFontType.Text.Trim())))
						{
							txtSendNameUp.Text = common.ConvertPixelToMillimeter(zipCodeBottom).ToString();
							lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())) - zipCodeBottom;
							SetFont(this.lblSendName, tempSendNameFont);
						}
					}
				}
			}
		}
		#endregion

		#region [ 受取人郵便番号・横座標:txtReceivedZipCodeRight ]
		/// <summary>
		/// 受取人郵便番号・横座標
		/// </summary>
		private void txtReceivedZipCodeRight_Leave(object sender, System.EventArgs e)
		{
			// Right margin of the recipient postal code panel, accepted in the range 0–100. The
			// panel's X position is derived from this margin, and a resulting negative Left is
			// rejected.
			try
			{
				int temp;

				if (!int.TryParse(txtReceivedZipCodeRight.Text.Trim(), out temp))
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedZipCodeRight.Focus();
					txtReceivedZipCodeRight.Text = beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeRight];
					return;
				}

				// Inclusive 0–100; a value outside it reverts before the panel is moved.
				if (Convert.ToInt32(txtReceivedZipCodeRight.Text.Trim()) < 0 || Convert.ToInt32(txtReceivedZipCodeRight.Text.Trim()) > 100)
				{
					MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					txtReceivedZipCodeRight.Focus();
					txtReceivedZipCodeRight.Text = beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeRight];
					return;
				}

				//変更有り
				isModified = true;

				using (Font tempLabelFont = new Font(txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
				{
					// This uses the same X/Y formula as the top handler, so the panel's Y comes
					// from the current top value and only X changes with this setting.
					pnlReceivedZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeRight.Text.Trim())) - lblZipCode1_1.Width - lblZipCode1_2.Width - lblZipCode1_3.Width - lblZipCode1_4.Width - lblZipCode1_5.Width - lblZipCode1_6.Width - lblZipCode1_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())));

					//もしpnlReceivedZipCode.Leftが負になった場合
					if (pnlReceivedZipCode.Left < 0)
					{
						// The hint's upper bound is 100 minus the panel width in millimetres, plus
						// 1; a panel width converting to 40 gives 0～61.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + (100 - common.ConvertPixelToMillimeter(pnlReceivedZipCode.Width) + 1) + "」", "確認", MessageBoxButtons.OK);
						txtReceivedZipCodeRight.Focus();
						txtReceivedZipCodeRight.SelectAll();
						// The old margin goes back into the box, and the next line places the
						// panel again from it.
						txtReceivedZipCodeRight.Text = beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeRight];

						pnlReceivedZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeRight.Text.Trim())) - lblZipCode1_1.Width - lblZipCode1_2.Width - lblZipCode1_3.Width - lblZipCode1_4.Width - lblZipCode1_5.Width - lblZipCode1_6.Width - lblZipCode1_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())));
					}
				}
			}
			catch (Exception ex)
			{
				// Exceptions in this handler are logged under its own name.
				common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedZipCodeRight_Leave");

				// The catch shows the same width-based hint as the negative-Left branch.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：0～" + (100 - common.ConvertPixelToMillimeter(pnlReceivedZipCode.Width) + 1) + "」", "確認", MessageBoxButtons.OK);

				isModified = true;

				txtReceivedZipCodeRight.Focus();
				txtReceivedZipCodeRight.SelectAll();
				txtReceivedZipCodeRight.Text = beforeChangedValue[(int)settingTypeKind.ReceivedZipCodeRight];

				using (Font tempLabelFont = new Font(txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(txtReceivedZipCodeFontType.Text.Trim())))
				{
					// The panel is placed again from the restored margin and the current top
					// value.
					pnlReceivedZipCode.Location = new Point(common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeRight.Text.Trim())) - lblZipCode1_1.Width - lblZipCode1_2.Width - lblZipCode1_3.Width - lblZipCode1_4.Width - lblZipCode1_5.Width - lblZipCode1_6.Width - lblZipCode1_7.Width - common.SplitWidth, common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())));
				}
			}
		}
		#endregion

	}
}
