/*
 * Prints address labels onto postcards, one print job per selected record, while this borderless
 * dialog shows progress and offers a stop button. On load, the checked rows of ReadData.dtCSVData
 * and the layout list returned by XMLHelper.GetXMLValue for ReadData.currentFileName are read;
 * then a BackgroundWorker walks the rows. For each row, Printing stores it in drPrintData, writes
 * its number and name to a Shift-JIS text file, and calls pdData.Print. That raises
 * pdData_PrintPage, which lays out every field in millimetres for either horizontal or vertical
 * writing. When the worker ends, the layout file name is saved to the application config and the
 * form closes.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Dorlaza.HaGaKiPrint
{
    public partial class PrintSetup : Form
    {
        /// <summary>
        /// Shared helper for logging, text conversion, unit conversion and font fitting; every
        /// handler here routes its errors through WriteExceptionLog.
        /// </summary>
        readonly Common common = new Common();
        /// <summary>
        /// Reads the layout settings file into the flat list that ReadSetFile stores in
        /// arrayParameters.
        /// </summary>
        readonly XMLHelper xmlHelper = new XMLHelper();
        
        /// <summary>
        /// Layout values read by index in pdData_PrintPage. Address 1 uses 1 to 5, address 2 uses 6
        /// to 10, the first zip code uses 11 to 15, and the name uses 16 to 20, with 21 appended
        /// after it. Company 1 uses 22 and 23 to 27, company 2 uses 28 and 29 to 33, zip code 2
        /// uses 34 and 35 to 39, and the shop name uses 40 and 41 to 45. Each group runs top
        /// offset, left offset, font name, size, style. Index 46 is the print type; index 0 is not
        /// read here.
        /// </summary>
        ArrayList arrayParameters = new ArrayList();
        /// <summary>
        /// Holds only the checked rows, filled by ReadPrintData; record numbers from PrintRecords
        /// are 1-based indexes into its Rows.
        /// </summary>
        private DataTable dtPrintData = new DataTable();
        /// <summary>
        /// Opened as soon as the form is constructed, overwriting any earlier file (append is
        /// false), with Shift-JIS encoding. It is closed on cancel, at the end of PrintRecords, or
        /// when loading fails.
        /// </summary>
        private StreamWriter printDetail = new StreamWriter(@"C:\MAKISHISYS\HMOBJ\TEMP\ATENAPRT.txt", false, Encoding.GetEncoding("Shift-JIS"));
        /// <summary>
        /// The row currently being printed. Printing sets it just before pdData.Print, and
        /// pdData_PrintPage reads it, so the two must run in that order for each record.
        /// </summary>
        DataRow drPrintData;
        /// <summary>
        /// Progress scale passed to ReportProgress as the full value, so the bar runs from 0 to
        /// 100. It is also handed to RunWorkerAsync, but DoWork does not read e.Argument.
        /// </summary>
        private int count = 100;
        /// <summary>
        /// Number of checked rows, set in ReadPrintData; it is the upper bound of the print loop
        /// and the divisor of the progress figure.
        /// </summary>
        private int MaxRecords;
        public PrintSetup(PrintDialog printDialog)
        {
            // The controls must exist before PrintSet, because it writes into pdData.
            InitializeComponent();
            PrintSet(printDialog);
        }
        /// <summary>
        /// Runs on the worker thread. When PrintRecords returns early because of a cancel request,
        /// it flags e.Cancel so RunWorkerCompleted sees Cancelled as true.
        /// </summary>
        private void bgwPrint_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            PrintRecords(worker);
            if ((worker.CancellationPending == true))
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Copies the settings chosen in the caller's print dialog, including the printer, into
        /// pdData, so every later Print call goes to that printer.
        /// </summary>
        private void PrintSet(PrintDialog printDialog)
        {
            pdData.PrinterSettings = printDialog.PrinterSettings;
        }
        /// <summary>
        /// Runs on the UI thread. The percentage comes from PrintRecords, and UserState carries the
        /// 1-based record number, for example 25 giving "25件".
        /// </summary>
        private void bgwPrint_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar1.Value = e.ProgressPercentage;
            lblPrintNum.Text = e.UserState + "件";
        }

        /// <summary>
        /// Runs after the loop ends, whether by completion or by cancellation. It first stores the
        /// layout file name under the "LastFileName" key, then closes the form. If saving the
        /// config throws, the catch logs it and shows a message, and Close is not reached.
        /// </summary>
        private void bgwPrint_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                SetConfiguration("LastFileName", ReadData.currentFileName);
                // Only a cancelled run shows the notice before closing; a normal finish closes
                // straight away.
                if (e.Cancelled == true)
                {
                    MessageBox.Show("印刷が既に中止！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information); Close();
                }
                else
                { Close(); }
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "PrintSetup", "bgwPrint_RunWorkerCompleted");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// The order matters: the rows and MaxRecords must be ready, and the layout list loaded,
        /// before the worker starts reading them.
        /// </summary>
        private void PrintSetup_Load(object sender, EventArgs e)
        {
            try
            {
                ReadPrintData();
                ReadSetFile();
                bgwPrint.RunWorkerAsync(count);
            }
            catch (Exception ex)
            {
                // Because the worker never started, the detail file is closed here instead of by
                // PrintRecords.
                common.WriteExceptionLog(ex.Message, "PrintSetup", "PrintSetup_Load");
                printDetail.Close();
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }
        /// <summary>
        /// Prints records 1 to MaxRecords in order. With zero checked rows the loop never runs and
        /// the file is simply closed. A failure on one record is shown, and the loop goes on to the
        /// next one; only errors outside the loop reach the outer catch.
        /// </summary>
        private void PrintRecords(BackgroundWorker worker)
        {
            try
            {
                for (int i = 1; i <= MaxRecords; i++)
                {
                    try
                    {
                        // Cancellation is checked only at the top of each pass, so a record
                        // already being printed finishes before the loop stops. The detail file
                        // must be closed here, because this return skips the Close after the loop.
                        if ((worker.CancellationPending == true))
                        {
                            printDetail.Close();
                            return;
                        }
                    
                        // Set before the first print, because pdData_PrintPage calls
                        // this.CreateGraphics from the worker thread.
                        CheckForIllegalCrossThreadCalls = false;
                        // Percent is i * count / MaxRecords, computed in float and truncated; for
                        // example, i = 25 of 250 gives (int)(2500 / 250) = 10. It is reported
                        // before printing, so the label shows the record now going out.
                        worker.ReportProgress((int)((float)i * count / MaxRecords), i);

                        Printing(i);

                    }
                    catch (Exception ex1)
                    {
                        // A per-record failure is only shown; the loop continues with the next
                        // record.
                        MessageBox.Show(ex1.Message);
                    }
                
                    // Pauses 100 ms between records, so each run costs at least MaxRecords × 0.1
                    // s; 250 records add 25 s.
                    System.Threading.Thread.Sleep(100);
                }

                // Reached only after every record has been attempted.
                printDetail.Close();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "PrintSetup", "PrintRecords");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                bgwPrint.CancelAsync();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "PrintSetup", "btnCancel_Click");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }
        /// <summary>
        /// Prints the record with 1-based number num as its own print job. It first picks a paper
        /// size, then logs the record and calls Print. That call raises pdData_PrintPage once, and
        /// the handler never sets HasMorePages, so each job is a single page.
        /// </summary>
        public void Printing(int num)
        {
            // If no paper size name matches, or reading the list fails, the empty catch leaves the
            // page's current paper size as it was.
            try
            {
                //設定プリンタから、名字に「はがき」を含んだ用紙サイズを取得する
                for (int i = 0; i < pdData.PrinterSettings.PaperSizes.Count; i++)
                {
                    if (pdData.PrinterSettings.PaperSizes[i].PaperName.Contains("はがき"))
                    {
                        // The first match wins, and the break stops the search.
                        pdData.DefaultPageSettings.PaperSize = pdData.PrinterSettings.PaperSizes[i];
                        break;
                    }
                }

            }
            catch
            {
            }

            // Rows is 0-based while num starts at 1, hence num - 1.
            try
            {
                drPrintData = dtPrintData.Rows[num - 1];
               


                string strNo = drPrintData["No"].ToString();
                // A six-character number gets one trailing space before the name is joined on, so
                // "123456" plus a name becomes "123456 " and the name; numbers of any other length
                // are written unchanged.
                if (strNo.Length == 6)
                {
                    strNo = strNo + " ";
                }
                printDetail.WriteLine(strNo + drPrintData["Name"].ToString());
                // The print call comes after drPrintData is set, because the PrintPage handler
                // reads it.
                pdData.Print();
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "PrintSetup", "Printing");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }

        /// <summary>
        /// Draws one postcard for drPrintData in millimetre units. It builds eight fonts and their
        /// positions from arrayParameters, then branches on the writing direction read from the
        /// layout file. In both branches a field may be drawn with a smaller font when it does not
        /// fit: the first address and the first company name set minSize, and the second address
        /// and the second company name are then kept no larger than that size.
        /// </summary>
        private void pdData_PrintPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                // Both margins are 0. They are added to every coordinate, so setting one of them
                // would shift the whole layout.
                float leftMargin = 0;//データ印刷列方向遅らせる変数
                float topMargin = 0; // データ印刷行方向遅らせる変数

                // The form's own graphics are used only for MeasureString in screen pixels; those
                // results are then converted to millimetres with ConvertPixelToMillimeter.
                Graphics gra = this.CreateGraphics();               // デバイスグラフィックスの作成
                Graphics g = e.Graphics;                            // 印刷ページグラフィックスの作成

                g.PageUnit = GraphicsUnit.Millimeter;               // 単位を取得する

                // pageWidth is reused as the y coordinate of each draw. In the vertical branch, x
                // positions are measured back from pageHeight (100) and bottom-anchored columns
                // from tempHeight (148).
                float pageWidth = 0;
                float pageHeight = 100;
                float tempHeight = 148;
                float dataToLeft = 0;
                float dataToBottom = 0;

                // "横書" selects the horizontal branch and "縦書" the vertical one; any other value
                // draws nothing but still disposes the fonts.
                string writeDirection = common.GetWriteDirection(ReadData.currentFileName); // 方向を読む

                // 読んだデータを変数に格納する
                string zipCodeString = drPrintData["ZipCode"].ToString().Trim();
                string addressString1 = "";
                string addressString2 = "";
                string companyName1String = "";
                string companyName2String = "";
                string peopleNameString = drPrintData["Name"].ToString().Trim();
                float minSize = 0;

                // 方向によって、データを全角または半角にする
                if (writeDirection == "縦書")
                {
                    // In vertical mode, the addresses and company names pass through ChangeNumber
                    // and then ConvertNarrowToWide, and the name through Changeline, before they
                    // are stacked one character at a time.
                    addressString1 = common.ConvertNarrowToWide(common.ChangeNumber(drPrintData["Address1"].ToString().Trim()));
                    addressString2 = common.ConvertNarrowToWide(common.ChangeNumber(drPrintData["Address2"].ToString().Trim()));
                    companyName1String = common.ConvertNarrowToWide(common.ChangeNumber(arrayParameters[22].ToString().Trim()));
                    companyName2String = common.ConvertNarrowToWide(common.ChangeNumber(arrayParameters[28].ToString().Trim()));
                    peopleNameString = common.ConvertNarrowToWide(common.Changeline(peopleNameString));
                }
                else
                {
                    // In horizontal mode, the addresses and company names are used as read; only
                    // the name is widened.
                    addressString1 = drPrintData["Address1"].ToString().Trim();
                    addressString2 = drPrintData["Address2"].ToString().Trim();
                    companyName1String = arrayParameters[22].ToString().Trim();
                    companyName2String = arrayParameters[28].ToString().Trim();
                    peopleNameString = common.ConvertNarrowToWide(peopleNameString);
                }

                // 住所１フォント
                Font address1Font = new Font(arrayParameters[3].ToString(),
                                                        float.Parse(arrayParameters[4].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[5].ToString().Trim()));
                // Offsets are parsed from text, so a non-numeric layout value throws here and the
                // whole page is abandoned into the catch.
                float fontToBottom1 = float.Parse(arrayParameters[1].ToString());
                float fontToLeft1 = float.Parse(arrayParameters[2].ToString());

                // 住所２フォント
                Font address2Font = new Font(arrayParameters[8].ToString(),
                                                        float.Parse(arrayParameters[9].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[10].ToString().Trim()));
                float fontToBottom2 = float.Parse(arrayParameters[6].ToString());
                float fontToLeft2 = float.Parse(arrayParameters[7].ToString());

                // 郵便番号　 ０のフォント
                Font zipCodeMaruFont = new Font(arrayParameters[13].ToString(),
                                                        float.Parse(arrayParameters[14].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[15].ToString().Trim()));
                float fontToBottom3 = float.Parse(arrayParameters[11].ToString());
                float fontToLeft3 = float.Parse(arrayParameters[12].ToString());

                // 名前 フォント
                Font peopleNameFont = new Font(arrayParameters[18].ToString(),
                                                        float.Parse(arrayParameters[19].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[20].ToString().Trim()));
                float fontToBottom4 = float.Parse(arrayParameters[16].ToString());
                float fontToLeft4 = float.Parse(arrayParameters[17].ToString());
                // Entry 21 is appended after a full-width space, and it takes part in the length
                // check that follows.
                peopleNameString = peopleNameString + "　" + arrayParameters[21].ToString().Trim();

                // 会社名称１　フォント                
                Font companyName1Font = new Font(arrayParameters[25].ToString(),
                                                        float.Parse(arrayParameters[26].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[27].ToString().Trim()));
                float fontToBottom5 = float.Parse(arrayParameters[23].ToString());
                float fontToLeft5 = float.Parse(arrayParameters[24].ToString());

                // 会社名称２フォント                
                Font companyName2Font = new Font(arrayParameters[31].ToString(),
                                                        float.Parse(arrayParameters[32].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[33].ToString().Trim()));
                float fontToBottom6 = float.Parse(arrayParameters[29].ToString());
                float fontToLeft6 = float.Parse(arrayParameters[30].ToString());

                //郵便番号　フォント
                Font zipCode2Font = new Font(arrayParameters[37].ToString(),
                                                        float.Parse(arrayParameters[38].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[39].ToString().Trim()));
                float fontToBottom7 = float.Parse(arrayParameters[35].ToString());
                float fontToLeft7 = float.Parse(arrayParameters[36].ToString());
                // Zip code 2, like the shop name, comes from the layout file rather than from the
                // record.
                string zipCode2String = arrayParameters[34].ToString().Trim();

                // 店舗名称フォント　
                Font shopNameFont = new Font(arrayParameters[43].ToString(),
                                                        float.Parse(arrayParameters[44].ToString()),
                                                        common.ConvertFontStyle(arrayParameters[45].ToString().Trim()));
                float fontToBottom8 = float.Parse(arrayParameters[41].ToString());
                float fontToLeft8 = float.Parse(arrayParameters[42].ToString());
                string shopNameString = arrayParameters[40].ToString().Trim();

                // Only the vertical branch rewrites the shop name.
                if (writeDirection == "縦書")
                {
                    shopNameString = common.ConvertNarrowToWide(common.Changeline(shopNameString));
                }
                // Company 1, company 2, zip code 2 and the shop name are drawn only when this
                // value is exactly "1".
                string printType = arrayParameters[46].ToString();



                // 方向によっては、印刷処理する

                // 横書の場合
                if (writeDirection == "横書")
                {

                    //住所１の印刷
                    if (addressString1 != null && addressString1 != "")
                    {
                        // Space available to the right of the left offset, converted from mm to
                        // pixels; for example, fontToLeft1 = 20 leaves 100 - 20 = 80 mm.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(pageHeight - fontToLeft1));
                        int maxNum = common.MaxDisplayTextNum2(printWordNum, address1Font);
                        // This is the only field whose fit check uses GetCalculateLength; the
                        // other fields compare the raw character Length.
                        if (common.GetCalculateLength(addressString1) >= maxNum)
                        {
                            // The computed size starts from the layout size truncated to int, so
                            // 10.5 is passed as 10.
                            float minSize1 = common.CalculateFontSize2(addressString1, printWordNum,
                                                            arrayParameters[3].ToString(),
                                                            common.ConvertFontStyle(arrayParameters[5].ToString().Trim()), (int)address1Font.Size);
                            address1Font.Dispose();
                            address1Font = new Font(arrayParameters[3].ToString(), minSize1, common.ConvertFontStyle(arrayParameters[5].ToString().Trim()));
                            minSize = minSize1;
                        }
                        else
                        {
                            // minSize records the size address 1 ends up with, and the address 2
                            // block then caps its own size at that value.
                            minSize = address1Font.Size;
                        }
                        pageWidth = fontToBottom1;
                        float pageWidth1 = fontToLeft1;
                        pageWidth1 = pageWidth1 + leftMargin;
                        pageWidth = pageWidth + topMargin;
                        // Address 1 is drawn as one string whose top-left corner is at
                        // (fontToLeft1, fontToBottom1).
                        e.Graphics.DrawString(addressString1, address1Font, Brushes.Black, pageWidth1, pageWidth, new StringFormat());

                    }

                    //住所２の印刷
                    if (addressString2 != null && addressString2 != "")
                    {
                        // Address 2 is fitted to the same kind of width as address 1, but its text
                        // is placed right-aligned, as the loop below shows.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(pageHeight - fontToLeft2));
                        int maxNum = common.MaxDisplayTextNum2(printWordNum, address2Font);

                        // Whether it shrinks or not, address 2 never ends up larger than address
                        // 1: an overflowing string takes the smaller of the two sizes, and a
                        // string that fits is reduced to minSize when it is bigger.
                        if (addressString2.Length >= maxNum)
                        {
                            float minSize2 = common.CalculateFontSize2(addressString2, printWordNum,
                                                          arrayParameters[8].ToString(),
                                                          common.ConvertFontStyle(arrayParameters[10].ToString().Trim()),
                                                          (int)address2Font.Size);
                            if (minSize2 > minSize)
                            {
                                minSize2 = minSize;
                            }
                            address2Font.Dispose();
                            address2Font = new Font(arrayParameters[8].ToString(),
                                                          minSize2,
                                                          common.ConvertFontStyle(arrayParameters[10].ToString().Trim()));
                        }
                        else
                        {
                            if (address2Font.Size > minSize)
                            {
                                address2Font.Dispose();
                                address2Font = new Font(arrayParameters[8].ToString(),
                                                           minSize,
                                                           common.ConvertFontStyle(arrayParameters[10].ToString().Trim()));
                            }
                        }

                        // 住所２印刷
                        char[] addressArray2 = addressString2.ToCharArray();
                        // The right edge of address 2 is at pageHeight - fontToLeft2, so the
                        // offset counts from the 100 mm line rather than from the left.
                        float allFontWidth = pageHeight - fontToLeft2;
                        // Characters are taken from last to first, each moving the pen left by its
                        // own width before it is drawn, so the string ends exactly at the right
                        // edge.
                        Array.Reverse(addressArray2);

                        for (int i = 0; i < addressArray2.Length; i++)
                        {

                            // A character of length 2 takes one full font width and any other
                            // takes half. With a width W and a right edge of 90 mm, a trailing
                            // full-width character is drawn at 90 - W.
                            if (common.GetTextLength(addressArray2[i].ToString()) == 2)
                            {
                                allFontWidth = allFontWidth - common.GetFontWidthPrint(address2Font);

                            }
                            else
                            {
                                allFontWidth = allFontWidth - (common.GetFontWidthPrint(address2Font) / 2);
                            }

                            // Every character shares the same y, at fontToBottom2 plus
                            // dataToBottom, which is 0.
                            pageWidth = dataToBottom + fontToBottom2;
                            // Because allFontWidth carries over between iterations, leftMargin is
                            // added again for every character.
                            allFontWidth = allFontWidth + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(addressArray2[i].ToString(), address2Font, Brushes.Black, allFontWidth, pageWidth, new StringFormat());
                        }
                    }


                    // 郵便番号１印刷
                    if (zipCodeString != null && zipCodeString != "")
                    {
                        // Each character is placed in a fixed cell of ZipCodeWidthPixelPrint,
                        // starting at fontToLeft3.
                        char[] zipCodeArray1 = zipCodeString.ToCharArray();
                        float zipWidth = common.ZipCodeWidthPixelPrint;

                        float splitWidth = common.SplitWidthPrint;


                        for (int i = 0; i < zipCodeArray1.Length; i++)
                        {
                            byte[] textNumber = Encoding.Unicode.GetBytes(zipCodeArray1, i, 1);
                            // Cell i starts at fontToLeft3 + i × zipWidth; for example, with a 5
                            // mm cell at 40 mm, index 2 lands at 50 mm.
                            float printZipToLeft = fontToLeft3 + i * zipWidth;
                            string change1 = Encoding.Unicode.GetString(textNumber);

                            pageWidth = fontToBottom3;
                            // From the fourth character on (i = 3 and up), SplitWidthPrint is
                            // added, which opens a gap after the first three characters.
                            if (i > 2)
                            {
                                printZipToLeft = fontToLeft3 + i * zipWidth + splitWidth;
                            }
                            printZipToLeft = printZipToLeft + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change1, zipCodeMaruFont, Brushes.Black, printZipToLeft, pageWidth, new StringFormat());
                        }
                    }


                    // 氏名印刷
                    if (peopleNameString != null && peopleNameString != "")
                    {
                        // Name fitting works like address 1, but nothing is written back to
                        // minSize.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(pageHeight - fontToLeft4));
                        int maxNum = common.MaxDisplayTextNum2(printWordNum, peopleNameFont);
                        // The check counts the name with the text appended from entry 21, so a
                        // long suffix can also shrink the name.
                        if (peopleNameString.Length >= maxNum)

                        {
                            float minSize3 = common.CalculateFontSize2(peopleNameString, printWordNum,
                                                            arrayParameters[18].ToString(),
                                                            common.ConvertFontStyle(arrayParameters[20].ToString().Trim()), (int)peopleNameFont.Size);
                            peopleNameFont.Dispose();
                            peopleNameFont = new Font(arrayParameters[18].ToString(), minSize3, common.ConvertFontStyle(arrayParameters[20].ToString().Trim()));
                        }

                        pageWidth = fontToBottom4;
                        float pageWidth3 = fontToLeft4;


                        pageWidth3 = pageWidth3 + leftMargin;
                        pageWidth = pageWidth + topMargin;
                        e.Graphics.DrawString(peopleNameString, peopleNameFont, Brushes.Black, pageWidth3, pageWidth, new StringFormat());
                    }

                    // 会社名１の印刷
                    if (companyName1String != null && companyName1String != "" && printType == "1")
                    {
                        // Company 1 resets minSize, overwriting the value left by the address
                        // blocks, so company 2 is limited by company 1 alone.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(pageHeight - fontToLeft5));
                        int maxNum = common.MaxDisplayTextNum2(printWordNum, companyName1Font);
                        if (companyName1String.Length >= maxNum)
                        {
                            float minSize4 = common.CalculateFontSize2(companyName1String, printWordNum,
                                                            arrayParameters[25].ToString(),
                                                            common.ConvertFontStyle(arrayParameters[27].ToString().Trim()), (int)companyName1Font.Size);
                            // The shrunken size becomes the cap for company 2.
                            minSize = minSize4;
                            companyName1Font.Dispose();
                            companyName1Font = new Font(arrayParameters[25].ToString(), minSize4, common.ConvertFontStyle(arrayParameters[27].ToString().Trim()));
                        }
                        else
                        {
                            minSize = companyName1Font.Size;
                        }

                        pageWidth = fontToBottom5;
                        float pageWidth5 = fontToLeft5;

                        pageWidth5 = pageWidth5 + leftMargin;
                        pageWidth = pageWidth + topMargin;

                        e.Graphics.DrawString(companyName1String, companyName1Font, Brushes.Black, pageWidth5, pageWidth, new StringFormat());
                    }

                    // 会社名２印刷
                    if (companyName2String != null && companyName2String != "" && printType == "1")
                    {
                        // Same cap rule as address 2: company 2 never ends up larger than company
                        // 1, whether it overflows or not.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(pageHeight - fontToLeft6));
                        int maxNum = common.MaxDisplayTextNum2(printWordNum, companyName2Font);
                        if (companyName2String.Length >= maxNum)
                        {
                            float minSize5 = common.CalculateFontSize2(companyName2String, printWordNum,
                                                            arrayParameters[31].ToString(),
                                                            common.ConvertFontStyle(arrayParameters[33].ToString().Trim()),
                                                            (int)companyName2Font.Size);
                            if (minSize5 > minSize)
                            {
                                minSize5 = minSize;
                            }
                            companyName2Font.Dispose();
                            companyName2Font = new Font(arrayParameters[31].ToString(),
                                                          minSize5,
                                                          common.ConvertFontStyle(arrayParameters[33].ToString().Trim()));
                        }
                        else
                        {
                            if (companyName2Font.Size > minSize)
                            {
                                companyName2Font.Dispose();
                                companyName2Font = new Font(arrayParameters[31].ToString(),
                                                           minSize,
                                                           common.ConvertFontStyle(arrayParameters[33].ToString().Trim()));
                            }
                        }

                        // Right-aligned at pageHeight - fontToLeft6, drawn last character first,
                        // with the same full- and half-width steps as address 2.
                        char[] companyName2Array = companyName2String.ToCharArray();
                        float allFontWidth2 = pageHeight - fontToLeft6;
                        Array.Reverse(companyName2Array);
                        for (int i = 0; i < companyName2Array.Length; i++)
                        {
                            if (common.GetTextLength(companyName2Array[i].ToString()) == 2)
                            {
                                allFontWidth2 = allFontWidth2 - common.GetFontWidthPrint(companyName2Font);

                            }
                            else
                            {
                                allFontWidth2 = allFontWidth2 - (common.GetFontWidthPrint(companyName2Font) / 2);
                            }

                            pageWidth = dataToBottom + fontToBottom6;
                            allFontWidth2 = allFontWidth2 + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(companyName2Array[i].ToString(), companyName2Font, Brushes.Black, allFontWidth2, pageWidth, new StringFormat());
                        }
                    }
                    // 郵便番号２印刷
                    if (zipCode2String != null && zipCode2String != "" && printType == "1")
                    {
                        // Uses the second cell width, ZipCodeWidthPixelPrint2, but the same split
                        // gap as the first zip code.
                        char[] zipCode2Array = zipCode2String.ToCharArray();
                        float zipWidth = common.ZipCodeWidthPixelPrint2;
                        float splitWidth = common.SplitWidthPrint;

                        for (int i = 0; i < zipCode2Array.Length; i++)
                        {
                            byte[] textNumber = Encoding.Unicode.GetBytes(zipCode2Array, i, 1);
                            // dataToLeft is 0 here, and the split branch below omits it, so both
                            // give the same position.
                            float printZipToLeft = dataToLeft + fontToLeft7 + i * zipWidth;
                            string change1 = Encoding.Unicode.GetString(textNumber);

                            pageWidth = fontToBottom7;
                            // As with the first zip code, the gap starts at the fourth character.
                            if (i > 2)
                            {
                                printZipToLeft = fontToLeft7 + i * zipWidth + splitWidth;
                            }

                            printZipToLeft = printZipToLeft + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change1, zipCode2Font, Brushes.Black, printZipToLeft, pageWidth, new StringFormat());
                        }
                    }


                    // 店舗名称印刷
                    if (shopNameString != null  && printType == "1")
                    {
                        // Unlike the other fields, the shop name has no empty-string check, so an
                        // empty value still goes through fitting and DrawString.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(pageHeight - fontToLeft8));
                        int maxNum = common.MaxDisplayTextNum2(printWordNum, shopNameFont);
                        if (shopNameString.Length >= maxNum)

                        {
                            float minSize6 = common.CalculateFontSize2(shopNameString, printWordNum,
                                                            arrayParameters[43].ToString(),
                                                            common.ConvertFontStyle(arrayParameters[45].ToString().Trim()),
                                                            (int)shopNameFont.Size);
                            shopNameFont.Dispose();
                            shopNameFont = new Font(arrayParameters[43].ToString(), minSize6, common.ConvertFontStyle(arrayParameters[45].ToString().Trim()));
                        }

                        pageWidth = fontToBottom8;
                        float pageWidth6 = fontToLeft8;

                        pageWidth6 = pageWidth6 + leftMargin;
                        pageWidth = pageWidth + topMargin;
                        e.Graphics.DrawString(shopNameString, shopNameFont, Brushes.Black, pageWidth6, pageWidth, new StringFormat());
                    }

                }
                else if (writeDirection == "縦書")
                {

                    // 住所１の印刷
                    if (addressString1 != null && addressString1 != "")
                    {
                        // Each vertical column is drawn from top to bottom, one character per row,
                        // from y = fontToBottom1 downward.
                        char[] addressArray1 = addressString1.ToCharArray();
                        // The available length runs from this field's top offset down to zip code
                        // 2's top offset; for example, 20 and 120 give 100 mm, converted to
                        // pixels.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(fontToBottom7 - fontToBottom1));
                        int maxNum = common.MaxDisplayTextNum(printWordNum, address1Font);

                        // The vertical checks use MaxDisplayTextNum and CalculateFontSize, while
                        // the horizontal ones use the variants ending in 2.
                        if (addressString1.Length >= maxNum)
                        {
                            float minSize1 = common.CalculateFontSize(addressString1, printWordNum,
                                                                 arrayParameters[3].ToString(),
                                                                 common.ConvertFontStyle(arrayParameters[5].ToString().Trim()),
                                                                 (int)address1Font.Size);
                            minSize = minSize1;
                            address1Font.Dispose();
                            address1Font = new Font(arrayParameters[3].ToString(),
                                                          minSize1,
                                                          common.ConvertFontStyle(arrayParameters[5].ToString().Trim()));
                        }
                        else
                        {
                            minSize = address1Font.Size;
                        }

                        // Only the first character is measured, and its width is used to place the
                        // whole column; this assumes the string is non-empty, which the enclosing
                        // check ensures.
                        SizeF charSize = gra.MeasureString(addressArray1[0].ToString(), address1Font);

                        // Screen-pixel measurements are turned into millimetres so they match
                        // g.PageUnit.
                        float ComWidth1 = common.ConvertPixelToMillimeter(charSize.Width);
                        float ComHeight1 = common.ConvertPixelToMillimeter(address1Font.GetHeight());



                        // Each character is cut out as its own UTF-16 unit and drawn separately.
                        for (int i = 0; i < addressArray1.Length; i++)
                        {
                            byte[] textNumber = Encoding.Unicode.GetBytes(addressArray1, i, 1);

                            string change = Encoding.Unicode.GetString(textNumber);

                            // The row step is the font's line height; for example, with a top of
                            // 20 mm and a 5 mm height, index 3 lands at 35 mm.
                            pageWidth = fontToBottom1 + i * ComHeight1;
                            // The column's right edge sits fontToLeft1 left of the 100 mm line;
                            // for example, 100 - 30 - 4 = 66 mm for a 4 mm-wide character.
                            float allFontWidth = pageHeight - fontToLeft1 - ComWidth1;

                            allFontWidth = allFontWidth + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change, address1Font, Brushes.Black, allFontWidth, pageWidth, new StringFormat());
                        }
                    }

                    // 住所２の印刷　
                    if (addressString2 != null && addressString2 != "")
                    {
                        // Address 2 is stacked upward from a bottom line, so it is reversed and
                        // its last character is placed lowest.
                        char[] addressArray2 = addressString2.ToCharArray();
                        Array.Reverse(addressArray2);

                        // The first zip code's line height is taken off the space available to
                        // address 2.
                        float ComHeight2 = common.ConvertPixelToMillimeter(zipCodeMaruFont.GetHeight());

                        // Available length = 148 - fontToBottom2 - fontToBottom3 - zip height,
                        // converted to pixels; for example, 148 - 20 - 10 - 5 = 113 mm.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(tempHeight - fontToBottom2 - fontToBottom3 - ComHeight2));

                        int maxNum = common.MaxDisplayTextNum(printWordNum, address2Font);
 



                        if (addressString2.Length >= maxNum)
                        {
                            float minSize2 = common.CalculateFontSize(addressString2, printWordNum,
                                                             arrayParameters[8].ToString(),
                                                             common.ConvertFontStyle(arrayParameters[10].ToString().Trim()),
                                                             (int)address2Font.Size);
                            // The same cap as in horizontal mode: address 2 is kept no larger than
                            // the size address 1 was drawn with.
                            if (minSize2 > minSize)
                            {
                                minSize2 = minSize;
                            }
                            address2Font.Dispose();
                            address2Font = new Font(arrayParameters[8].ToString(),
                                                          minSize2,
                                                          common.ConvertFontStyle(arrayParameters[10].ToString().Trim()));
                        }
                        else
                        {
                            if (address2Font.Size > minSize)
                            {
                                address2Font.Dispose();
                                address2Font = new Font(arrayParameters[8].ToString(),
                                                           minSize,
                                                           common.ConvertFontStyle(arrayParameters[10].ToString().Trim()));
                            }
                       }

                        // Measured after any resize, so the column's x position matches the final
                        // font.
                        SizeF charSize = gra.MeasureString(addressArray2[0].ToString(), address2Font);


                        float ComWidth3 = common.ConvertPixelToMillimeter(charSize.Width);

                        // The step height comes from address2Font, while the fit above used the
                        // zip font's height.
                        float ComHeight=common.ConvertPixelToMillimeter(address2Font.GetHeight());
                


                        for (int i = 0; i < addressArray2.Length; i++)
                        {
                            byte[] textNumber = Encoding.Unicode.GetBytes(addressArray2, i, 1);
                            float allFontWidth2 = pageHeight - fontToLeft2 - ComWidth3;
                            string change = Encoding.Unicode.GetString(textNumber);


                            // Character i of the reversed array is at 148 - fontToBottom2 - (i +
                            // 1) × height; for example, with 20 and 5, i = 0 is at 123 mm and i =
                            // 1 at 118 mm.
                            pageWidth = tempHeight - fontToBottom2 - (i + 1) * ComHeight;

 


                            allFontWidth2 = allFontWidth2 + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change, address2Font, Brushes.Black, allFontWidth2, pageWidth, new StringFormat());
                        }
                    }

                    // 郵便番号１印刷
                    if (zipCodeString != null && zipCodeString != "")
                    {
                        // In vertical mode, the zip code still runs horizontally, laid out right
                        // to left from the 100 - fontToLeft3 line; reversing keeps the reading
                        // order left to right.
                        char[] zipCodeArray1 = zipCodeString.ToCharArray();
                        Array.Reverse(zipCodeArray1);
                        float zipWidth = common.ZipCodeWidthPixelPrint;
                        float splitWidth = common.SplitWidthPrint;
                        float printZipToLeft;

                        for (int i = 0; i < zipCodeArray1.Length; i++)
                        {
                            byte[] textNumber = Encoding.Unicode.GetBytes(zipCodeArray1, i, 1);
                            // Cell i of the reversed code begins (i + 1) cell widths left of
                            // pageHeight - fontToLeft3.
                            printZipToLeft = pageHeight - fontToLeft3 - (i + 1) * zipWidth;
                            string change1 = Encoding.Unicode.GetString(textNumber);
                            pageWidth = fontToBottom3;
                            // Reversed indexes 4 and up are shifted further left by the split
                            // width; for a seven-character code these are original characters 0 to
                            // 2, so the gap falls between the third and fourth.
                            if (i > 3)
                            {
                                printZipToLeft = pageHeight - fontToLeft3 - (i + 1) * zipWidth - splitWidth;
                            }
                            printZipToLeft = printZipToLeft + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change1, zipCodeMaruFont, Brushes.Black, printZipToLeft, pageWidth, new StringFormat());
                        }
                    }


                    // 氏名印刷
                    if (peopleNameString != null && peopleNameString != "")
                    {
                        // The name column is stacked top-down like address 1, with the same limit
                        // measured to zip code 2's top.
                        char[] peopleNameArray = peopleNameString.ToCharArray();



                        // For example, a name top of 30 mm and a zip code 2 top of 130 mm leave
                        // 100 mm.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(fontToBottom7 - fontToBottom4));

                        int maxNum = common.MaxDisplayTextNum(printWordNum, peopleNameFont);




                        if (peopleNameString.Length >= maxNum)
                        {
                            float minSize3 = common.CalculateFontSize(peopleNameString, printWordNum,
                                                                 arrayParameters[18].ToString(),
                                                                 common.ConvertFontStyle(arrayParameters[20].ToString().Trim()),
                                                                 (int)peopleNameFont.Size);
                            peopleNameFont.Dispose();
                            peopleNameFont = new Font(arrayParameters[18].ToString(),
                                                          minSize3,
                                                          common.ConvertFontStyle(arrayParameters[20].ToString().Trim()));
                        }


                        // The first character's width places the whole column, so a name whose
                        // first character is narrow shifts the column right.
                        SizeF charSize = gra.MeasureString(peopleNameArray[0].ToString(), peopleNameFont);



                        float ComWidth4 = common.ConvertPixelToMillimeter(charSize.Width);
                        float ComHeight4 = common.ConvertPixelToMillimeter(peopleNameFont.GetHeight());

                        for (int i = 0; i < peopleNameArray.Length; i++)
                        {

                            byte[] textNumber = Encoding.Unicode.GetBytes(peopleNameArray, i, 1);
                            float allFontWidth3 = pageHeight - fontToLeft4 - ComWidth4;
                            string change1 = Encoding.Unicode.GetString(textNumber);
                            // Rows step by the name font's line height from fontToBottom4.
                            pageWidth = fontToBottom4 + i * ComHeight4;

                            allFontWidth3 = allFontWidth3 + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change1, peopleNameFont, Brushes.Black, allFontWidth3, pageWidth, new StringFormat());
                        }
                    }

                    // 会社名１の印刷
                    if (companyName1String != null && companyName1String != "" && printType == "1")
                    {
                        // Company 1 is a top-down column like the name, and it sets minSize for
                        // company 2.
                        char[] companyName1Array = companyName1String.ToCharArray();

                        // Limited by the distance down to zip code 2's top, like address 1.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(fontToBottom7 - fontToBottom5));
                        int maxNum = common.MaxDisplayTextNum(printWordNum, companyName1Font);

                        if (companyName1String.Length >= maxNum)
                        {
                            float minSize4 = common.CalculateFontSize(companyName1String, printWordNum,
                                                                 arrayParameters[25].ToString(),
                                                                 common.ConvertFontStyle(arrayParameters[27].ToString().Trim()),
                                                                 (int)companyName1Font.Size);
                            // Overwrites the value from the address blocks, so only company 1
                            // limits company 2.
                            minSize = minSize4;
                            companyName1Font.Dispose();
                            companyName1Font = new Font(arrayParameters[25].ToString(),
                                                          minSize4,
                                                          common.ConvertFontStyle(arrayParameters[27].ToString().Trim()));
                        }
                        else
                        {
                            minSize = companyName1Font.Size;
                        }

                        SizeF charSize = gra.MeasureString(companyName1Array[0].ToString(), companyName1Font);
                        float ComWidth5 = common.ConvertPixelToMillimeter(charSize.Width);
                        float ComHeight = common.ConvertPixelToMillimeter(companyName1Font.GetHeight());

                        for (int i = 0; i < companyName1Array.Length; i++)
                        {

                            byte[] textNumber = Encoding.Unicode.GetBytes(companyName1Array, i, 1);
                            float allFontWidth = pageHeight - fontToLeft5 - ComWidth5;
                            string change1 = Encoding.Unicode.GetString(textNumber);
                            pageWidth = fontToBottom5 + i * ComHeight;
                            allFontWidth = allFontWidth + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change1, companyName1Font, Brushes.Black, allFontWidth, pageWidth, new StringFormat());
                        }
                    }
                    // 会社名２印刷　
                    if (companyName2String != null && companyName2String != "" && printType == "1")
                    {
                        char[] companyName2Array = companyName2String.ToCharArray();
                        Array.Reverse(companyName2Array);

       

                        // As with address 2, the first zip code's line height is reserved below
                        // the column.
                        float ComHeight6 = common.ConvertPixelToMillimeter(zipCodeMaruFont.GetHeight());

                        // For example, 148 - 25 - 10 - 5 = 108 mm available, converted to pixels.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(tempHeight - fontToBottom6 - fontToBottom3 - ComHeight6));

                        int maxNum = common.MaxDisplayTextNum(printWordNum, companyName2Font);




                        if (companyName2String.Length >= maxNum)
                        {
                            float minSize5 = common.CalculateFontSize(companyName2String, printWordNum,
                                                             arrayParameters[31].ToString(),
                                                             common.ConvertFontStyle(arrayParameters[33].ToString().Trim()),
                                                             (int)companyName2Font.Size);
                            // Company 2 is capped at company 1's size in both the overflow and the
                            // fitting case.
                            if (minSize5 > minSize)
                            {
                                minSize5 = minSize;
                            }
                            companyName2Font.Dispose();
                            companyName2Font = new Font(arrayParameters[31].ToString(),
                                                          minSize5,
                                                          common.ConvertFontStyle(arrayParameters[33].ToString().Trim()));
                        }
                        else
                        {
                            if (companyName2Font.Size > minSize)
                            {
                                companyName2Font.Dispose();
                                companyName2Font = new Font(arrayParameters[31].ToString(),
                                                           minSize,
                                                           common.ConvertFontStyle(arrayParameters[33].ToString().Trim()));
                            }
                        }



                        SizeF charSize = gra.MeasureString(companyName2Array[0].ToString(), companyName2Font);



                        float ComWidth7 = common.ConvertPixelToMillimeter(charSize.Width);

                        float ComHeight7 = common.ConvertPixelToMillimeter(companyName2Font.GetHeight());



                        for (int i = 0; i < companyName2Array.Length; i++)
                        {
                            byte[] textNumber = Encoding.Unicode.GetBytes(companyName2Array, i, 1);
                            float allFontWidth2 = pageHeight - fontToLeft6 - ComWidth7;
                            string change = Encoding.Unicode.GetString(textNumber);

                            // Bottom-anchored like address 2: the last character sits just above
                            // 148 - fontToBottom6, and each earlier one a line higher.
                            pageWidth = tempHeight - fontToBottom6 - (i + 1) * ComHeight7;


                            allFontWidth2 = allFontWidth2 + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change, companyName2Font, Brushes.Black, allFontWidth2, pageWidth, new StringFormat());
                        }
                    }

                    // 郵便番号２印刷
                    if (zipCode2String != null && zipCode2String != "" && printType == "1")
                    {
                        // Laid out right to left like the first zip code, with its own cell width.
                        char[] zipCode2Array = zipCode2String.ToCharArray();
                        Array.Reverse(zipCode2Array);
                        float zipWidth = common.ZipCodeWidthPixelPrint2;
                        float splitWidth = common.SplitWidthPrint;
                        float printZipToLeft;

                        for (int i = 0; i < zipCode2Array.Length; i++)
                        {
                            byte[] textNumber = Encoding.Unicode.GetBytes(zipCode2Array, i, 1);
                            printZipToLeft = pageHeight - fontToLeft7 - (i + 1) * zipWidth;
                            string change1 = Encoding.Unicode.GetString(textNumber);
                            pageWidth = fontToBottom7;
                            // The gap rule matches the first zip code in vertical mode: reversed
                            // index 4 and up get the extra split width.
                            if (i > 3)
                            {
                                printZipToLeft = pageHeight - fontToLeft7 - (i + 1) * zipWidth - splitWidth;
                            }
                            printZipToLeft = printZipToLeft + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change1, zipCode2Font, Brushes.Black, printZipToLeft, pageWidth, new StringFormat());
                        }
                    }


                    // 店舗名称印刷
                    if (shopNameString != null && shopNameString != "" && printType == "1")
                    {
                        // The shop name is a top-down column, converted earlier by Changeline and
                        // ConvertNarrowToWide.
                        char[] shopNameArray = shopNameString.ToCharArray();



                        // The same bottom limit as the other top-down columns, zip code 2's top
                        // offset.
                        int printWordNum = Convert.ToInt32(common.ConvertMillimeterToPixel(fontToBottom7 - fontToBottom8));

                        int maxNum = common.MaxDisplayTextNum(printWordNum, shopNameFont);




                        if (shopNameString.Length >= maxNum)
                        {
                            float minSize6 = common.CalculateFontSize(shopNameString, printWordNum,
                                                           arrayParameters[43].ToString(),
                                                           common.ConvertFontStyle(arrayParameters[45].ToString().Trim()),
                                                           (int)shopNameFont.Size);
                            shopNameFont.Dispose();
                            shopNameFont = new Font(arrayParameters[43].ToString(), minSize6, common.ConvertFontStyle(arrayParameters[45].ToString().Trim()));
                        }

                        // Width is taken from the first character only.
                        SizeF charSize = gra.MeasureString(shopNameArray[0].ToString(), shopNameFont);

                        float ComWidth8 = common.ConvertPixelToMillimeter(charSize.Width);
                        float ComHeight8 = common.ConvertPixelToMillimeter(shopNameFont.GetHeight());

                        for (int i = 0; i < shopNameArray.Length; i++)
                        {

                            byte[] textNumber = Encoding.Unicode.GetBytes(shopNameArray, i, 1);
                            float allFontWidth = pageHeight - fontToLeft8 - ComWidth8;
                            string change1 = Encoding.Unicode.GetString(textNumber);
                            // Rows step by the shop font's line height from fontToBottom8.
                            pageWidth = fontToBottom8 + i * ComHeight8;
                            allFontWidth = allFontWidth + leftMargin;
                            pageWidth = pageWidth + topMargin;
                            e.Graphics.DrawString(change1, shopNameFont, Brushes.Black, allFontWidth, pageWidth, new StringFormat());
                        }
                    }
                }

                // Fonts replaced during fitting were disposed where they were swapped, so this
                // releases only the final eight.
                gra.Dispose();
                address1Font.Dispose();
                address2Font.Dispose();
                zipCodeMaruFont.Dispose();
                peopleNameFont.Dispose();
                companyName1Font.Dispose();
                companyName2Font.Dispose();
                zipCode2Font.Dispose();
                shopNameFont.Dispose();
            }
            catch (Exception ex)
            {
                // A failure drops the whole page's drawing; the print job itself still completes.
                common.WriteExceptionLog(ex.Message, "PrintSetup", "pdData_PrintPage");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }



        // データを取得する
        private void ReadPrintData()
        {
            // Works on a copy, so filtering never changes ReadData.dtCSVData.
            try
            {
                DataView dv = ReadData.dtCSVData.Copy().DefaultView;
                // Keeps only rows whose IsCheck is 1; if none match, MaxRecords is 0 and nothing
                // prints.
                dv.RowFilter = "IsCheck=1";
                // A new table built from the view replaces the empty one created at construction.
                dtPrintData =dv.ToTable();
                // Must be set before the worker starts, because PrintRecords loops to this value
                // and divides by it.
                MaxRecords = dtPrintData.Rows.Count;
                lblTotalNum.Text = MaxRecords + "件";
                lblSetFile.Text = ReadData.currentFileName;
            }
            catch (Exception ex)
            {
                common.WriteExceptionLog(ex.Message, "PrintSetup", "ReadPrintData");
                MessageBox.Show("下記の原因があって、操作は中止られます。誠に申し訳ございません。" + "\n" + ex.Message);
            }
        }
        // 設定ファイルを読む
        private void ReadSetFile()
        {
            // Replaces the whole list. pdData_PrintPage reads it by index up to 46, so a shorter
            // list throws there.
            arrayParameters = xmlHelper.GetXMLValue(ReadData.currentFileName);
        }
        /// <summary>
        /// Rewrites the value attribute of every add element, in any section of the application's
        /// .config file beside the executable, whose key attribute equals key. When no element
        /// matches, the file is saved unchanged.
        /// </summary>
        public static void SetConfiguration(string key, string value)
        {
            string executablePath = Path.Combine(System.Windows.Forms.Application.StartupPath, "HaGaKiPrint.exe.config");
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            // With no resolver, loading does not fetch external resources named in the file.
            doc.XmlResolver = null;
            doc.Load(executablePath);
            // Searches the whole document by tag name, so a matching key in more than one section
            // updates all of them.
            System.Xml.XmlNodeList elemList = doc.GetElementsByTagName("add");
            foreach (System.Xml.XmlNode node in elemList)
            {
                System.Xml.XmlElement elem = (System.Xml.XmlElement)node;
                if (elem.GetAttribute("key") == key)
                {
                    elem.SetAttribute("value", value);
                }
            }
            // Saves over the same path; the file must be writable, or the caller's catch receives
            // the exception.
            doc.Save(executablePath);
        }
    }
}
