/*
 * Runs the live postcard preview on the HaGaKiSet form. Edits to the sender-name box are redrawn
 * into its label, and the first, previous, next and last buttons change ReadData.displayNum and
 * then call DisplayData. Six layout labels can be dragged: each MouseDown stores the grab point in
 * x and y and works out offsetUp and offsetDown, and the matching MouseUp reads those shared
 * fields, so it depends on its MouseDown having run first. A drop keeps the label between its
 * horizontal neighbours and inside vertical limits, then writes the position back to text boxes in
 * millimetres. Paint handlers draw partial borders, a Leave handler checks a typed position, and
 * most handlers log and show exceptions instead of passing them on.
 */
using System;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
	/// <summary>
	/// HaGaKiSet の概要の説明です。
	/// </summary>
	public partial class HaGaKiSet : System.Windows.Forms.Form
	{
        /// <summary>
        /// 差出人名前のテキストが変更する時に、表示処理を行う。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">テキストボックスの変更イベント</param>
		private void rtbSendName_TextChanged(object sender, System.EventArgs e)
		{
            // Any exception below lands in the catch, such as a FormatException from
            // Convert.ToInt32 when the font-size box is blank or not a whole number. The Font is
            // built before the label text is replaced, so in that case the label keeps its
            // previous text.
            try
            {
                // Length is measured by common.GetTextLength on the trimmed text, against a limit
                // of 50. Over the limit the handler returns before isModified is set or the label
                // changes, so the preview keeps the last accepted text while the box keeps the
                // longer input.
                if (this.common.GetTextLength(this.rtbSendName.Text.Trim()) > 50)
                {
                    System.Windows.Forms.MessageBox.Show("入力した差出人名前＞50byte，改めて入力してください");
                    return;
                }
                // The settings are marked as changed only once the input has passed the length
                // check.
                this.isModified = true;
                // The font is rebuilt from the three font boxes on every text change. The size is
                // parsed as a whole number, so "10.5" throws and is reported by the catch. The
                // using block disposes this Font when it ends.
                using (Font font = new Font(this.txtSendNameFontName.Text.Trim(),
                                   Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()),
                                   common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                {
                    // The trimmed text goes through common.Changeline, and that result through
                    // common.ConvertNarrowToWide, so the label shows the converted form rather
                    // than the raw box contents.
                    this.lblSendName.Text = this.common.ConvertNarrowToWide(this.common.Changeline(String.IsNullOrEmpty(this.rtbSendName.Text.Trim()) ? "" : this.rtbSendName.Text.Trim()));
                    // SetFont receives the label only after its Text has been replaced.
                    SetFont(this.lblSendName, font);
                }
            }
            catch (Exception ex)
            {
                // Logs the exception message with the class and method name, then shows the same
                // message after a fixed apology prefix. Every handler here ends with this same
                // pair of calls.
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rtbSendName_TextChanged");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }

		}

        /// <summary>
        /// 「始め」のボタンをクリックして、最初のページを表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void btnFirst_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Resets to 1, so displayNum is treated as a one-based position. DisplayData
                // renders whatever number it finds.
                ReadData.displayNum=1;
                DisplayData();
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnFirst_Click");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 「前へ」のボタンをクリックして、前ページを表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
            try
            {
                // This handler applies no bound of its own; DisplayData reads the decremented
                // value as it is.
                ReadData.displayNum--;
                DisplayData();
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnPrevious_Click");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 「次へ」のボタンをクリックして、次ページを表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
            try
            {
                // Incremented with no bound in this handler. btnLast_Click treats the count of
                // checked rows as the last position.
                ReadData.displayNum++;
                DisplayData();
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnNext_Click");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 「終了へ」のボタンをクリックして、最後ページを表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
        private void btnLast_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Filtering a copy leaves the RowFilter of the shared dtCSVData's own DefaultView
                // untouched, so any reader of that view still sees every row.
                DataView dv = ReadData.dtCSVData.Copy().DefaultView;

                // Only rows whose isCheck column equals 1 are counted. For example, with 7 rows of
                // which 3 are checked, dv.Count is 3 and position 3 becomes current.
                dv.RowFilter = "isCheck=1";
                // If no row is checked, displayNum becomes 0 before DisplayData runs.
                ReadData.displayNum = dv.Count;
                DisplayData();
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnLast_Click");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 被差出人住所先名前を左下角ためます
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblReceivedAddress1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                // isDrag stays true until MouseUp clears it. x and y hold the grab point in the
                // label's own coordinates, and MouseUp subtracts them from its release point to
                // get the drag distance.
                isDrag = true;
                this.lblReceivedAddress1.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
                // A temporary copy of the label's font is what GetTextHeight measures; it is
                // disposed at the end of the block.
                using(Font font = new Font(this.lblReceivedAddress1.Font.Name,
                           this.lblReceivedAddress1.Font.Size,
                           this.lblReceivedAddress1.Font.Style))
                {
                    // offsetDown is the largest allowed downward move: label height minus measured
                    // text height minus a margin, 4 pixels below font size 20 and 6 pixels from 20
                    // up. Example: Height 300, text height 220 and size 12 give 300 - 220 - 4 =
                    // 76.
                    if (this.lblReceivedAddress1.Font.Size < 20)
                    {
                        this.offsetDown = this.lblReceivedAddress1.Height - this.common.GetTextHeight(
                               font,
                               lblReceivedAddress1.Text) - 4;
                    }
                    else
                    {
                        this.offsetDown = this.lblReceivedAddress1.Height - this.common.GetTextHeight(
                               font,
                               lblReceivedAddress1.Text) - 6;
                    }
                    // offsetUp is the largest allowed upward move: the gap from the label's top to
                    // pnlReceivedZipCode.Top plus ZipCodeHeightPixel. Example: Top 150, panel top
                    // 20 and ZipCodeHeightPixel 40 give 90.
                    this.offsetUp = this.lblReceivedAddress1.Top - this.pnlReceivedZipCode.Top - common.ZipCodeHeightPixel;
                }
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedAddress1_MouseDown");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 被差出人住所先名前の左下角を離し、当該ラベルのデータをテキストボックスに表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblReceivedAddress1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                // isModified is set before any calculation, so the layout counts as changed even
                // if a later step throws.
                isDrag = false;
                this.isModified = true;
                this.lblReceivedAddress1.Cursor = Cursors.Default;

                //ラベルの新しい位置
                if (this.lblReceivedAddress1.Left + Convert.ToInt16(e.X - x) <= this.lblReceivedAddress2.Right)
                {
                    // A horizontal drop may not go left of lblReceivedAddress2's right edge.
                    // Example: Left 400, drag -30 and a neighbour Right of 380 gives 370 <= 380,
                    // so Left snaps to 380. Convert.ToInt16 throws OverflowException for distances
                    // outside -32768..32767, and the catch reports that.
                    this.lblReceivedAddress1.Left = this.lblReceivedAddress2.Right;
                }
                else if (this.lblReceivedAddress1.Left + this.lblReceivedAddress1.Width + Convert.ToInt16(e.X - x) >= common.LayOutPanelWidth)
                {
                    // Snapping here puts the label's right edge exactly on LayOutPanelWidth.
                    this.lblReceivedAddress1.Left = common.LayOutPanelWidth - this.lblReceivedAddress1.Width;
                }
                else
                {
                    // Between both limits the label moves by the full drag distance e.X - x.
                    this.lblReceivedAddress1.Left += Convert.ToInt16(e.X - x);
                }

                // y - e.Y is the upward distance and e.Y - y the downward one. Each is capped by
                // the offset computed at MouseDown, and the upward test is checked first.
                if (Convert.ToInt16(y - e.Y) > this.offsetUp)
                {
                    // Moving up by exactly offsetUp puts the top on the zip-code boundary measured
                    // at MouseDown. With offsetUp 90, a 120-pixel upward drag lifts Top by only
                    // 90.
                    this.lblReceivedAddress1.Top -= this.offsetUp;
                }
                else if (Convert.ToInt16(e.Y - y) > this.offsetDown)
                {
                    // Moving down by offsetDown still leaves the 4 or 6 pixel margin below the
                    // measured text.
                    this.lblReceivedAddress1.Top += this.offsetDown;
                }
                else
                {
                    // A click with no movement leaves Top unchanged, but the boxes are still
                    // rewritten and isModified is still set.
                    this.lblReceivedAddress1.Top += Convert.ToInt16(e.Y - y);
                }

                //ラベルの新しい位置をテキストボックスに表示
                this.txtReceivedAddress1Up.Text = common.ConvertPixelToMillimeter(this.lblReceivedAddress1.Top).ToString();
                // The right value is LayOutPanelWidth minus (Left plus common.GetFontWidth of the
                // label's font), converted with ConvertPixelToMillimeter. The up value above it is
                // Top converted the same way.
                this.txtReceivedAddress1Right.Text = common.ConvertPixelToMillimeter(
                    common.LayOutPanelWidth - (
                    this.lblReceivedAddress1.Left + common.GetFontWidth(this.lblReceivedAddress1.Font))).ToString();
                // Height is then rebuilt from the two millimetre boxes: txtSendZipCodeUp minus the
                // up value just written, converted back to pixels. This stretches the label down
                // to the sender zip-code position. Because the drop used the old height, the new
                // offsets only take effect at the next MouseDown.
                lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) -
                 Convert.ToInt32(txtReceivedAddress1Up.Text.Trim()));
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedAddress1_MouseUp");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 被差出人氏名部左下角ためます
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
        private void lblReceivedAddress2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Records the grab point like the other MouseDown handlers. This label is resized
                // rather than moved vertically, so its two offsets limit changes to its height.
                isDrag = true;
                this.lblReceivedAddress2.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;

                using (Font font = new Font(this.lblReceivedAddress2.Font.Name, 
                         this.lblReceivedAddress2.Font.Size, 
                         this.lblReceivedAddress2.Font.Style))
                {
                    // offsetDown is how far the height may grow: pnlSendZipCode.Top minus
                    // pnlReceivedZipCode.Top minus ZipCodeHeightPixel minus the current height.
                    // Example: 500 - 20 - 40 - 300 gives 140.
                    this.offsetDown = this.pnlSendZipCode.Top - this.pnlReceivedZipCode.Top - common.ZipCodeHeightPixel - this.lblReceivedAddress2.Height;

                    // offsetUp is how far the height may shrink before the measured text stops
                    // fitting. It uses the same 4 or 6 pixel margin, split at font size 20.
                    if (this.lblReceivedAddress2.Font.Size < 20)
                    {
                        this.offsetUp = this.lblReceivedAddress2.Height - this.common.GetTextHeight(font, lblReceivedAddress2.Text) - 4;
                    }
                    else
                    {
                        this.offsetUp = this.lblReceivedAddress2.Height - this.common.GetTextHeight(font, lblReceivedAddress2.Text) - 6;
                    }
                }

            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedAddress2_MouseDown");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 被差出人住所先氏名の左下角を離し、当該ラベルのデータをテキストボックスに表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
        private void lblReceivedAddress2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                this.isModified = true;
                this.lblReceivedAddress2.Cursor = Cursors.Default;

                //ラベルの新しい位置
                if (this.lblReceivedAddress2.Left + Convert.ToInt16(e.X - x) <= this.lblReceivedName.Right)
                {
                    // Horizontal limits are lblReceivedName's right edge on the left and
                    // lblReceivedAddress1's left edge on the right, which keeps the labels in
                    // left-to-right order.
                    this.lblReceivedAddress2.Left = this.lblReceivedName.Right;
                }
                else if (this.lblReceivedAddress2.Left + this.lblReceivedAddress2.Width + Convert.ToInt16(e.X - x) >= this.lblReceivedAddress1.Left)
                {
                    // Snaps so the right edge touches lblReceivedAddress1.Left.
                    this.lblReceivedAddress2.Left = this.lblReceivedAddress1.Left - this.lblReceivedAddress2.Width;
                }
                else
                {
                    this.lblReceivedAddress2.Left += Convert.ToInt16(e.X - x);
                }

                // A vertical drag changes Height, not Top: the top edge stays fixed and the bottom
                // edge follows the mouse. Example: Height 300, offsetUp 80 and a 100-pixel upward
                // drag give 220.
                if (Convert.ToInt16(y - e.Y) > this.offsetUp)
                {
                    this.lblReceivedAddress2.Height -= this.offsetUp;
                }
                else if (Convert.ToInt16(e.Y - y) > this.offsetDown)
                {
                    this.lblReceivedAddress2.Height += this.offsetDown;
                }
                else
                {
                    this.lblReceivedAddress2.Height += Convert.ToInt16(e.Y - y);
                }

                //ラベルの新しい位置をテキストボックスに表示
                this.txtReceivedAddress2Down.Text = common.ConvertPixelToMillimeter(
                        common.LayOutPanelHeight - this.lblReceivedAddress2.Top - this.lblReceivedAddress2.Height).ToString();
                // The down value written just above is LayOutPanelHeight - Top - Height, the gap
                // from the label's bottom edge to the panel bottom, in millimetres. The right
                // value uses the same formula as the other labels. Unlike the top-moving labels,
                // the height is not recomputed afterwards.
                this.txtReceivedAddress2Right.Text = common.ConvertPixelToMillimeter(
                    common.LayOutPanelWidth - (
                    this.lblReceivedAddress2.Left + common.GetFontWidth(this.lblReceivedAddress2.Font))).ToString();
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedAddress2_MouseUp");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 被差出人名前左下角ためます
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblReceivedName_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                // Limits are computed as in lblReceivedAddress1_MouseDown: offsetDown from the
                // free space below the text, offsetUp from the distance to the receiver zip-code
                // area.
                isDrag = true;
                this.lblReceivedName.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;
                using (Font font = new Font(this.lblReceivedName.Font.Name, this.lblReceivedName.Font.Size, this.lblReceivedName.Font.Style))
                {
                    if (this.lblReceivedName.Font.Size < 20)
                    {
                        this.offsetDown = this.lblReceivedName.Height - this.common.GetTextHeight(font, lblReceivedName.Text) - 4;
                    }
                    else
                    {
                        this.offsetDown = this.lblReceivedName.Height - this.common.GetTextHeight(font, lblReceivedName.Text) - 6;
                    }
                    
                    this.offsetUp = this.lblReceivedName.Top - this.pnlReceivedZipCode.Top - common.ZipCodeHeightPixel;
                }
                    
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedName_MouseDown");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 被差出人名前の左下角を離し、当該ラベルのデータをテキストボックスに表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblReceivedName_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                isDrag = false;
                this.isModified = true;
                this.lblReceivedName.Cursor = Cursors.Default;

                //ラベルの新しい位置
                if (this.lblReceivedName.Left + Convert.ToInt16(e.X - x) <= this.lblSendAddress1.Right)
                {
                    // Limits are lblSendAddress1's right edge on the left and
                    // lblReceivedAddress2's left edge on the right.
                    this.lblReceivedName.Left = this.lblSendAddress1.Right;
                }
                else if (this.lblReceivedName.Left + this.lblReceivedName.Width + Convert.ToInt16(e.X - x) >= this.lblReceivedAddress2.Left)
                {
                    this.lblReceivedName.Left = this.lblReceivedAddress2.Left - this.lblReceivedName.Width;
                }
                else
                {
                    this.lblReceivedName.Left += Convert.ToInt16(e.X - x);
                }

                if (Convert.ToInt16(y - e.Y) > this.offsetUp)
                {
                    this.lblReceivedName.Top -= this.offsetUp;
                }
                else if (Convert.ToInt16(e.Y - y) > this.offsetDown)
                {
                    this.lblReceivedName.Top += this.offsetDown;
                }
                else
                {
                    this.lblReceivedName.Top += Convert.ToInt16(e.Y - y);
                }

                //ラベルの新しい位置をテキストボックスに表示
                this.txtReceivedNameUp.Text = common.ConvertPixelToMillimeter(this.lblReceivedName.Top).ToString();
                this.txtReceivedNameRight.Text = common.ConvertPixelToMillimeter(
                    common.LayOutPanelWidth - (
                    this.lblReceivedName.Left + common.GetFontWidth(this.lblReceivedName.Font))).ToString();
                // As with lblReceivedAddress1, the height is rebuilt so the label reaches down to
                // the txtSendZipCodeUp position. A non-integer in either box throws
                // FormatException, which the catch reports.
                lblReceivedName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) -
                   Convert.ToInt32(txtReceivedNameUp.Text.Trim()));
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblReceivedName_MouseUp");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 差出人住所部左下角ためます
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblSendAddress1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                isDrag = true;
                this.lblSendAddress1.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;

                using (Font font = new Font(this.lblSendAddress1.Font.Name, this.lblSendAddress1.Font.Size, this.lblSendAddress1.Font.Style))
                {
                    if (this.lblSendAddress1.Font.Size < 20)
                    {
                        // Same 4/6 pixel margin rule at font size 20 as the other labels.
                        this.offsetDown = this.lblSendAddress1.Height - this.common.GetTextHeight(font, lblSendAddress1.Text) - 4;
                    }
                    else
                    {
                        this.offsetDown = this.lblSendAddress1.Height - this.common.GetTextHeight(font, lblSendAddress1.Text) - 6;
                    }

                    // offsetUp is also measured against pnlReceivedZipCode here, so every
                    // top-moving label has the same upper limit.
                    this.offsetUp = this.lblSendAddress1.Top - this.pnlReceivedZipCode.Top - common.ZipCodeHeightPixel;
                }
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendAddress1_MouseDown");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 差出人住所部先名前の左下角を離し、当該ラベルのデータをテキストボックスに表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblSendAddress1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                isDrag = false;
                this.isModified = true;
                this.lblSendAddress1.Cursor = Cursors.Default;

                //ラベルの新しい位置
                if (this.lblSendAddress1.Left + Convert.ToInt16(e.X - x) <= this.lblSendAddress2.Right)
                {
                    // Limits are lblSendAddress2's right edge on the left and lblReceivedName's
                    // left edge on the right.
                    this.lblSendAddress1.Left = this.lblSendAddress2.Right;
                }
                else if (this.lblSendAddress1.Left + this.lblSendAddress1.Width + Convert.ToInt16(e.X - x) >= this.lblReceivedName.Left)
                {
                    this.lblSendAddress1.Left = this.lblReceivedName.Left - this.lblSendAddress1.Width;
                }
                else
                {
                    this.lblSendAddress1.Left += Convert.ToInt16(e.X - x);
                }

                if (Convert.ToInt16(y - e.Y) > this.offsetUp)
                {
                    this.lblSendAddress1.Top -= this.offsetUp;
                }
                else if (Convert.ToInt16(e.Y - y) > this.offsetDown)
                {
                    this.lblSendAddress1.Top += this.offsetDown;
                }
                else
                {
                    this.lblSendAddress1.Top += Convert.ToInt16(e.Y - y);
                }

                //ラベルの新しい位置をテキストボックスに表示
                this.txtSendAddress1Up.Text = common.ConvertPixelToMillimeter(this.lblSendAddress1.Top).ToString();
                this.txtSendAddress1Right.Text = common.ConvertPixelToMillimeter(
                    common.LayOutPanelWidth - (
                    this.lblSendAddress1.Left + common.GetFontWidth(this.lblSendAddress1.Font))).ToString();
                // The height is rebuilt from txtSendZipCodeUp minus txtSendAddress1Up, the same
                // rule as the other top-moving labels.
                lblSendAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) -
                    Convert.ToInt32(txtSendAddress1Up.Text.Trim()));
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendAddress1_MouseUp");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 差出人氏名部左下角ためます
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
        private void lblSendAddress2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = true;
                this.lblSendAddress2.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;

                using (Font font = new Font(this.lblSendAddress2.Font.Name, this.lblSendAddress2.Font.Size, this.lblSendAddress2.Font.Style))
                {
                    // As for lblReceivedAddress2: growth is limited by the same zip-code span
                    // minus the current height, and shrinking by the text height plus margin.
                    this.offsetDown = this.pnlSendZipCode.Top - this.pnlReceivedZipCode.Top - common.ZipCodeHeightPixel - this.lblSendAddress2.Height;
                    if (this.lblSendAddress2.Font.Size < 20)
                    {
                        this.offsetUp = this.lblSendAddress2.Height - this.common.GetTextHeight(font, lblSendAddress2.Text) - 4;
                    }
                    else
                    {
                        this.offsetUp = this.lblSendAddress2.Height - this.common.GetTextHeight(font, lblSendAddress2.Text) - 6;
                    }
                }
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendAddress2_MouseDown");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 差出人住所先氏名の左下角を離し、当該ラベルのデータをテキストボックスに表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
        private void lblSendAddress2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                isDrag = false;
                this.isModified = true;
                this.lblSendAddress2.Cursor = Cursors.Default;

                //ラベルの新しい位置
                if (this.lblSendAddress2.Left + Convert.ToInt16(e.X - x) <= this.lblSendName.Right)
                {
                    // Limits are lblSendName's right edge on the left and lblSendAddress1's left
                    // edge on the right.
                    this.lblSendAddress2.Left = this.lblSendName.Right;
                }
                else if (this.lblSendAddress2.Left + this.lblSendAddress2.Width + Convert.ToInt16(e.X - x) >= this.lblSendAddress1.Left)
                {
                    this.lblSendAddress2.Left = this.lblSendAddress1.Left - this.lblSendAddress2.Width;
                }
                else
                {
                    this.lblSendAddress2.Left += Convert.ToInt16(e.X - x);
                }

                if (Convert.ToInt16(y - e.Y) > this.offsetUp)
                {
                    // The height changes as in lblReceivedAddress2_MouseUp: upward shrinks it,
                    // downward grows it, each capped.
                    this.lblSendAddress2.Height -= this.offsetUp;
                }
                else if (Convert.ToInt16(e.Y - y) > this.offsetDown)
                {
                    this.lblSendAddress2.Height += this.offsetDown;
                }
                else
                {
                    this.lblSendAddress2.Height += Convert.ToInt16(e.Y - y);
                }

                //ラベルの新しい位置をテキストボックスに表示
                this.txtSendAddress2Down.Text = common.ConvertPixelToMillimeter(
                    common.LayOutPanelHeight - this.lblSendAddress2.Top - this.lblSendAddress2.Height).ToString();
                this.txtSendAddress2Right.Text = common.ConvertPixelToMillimeter(
                    common.LayOutPanelWidth - (
                    this.lblSendAddress2.Left + common.GetFontWidth(this.lblSendAddress2.Font))).ToString();
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendAddress2_MouseUp");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 差出人名前左下角ためます
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblSendName_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                // Grab point and limits follow the other top-moving labels.
                isDrag = true;
                this.lblSendName.Cursor = Cursors.Hand;
                x = e.X;
                y = e.Y;

                using (Font font = new Font(this.lblSendName.Font.Name, this.lblSendName.Font.Size, this.lblSendName.Font.Style))
                {
                    if (this.lblSendName.Font.Size < 20)
                    {
                        this.offsetDown = this.lblSendName.Height - this.common.GetTextHeight(font, lblSendName.Text) - 4;
                    }
                    else
                    {
                        this.offsetDown = this.lblSendName.Height - this.common.GetTextHeight(font, lblSendName.Text) - 6;
                    }

                    this.offsetUp = this.lblSendName.Top - this.pnlReceivedZipCode.Top - common.ZipCodeHeightPixel;
                }
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendName_MouseDown");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 差出人名前の左下角を離し、当該ラベルのデータをテキストボックスに表示する。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">クリックイベント</param>
		private void lblSendName_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
            try
            {
                isDrag = false;
                this.isModified = true;
                this.lblSendName.Cursor = Cursors.Default;

                //ラベルの新しい位置
                if (this.lblSendName.Left + Convert.ToInt16(e.X - x) <= 0)
                {
                    // lblSendName is the leftmost label, so its left limit is the panel edge at 0
                    // rather than a neighbour.
                    this.lblSendName.Left = 0;
                }
                else if (this.lblSendName.Left + this.lblSendName.Width + Convert.ToInt16(e.X - x) >= this.lblSendAddress2.Left)
                {
                    this.lblSendName.Left = this.lblSendAddress2.Left - this.lblSendName.Width;
                }
                else
                {
                    this.lblSendName.Left += Convert.ToInt16(e.X - x);
                }

                if (Convert.ToInt16(y - e.Y) > this.offsetUp)
                {
                    this.lblSendName.Top -= this.offsetUp;
                }
                else if (Convert.ToInt16(e.Y - y) > this.offsetDown)
                {
                    this.lblSendName.Top += this.offsetDown;
                }
                else
                {
                    this.lblSendName.Top += Convert.ToInt16(e.Y - y);
                }

                //ラベルの新しい位置をテキストボックスに表示
                this.txtSendNameUp.Text = common.ConvertPixelToMillimeter(this.lblSendName.Top).ToString();
                this.txtSendNameRight.Text = common.ConvertPixelToMillimeter(
                    common.LayOutPanelWidth - (
                    this.lblSendName.Left + common.GetFontWidth(this.lblSendName.Font))).ToString();
                // The height is rebuilt from txtSendZipCodeUp minus txtSendNameUp, converted to
                // pixels.
                lblSendName.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim()) -
                     Convert.ToInt32(txtSendNameUp.Text.Trim()));
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "lblSendName_MouseUp");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
		}

        /// <summary>
        /// 被差出人住所先名前の領域に境界を作る
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">描画イベント</param>
		private void lblReceivedAddress1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            // BorderStyle is forced to None on every paint so only the partial border drawn below
            // shows. DrawBorder leaves the bottom edge open.
            this.lblReceivedAddress1.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics,
            Color.Blue, lblReceivedAddress1.Width, lblReceivedAddress1.Height);
		}


        /// <summary>
        /// 被差出人氏名の領域に境界を作る
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">描画イベント</param>
        private void lblReceivedAddress2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // The resizable labels use DrawBorder2, which draws the bottom edge, the edge their
            // height drag moves, instead of the top.
            this.lblReceivedAddress2.BorderStyle = BorderStyle.None;
            DrawBorder2(e.Graphics,
            Color.Blue, lblReceivedAddress2.Width, lblReceivedAddress2.Height);
        }

        
        /// <summary>
        /// 被差出人名前の領域に境界を作る
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">描画イベント</param>
		private void lblReceivedName_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            // Same border pattern as lblReceivedAddress1 and the other top-moving labels.
            this.lblReceivedName.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics,
            Color.Blue, lblReceivedName.Width, lblReceivedName.Height);
		}

        /// <summary>
        /// 差出人住所先名前の領域に境界を作る
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">描画イベント</param>
		private void lblSendAddress1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            this.lblSendAddress1.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics,
            Color.Blue, lblSendAddress1.Width, lblSendAddress1.Height);
		}

        /// <summary>
        /// 差出人住所先氏名の領域に境界を作る
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">描画イベント</param>
        private void lblSendAddress2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.lblSendAddress2.BorderStyle = BorderStyle.None;
            DrawBorder2(e.Graphics,
            Color.Blue, lblSendAddress2.Width, lblSendAddress2.Height);
        }

        /// <summary>
        /// 差出人名前の領域に境界を作る
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">描画イベント</param>
		private void lblSendName_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            this.lblSendName.BorderStyle = BorderStyle.None;
            DrawBorder(e.Graphics,
            Color.Blue, lblSendName.Width, lblSendName.Height);
		}

        /// <summary>
        /// 個人情報の領域に境界を作る
        /// </summary>
        private void DrawBorder(Graphics g, Color color, int width, int height)
        {
            // Drawing errors are logged and shown here, so they do not propagate out of the Paint
            // handlers.
            try
            {
                // The pen is 2 pixels wide. The top and right edges are drawn solid, then the same
                // pen is switched to dashed for the left edge, and no bottom line is drawn. The
                // order matters because DashStyle is changed on the one shared pen.
                using (Pen p = new Pen(color, 2))
                {
                    g.DrawLine(p, new Point(0, 0), new Point(width, 0));
                    g.DrawLine(p, new Point(width, 0), new Point(width, height));
                    p.DashStyle = DashStyle.Dash;
                    g.DrawLine(p, new Point(0, 0), new Point(0, height));
                }
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawBorder");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// 個人情報の領域に境界を作る
        /// </summary>
        private void DrawBorder2(Graphics g, Color color, int width, int height)
        {
            try
            {
                using (Pen p = new Pen(color, 2))
                {
                    // Mirror of DrawBorder: bottom and right edges solid, left edge dashed, no top
                    // line.
                    g.DrawLine(p, new Point(0, height), new Point(width, height));
                    g.DrawLine(p, new Point(width, 0), new Point(width, height));
                    p.DashStyle = DashStyle.Dash;
                    g.DrawLine(p, new Point(0, 0), new Point(0, height));
                }
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawBorder2");
                System.Windows.Forms.MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }


        /// <summary>
        /// 被差出人住所部上位置が変更する時に、チェックと表示処理を行う。
        /// </summary>
        /// <param name="sender">送信オブジェクト</param>
        /// <param name="e">イベント</param>
        private void txtReceivedAddress1Up_Leave(object sender, System.EventArgs e)
        {
            try
            {
                int temp;
                // Non-integer text, after trimming, is rejected. The box regains focus, its text
                // is reset to the value stored in beforeChangedValue at the ReceivedAddress1Up
                // index, and nothing else changes.
                if (!int.TryParse(this.txtReceivedAddress1Up.Text.Trim(), out temp))
                {
                    System.Windows.Forms.MessageBox.Show("整数を入力してください",
                        "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress1Up.Focus();
                    this.txtReceivedAddress1Up.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Up];
                    return;
                }

                // The accepted range is 0 to 148 inclusive; -1 or 149 are refused the same way as
                // non-numeric text.
                if (Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()) < 0 ||
                   Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()) > 148)
                {
                    System.Windows.Forms.MessageBox.Show("0～148範囲の整数を入力してください",
                        "確認", MessageBoxButtons.OK);
                    this.txtReceivedAddress1Up.Focus();
                    this.txtReceivedAddress1Up.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Up];
                    return;
                }

                // Past both checks the setting is marked as changed, and the labels are rebuilt
                // from the font boxes before the position check.
                this.isModified = true;
                using (Font font = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                      Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                      common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    // Height in pixels comes from the millimetre difference txtSendZipCodeUp minus
                    // the new up value. For example, 120 and 30 convert 90 millimetres.
                    this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())
                    - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    SetFont(this.lblReceivedAddress1, font);

                    // The neighbouring lblReceivedAddress2 also gets SetFont with its own font in
                    // the same pass.
                    using (Font font2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                        Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                        common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        SetFont(this.lblReceivedAddress2, font2);
                    }

                    // The position check reads lblReceivedAddress1.Top after the SetFont calls.
                    // Top must be no higher than pnlReceivedZipCode.Bottom and no lower than
                    // pnlSendZipCode.Top minus the text height from GetTextHeight.
                    if (this.lblReceivedAddress1.Top < this.pnlReceivedZipCode.Bottom ||
                            this.lblReceivedAddress1.Top > (this.pnlSendZipCode.Top -
                            this.common.GetTextHeight(this.lblReceivedAddress1.Font.Name, this.lblReceivedAddress1.Font.Style, this.lblReceivedAddress1.Text)))
                    {
                        // ReturnMessageUpDown builds the allowed-range text shown in the message
                        // from the same two panel edges.
                        System.Windows.Forms.MessageBox.Show("入力値無効。正しい値を入力してください。" + "\n" + "値の範囲「例：" + this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, this.pnlSendZipCode.Top,
                            this.lblReceivedAddress1.Font, this.lblReceivedAddress1, true) + "」",
                            "確認", MessageBoxButtons.OK);
                        this.txtReceivedAddress1Up.Focus();
                        this.txtReceivedAddress1Up.SelectAll();
                        // Restoring the old text and then repeating the height and font steps puts
                        // both labels back in line with the previous value.
                        this.txtReceivedAddress1Up.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Up];
                        this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())
                    - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                        SetFont(this.lblReceivedAddress1, font);

                        using (Font font2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                       Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                       common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            SetFont(this.lblReceivedAddress2, font2);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.common.WriteExceptionLog(ex.Message, "HaGaKiSet", "txtReceivedAddress1Up_Leave");
                // Any exception above, such as unparsable font boxes or txtSendZipCodeUp, is
                // answered with the same range message, and the old value is restored as after a
                // failed position check.
                System.Windows.Forms.MessageBox.Show("入力値無効。正しい値を入力してください。" + "\n" + "値の範囲「例：" + this.ReturnMessageUpDown(this.pnlReceivedZipCode.Bottom, this.pnlSendZipCode.Top,
                            this.lblReceivedAddress1.Font, this.lblReceivedAddress1, true) + "」",
                            "確認", MessageBoxButtons.OK);
                this.txtReceivedAddress1Up.Focus();
                this.txtReceivedAddress1Up.SelectAll();
                this.txtReceivedAddress1Up.Text = beforeChangedValue[(int)settingTypeKind.ReceivedAddress1Up];
                // isModified stays set here even though the value reverts to the previous one.
                this.isModified = true;
                using (Font font = new Font(this.txtReceivedAddress1FontName.Text.Trim(),
                                      Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()),
                                      common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    // The height and both fonts are rebuilt from the restored box values,
                    // repeating the steps of the normal path.
                    this.lblReceivedAddress1.Height = common.ConvertMillimeterToPixel(Convert.ToInt32(this.txtSendZipCodeUp.Text.Trim())
                    - Convert.ToInt32(this.txtReceivedAddress1Up.Text.Trim()));
                    SetFont(this.lblReceivedAddress1, font);

                    using (Font font2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(),
                                      Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()),
                                      common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        SetFont(this.lblReceivedAddress2, font2);
                    }
                }
            }
        }
    }
}
