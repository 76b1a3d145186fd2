/*
 * Holds a shared string constant and a helper that turns one employee's age and two enrolment
 * flags into a multi-line warning text. The helper returns an empty string whenever there is
 * nothing to warn about, so a caller can show the text only when it is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Galvetix.Utility;
using Ns.Common;

namespace OBVOBEX.Common
{
    /// <summary>
    /// 共通定義、汎用メソッドクラス
    /// </summary>
    public static class Util
    {
        #region 定数

        public static readonly string shWageExe = "SHCA09"; //賃金システム連携モジュールEXEファイル名称

        #endregion 定数

        /// <summary>
        /// 年齢メッセージ
        /// </summary>
        /// <param name="kjnCode">個人コード</param>
        /// <param name="name">氏名</param>
        /// <param name="age">年齢</param>
        /// <param name="konen">厚生年金加入区分</param>
        /// <param name="kenpo">健康保険加入区分</param>
        /// <param name="calcel">続行確認文を付加するか否か</param>
        /// <returns>メッセージ</returns>
        internal static string GetAgeMessage(string kjnCode, string name, int age, string konen, string kenpo, bool calcel = false)
        {
            List<string> sb = new List<string>();
            string res = "";

            sb.Add($"{kjnCode}：{name} ({age}歳)");

            // Anyone under 70 gets "" straight away, whatever the flags say.
            if (age < 70)
                return "";

            // From 70 to 74 only the pension flag is checked and kenpo is ignored, so age 72 with
            // only kenpo "1" yields "".
            if (age < 75 && konen == "1")
                sb.Add("70歳以上で厚生年金に加入しています。");

            if (age >= 75)
            {
                if (konen == "1")
                    sb.Add("70歳以上で厚生年金に加入しています。");

                if (kenpo == "1")
                    sb.Add("75歳以上で健康保険に加入しています。");
            }

            // A count of 1 means only the header line is present, so "" is returned; for example,
            // age 76 with konen "0" and kenpo "1" gives two lines, or three if calcel is true.
            if (sb.Count >= 2)
            {
                if (calcel)
                    sb.Add("給与計算を続行しますか？");

                res = string.Join(System.Environment.NewLine, sb);                
            }

            return res;
        }
    }
}
