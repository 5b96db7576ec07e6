/*
 * Validates six position boxes on the postcard settings form when focus leaves them: the receiver
 * name's up and right positions, sender phrase 1's up and right positions, and sender phrase 2's
 * down and right positions. Each handler parses the box as an integer and checks a fixed range,
 * then sets isModified. It rebuilds the label's font from the matching name, size and style boxes,
 * resizes the label for vertical positions, and applies the font through SetFont. It then compares
 * the label's pixel bounds with neighbouring labels or the two zip-code panels. On overlap, or on
 * any exception after logging, it shows a hint from ReturnMessageUpDown or ReturnMessageLeftRight
 * and puts back the value saved in beforeChangedValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
	/// <summary>
	/// 葉書設定画面
	/// </summary>
	public partial class HaGaKiSet : Form
	{
		#region イベント



		#region フォーカスアウト／データバインド

		
		/// <summary>
		/// 受取人 氏名_位置Upのフォーカスアウトイベント
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント発生時に送信されるデータ</param>
		private void txtReceivedNameUp_Leave(object sender, EventArgs e)
		{
			// Everything sits inside the try so a conversion failure in any other box read here
			// (font size, txtSendZipCodeUp) or a Font constructor failure lands in the catch,
			// which logs it and restores the previous value instead of letting the exception reach
			// the UI thread.
			try
			{
				int i;
				// TryParse rejects empty, non-numeric and out-of-Int32 text without throwing, so
				// "12a" or "" ends here, while " 12 " passes because of the Trim.
				bool isParsed = int.TryParse(this.txtReceivedNameUp.Text.Trim(), out i);
				if (!isParsed)
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtReceivedNameUp.Focus();
					// The box gets back its last accepted value from beforeChangedValue, indexed
					// by this field's settingTypeKind entry, and the return skips isModified and
					// every label update, so a rejected entry leaves the preview untouched.
					this.txtReceivedNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameUp];
					return;
				}

				// The value is treated as millimetres (it goes through ConvertMillimeterToPixel
				// below) and must lie in 0..148 inclusive, so 148 passes and 149 or -1 is
				// rejected.
				if (Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()) < 0 ||
					Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()) > 148)	// 148:割付での有効なEdgeの範囲 / 下:郵便番号Down
				{
					MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtReceivedNameUp.Focus();
					this.txtReceivedNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameUp];
					return;
				}

				// The modified flag is raised before the layout check, so it stays true even if
				// the overlap check below later restores the old value.
				this.isModified = true;
				// The font comes from the receiver-name font boxes, with ConvertFontStyle turning
				// the style text into a FontStyle; the using block disposes this instance once the
				// handler leaves the block.
				using (Font font = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
				{
					// Label height is the gap between the sender zip-code up position and this up
					// position, converted to pixels; e.g. zip up 120 and name up 20 give
					// ConvertMillimeterToPixel(100).
					this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(
						Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
					// Height is set first and the font second, and the bounds check reads the
					// label's Top only after both, so the check sees the label as it now stands.
					this.SetFont(this.lblReceivedName, font);

					// データの妥当性確認
					if (this.lblReceivedName.Top < pnlReceivedZipCode.Bottom ||
						this.lblReceivedName.Top > pnlSendZipCode.Top -
						this.common.GetTextHeight(this.lblReceivedName.Font.Name, this.lblReceivedName.Font.Style, this.lblReceivedName.Text))	// 上にはみ出たらエラー
					{
						// Reached when the label top lies above the receiver zip panel's bottom,
						// or lower than the sender zip panel's top minus the text height from
						// GetTextHeight; e.g. panel bottom 50, panel top 400 and text height 120
						// allow tops from 50 to 280.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
							this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, this.lblReceivedName.Font, this.lblReceivedName, true) +
							"」", "確認", MessageBoxButtons.OK);
						// SelectAll comes before the text is replaced, so the restored value is
						// shown in the focused box.
						this.txtReceivedNameUp.Focus();
						this.txtReceivedNameUp.SelectAll();
						this.txtReceivedNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameUp];
						// Height is recomputed from the restored text, because the rejected value
						// has already been applied to the label above.
						this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(
							Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
						// The same font instance is reapplied so the label returns to its layout
						// for the restored position before the using block disposes the font.
						this.SetFont(this.lblReceivedName, font);
					}
				}
			}
			catch (Exception ex)
			{
				// log
				this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedNameUp_Leave");

				// The catch shows the same range hint as the overlap case, built from the label's
				// current font and bounds.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
					this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, this.lblReceivedName.Font, this.lblReceivedName, true) +
					"」", "確認", MessageBoxButtons.OK);
				// The catch also marks the form modified, matching the success path, before
				// restoring the saved value.
				this.isModified = true;
				this.txtReceivedNameUp.Focus();
				this.txtReceivedNameUp.SelectAll();
				this.txtReceivedNameUp.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameUp];
				// The font is rebuilt from the font boxes, and height and font are reapplied from
				// the restored up value, so the preview matches the box again.
				using (Font font = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
				{
					this.lblReceivedName.Height = this.common.ConvertMillimeterToPixel(
						Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtReceivedNameUp.Text.Trim()));
					this.SetFont(this.lblReceivedName, font);
				}
			}
		}

		/// <summary>
		/// 受取人 氏名_位置Rightのフォーカスアウトイベント
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント発生時に送信されるデータ</param>
		private void txtReceivedNameRight_Leave(object sender, EventArgs e)
		{
			// The try covers the font-size conversion and Font construction as well as the
			// position value.
			try
			{
				int i;
				// Non-integer or empty text is rejected here before any label changes.
				bool isParsed = int.TryParse(this.txtReceivedNameRight.Text.Trim(), out i);
				if (!isParsed)
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtReceivedNameRight.Focus();
					// Restores this field's saved value from beforeChangedValue and leaves the
					// preview as it was.
					this.txtReceivedNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameRight];
					return;
				}

				// Right offsets must lie in 0..100 inclusive, a narrower range than the 0..148
				// used for the up and down fields.
				if (Convert.ToInt32(this.txtReceivedNameRight.Text.Trim()) < 0 ||
					Convert.ToInt32(this.txtReceivedNameRight.Text.Trim()) > 100)
				{
					MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtReceivedNameRight.Focus();
					this.txtReceivedNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameRight];
					return;
				}

				// Only the font is reapplied for a horizontal change; the label's height is not
				// touched.
				this.isModified = true;
				using (Font font = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
				{
					// After SetFont, the label's Left and Right are read for the horizontal check
					// below.
					this.SetFont(this.lblReceivedName, font);

					// データの妥当性確認
					if (this.lblReceivedName.Left < this.lblSendAddress1.Right || this.lblReceivedName.Right > this.lblReceivedAddress2.Left)
					{
						// The receiver name must sit between sender phrase 1's right edge and
						// receiver address 2's left edge; e.g. edges at 300 and 500 accept a label
						// spanning 320..480 but reject one spanning 290..400.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
							this.ReturnMessageLeftRight(this.lblSendAddress1.Right, this.lblReceivedAddress2.Left, this.lblReceivedName.Font) +
							"」", "確認", MessageBoxButtons.OK);
						// Focus returns to the rejected box and its text is replaced with the
						// saved value.
						this.txtReceivedNameRight.Focus();
						this.txtReceivedNameRight.SelectAll();
						this.txtReceivedNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameRight];
						// Reapplying the font with the restored offset moves the label back to its
						// previous horizontal place.
						this.SetFont(this.lblReceivedName, font);
					}
				}
			}
			catch (Exception ex)
			{
				// log
				this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedNameRight_Leave");

				// The catch shows the same left/right range hint as the overlap case.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
					this.ReturnMessageLeftRight(this.lblSendAddress1.Right, this.lblReceivedAddress2.Left, this.lblReceivedName.Font) +
					"」", "確認", MessageBoxButtons.OK);
				// The form is flagged as modified here as well, before the saved value is
				// restored.
				this.isModified = true;
				this.txtReceivedNameRight.Focus();
				this.txtReceivedNameRight.SelectAll();
				this.txtReceivedNameRight.Text = this.beforeChangedValue[(int)settingTypeKind.ReceivedNameRight];
				// The font is rebuilt and reapplied so the preview follows the restored offset.
				using (Font font = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
				{
					this.SetFont(this.lblReceivedName, font);
				}
			}
		}

		/// <summary>
		/// 差出人 語句1_位置Upのフォーカスアウトイベント
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント発生時に送信されるデータ</param>
		private void txtSendAddress1Up_Leave(object sender, EventArgs e)
		{
			// The try covers conversion of both sender phrase font boxes and the zip-code up box
			// as well as this field.
			try
			{
				int i;
				// Unparseable text is rejected before any label is changed.
				bool isParsed = int.TryParse(this.txtSendAddress1Up.Text.Trim(), out i);
				if (!isParsed)
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress1Up.Focus();
					// Puts back the saved phrase 1 up value and returns without touching the
					// preview.
					this.txtSendAddress1Up.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Up];
					return;
				}

				// Same 0..148 millimetre range as the receiver name's up position.
				if (Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()) < 0 || 
					Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()) > 148)	// 148:割付での有効なEdgeの範囲 / 下:郵便番号Down
				{
					MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress1Up.Focus();
					this.txtSendAddress1Up.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Up];
					return;
				}

				// From here the entry counts as a change, even if the overlap check later puts the
				// old value back.
				this.isModified = true;
				// font1 is phrase 1's font; phrase 2's font2 is built inside its own using block
				// so each is disposed separately.
				using (Font font1 = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
				{
					// Height spans from this up position down to the sender zip-code up position;
					// e.g. 120 − 30 gives ConvertMillimeterToPixel(90).
					this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(
						Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
					this.SetFont(this.lblSendAddress1, font1);

					// Phrase 2 is refreshed with its own font each time phrase 1 changes, so both
					// labels are current before the bounds check.
					using (Font font2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
					{
						this.SetFont(this.lblSendAddress2, font2);
					}

					// データの妥当性確認
					if (this.lblSendAddress1.Top < pnlReceivedZipCode.Bottom ||
						this.lblSendAddress1.Top > pnlSendZipCode.Top -
						this.common.GetTextHeight(this.lblSendAddress1.Font.Name, this.lblSendAddress1.Font.Style, this.lblSendAddress1.Text))	// 上にはみ出たらエラー
					{
						// Phrase 1's top must fall between the receiver zip panel's bottom and the
						// sender zip panel's top minus its rendered text height, the same rule as
						// the receiver name.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
							this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, this.lblSendAddress1.Font, this.lblSendAddress1, true) +
							"」", "確認", MessageBoxButtons.OK);
						// On rejection, focus and selection return to the box before the saved
						// value is written back.
						this.txtSendAddress1Up.Focus();
						this.txtSendAddress1Up.SelectAll();
						this.txtSendAddress1Up.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Up];
						// Height is recomputed from the restored up value, since the rejected
						// value was already applied.
						this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(
							Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
						// Both phrase labels get their fonts reapplied so the pair returns to its
						// earlier layout.
						this.SetFont(this.lblSendAddress1, font1);
						using (Font font2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
						{
							this.SetFont(this.lblSendAddress2, font2);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// log
				this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress1Up_Leave");

				// The catch shows the same up/down range hint, with true passed as for the other
				// up field.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
					this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, this.lblSendAddress1.Font, this.lblSendAddress1, true) +
					"」", "確認", MessageBoxButtons.OK);
				// The form stays flagged as modified on this path too.
				this.isModified = true;
				this.txtSendAddress1Up.Focus();
				this.txtSendAddress1Up.SelectAll();
				this.txtSendAddress1Up.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Up];
				// The catch repeats the height and font updates for phrase 1 and the phrase 2
				// refresh, using the restored value.
				using (Font font = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
				{
					this.lblSendAddress1.Height = this.common.ConvertMillimeterToPixel(
						Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim()) - Convert.ToInt32(this.txtSendAddress1Up.Text.Trim()));
					this.SetFont(this.lblSendAddress1, font);

					using (Font font2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
					{
						this.SetFont(this.lblSendAddress2, font2);
					}
				}
			}
		}

		/// <summary>
		/// 差出人 語句1_位置Rightのフォーカスアウトイベント
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント発生時に送信されるデータ</param>
		private void txtSendAddress1Right_Leave(object sender, EventArgs e)
		{
			// The try also covers both phrase font boxes read below.
			try
			{
				int i;
				// Text that is not an integer is refused before any layout work.
				bool isParsed = int.TryParse(this.txtSendAddress1Right.Text.Trim(), out i);
				if (!isParsed)
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress1Right.Focus();
					// Restores the saved phrase 1 right value and returns.
					this.txtSendAddress1Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Right];
					return;
				}

				// Horizontal offset limited to 0..100 inclusive.
				if (Convert.ToInt32(this.txtSendAddress1Right.Text.Trim()) < 0 || 
					Convert.ToInt32(this.txtSendAddress1Right.Text.Trim()) > 100)
				{
					MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress1Right.Focus();
					this.txtSendAddress1Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Right];
					return;
				}

				// Flagged as modified before the horizontal check runs.
				this.isModified = true;
				// Only fonts are reapplied; vertical size is left as it is.
				using (Font font1 = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
				{
					this.SetFont(this.lblSendAddress1, font1);

					// Phrase 2 is refreshed before the check because its Right edge is the left
					// limit tested next.
					using (Font font2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
					{
						this.SetFont(this.lblSendAddress2, font2);
					}

					// データの妥当性確認
					if (this.lblSendAddress1.Left < this.lblSendAddress2.Right || this.lblSendAddress1.Right > this.lblReceivedName.Left)
					{
						// Phrase 1 must lie between phrase 2's right edge and the receiver name's
						// left edge, the order the three labels take across the card.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
							this.ReturnMessageLeftRight(this.lblSendAddress2.Right, this.lblReceivedName.Left, this.lblSendAddress1.Font) +
							"」", "確認", MessageBoxButtons.OK);
						// Focus and selection go back to the box, then the saved value is written
						// back.
						this.txtSendAddress1Right.Focus();
						this.txtSendAddress1Right.SelectAll();
						this.txtSendAddress1Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Right];
						// Fonts are reapplied to both phrase labels so they return to their
						// earlier horizontal places.
						this.SetFont(this.lblSendAddress1, font1);
						using (Font font2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
						{
							this.SetFont(this.lblSendAddress2, font2);
						}
					}
				}
			}
			catch (Exception ex)
			{
				// log
				this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress1Right_Leave");

				// The catch uses the same left/right bounds as the overlap message.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
					this.ReturnMessageLeftRight(this.lblSendAddress2.Right, this.lblReceivedName.Left, this.lblSendAddress1.Font) +
					"」", "確認", MessageBoxButtons.OK);
				// The modified flag is also set when an exception occurs.
				this.isModified = true;
				this.txtSendAddress1Right.Focus();
				this.txtSendAddress1Right.SelectAll();
				this.txtSendAddress1Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress1Right];
				// The catch refreshes phrase 1 and then phrase 2 with their fonts after the value
				// is restored.
				using (Font font = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
				{
					this.SetFont(this.lblSendAddress1, font);
					using (Font font2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
					{
						this.SetFont(this.lblSendAddress2, font2);
					}
				}
			}
		}

		/// <summary>
		/// 差出人 語句2_位置Downのフォーカスアウトイベント
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント発生時に送信されるデータ</param>
		private void txtSendAddress2Down_Leave(object sender, EventArgs e)
		{
			// The try covers conversion of the receiver zip-code up box and the phrase 2 font
			// boxes as well as this field.
			try
			{
				int i;
				// An unparseable down value is rejected before the label is resized.
				bool isParsed = int.TryParse(this.txtSendAddress2Down.Text.Trim(), out i);
				if (!isParsed)
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress2Down.Focus();
					// Restores the saved phrase 2 down value and returns.
					this.txtSendAddress2Down.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Down];
					return;
				}

				// Down is a millimetre distance from the bottom edge, limited to 0..148 inclusive.
				if (Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()) < 0 ||
					Convert.ToInt32(this.txtSendAddress2Down.Text.Trim()) > 148)	// 148:割付での有効なEdgeの範囲 / 下:郵便番号Down
				{
					MessageBox.Show("0～148範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress2Down.Focus();
					this.txtSendAddress2Down.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Down];
					return;
				}

				// Marked as modified before the height is recomputed.
				this.isModified = true;
				using (Font font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
				{
					// Height is what remains of LayOutPanelHeight after subtracting this down
					// margin and the receiver zip-code up position (both converted to pixels) and
					// ZipCodeHeightPixel, so the label is measured from the top region down.
					this.lblSendAddress2.Height = this.common.LayOutPanelHeight -
						this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) -
						this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - this.common.ZipCodeHeightPixel;
					// The label bottom, read next, reflects both the new height and the font.
					this.SetFont(this.lblSendAddress2, font);

					// データの妥当性確認
					if (this.lblSendAddress2.Bottom > pnlSendZipCode.Top ||
						this.lblSendAddress2.Bottom < pnlReceivedZipCode.Bottom +
						this.common.GetTextHeight(this.lblSendAddress2.Font.Name, this.lblSendAddress2.Font.Style, this.lblSendAddress2.Text)) // 上にはみ出たらエラー
					{
						// Reached when the bottom passes the sender zip panel's top, or sits
						// higher than the receiver zip panel's bottom plus the text height; false
						// asks ReturnMessageUpDown for a down-oriented range.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
							this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, this.lblSendAddress2.Font, this.lblSendAddress2, false) +
							"」", "確認", MessageBoxButtons.OK);
						// Focus and selection return to the down box before the saved value is
						// written back.
						this.txtSendAddress2Down.Focus();
						this.txtSendAddress2Down.SelectAll();
						this.txtSendAddress2Down.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Down];
						// Height is recomputed from the restored down value, reversing the
						// rejected resize.
						this.lblSendAddress2.Height = this.common.LayOutPanelHeight -
							this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) -
							this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - this.common.ZipCodeHeightPixel;
						// Reapplying the font restores the earlier layout.
						this.SetFont(this.lblSendAddress2, font);
					}
				}
			}
			catch (Exception ex)
			{
				// log
				this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress2Down_Leave");

				// The catch shows the same down-oriented hint (false).
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
					this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, pnlSendZipCode.Top, this.lblSendAddress2.Font, this.lblSendAddress2, false) +
					"」", "確認", MessageBoxButtons.OK);
				// The form is flagged as modified on the exception path as well.
				this.isModified = true;
				this.txtSendAddress2Down.Focus();
				this.txtSendAddress2Down.SelectAll();
				this.txtSendAddress2Down.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Down];
				// The catch recomputes height and font from the restored value.
				using (Font font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
				{
					this.lblSendAddress2.Height = this.common.LayOutPanelHeight -
						this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendAddress2Down.Text.Trim())) -
						this.common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtReceivedZipCodeUp.Text.Trim())) - this.common.ZipCodeHeightPixel;
					this.SetFont(this.lblSendAddress2, font);
				}
			}
		}

		/// <summary>
		/// 差出人 語句2_位置Rightのフォーカスアウトイベント
		/// </summary>
		/// <param name="sender">イベント発生元</param>
		/// <param name="e">イベント発生時に送信されるデータ</param>
		private void txtSendAddress2Right_Leave(object sender, EventArgs e)
		{
			// The try covers the phrase 2 font boxes as well as this field.
			try
			{
				int i;
				// Non-integer input stops here before any layout change.
				bool isParsed = int.TryParse(this.txtSendAddress2Right.Text.Trim(), out i);
				if (!isParsed)
				{
					MessageBox.Show("整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress2Right.Focus();
					// Restores the saved phrase 2 right value and returns.
					this.txtSendAddress2Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Right];
					return;
				}

				// Horizontal offset limited to 0..100 inclusive, as for the other right fields.
				if (Convert.ToInt32(this.txtSendAddress2Right.Text.Trim()) < 0 ||
					Convert.ToInt32(this.txtSendAddress2Right.Text.Trim()) > 100)
				{
					MessageBox.Show("0～100範囲の整数を入力してください", "確認", MessageBoxButtons.OK);
					this.txtSendAddress2Right.Focus();
					this.txtSendAddress2Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Right];
					return;
				}

				// Flagged as modified before the check.
				this.isModified = true;
				using (Font font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
				{
					// Only the font is reapplied; height stays as set by the down field.
					this.SetFont(this.lblSendAddress2, font);

					// データの妥当性確認
					if (this.lblSendAddress2.Left < this.lblSendName.Right || this.lblSendAddress2.Right > this.lblSendAddress1.Left)
					{
						// Phrase 2 must lie between the sender name's right edge and phrase 1's
						// left edge; e.g. edges at 100 and 250 reject a label whose right edge
						// reaches 260.
						MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
							this.ReturnMessageLeftRight(this.lblSendName.Right, this.lblSendAddress1.Left, this.lblSendAddress2.Font) +
							"」", "確認", MessageBoxButtons.OK);
						// Focus returns to the box and the saved value is written back.
						this.txtSendAddress2Right.Focus();
						this.txtSendAddress2Right.SelectAll();
						this.txtSendAddress2Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Right];
						// The font is reapplied so the label goes back to its earlier position.
						this.SetFont(this.lblSendAddress2, font);
					}
				}
			}
			catch (Exception ex)
			{
				// log
				this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtSendAddress2Right_Leave");

				// The catch shows the left/right hint bounded by the sender name and phrase 1.
				MessageBox.Show("入力値無効。正しい値を入力してください。\n値の範囲「例：" +
					this.ReturnMessageLeftRight(this.lblSendName.Right, this.lblSendAddress1.Left, this.lblSendAddress2.Font) +
					"」", "確認", MessageBoxButtons.OK);
				// The modified flag is set here too.
				this.isModified = true;
				this.txtSendAddress2Right.Focus();
				this.txtSendAddress2Right.SelectAll();
				this.txtSendAddress2Right.Text = this.beforeChangedValue[(int)settingTypeKind.SendAddress2Right];
				// The font is rebuilt and reapplied after the saved value is restored.
				using (Font font = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), this.common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
				{
					this.SetFont(this.lblSendAddress2, font);
				}
			}
		}
		#endregion

		#endregion
	}
}
