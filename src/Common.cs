/*
 * Holds the shared helpers for laying out and printing a postcard. It supplies fixed preview and
 * print sizes, reads paths from the application config, and measures text by its Shift-JIS byte
 * width. It also shrinks a font size until text fits a frame, converts between points, millimetres
 * and pixels, and rewrites address digits and dashes for vertical display. The measuring methods
 * build on each other: GetTextWidth multiplies GetFontWidth by GetCalculateLength2, and the
 * CalculateFontSize loops call those same measures. Most methods that can throw send the message
 * to WriteExceptionLog and return a fallback value (-1, 0, null, "" or "縦書") instead of
 * rethrowing.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Xml;
using System.Configuration;
using System.Collections;

namespace Dorlaza.HaGaKiPrint
{
    /// <summary>
    ///共通用の関数を定義
    /// </summary>
    class Common
    {
        #region 幅・高さ関係(float = 小数点を含む)
        /// <summary>
        ///レイアウトパネルの幅(答案用紙) プレビュー⇒リアルはがき
        /// </summary>
        public int LayOutPanelWidth
        {
            // Traced through ConvertPixelToMillimeter with DisPlayRate 1, this width divided by
            // 3.93 is about 100 mm.
            get { return 393; }
        }
        /// <summary>
        ///レイアウトパネルの高さ(答案用紙)
        /// </summary>
        public int LayOutPanelHeight
        {
            // The same conversion gives 582 / 3.93 ≈ 148.1 mm for the height.
            get { return 582; }
        }

        /// <summary>
        /// 100mm⇒377pixel
        /// ディスプレイ解像値
        ///  リアルはがき: 393/3.93 = 377/3.77 = Rate = 100
        /// </summary>
        public double DisPlayRate
        {
            // Pixel-to-mm conversions multiply by this rate and mm-to-pixel conversions divide by
            // it, so at 1 the scale is exactly 3.93 pixels per millimetre.
            get { return 1; }
        }

        /// <summary>
        /// 郵便番号枠の高さ
        /// </summary>
        public int ZipCodeHeightPixel
        {
            // The four zip-code frame sizes in pixels are each four times their float print
            // counterparts below (32/8, 28/7, 24/6, 16/4).
            get { return 32; }
        }

        /// <summary>
        /// 郵便番号枠の幅
        /// </summary>
        public int ZipCodeWidthPixel
        {
            get { return 28; }
        }

        /// <summary>
        /// 郵便番号説明枠の高さ
        /// </summary>
        public int ZipCodeHeightPixel2
        {
            get { return 24; }
        }

        /// <summary>
        /// 郵便番号説明枠の幅
        /// </summary>
        public int ZipCodeWidthPixel2
        {
            get { return 16; }
        }

        #region 改修03/09　マルチバイト対応
        /// <summary>
        /// 住所欄分割線の幅
        /// </summary>
        public int SplitWidth
        {
            // This split-line width is likewise four times SplitWidthPrint (4 vs 1).
            get { return 4; }
        }
        #endregion


        /// <summary>
        /// 郵便番号枠の高さ
        /// </summary>
        public float ZipCodeHeightPixelPrint
        {
            // The print sizes are floats so print layout can place frames at fractional positions
            // without the rounding the pixel versions use.
            get { return 8f; }
        }

        /// <summary>
        /// 郵便番号枠の幅
        /// </summary>
        public float ZipCodeWidthPixelPrint
        {
            get { return 7f; }
        }

        /// <summary>
        /// 郵便番号説明枠の高さ
        /// </summary>
        public float ZipCodeHeightPixelPrint2
        {
            get { return 6f; }
        }

        /// <summary>
        /// 郵便番号説明枠の幅
        /// </summary>
        public float ZipCodeWidthPixelPrint2
        {
            get { return 4f; }
        }

        /// <summary>
        /// 住所欄分割線の幅
        /// </summary>
        public float SplitWidthPrint
        {
            get { return 1f; }
        }

        #endregion

        #region 各種ファイルパス（CSVファイル,configファイル,EXEファイル,WORDファイル,エラーログパス）
        /// <summary>
        //CSV項目ファイルパス
        /// </summary>
        public string CSVFilePath
        {
            // AppSettings returns null when the key is absent, so callers receive null rather than
            // an exception.
            get { return ConfigurationManager.AppSettings["CSVFilePath"]; }
        }

        /// <summary>
        //ひな形ファイルファイルパス
        /// </summary>
        public string SetFilePath
        {
            // GetWriteDirection concatenates this value directly with a file name, so it must end
            // with a directory separator to point inside the folder.
            get { return ConfigurationManager.AppSettings["SetFilePath"]; }
        }

        /// <summary>
        //エラーログファイルパス
        /// </summary>
        public string ErrorDataPath
        {
            get { return ConfigurationManager.AppSettings["ErrorDataPath"]; }
        }

        /// <summary>
        /// アプリケーション設定パスファイル「configファイル」からファイル名を返しする 
        /// </summary>
        /// <returns>ファイル名</returns>
        public string GetLastFileName()
        {
            try
            {
                // The config file is checked by a fixed name in the startup folder; if it is
                // missing, the sentinel "NoExists" is returned without reading any setting.
                if (!File.Exists(Path.Combine(Application.StartupPath, "HaGaKiPrint.exe.config")))
                {
                    return "NoExists";
                }
                else
                {
                    // A missing key gives the same "NoExists" sentinel, while an exception gives
                    // "", so callers can tell the two failures apart.
                    if (ConfigurationManager.AppSettings["LastFileName"] == null)
                    {
                        return "NoExists";
                    }
                    return ConfigurationManager.AppSettings["LastFileName"].Trim();
                }
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex.Message, "Common.cs", "GetLastFileName");
            }
            return "";
        }
        #endregion

        #region 文字・文字列関係
        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 全角、半角関係なく１バイトで文字を調整する
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>半角１Byte 全角２Byteの余裕を決め、文字列の長さを返しする</returns>
        public int GetTextLength(string text)
        {
            try
            {
                // In Shift-JIS, half-width characters (ASCII, half-width katakana) take 1 byte and
                // full-width ones take 2. For example "ABあ" counts 4.
                Encoding enc = Encoding.GetEncoding("Shift-JIS");
                return enc.GetByteCount(text);
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex.Message, "Common.cs", "GetTextLength");
            }
            // Reached only after a failure such as null text; callers that divide by or scale this
            // count get a negative value.
            return -1;
        }

        /// <summary>
        /// 文字列の長さを変える
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>半角１ 全角２の余裕を決め、文字列の長さを返す</returns>
        public int GetCalculateLength(string text)
        {
            // Null or empty returns 1 rather than 0, so CalculateFontSize can divide by this value
            // without hitting zero.
            if (string.IsNullOrEmpty(text))
            {
                return 1;
            }
            int count = GetTextLength(text);
            // Two bytes count as one cell, rounded up: "ABあ" is 4 bytes → ceil(2.0) = 2, and a
            // single "A" is ceil(0.5) = 1.
            return Convert.ToInt32(Math.Ceiling(count * 1.0 / 2));
        }

        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 文字列の長さを変える
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>１つの文字列１ 総長さを返す</returns>
        public int GetCalculateLength2(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 1;
            }

            // num counts characters whose Shift-JIS size is 1 byte; each remaining character
            // counts as one full cell.
            int num = 0;
            for (int i = 0;  i<text.Length ; i++)
            {
                if (GetTextLength(text.Substring(i, 1)) == 1)
                {
                    num += 1;
                }
            }
            int totalLength = text.Length - num;
            // Half-width characters are weighted 0.65 each, plus 0.5, then rounded up. "ABあ" gives
            // num 2 → 1 + ceil(1.8) = 3, and "あい" gives 2 + ceil(0.5) = 3.
            return totalLength + Convert.ToInt32(Math.Ceiling(num * 0.65+0.5));
        }
        #endregion

        #region サイズ関係
        /// <summary>
        /// フォントの（文字列）幅を取る 
        /// </summary>
        /// <param name="font">フォント</param>
        /// <returns>フォントの最大幅のpixel値</returns>
        public int GetFontWidth(Font font)
        {
            // The width is built in three rounded-up steps: 10.5 pt → 11 pt → ceil(3.88) = 4 mm →
            // ceil(15.72) = 16 pixels. The result therefore jumps in steps rather than growing
            // smoothly with size.
            return ConvertMillimeterToPixel(ConvertPointToMillimeter(Convert.ToInt32(Math.Ceiling(font.Size))));
        }

        /// <summary>
        /// フォントの（文字列）幅を取る 
        /// </summary>
        /// <param name="font">フォント</param>
        /// <returns>フォントの最大幅のmm値</returns>
        public float GetFontWidthPrint(Font font)
        {
            //ゴシック 10.5 幅＝ 3.707361294256489
            return (font.Size * 25.4f) / 72;
        }

        /// <summary>
        /// フォントの高さを取る
        /// </summary>
        /// <param name="font">フォント</param>
        /// <returns>フォントの最大高さのpixel値</returns>
        public int GetFontHeight(Font font)
        {
            // A new font is built from the caller's name, size and style so the caller's font is
            // left untouched; the copy is disposed when the using block ends.
            using (Font heightFont = new Font(font.Name, font.Size, font.Style))
            {
                // GetHeight returns the line spacing, which is rounded up to whole pixels.
                return Convert.ToInt32(Math.Ceiling(heightFont.GetHeight()));
            }
        }

        /// <summary>
        /// 文字列の長さによって、そのフォントの高さを取る
        /// </summary>
        /// <param name="font">フォント</param>
        /// <param name="text">文字列</param>
        /// <returns>文字列のpixel値</returns>
        public int GetTextHeight(Font font, string text)
        {
            // The text is assumed to run vertically, one line height per character, so the height
            // is character count times font height; null text throws.
            return (GetFontHeight(font)) * text.Length;
        }

        /// <summary>
        /// 文字列の長さによって、そのフォント（1ポイント）の高さを取る
        /// </summary>
        /// <param name="fontName">フォント名</param>
        /// <param name="fontStyle">フォントスタイル</param>
        /// <param name="text">文字列</param>
        /// <returns>文字列のpixel値</returns>
        public int GetTextHeight(string fontName, FontStyle fontStyle, string text)
        {
            // The 1-point font exists only for this measurement and is disposed before the height
            // is returned.
            using (Font font = new Font(fontName, 1f, fontStyle))
            {
                return GetTextHeight(font, text);
            }
        }

        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 文字列の長さによって、文字列の幅を取る
        /// </summary>
        /// <param name="font">フォント</param>
        /// <param name="text">文字列</param>
        /// <returns>文字列のpixel値</returns>
        public int GetTextWidth(Font font, string text)
        {
            // The width is the per-character width times the weighted length. With a 10.5 pt font,
            // "ABあ" gives 16 × 3 = 48 pixels.
            return (GetFontWidth(font)) * GetCalculateLength2(text);
        }
        #endregion

        #region ファイル関係
        /// <summary>
        /// ひな形ファイル一覧フォルダから、「拡張子」によって「ファイル一覧」を返しする 
        /// </summary>
        /// <param name="filePath">ひな形ファイル一覧フォルダ</param>
        /// <param name="fileType">拡張子</param>
        /// <returns>ファイル一覧</returns>
        public ArrayList GetAllFiles(string filePath, string fileType)
        {
            try
            {
                // A missing folder is created and reported as an empty list, whereas an exception
                // returns null, so callers must handle both.
                if (!Directory.Exists(filePath))
                {
                    //ディレクトリが存在しない場合は作成する
                    Directory.CreateDirectory(filePath);
                    return new ArrayList();
                }
                DirectoryInfo dInfo = new DirectoryInfo(filePath);
                ArrayList alsFile = new ArrayList();
                // fileType is used as the GetFiles search pattern, for example a wildcard with an
                // extension.
                foreach (FileInfo fInfo in dInfo.GetFiles(fileType))
                {
                    //「拡張子」が二重になる場合
                    alsFile.Add(fInfo.Name.Substring(0, fInfo.Name.LastIndexOf('.')));
                }
                return alsFile;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex.Message, "Common.cs", "GetAllFiles");
            }
            return null;
        }
        
        /// <summary>
        /// 例外の内容をエラーログファイルに保存
        /// </summary>
        /// <param name="exceptionMessage">Exceptionの内容</param>
        /// <param name="className">クラスタ名 - ファイル</param>
        /// <param name="eventName">イベント名 - method</param>
        public void WriteExceptionLog(string exceptionMessage, string className, string eventName)
        {
            try
            {
                // The log always goes to ErrorLog.txt in the startup folder, appended in UTF-8 as
                // one line per call: time, class, method and message, separated by two spaces.
                string filePath = Path.Combine(Application.StartupPath, "ErrorLog.txt");
                StreamWriter streamWriter = new StreamWriter(filePath, true, Encoding.UTF8);
                streamWriter.WriteLine("{0}  {1}  {2}  {3}", DateTime.Now, className, eventName, exceptionMessage);
                streamWriter.Close();
            }
            catch
            {
            }
        }
        #endregion

        #region 変換ロジック

        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 住所表示処理
        /// 半角の1を全角の一に置き換える 
        /// </summary>
        /// <param name="text">住所文字列</param>
        /// <returns>"~"，"－"，"ー"を"｜"に置換えた文字列</returns>
        public string ChangeNumber(string text)
        {
            // Each digit is replaced on its own, so "12" becomes "一二", not a kanji number. No
            // replacement produces text that a later one searches for, so the order of these calls
            // does not change the result.
            text = text.Replace("1", "一"); //問題ない
            text = text.Replace("2", "二");
            text = text.Replace("3", "三");
            text = text.Replace("4", "四");
            text = text.Replace("5", "五");
            text = text.Replace("6", "六");
            text = text.Replace("7", "七");
            text = text.Replace("8", "八");
            text = text.Replace("9", "九");
            text = text.Replace("0", "〇");

            // Half-width digits and hyphens are handled first and their full-width forms after, so
            // mixed-width addresses such as "1－2" become "一｜二".
            text = text.Replace("-", "｜");
            text = text.Replace("１", "一"); //問題ない
            text = text.Replace("２", "二");
            text = text.Replace("３", "三");
            text = text.Replace("４", "四");
            text = text.Replace("５", "五");
            text = text.Replace("６", "六");
            text = text.Replace("７", "七");
            text = text.Replace("８", "八");
            text = text.Replace("９", "九");
            text = text.Replace("０", "〇");
            text = text.Replace("－", "｜");
            text = text.Replace("  ", "　");
            text = text.Replace("ー", "｜");
            text = text.Replace("ｰ", "｜");
            // Commas become full-width spaces rather than being removed, so the address keeps its
            // separation.
            text = text.Replace(",", "　");
            return text;
        }

        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 住所表示処理
        /// "―"，"-"，＂ー＂，＂)＂を＂｜＂に置換え
        /// </summary>
        /// <param name="text">住所文字列</param>
        /// <returns>"~"，"－"，"ー"を"｜" に置換えた文字列</returns>
        public string Changeline(string text)
        {
            // Unlike ChangeNumber, only the full- and half-width long vowel marks are replaced;
            // digits, hyphens and spaces pass through unchanged.
            text = text.Replace("ー", "｜");
            text = text.Replace("ｰ", "｜");
            return text;
        }
        #endregion

        #region フォント関係
        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 住所表示処理
        /// 一行の最大表示可能文字列数
        /// </summary>
        /// <param name="height"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public int MaxDisplayTextNum(int height, Font font)
        {
            // Convert.ToInt32 rounds to the nearest integer instead of truncating, so a height of
            // 90 with a 16-pixel font gives 5.625 → 6. An exact .5 rounds to the even neighbour.
            return Convert.ToInt32((height * 1.0) / GetFontHeight(font));
        }

        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 住所表示処理
        /// 改修03/15 処理追加
        /// 一行の最大表示可能文字列数
        /// </summary>
        /// <param name="height"></param>
        /// <param name="font"></param>
        /// <returns></returns>
        public int MaxDisplayTextNum2(int width, Font font)
        {
            // Same rounding with GetFontWidth: a width of 100 with a 16-pixel character gives 6.25
            // → 6.
            return Convert.ToInt32((width * 1.0) / GetFontWidth(font));
        }
        
       /// <summary>
        /// 文字の大きさを調整する waku waku重なるのを回避する
        /// </summary>
        /// <param name="text">説明文</param>
        /// <param name="height">説明文枠の高さ</param>
        /// <param name="fontName">フォント名</param>
        /// <param name="fontStyle">フォントスタイル</param>
        /// <param name="fontSize">フォントサイズ</param>
        /// <returns>文字の大きさ</returns>
        public int CalculateFontSize(string text, int height, string fontName, FontStyle fontStyle, int fontSize)
        {
            try
            {
                //初期値
                int newFontSize = fontSize - 1;

                // This is the pixel height available per cell. For example, a height of 90 with
                // "あいう" (6 bytes → 3 cells) gives 30.
                double all = height * 1.0 / GetCalculateLength(text);

                // Sizes are tried downward from fontSize - 1, so the given size itself is never
                // returned. If no size down to 1 fits, the loop ends at 0 and 0 is returned; a
                // starting size of 1 returns 0 at once.
                for (; newFontSize > 0; newFontSize--)
                {
                    using (Font font = new Font(fontName, newFontSize, fontStyle))
                    {
                        //フォントの幅が枠より小さくなったら、FontSizeを終了する
                        if (GetFontHeight(font) <= all)
                        {
                            break;
                        }
                    }
                }
                // The first size whose rounded line height fits within the per-cell height is
                // returned.
                return newFontSize;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex.Message, "Common.cs", "CalculateFontSize");
            }
            return 0;
        }

        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 文字の大きさを調整する waku waku重なるのを回避する
        /// </summary>
        /// <param name="text">説明文</param>
        /// <param name="height">説明文枠の高さ</param>
        /// <param name="fontName">フォント名</param>
        /// <param name="fontStyle">フォントスタイル</param>
        /// <param name="fontSize">フォントサイズ</param>
        /// <returns>文字の大きさ</returns>
        public int CalculateFontSize2(string text, int width, string fontName, FontStyle fontStyle, int fontSize)
        {
            try
            {
                //初期値
                int newFontSize = fontSize - 1;

                // Width per weighted cell. A width of 100 with "ABあ" (weight 3) gives 33.33. Size
                // 23 measures ceil(8.11) = 9 mm → 36 pixels, which is too wide, while size 22
                // measures 8 mm → 32 pixels, so a starting size of 30 returns 22.
                double all = width * 1.0 / GetCalculateLength2(text);
                for (; newFontSize > 0; newFontSize--)
                {
                    using (Font font = new Font(fontName, newFontSize, fontStyle))
                    {
                        //フォントの幅が枠より小さくなったら、FontSizeを終了する
                        if (GetFontWidth(font) <= all)
                        {
                            break;
                        }
                    }
                }
                return newFontSize;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex.Message, "Common.cs", "CalculateFontSize2");
            }
            // Returned only after an exception; 0 is also what the loop yields when nothing fits,
            // so callers cannot tell the two apart.
            return 0;
        }

        /// <summary>
        /// 文字の大きさを調整する waku waku重なるのを回避する
        /// </summary>
        /// <param name="text">説明文</param>
        /// <param name="height">説明文枠の高さ</param>
        /// <param name="fontName">フォント名</param>
        /// <param name="fontStyle">フォントスタイル</param>
        /// <param name="fontSize">フォントサイズ</param>
        /// <returns>文字の大きさ</returns>
        public int CalculateFontSize2(string text, int width, string fontName, FontStyle fontStyle, int fontSize,Control lblControl)
        {
            try
            {
                //初期値
                int newFontSize = fontSize - 1;

                // This overload measures the actual string with the control's Graphics instead of
                // the byte-weighted estimate, so proportional glyphs are taken into account.
                Graphics g = lblControl.CreateGraphics();
                for (; newFontSize > 0; newFontSize--)
                {
                    using (Font font = new Font(fontName, newFontSize, fontStyle))
                    {
                        //フォントの幅が枠より小さくなったら、FontSizeを終了する
                        if (g.MeasureString(text, font).Width <= width)
                        {
                            break;
                        }
                    }
                }
                g.Dispose();
                return newFontSize;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex.Message, "Common.cs", "CalculateFontSize2");
            }
            return 0;
        }
        #endregion

        #region xmlデータ
        /// <summary>
        /// レイアウト設定ファイル（.hagaki）のXMLから「書き方」を取る
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        /// <returns>ファイルに書き方（縦書き・横書き）</returns>
        public string GetWriteDirection(string fileName)
        {
            try
            {
                //XMLファイルのURL
                string xmlUrl = SetFilePath  + fileName + ".hagaki";
                // A missing layout file, missing node, empty node text and any exception all fall
                // back to "縦書"; otherwise the node text is returned as-is, without checking its
                // value.
                if (!File.Exists(xmlUrl))
                {
                    return "縦書";
                }
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlUrl);
                // The path expects a root element HaGaKiPrint with a direct child TextDirection.
                XmlNode xmlNode = xmlDoc.SelectSingleNode("/HaGaKiPrint/TextDirection");
                string direction = "縦書";
                if (xmlNode != null && !string.IsNullOrEmpty(xmlNode.InnerText))
                {
                    direction = xmlNode.InnerText;
                }
                return direction;
            }
            catch (Exception ex)
            {
                WriteExceptionLog(ex.Message, "Common.cs", "GetWriteDirection");
            }
            return "縦書";
        }

        /// <summary>
        /// フォントスタイルを変換
        /// </summary>
        /// <param name="type">フォントスタイル名：標準，太字，斜体，太字　斜体</param>
        /// <returns>変換結果</returns>
        public FontStyle ConvertFontStyle(string type)
        {
            // Only exact matches count: the combined case uses a half-width space, and any other
            // string, null included, falls through to Regular.
            switch (type)
            {
                case "標準": break;
                case "太字":
                    return FontStyle.Bold;
                case "斜体":
                    return FontStyle.Italic;
                case "太字 斜体":
                    return FontStyle.Bold | FontStyle.Italic;
            }
            return FontStyle.Regular;
        }
        #endregion

        #region ポイント関係
        /// <summary>
        /// ポイント⇒mm
        /// </summary>
        /// <param name="point">ポイント</param>
        /// <returns>切る上のmm</returns>
        public int ConvertPointToMillimeter(int point)
        {
            // The result is rounded up to whole millimetres: 10 pt is 3.53 mm → 4, 12 pt is 4.23
            // mm → 5, and 0 stays 0.
            return Convert.ToInt32(Math.Ceiling(25.4 * point / 72));
        }
        #endregion

        #region Pixel関係
        /// <summary>
        /// pixel⇒表示用のmm
        /// </summary>
        /// <param name="point">ポイント</param>
        /// <returns>切る上のmm</returns>
        public int ConvertPixelToMillimeter(int pixel)
        {
            // The result is rounded up: 100 pixels is 25.45 mm → 26.
            return Convert.ToInt32(Math.Ceiling(pixel * DisPlayRate / 3.93));
        }

        /// <summary>
        /// pixel⇒表示用のmm
        /// </summary>
        /// <param name="point">ポイント</param>
        /// <returns>切る上のmm</returns>
        public float ConvertPixelToMillimeter(double pixel)
        {
            // The double overload keeps the fraction, so 100 pixels gives about 25.45 mm.
            return (float)pixel * (float)DisPlayRate / 3.93f;
        }

        /// <summary>
        /// mm ⇒ pixel
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        public int ConvertMillimeterToPixel(int mm)
        {
            // The result is rounded up: 4 mm is 15.72 → 16 pixels.
            return Convert.ToInt32(Math.Ceiling(mm * 3.93 / DisPlayRate));
        }

        /// <summary>
        /// mm ⇒ pixel
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        public float ConvertMillimeterToPixel(double mm)
        {
            // The double overload keeps the fraction, so 4 mm gives 15.72 pixels.
            return (float)mm * 3.93f / (float)DisPlayRate;
        }

        /// <summary>
        /// mm ⇒ pixel
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        public int ConvertMillimeterToPixel(int mm, double rate)
        {
            // A caller-supplied rate scales the result down: rate 2 turns 10 mm into 19.65 → 20
            // pixels.
            return Convert.ToInt32(Math.Ceiling(mm * 3.93 / rate));
        }

        /// <summary>
        /// point ⇒ pixel
        /// </summary>
        /// <param name="mm"></param>
        /// <returns></returns>
        public int ConvertPointToPixel(int point)
        {
            // Both steps round up: 12 pt → 5 mm → ceil(19.65) = 20 pixels.
            return ConvertMillimeterToPixel(ConvertPointToMillimeter(point), DisPlayRate);
        }
        #endregion

        #region 半角⇒　全角
        /// <summary>
        /// 改修03/09　マルチバイト対応
        /// 半角⇒　全角
        /// </summary>
        /// <param name="text">半角文字</param>
        /// <returns>全角文字</returns>
        public string ConvertNarrowToWide(string text)
        {
            // VbStrConv.Wide turns narrow characters such as ASCII letters, digits and half-width
            // katakana into their wide forms.
            return Microsoft.VisualBasic.Strings.StrConv(text, Microsoft.VisualBasic.VbStrConv.Wide, 0);
        }
        #endregion

        #region 改修03/09　マルチバイト対応
        /// <summary>
        /// arry1 と arry2 の比較
        /// arry1 と arry2 は同じ且つ、同じ順番で並んでいる場合⇒true else false
        /// </summary>
        /// <param name="array1">リスト1</param>
        /// <param name="array2">リスト2</param>
        /// <returns>比較結果</returns>
        public bool isEqual(ArrayList array1, ArrayList array2)
        {
            // Two empty lists compare equal. The comparison uses each element's Equals in order,
            // so a null element in array1 or a null list throws.
            bool isEqual = true;
            if (array1.Count != array2.Count)
            {
                isEqual = false;
            }
            else
            {
                for (int i = 0; i < array1.Count; i++) 
                {
                    if (!array1[i].Equals(array2[i]))
                    {
                        isEqual = false;
                        // The loop stops at the first mismatch because the result can no longer
                        // become true.
                        break;
                    }
                }
            }
            return isEqual;
        }
        #endregion
    }
}
