/*
 * Runs the print setup screen's background printing against a preview print controller, so no
 * printer is involved. It checks one page per checked record, count updates made on the screen
 * thread, and the Shift-JIS print log. It also checks that leaving the horizontal receiver zip Up
 * box moves only the panel's top.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Dorlaza.HaGaKiPrint.Tests.TestHelper;

namespace Dorlaza.HaGaKiPrint.Tests
{
    public class PrintTests
    {
        [Fact]
        public void Print_PrintsOnePagePerCheckedRecordAndLogsThem()
        {
            Start();
            // Unchecking the second row leaves two records to print.
            ReadData.dtCSVData.Rows[1]["IsCheck"] = "0";
            XMLHelper xmlHelper = new XMLHelper();
            Assert.True(xmlHelper.CreateXML(xmlHelper.SetDefaultValue("横書"), "印刷テスト"));
            ReadData.currentFileName = "印刷テスト";

            PrintSetup printSetup = new PrintSetup(new PrintDialog());
            PrintDocument pdData = Get<PrintDocument>(printSetup, "pdData");
            // PreviewPrintController renders the pages in memory instead of sending them to a
            // printer.
            pdData.PrintController = new PreviewPrintController();
            int pages = 0;
            pdData.PrintPage += (sender, e) => pages++;
            int screenThread = Thread.CurrentThread.ManagedThreadId;
            List<string> counts = new List<string>();
            // Each label change is recorded, with " 別スレッド" appended if it did not happen on the
            // screen thread. The equality check below therefore also proves the updates were
            // marshalled back to this thread.
            Get<Label>(printSetup, "lblPrintNum").TextChanged += (sender, e) => counts.Add(Text(printSetup, "lblPrintNum") + (Thread.CurrentThread.ManagedThreadId == screenThread ? "" : " 別スレッド"));
            BackgroundWorker worker = Get<BackgroundWorker>(printSetup, "bgwPrint");
            // 終了時の設定ファイル書き込みはテストホストに無いので外す
            worker.RunWorkerCompleted -= (RunWorkerCompletedEventHandler)Delegate.CreateDelegate(typeof(RunWorkerCompletedEventHandler), printSetup, "bgwPrint_RunWorkerCompleted");

            printSetup.Show();
            // Pumps messages for up to about 10 seconds (1000 × 10 ms) while the worker runs, so
            // that invoked UI updates can execute.
            for (int i = 0; i < 1000 && worker.IsBusy; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Assert.Equal(2, pages);
            Assert.Equal(new[] { "1件", "2件" }, counts);
            // The log holds one line per printed record, made of the first CSV field and the name.
            // The unchecked 1000002 row does not appear.
            Assert.Equal(new[] { "1000001山田 太郎", "1000003鈴木 一郎" },
                File.ReadAllLines(@"C:\MAKISHISYS\HMOBJ\TEMP\ATENAPRT.txt", Encoding.GetEncoding("Shift-JIS")));
            printSetup.Dispose();
        }

        [Fact]
        public void Horizontal_ReceivedZipCodeUp_KeepsTheLeftValue()
        {
            Start();
            HaGaKiSet2 form = new HaGaKiSet2();
            Get<TextBox>(form, "txtReceivedZipCodeUp").Text = "10";

            Call(form, "txtReceivedZipCodeUp_Leave", form, EventArgs.Empty);

            Panel panel = Get<Panel>(form, "pnlReceivedZipCode");
            // The left position must still match the Left text box after the Up value is applied.
            Assert.Equal(common.ConvertMillimeterToPixel(Convert.ToInt32(Text(form, "txtReceivedZipCodeLeft"))), panel.Left);
            Assert.Equal(common.ConvertMillimeterToPixel(10), panel.Top);
            form.Dispose();
        }
    }
}
