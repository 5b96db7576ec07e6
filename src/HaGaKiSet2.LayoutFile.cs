/*
 * Runs the horizontal-writing postcard layout editor: millimetre offsets and font settings typed
 * into text boxes are turned into the sizes, positions and fonts of preview labels and zip-code
 * panels, and the checked address records are shown one at a time. DrawLayout applies geometry and
 * fonts; DisplayData fills the recipient labels from the filtered rows of ReadData.dtCSVData at
 * ReadData.displayNum and sets the navigation buttons. GetParameters packs every setting into an
 * ordered list that is compared with the file named by ReadData.currentFileName to detect unsaved
 * changes and passed to xmlHelper.CreateXML to save. The combo, new, vertical and return handlers
 * share the form's isModified, isNew and isDrag flags and the static results SetFileSave.SaveName
 * and FontForm.font.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    public partial class HaGaKiSet2 : Form
    {
        #region Events

        #region 表示フォント保存
        /// <summary>
        /// Reads position, width and font for each recipient and sender block straight from the
        /// text boxes, so it must run after SetParameters has filled them. Each block builds a
        /// temporary Font in a using block and hands labels their own copies, so disposing the
        /// temporary font never leaves a label holding a disposed one.
        /// </summary>
        private void DrawLayout()
        {
            // The blocks run in order, so a failing conversion in one block leaves the earlier
            // blocks applied and skips every later one.
            try
            {
                // Convert.ToInt32 throws FormatException on a blank or non-numeric size, and the
                // Font constructor rejects a size of 0 or less; either exception ends in the catch
                // below.
                using (Font receivedAddressFont = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                {
                    // new Font(prototype, style) gives the label a separate Font instance that
                    // survives the disposal of the using-block font.
                    lblReceivedAddress1.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    // The label height follows the chosen font, so a larger size makes the label
                    // taller rather than clipping the text.
                    lblReceivedAddress1.Height = common.GetFontHeight(receivedAddressFont);
                    // The label runs from its left offset to the right edge of the preview panel;
                    // with a 400 px panel and a Left value that converts to 40 px, the width is
                    // 360 px.
                    lblReceivedAddress1.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress1Left.Text.Trim()));

                    // Left and Up are both millimetres converted to pixels, so the offsets on
                    // screen track the same values that are saved to the layout file.
                    lblReceivedAddress1.Location = new Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress1Left.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress1Up.Text.Trim())));
                }
                using (Font receivedAddressFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                {
                    lblReceivedAddress2.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    // For the second address line the value is a right margin: the label starts at
                    // x = 0 and its width stops that many converted pixels short of the panel's
                    // right edge.
                    lblReceivedAddress2.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Right.Text.Trim()));
                    lblReceivedAddress2.Height = common.GetFontHeight(receivedAddressFont);

                    // Only the vertical offset is taken from the text boxes; the horizontal
                    // position is fixed at the panel's left edge to match the width set above.
                    lblReceivedAddress2.Location = new Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedAddress2Up.Text.Trim())));
                }
                using (Font receivedAddressFont = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                {
                    lblReceivedName.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    lblReceivedName.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameLeft.Text.Trim()));
                    lblReceivedName.Height = common.GetFontHeight(receivedAddressFont);

                    lblReceivedName.Location = new Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedNameUp.Text.Trim())));
                }
                // The seven recipient zip digit labels all share one font, and each gets its own
                // copy; only their container panel is moved, so the digits keep their spacing
                // inside it.
                using (Font receivedAddressFont = new Font(this.txtReceivedZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedZipCodeFontType.Text.Trim())))
                {
                    this.lblZipCode1_1.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode1_2.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode1_3.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode1_4.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode1_5.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode1_6.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode1_7.Font = new Font(receivedAddressFont, receivedAddressFont.Style);

                    // Moving pnlReceivedZipCode moves all seven digit labels together.
                    pnlReceivedZipCode.Location = new Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtReceivedZipCodeUp.Text.Trim())));
                }

                // Unlike the recipient blocks, the sender blocks also copy the sender text into
                // the preview labels, because that text lives in the form's rich text boxes rather
                // than in the CSV data.
                using (Font sendAddressFont = new Font(this.txtSendAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress1FontType.Text.Trim())))
                {
                    lblSendAddress1.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim()));
                    lblSendAddress1.Height = common.GetFontHeight(sendAddressFont);
                    // Both branches yield the trimmed text, so input made only of whitespace shows
                    // as an empty label.
                    lblSendAddress1.Text = string.IsNullOrEmpty(this.rtbSendAddress1.Text.Trim()) ? "" : this.rtbSendAddress1.Text.Trim();

                    // SetFont is called after the label's width, height and text are assigned.
                    SetFont(lblSendAddress1, sendAddressFont);
                    // Each time the first sender line is set, the second sender line is also
                    // passed to SetFont with its own font settings.
                    using (Font sendAddressFont2 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                    {
                        SetFont(lblSendAddress2, sendAddressFont2);
                    }

                    lblSendAddress1.Location = new Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Left.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress1Up.Text.Trim())));
                }
                // The second sender line is then set up fully with a fresh font built from the
                // same text boxes as the nested block above.
                using (Font sendAddressFont3 = new Font(this.txtSendAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtSendAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendAddress2FontType.Text.Trim())))
                {
                    // As with the recipient's second line, this width is the panel width minus the
                    // right margin, and the label starts at x = 0.
                    lblSendAddress2.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Right.Text.Trim()));
                    lblSendAddress2.Height = common.GetFontHeight(sendAddressFont3);
                    lblSendAddress2.Text = string.IsNullOrEmpty(this.rtbSendAddress2.Text.Trim()) ? "" : this.rtbSendAddress2.Text.Trim();

                    SetFont(lblSendAddress2, sendAddressFont3);

                    lblSendAddress2.Location = new Point(0, common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendAddress2Up.Text.Trim())));
                }
                using (Font sendAddressFont = new Font(this.txtSendNameFontName.Text.Trim(), Convert.ToInt32(this.txtSendNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendNameFontType.Text.Trim())))
                {
                    lblSendName.Width = common.LayOutPanelWidth - common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim()));
                    lblSendName.Height = common.GetFontHeight(sendAddressFont);
                    lblSendName.Text = string.IsNullOrEmpty(this.rtbSendName.Text.Trim()) ? "" : this.rtbSendName.Text.Trim();

                    SetFont(lblSendName, sendAddressFont);

                    lblSendName.Location = new Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendNameUp.Text.Trim())));
                }
                // The sender zip code digits are filled here as well, because the sender zip comes
                // from two text boxes on this form.
                using (Font receivedAddressFont = new Font(this.txtSendZipCodeFontName.Text.Trim(), Convert.ToInt32(this.txtSendZipCodeFontSize.Text.Trim()), common.ConvertFontStyle(this.txtSendZipCodeFontType.Text.Trim())))
                {
                    this.lblZipCode2_1.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode2_2.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode2_3.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode2_4.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode2_5.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode2_6.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    this.lblZipCode2_7.Font = new Font(receivedAddressFont, receivedAddressFont.Style);
                    // PadRight keeps Substring in range for short input: "12" becomes "12 ", so
                    // the digit labels get "1", "2" and a space. Input longer than three
                    // characters is cut to its first three.
                    this.lblZipCode2_1.Text = txtSendZipCode3.Text.PadRight(3).Substring(0, 1);
                    this.lblZipCode2_2.Text = txtSendZipCode3.Text.PadRight(3).Substring(1, 1);
                    this.lblZipCode2_3.Text = txtSendZipCode3.Text.PadRight(3).Substring(2, 1);
                    // The second part is padded to four characters the same way; an empty box
                    // shows four blank digits.
                    this.lblZipCode2_4.Text = txtSendZipCode4.Text.PadRight(4).Substring(0, 1);
                    this.lblZipCode2_5.Text = txtSendZipCode4.Text.PadRight(4).Substring(1, 1);
                    this.lblZipCode2_6.Text = txtSendZipCode4.Text.PadRight(4).Substring(2, 1);
                    this.lblZipCode2_7.Text = txtSendZipCode4.Text.PadRight(4).Substring(3, 1);

                    // The sender zip panel is positioned like the recipient one, from millimetre
                    // Left and Up values.
                    pnlSendZipCode.Location = new Point(common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeLeft.Text.Trim())), common.ConvertMillimeterToPixel(Convert.ToInt32(txtSendZipCodeUp.Text.Trim())));
                }
            }
            catch (Exception ex)
            {
                // The failure is logged and shown to the user; the form stays open with whatever
                // layout was applied before the failing step.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawLayout");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #region 表示データ保存
        /// <summary>
        /// Shows one recipient record, or sample text when no record is selected, and sets the
        /// record counter and navigation buttons. ReadData.displayNum is a 1-based position in the
        /// filtered rows and must lie between 1 and the filtered count.
        /// </summary>
        private void DisplayData()
        {
            try
            {
                // Filtering a copy leaves the DefaultView of the shared ReadData.dtCSVData
                // untouched.
                DataView dataView = ReadData.dtCSVData.Copy().DefaultView;
                // Only rows whose isCheck column equals 1 are shown or counted.
                dataView.RowFilter = "isCheck=1"; //検索条件

                // With no checked rows the preview shows placeholder recipient text, and the zip
                // digits are cleared.
                if (dataView.Count == 0)//表示レコード数が0の場合
                {
                    this.lblZipCode1_1.Text = "";
                    this.lblZipCode1_2.Text = "";
                    this.lblZipCode1_3.Text = "";
                    this.lblZipCode1_4.Text = "";
                    this.lblZipCode1_5.Text = "";
                    this.lblZipCode1_6.Text = "";
                    this.lblZipCode1_7.Text = "";
                    using (Font receivedAddressFont = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                    {
                        // Placeholder text lets the user still judge position and font with no
                        // data loaded.
                        lblReceivedAddress1.Text = "宛名住所1";
                        SetFont(lblReceivedAddress1, receivedAddressFont);

                        using (Font receivedAddressFont2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            // As in DrawLayout, the second address line is passed to SetFont with
                            // its own font whenever the first line is set.
                            SetFont(lblReceivedAddress2, receivedAddressFont2);
                        }
                    }

                    using (Font receivedAddressFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        lblReceivedAddress2.Text = "宛名住所2";

                        SetFont(lblReceivedAddress2, receivedAddressFont);
                    }

                    using (Font receivedAddressFont = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                    {
                        // A blank honorific box falls back to "様", which is appended after a
                        // full-width space.
                        lblReceivedName.Text = "宛名太郎" + "　" + (string.IsNullOrEmpty(this.txtHonorifics.Text.Trim()) ? "様" : this.txtHonorifics.Text.Trim());

                        SetFont(lblReceivedName, receivedAddressFont);
                    }
                    // The counter is hidden and all four navigation buttons are disabled because
                    // there is nothing to move between.
                    this.lblDisplayNumber.Visible = false;
                    this.btnFirst.Enabled = false;
                    this.btnPrevious.Enabled = false;
                    this.btnNext.Enabled = false;
                    this.btnLast.Enabled = false;
                }
                else //表示レコード数が1つ以上の場合
                {
                    // Columns of the filtered row are read by position: 3 is the first address
                    // line, 4 the second, 5 the name and 2 the zip code. displayNum - 1 turns the
                    // 1-based record number into the view's 0-based index.
                    using (Font receivedAddressFont = new Font(this.txtReceivedAddress1FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress1FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress1FontType.Text.Trim())))
                    {
                        //宛名住所1を表示する。
                        lblReceivedAddress1.Text = dataView[ReadData.displayNum - 1][3].ToString().Trim();

                        SetFont(lblReceivedAddress1, receivedAddressFont);
                        using (Font receivedAddressFont2 = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                        {
                            SetFont(lblReceivedAddress2, receivedAddressFont2);
                        }
                    }

                    using (Font receivedAddressFont = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        lblReceivedAddress2.Text = dataView[ReadData.displayNum - 1][4].ToString().Trim();
                        SetFont(lblReceivedAddress2, receivedAddressFont);

                    }

                    // The name gets the same honorific rule as the placeholder case: the text box
                    // value, or "様" when it is blank.
                    using (Font receivedAddressFont = new Font(this.txtReceivedNameFontName.Text.Trim(), Convert.ToInt32(this.txtReceivedNameFontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedNameFontType.Text.Trim())))
                    {
                        //宛名名前を表示する。
                        lblReceivedName.Text = dataView[ReadData.displayNum - 1][5].ToString().Trim() + "　" + (string.IsNullOrEmpty(this.txtHonorifics.Text.Trim()) ? "様" : this.txtHonorifics.Text.Trim());
                        //宛名名前用フォント情報を設定する。
                        SetFont(lblReceivedName, receivedAddressFont);
                    }
                    //宛名郵便番号を表示する
                    if (dataView[ReadData.displayNum - 1][2].ToString().Trim().Length == 7)
                    {
                        // Reached only when the trimmed zip has exactly seven characters; for
                        // "1234567" the labels get "1" through "7", one digit each.
                        this.lblZipCode1_1.Text = dataView[ReadData.displayNum - 1][2].ToString().Trim().Substring(0, 1);
                        this.lblZipCode1_2.Text = dataView[ReadData.displayNum - 1][2].ToString().Trim().Substring(1, 1);
                        this.lblZipCode1_3.Text = dataView[ReadData.displayNum - 1][2].ToString().Trim().Substring(2, 1);
                        this.lblZipCode1_4.Text = dataView[ReadData.displayNum - 1][2].ToString().Trim().Substring(3, 1);
                        this.lblZipCode1_5.Text = dataView[ReadData.displayNum - 1][2].ToString().Trim().Substring(4, 1);
                        this.lblZipCode1_6.Text = dataView[ReadData.displayNum - 1][2].ToString().Trim().Substring(5, 1);
                        this.lblZipCode1_7.Text = dataView[ReadData.displayNum - 1][2].ToString().Trim().Substring(6, 1);
                    }
                    else
                    {
                        // Any other length clears all seven labels: an empty zip, a short one, or
                        // an eight-character value that includes a hyphen.
                        this.lblZipCode1_1.Text = "";
                        this.lblZipCode1_2.Text = "";
                        this.lblZipCode1_3.Text = "";
                        this.lblZipCode1_4.Text = "";
                        this.lblZipCode1_5.Text = "";
                        this.lblZipCode1_6.Text = "";
                        this.lblZipCode1_7.Text = "";
                    }

                    this.lblDisplayNumber.Visible = true;
                    // The counter shows position over the filtered count; record 3 of 5 reads
                    // "3/5".
                    this.lblDisplayNumber.Text = ReadData.displayNum.ToString() + "/" + dataView.Count.ToString();

                    //1件だけの場合
                    if (dataView.Count == 1)
                    {
                        // A single record leaves nowhere to move, so all four buttons are
                        // disabled.
                        this.btnFirst.Enabled = false;
                        this.btnPrevious.Enabled = false;
                        this.btnNext.Enabled = false;
                        this.btnLast.Enabled = false;
                    }
                    else //2件以上の場合
                    {
                        //先頭の場合
                        if (ReadData.displayNum == 1)
                        {
                            // On the first of several records only forward movement is possible.
                            // With 5 records and displayNum 1, Next and Last are enabled.
                            this.btnFirst.Enabled = false;
                            this.btnPrevious.Enabled = false;
                            this.btnNext.Enabled = true;
                            this.btnLast.Enabled = true;
                        }
                        else if (ReadData.displayNum == dataView.Count)//末尾の場合
                        {
                            // On the last record only backward movement is possible. With 5
                            // records and displayNum 5, First and Previous are enabled.
                            this.btnFirst.Enabled = true;
                            this.btnPrevious.Enabled = true;
                            this.btnNext.Enabled = false;
                            this.btnLast.Enabled = false;
                        }
                        else //中間
                        {
                            // Any position strictly between the first and the last record, such as
                            // 3 of 5, enables all four buttons.
                            this.btnFirst.Enabled = true;
                            this.btnPrevious.Enabled = true;
                            this.btnNext.Enabled = true;
                            this.btnLast.Enabled = true;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Same handling as DrawLayout: the failure is logged and shown, and the labels
                // keep whatever was already set.
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "DrawLayout");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #region 縦書きchk
        /// <summary>
        /// Switches editing to the HaGaKiSet form when the vertical option is picked, carrying over
        /// the current settings and flags.
        /// </summary>
        private void rbVertical_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // CheckedChanged also fires when the button becomes unchecked; only the transition
                // to checked does anything.
                if (rbVertical.Checked)
                {
                    isModified = true;
                    // The parameters are read before Close and Dispose, while this form's controls
                    // still hold the values.
                    ArrayList arraylist = this.GetParameters();
                    this.Close();
                    this.Dispose();
                    GC.Collect();
                    // The new form receives the parameter list and the current isModified and
                    // isNew values. isModified was set to true just above, so the switch counts as
                    // an unsaved change.
                    HaGaKiSet hagakiset = new HaGaKiSet(arraylist, isModified, isNew);
                    hagakiset.Show();
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "rbVertical_CheckedChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #region レイアウト設定ファイル
        /// <summary>
        /// Loads the layout file picked in cbSetFile. It first offers to save unsaved edits, then
        /// either opens HaGaKiSet for a vertical file or reloads this form from the chosen file.
        /// </summary>
        private void cbSetFile_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Edits count as unsaved when no file is current or when the current settings differ
            // from the values stored in the current file.
            try
            {
                //レイアウト設定ファイルは変更しているかどうかのチェック
                if (ReadData.currentFileName == String.Empty || !common.isEqual(GetParameters(), xmlHelper.GetXMLValue(ReadData.currentFileName)))
                {
                    //変更している場合
                    if (MessageBox.Show("レイアウト設定ファイルが変更されています。保存しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        // A new layout opens the save dialog with an empty name; an existing one
                        // opens it with its current file name.
                        string FileName = "";
                        if (!isNew)
                        {
                            FileName = ReadData.currentFileName;
                        }
                        //保存場所を設定する
                        SetFileSave dlg = new SetFileSave(FileName);
                        // Cancelling the save dialog returns at once, so neither the save nor the
                        // switch happens.
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // If CreateXML reports failure, nothing else in this branch runs and
                            // the form keeps its current state.
                            if (xmlHelper.CreateXML(this.GetParameters(), SetFileSave.SaveName))
                            {
                                // After saving, the current file becomes the item picked in the
                                // combo box, not the name just saved to.
                                ReadData.currentFileName = cbSetFile.SelectedItem.ToString();
                                //印刷方向をチェック
                                if (common.GetWriteDirection(ReadData.currentFileName) == "縦書")
                                {
                                    //縦書だったら
                                    this.Close();
                                    // For a vertical file this form is closed and disposed, a
                                    // collection is forced, and HaGaKiSet is opened with its
                                    // parameterless constructor.
                                    this.Dispose();
                                    GC.Collect();
                                    isModified = false;
                                    isNew = false;
                                    isDrag = false;
                                    HaGaKiSet hagakiset = new HaGaKiSet();
                                    hagakiset.Show();
                                }
                                else
                                {
                                    //新規フラグをfalseにする
                                    this.SetParameters(ReadData.currentFileName);
                                    // The order matters: SetParameters fills the text boxes,
                                    // DrawLayout reads them for geometry and fonts, and
                                    // DisplayData then fills the labels using those fonts.
                                    DrawLayout();
                                    DisplayData();
                                    // After a reload the flags describe an unmodified, already
                                    // saved layout, so the "new" marker is hidden.
                                    isModified = false;
                                    isNew = false;
                                    isDrag = false;
                                    this.lblNew.Visible = false;
                                }
                            }
                        }
                        else
                        {
                            // Leaves the selection handler without switching files and without
                            // saving.
                            return;
                        }
                    }
                    else
                    {
                        // Answering Cancel to the save prompt drops the edits and switches to the
                        // selected file anyway.
                        ReadData.currentFileName = cbSetFile.SelectedItem.ToString();
                        //印刷方向をチェック
                        if (common.GetWriteDirection(ReadData.currentFileName) == "縦書")
                        {
                            //縦書だったら
                            this.Close();
                            this.Dispose();
                            GC.Collect();
                            isModified = false;
                            isNew = false;
                            isDrag = false;
                            HaGaKiSet hagakiset = new HaGaKiSet();
                            hagakiset.Show();
                        }
                        else
                        {
                            //新規フラグをfalseにする
                            this.SetParameters(ReadData.currentFileName);
                            DrawLayout();
                            DisplayData();
                            isModified = false;
                            isNew = false;
                            isDrag = false;
                            this.lblNew.Visible = false;
                        }

                    }

                }
                else
                {
                    //変更していない場合
                    if (!isNew)
                    {
                        // With no unsaved edits the switch happens only for a layout that is not
                        // new; when isNew is set this branch does nothing.
                        ReadData.currentFileName = cbSetFile.SelectedItem.ToString();
                        //印刷方向をチェック
                        if (common.GetWriteDirection(ReadData.currentFileName) == "縦書")
                        {
                            //縦書だったら
                            this.Close();
                            this.Dispose();
                            GC.Collect();
                            isModified = false;
                            isNew = false;
                            isDrag = false;
                            HaGaKiSet hagakiset = new HaGaKiSet();
                            hagakiset.Show();
                        }
                        else
                        {
                            //新規フラグをfalseにする
                            this.SetParameters(ReadData.currentFileName);
                            // Same reload sequence as the other branches: SetParameters, then
                            // DrawLayout, then DisplayData.
                            DrawLayout();
                            DisplayData();
                            isModified = false;
                            isNew = false;
                            isDrag = false;
                            this.lblNew.Visible = false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "cbSetFile_SelectedIndexChanged");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }

        #endregion

        #region 新規作成
        /// <summary>
        /// Starts a new layout in the HaGaKiSet form after offering to save the current one,
        /// keeping the sender address, zip code and name.
        /// </summary>
        private void btnNewSet_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same unsaved-change test as the combo box handler.
                if (ReadData.currentFileName == String.Empty || !common.isEqual(GetParameters(), xmlHelper.GetXMLValue(ReadData.currentFileName)))
                {
                    //変更している場合
                    if (MessageBox.Show("レイアウト設定ファイルが変更されています。保存しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        string FileName = "";
                        if (!isNew)
                        {
                            FileName = ReadData.currentFileName;
                        }
                        //保存場所を設定する
                        SetFileSave dlg = new SetFileSave(FileName);
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {

                            if (xmlHelper.CreateXML(GetParameters(), SetFileSave.SaveName))
                            {
                                // The saved file becomes the current file before the new form
                                // opens.
                                ReadData.currentFileName = SetFileSave.SaveName;
                                // Indices 22, 28, 34 and 40 are the positions where GetParameters
                                // puts the sender address 1, sender address 2, sender zip code and
                                // sender name. The defaults for a vertical layout are overwritten
                                // at those positions with the current sender text.
                                ArrayList arraylist = xmlHelper.SetDefaultValue("縦書");
                                arraylist[22] = this.rtbSendAddress1.Text.Trim();
                                arraylist[28] = this.rtbSendAddress2.Text.Trim();
                                // The two zip boxes are joined into one string, so "123" and
                                // "4567" become "1234567".
                                arraylist[34] = this.txtSendZipCode3.Text.Trim() + this.txtSendZipCode4.Text.Trim();
                                arraylist[40] = this.rtbSendName.Text.Trim();
                                this.Close();
                                // The new form is flagged as both modified and new, so it counts
                                // as unsaved until it is stored.
                                HaGaKiSet hagakiset = new HaGaKiSet(arraylist, true, true);
                                hagakiset.Show();
                            }

                        }
                        else
                        {
                            // Cancelling the save dialog leaves this form open and creates
                            // nothing.
                            return;
                        }
                    }
                    else
                    {
                        // Answering Cancel to the save prompt discards the edits but still opens a
                        // new layout with the sender data copied.
                        ArrayList arraylist = xmlHelper.SetDefaultValue("縦書");
                        arraylist[22] = this.rtbSendAddress1.Text.Trim();
                        arraylist[28] = this.rtbSendAddress2.Text.Trim();
                        arraylist[34] = this.txtSendZipCode3.Text.Trim() + this.txtSendZipCode4.Text.Trim();
                        arraylist[40] = this.rtbSendName.Text.Trim();
                        this.Close();
                        HaGaKiSet hagakiset = new HaGaKiSet(arraylist, true, true);
                        hagakiset.Show();
                    }
                }
                else
                {
                    // With no unsaved edits the new layout opens directly, built the same way.
                    ArrayList arraylist = xmlHelper.SetDefaultValue("縦書");
                    arraylist[22] = this.rtbSendAddress1.Text.Trim();
                    arraylist[28] = this.rtbSendAddress2.Text.Trim();
                    arraylist[34] = this.txtSendZipCode3.Text.Trim() + this.txtSendZipCode4.Text.Trim();
                    arraylist[40] = this.rtbSendName.Text.Trim();
                    this.Close();
                    HaGaKiSet hagakiset = new HaGaKiSet(arraylist, true, true);
                    hagakiset.Show();
                }

            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnNewSet_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #region 保存場所設定
        /// <summary>
        /// Saves the current settings through the SetFileSave dialog and, on success, makes the
        /// saved file current and refreshes the file list.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {
                // The dialog is seeded with the current file name only for a layout that already
                // exists on disk.
                string FileName = "";
                if (!isNew)
                {
                    FileName = ReadData.currentFileName;
                }
                //保存場所を設定する
                SetFileSave dlg = new SetFileSave(FileName);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (xmlHelper.CreateXML(this.GetParameters(), SetFileSave.SaveName))
                    {
                        // SetFileSave.SaveName is a static result left by the dialog, and it
                        // becomes the current file.
                        ReadData.currentFileName = SetFileSave.SaveName;
                        isModified = false;
                        isNew = false;
                        // With all three flags cleared, later unsaved-change checks compare
                        // against the file just written.
                        isDrag = false;
                        // The combo box is rebound so that a newly created file name appears in
                        // the list.
                        this.BindSetFile();
                    }
                }
                else
                {
                    return;
                }



            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnSave_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// Packs all settings into one list of 47 strings whose order defines the layout data.
        /// Index 0 is the writing direction, indices 1 to 21 hold the recipient settings, 22 to 45
        /// the sender text and settings, and 46 the sender-print flag. CreateXML receives this
        /// list, the change checks compare it with GetXMLValue, and btnNewSet relies on the fixed
        /// indices.
        /// </summary>
        private ArrayList GetParameters()
        {
            try
            {
                
                ArrayList arraylist = new ArrayList();
                // The literal "横書" marks the list as a horizontal layout.
                arraylist.Add("横書");
                arraylist.Add(this.txtReceivedAddress1Up.Text.Trim());
                arraylist.Add(this.txtReceivedAddress1Left.Text.Trim());
                arraylist.Add(this.txtReceivedAddress1FontName.Text.Trim());
                arraylist.Add(this.txtReceivedAddress1FontSize.Text.Trim());
                arraylist.Add(this.txtReceivedAddress1FontType.Text.Trim());
                arraylist.Add(this.txtReceivedAddress2Up.Text.Trim());
                arraylist.Add(this.txtReceivedAddress2Right.Text.Trim());
                arraylist.Add(this.txtReceivedAddress2FontName.Text.Trim());
                arraylist.Add(this.txtReceivedAddress2FontSize.Text.Trim());
                arraylist.Add(this.txtReceivedAddress2FontType.Text.Trim());
                arraylist.Add(this.txtReceivedZipCodeUp.Text.Trim());
                arraylist.Add(this.txtReceivedZipCodeLeft.Text.Trim());
                arraylist.Add(this.txtReceivedZipCodeFontName.Text.Trim());
                arraylist.Add(this.txtReceivedZipCodeFontSize.Text.Trim());
                arraylist.Add(this.txtReceivedZipCodeFontType.Text.Trim());
                arraylist.Add(this.txtReceivedNameUp.Text.Trim());
                arraylist.Add(this.txtReceivedNameLeft.Text.Trim());
                arraylist.Add(this.txtReceivedNameFontName.Text.Trim());
                arraylist.Add(this.txtReceivedNameFontSize.Text.Trim());
                arraylist.Add(this.txtReceivedNameFontType.Text.Trim());
                arraylist.Add(this.txtHonorifics.Text.Trim());

                // The sender text itself is stored with the layout, unlike recipient text, which
                // comes from the CSV data.
                arraylist.Add(rtbSendAddress1.Text.Trim());
                arraylist.Add(this.txtSendAddress1Up.Text.Trim());
                arraylist.Add(this.txtSendAddress1Left.Text.Trim());
                arraylist.Add(this.txtSendAddress1FontName.Text.Trim());
                arraylist.Add(this.txtSendAddress1FontSize.Text.Trim());
                arraylist.Add(this.txtSendAddress1FontType.Text.Trim());
                arraylist.Add(rtbSendAddress2.Text.Trim());
                arraylist.Add(this.txtSendAddress2Up.Text.Trim());
                arraylist.Add(this.txtSendAddress2Right.Text.Trim());
                arraylist.Add(this.txtSendAddress2FontName.Text.Trim());
                arraylist.Add(this.txtSendAddress2FontSize.Text.Trim());
                arraylist.Add(this.txtSendAddress2FontType.Text.Trim());
                // The two zip parts are saved as one string, such as "1234567"; an empty first box
                // shifts the digits left.
                arraylist.Add(this.txtSendZipCode3.Text.Trim() + this.txtSendZipCode4.Text.Trim());

                arraylist.Add(this.txtSendZipCodeUp.Text.Trim());
                arraylist.Add(this.txtSendZipCodeLeft.Text.Trim());
                arraylist.Add(this.txtSendZipCodeFontName.Text.Trim());
                arraylist.Add(this.txtSendZipCodeFontSize.Text.Trim());
                arraylist.Add(this.txtSendZipCodeFontType.Text.Trim());
                arraylist.Add(rtbSendName.Text.Trim());
                arraylist.Add(this.txtSendNameUp.Text.Trim());
                arraylist.Add(this.txtSendNameLeft.Text.Trim());
                arraylist.Add(this.txtSendNameFontName.Text.Trim());
                arraylist.Add(this.txtSendNameFontSize.Text.Trim());
                arraylist.Add(this.txtSendNameFontType.Text.Trim());
                //差出人印刷
                if (chk差出人印刷.Checked)
                {
                    // The chk差出人印刷 checkbox is stored as "1" when checked and "0" otherwise.
                    arraylist.Add("1");
                }
                else
                {
                    arraylist.Add("0");
                }
                return arraylist;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "GetParameters");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
                // On an exception this returns null after showing the message, and callers pass
                // that null on to isEqual or CreateXML.
                return null;
            }
        }

        #region もどるボタンのクリック
        /// <summary>
        /// Returns to the ReadData form after offering to save unsaved layout edits.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses the same unsaved-change test as the other handlers.
                if (ReadData.currentFileName == String.Empty || !common.isEqual(GetParameters(), xmlHelper.GetXMLValue(ReadData.currentFileName)))
                {
                    //変更している場合
                    if (MessageBox.Show("レイアウト設定ファイルが変更されています。保存しますか？", "確認", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
                    {
                        string FileName = "";
                        if (!isNew)
                        {
                            FileName = ReadData.currentFileName;
                        }
                        //保存場所を設定する
                        SetFileSave dlg = new SetFileSave(FileName);
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            if (xmlHelper.CreateXML(this.GetParameters(), SetFileSave.SaveName))
                            {
                                // After a successful save the flags are cleared before this form
                                // closes and ReadData is opened with true.
                                ReadData.currentFileName = SetFileSave.SaveName;
                                isModified = false;
                                isNew = false;
                                isDrag = false;
                                this.Close();
                                ReadData readData = new ReadData(true);
                                readData.Show();
                            }
                        }
                        else
                        {
                            // Cancelling the save dialog keeps this form open.
                            return;
                        }
                    }
                    else
                    {
                        // Answering Cancel to the save prompt discards the edits and still goes
                        // back.
                        isModified = false;
                        isNew = false;
                        isDrag = false;
                        this.Close();
                        ReadData readData = new ReadData(true);
                        readData.Show();
                    }
                }
                else
                {
                    // With nothing unsaved, the form goes back without touching the flags.
                    this.Close();
                    ReadData readData = new ReadData(true);
                    readData.Show();
                }

            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReturn_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #region 宛名住所1と2文字フォント設定
        /// <summary>
        /// Opens FontForm seeded with the first recipient address font. On OK it applies the chosen
        /// font to the preview and writes it back into the three font text boxes that DrawLayout
        /// and GetParameters read.
        /// </summary>
        private void btnReceivedAddress1SetFont_Click(object sender, EventArgs e)
        {
            try
            {
                // The arguments go in the order name, style text, size.
                FontForm receivedAddress1FontForm = new FontForm(this.txtReceivedAddress1FontName.Text.Trim(), this.txtReceivedAddress1FontType.Text.Trim(), this.txtReceivedAddress1FontSize.Text.Trim());
                if (receivedAddress1FontForm.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;
                    // The label is given the FontForm.font object itself, not a copy.
                    lblReceivedAddress1.Font = FontForm.font;
                    lblReceivedAddress1.Height = common.GetFontHeight(FontForm.font);
                    this.txtReceivedAddress1FontName.Text = FontForm.font.Name;
                    // The size is cast to int, so a fractional size is cut off: 10.5 is stored as
                    // "10".
                    this.txtReceivedAddress1FontSize.Text = Convert.ToString((int)FontForm.font.Size);
                    // The style's enum string is mapped to Japanese text. Combinations not listed,
                    // such as "Bold, Underline", match no case and leave the previous style text
                    // unchanged.
                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            this.txtReceivedAddress1FontType.Text = "太字";
                            break;
                        case "Italic":
                            this.txtReceivedAddress1FontType.Text = "斜体";
                            break;
                        case "Regular":
                            this.txtReceivedAddress1FontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            this.txtReceivedAddress1FontType.Text = "太字 斜体";
                            break;

                    }
                    SetFont(lblReceivedAddress1, FontForm.font);
                    // The second address line is then passed to SetFont again using its own saved
                    // font settings, matching the paired calls in DrawLayout and DisplayData.
                    using (Font receivedAddress2Font = new Font(this.txtReceivedAddress2FontName.Text.Trim(), Convert.ToInt32(this.txtReceivedAddress2FontSize.Text.Trim()), common.ConvertFontStyle(this.txtReceivedAddress2FontType.Text.Trim())))
                    {
                        SetFont(lblReceivedAddress2, receivedAddress2Font);
                    }
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedAddress1SetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #region 宛名住所2フォント設定
        /// <summary>
        /// Does the same as the first address font button, but for the second recipient address
        /// line, with no follow-up call for another label.
        /// </summary>
        private void btnReceivedAddress2SetFont_Click(object sender, EventArgs e)
        {
            try
            {
                FontForm receivedAddress2FontForm = new FontForm(this.txtReceivedAddress2FontName.Text.Trim(), this.txtReceivedAddress2FontType.Text.Trim(), this.txtReceivedAddress2FontSize.Text.Trim());
                if (receivedAddress2FontForm.ShowDialog() == DialogResult.OK)
                {
                    isModified = true;
                    // As with the first line, the label is given the FontForm.font object
                    // directly, and its height is recomputed from it.
                    lblReceivedAddress2.Font = FontForm.font;
                    lblReceivedAddress2.Height = common.GetFontHeight(FontForm.font);
                    this.txtReceivedAddress2FontName.Text = FontForm.font.Name;
                    // A fractional size is truncated here too, and unlisted style combinations
                    // leave the style text box as it was.
                    this.txtReceivedAddress2FontSize.Text = Convert.ToString((int)FontForm.font.Size);
                    switch (FontForm.font.Style.ToString())
                    {
                        case "Bold":
                            this.txtReceivedAddress2FontType.Text = "太字";
                            break;
                        case "Italic":
                            this.txtReceivedAddress2FontType.Text = "斜体";
                            break;
                        case "Regular":
                            this.txtReceivedAddress2FontType.Text = "標準";
                            break;
                        case "Bold, Italic":
                            this.txtReceivedAddress2FontType.Text = "太字 斜体";
                            break;
                    }

                    // SetFont is applied only after the three font text boxes are updated.
                    SetFont(lblReceivedAddress2, FontForm.font);
                }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "HaGaKiSet", "btnReceivedAddress2SetFont_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。\n" + ex.Message);
            }
        }
        #endregion

        #endregion
    }
}
