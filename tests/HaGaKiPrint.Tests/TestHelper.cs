/*
 * Shared setup and reflection helpers for every test class. Start writes a three-row Shift-JIS CSV
 * and creates ReadData once for the whole run. On every call it resets IsCheck, displayNum and
 * currentFileName and deletes saved .hagaki layouts, so each test starts from the same state.
 * Parallel runs are disabled because that state is static. Get, Call and Text reach private
 * members by name, Messages runs an action while closing any modal dialogs it raises, and
 * AssertFontAlive proves a control's font is not disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Dorlaza.HaGaKiPrint.Tests
{
    /// <summary>
    /// テスト共通：ホストシステムが書く CSV を置いて ReadData を一度だけ起動し、非公開メンバーを呼ぶ
    /// </summary>
    internal static class TestHelper
    {
        private static ReadData readData;
        internal static readonly Common common = new Common();

        internal static ReadData Start()
        {
            // ReadData is created only on the first call; later calls only reset its static data.
            if (readData == null)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(common.CSVFilePath));
                // Five comma-separated columns per row, and the second row leaves its fourth
                // column empty.
                File.WriteAllText(common.CSVFilePath,
                    "1000001,1000001,東京都千代田区千代田1-1,ｶﾞｰﾃﾞﾝﾊｲﾂ 101号,山田 太郎\r\n" +
                    "1000002,5300001,大阪府大阪市北区梅田3-1-1,,佐藤 花子\r\n" +
                    "1000003,0600001,北海道札幌市中央区北1条西2丁目,札幌ﾊﾟｰｸﾋﾞﾙ5F,鈴木 一郎\r\n",
                    Encoding.GetEncoding("Shift-JIS"));
                readData = new ReadData();
            }
            foreach (System.Data.DataRow row in ReadData.dtCSVData.Rows)
            {
                row["IsCheck"] = "1";
            }
            ReadData.displayNum = 1;
            ReadData.currentFileName = "";
            Directory.CreateDirectory(common.SetFilePath);
            foreach (string file in Directory.GetFiles(common.SetFilePath, "*.hagaki"))
            {
                File.Delete(file);
            }
            return readData;
        }

        internal static T Get<T>(object target, string name)
        {
            // GetField returns null for an unknown name, which ends in a NullReferenceException
            // here.
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        internal static object Call(object target, string name, params object[] args)
        {
            // Only private or internal instance methods are found. Exceptions thrown by the method
            // come out wrapped in TargetInvocationException.
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        internal static string Text(object target, string name)
        {
            return Get<System.Windows.Forms.Control>(target, name).Text;
        }

        /// <summary>
        /// 操作中に出たメッセージボックスの本文（出なければ空）。出たものはテストが止まらないように閉じる
        /// </summary>
        internal static string Messages(Action action)
        {
            List<string> shown = new List<string>();
            // A Windows Forms Timer ticks on the UI thread even while a modal message box runs its
            // own message loop, so every 200 ms any open dialog is read and closed.
            using (Timer timer = new Timer { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.Modal).ToList())
                    {
                        // msgbox_text is read by reflection. If the field is absent the value is
                        // null, and Convert.ToString turns it into "".
                        shown.Add(Convert.ToString(box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(box)));
                        box.Close();
                    }
                };
                timer.Start();
                action();
            }
            // Returns "" when no dialog was shown, otherwise the texts joined with newlines.
            return string.Join("\n", shown);
        }

        /// <summary>
        /// ラベルのフォントで描画できるか（破棄されたフォントは例外）
        /// </summary>
        internal static void AssertFontAlive(object target, string name)
        {
            using (Bitmap bmp = new Bitmap(10, 10))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Drawing with a disposed font throws, which fails the test.
                g.DrawString("1", Get<System.Windows.Forms.Control>(target, name).Font, Brushes.Black, 0, 0);
            }
        }
    }
}
