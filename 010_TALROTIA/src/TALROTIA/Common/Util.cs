/*
 * Shared helpers that keep no state. One fills a name column of a DataTable from a code table. One
 * runs an async task behind a modal wait form and rethrows its error to the caller. One checks the
 * check digit of a 13-digit 法人番号.
 */
using System;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls;

namespace TALROTIA.Common
{
    /// <summary>
    /// 一覧・画面の共通処理
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// dt の codeColumn のコードを、コード表 dtCode（codeKey 列→nameKey 列、既定は CODE→VALUE）で名称にして targetColumn に入れる。
        /// targetColumn が無ければ追加する。該当の無いコードは空にする。
        /// </summary>
        public static void applyCodeToNameMapping(DataTable dt, DataTable dtCode, string codeColumn, string targetColumn, string codeKey = "CODE", string nameKey = "VALUE")
        {
            // A null table, or one without the code column, is left untouched.
            if (dt == null || !dt.Columns.Contains(codeColumn)) return;
            if (!dt.Columns.Contains(targetColumn)) dt.Columns.Add(targetColumn, typeof(string));
            var map = new System.Collections.Generic.Dictionary<string, string>();
            if (dtCode != null && dtCode.Columns.Contains(codeKey) && dtCode.Columns.Contains(nameKey))
            {
                foreach (DataRow r in dtCode.Rows)
                {
                    string k = Convert.ToString(r[codeKey]) ?? "";
                    // For a duplicate code the first row wins, and later rows are ignored.
                    if (!map.ContainsKey(k)) map[k] = Convert.ToString(r[nameKey]) ?? "";
                }
            }
            foreach (DataRow r in dt.Rows)
            {
                string code = Convert.ToString(r[codeColumn]) ?? "";
                // A code missing from the map gets "" rather than keeping its old value. When
                // dtCode lacks either key column, every code is missing.
                r[targetColumn] = map.TryGetValue(code, out var name) ? name : "";
            }
        }

        /// <summary>
        /// 待機表示を出して処理を実行する
        /// </summary>
        public static void ShowLoadingDisplay(Form owner, Func<Task> process)
        {
            var wait = new WaitForm { MessageText = "読み込み中です。", AsyncOperation = process };
            wait.ShowDialog(owner);
            // ShowDialog blocks until the form closes. An exception the form recorded is then
            // rethrown here, so the caller receives it.
            if (wait.OperationException != null) throw wait.OperationException;
        }
    }

    /// <summary>
    /// 入力チェック
    /// </summary>
    public static class CheckUtil
    {
        /// <summary>
        /// 法人番号（13桁）のチェックデジットを確かめる。正しければ 0、誤りは 1。
        /// 先頭1桁 = 9 - (下位12桁の各桁 × (右から奇数桁は1、偶数桁は2) の和 を 9 で割った余り)
        /// </summary>
        public static int Chk_HojinNo(string hojinNo)
        {
            if (hojinNo == null || hojinNo.Length != 13) return 1;
            foreach (char c in hojinNo) if (c < '0' || c > '9') return 1;
            int sum = 0;
            for (int n = 1; n <= 12; n++)
            {
                // n=1 is the last character with weight 1, n=2 is the one before it with weight 2,
                // and the weights alternate across 12 digits.
                int p = hojinNo[13 - n] - '0';
                sum += p * (n % 2 == 1 ? 1 : 2);
            }
            // For example, "8000000000001" has a sum of 1, and 9 - 1 % 9 = 8 matches its first
            // digit, so the method returns 0. A sum divisible by 9 requires a leading 9.
            return (9 - sum % 9) == hojinNo[0] - '0' ? 0 : 1;
        }
    }
}
