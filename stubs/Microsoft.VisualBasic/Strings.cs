// Debian の Mono に無い Microsoft.VisualBasic.dll の代替(スタブ)。
// HaGaKiPrint が使う Strings.StrConv(text, VbStrConv.Wide, 0) だけを持ち、
// 半角⇒全角の変換を実際に行う。Linux のビルドで HaGaKiPrint.exe の横に置かれる。
using System.Text;

namespace Microsoft.VisualBasic
{
    /// <summary>
    /// 文字列変換の種類
    /// </summary>
    public enum VbStrConv
    {
        Wide = 4
    }

    /// <summary>
    /// 文字列関数
    /// </summary>
    public static class Strings
    {
        /// <summary>
        /// 半角カナ(U+FF61～U+FF9F)に対応する全角文字
        /// </summary>
        private const string WideKana = "。「」、・ヲァィゥェォャュョッーアイウエオカキクケコサシスセソタチツテトナニヌネノハヒフヘホマミムメモヤユヨラリルレロワン゛゜";

        /// <summary>
        /// 濁点・半濁点が付けられる全角カナ
        /// </summary>
        private const string VoicedKana = "カキクケコサシスセソタチツテトハヒフヘホ";
        private const string SemiVoicedKana = "ハヒフヘホ";

        /// <summary>
        /// 半角⇒全角(VbStrConv.Wide)
        /// </summary>
        /// <param name="str">文字列</param>
        /// <param name="conversion">変換の種類</param>
        /// <param name="localeID">ロケールID(未使用)</param>
        /// <returns>変換後の文字列</returns>
        public static string StrConv(string str, VbStrConv conversion, int localeID)
        {
            // This stub ignores the conversion and localeID arguments, so every call converts to
            // full width. The library's StrConv instead applies whichever conversion is passed,
            // such as Narrow or Uppercase.
            if (str == null)
            {
                return null;
            }
            StringBuilder sb = new StringBuilder(str.Length);
            for (int i = 0; i < str.Length; i++)
            {
                char c = str[i];
                if (c == ' ')
                {
                    sb.Append('\u3000');
                }
                else if (c >= '!' && c <= '~')
                {
                    sb.Append((char)(c - '!' + '\uFF01'));
                }
                else if (c >= '\uFF61' && c <= '\uFF9F')
                {
                    char wide = WideKana[c - '\uFF61'];
                    char next = i + 1 < str.Length ? str[i + 1] : '\0';
                    if (next == '\uFF9E' && VoicedKana.IndexOf(wide) >= 0)
                    {
                        wide = (char)(wide + 1);
                        i++;
                    }
                    else if (next == '\uFF9E' && wide == 'ウ')
                    {
                        wide = 'ヴ';
                        i++;
                    }
                    else if (next == '\uFF9F' && SemiVoicedKana.IndexOf(wide) >= 0)
                    {
                        wide = (char)(wide + 2);
                        i++;
                    }
                    sb.Append(wide);
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }
    }
}
