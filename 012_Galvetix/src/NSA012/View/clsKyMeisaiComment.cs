/*
 * Validates imported payslip remark rows and looks up a remark's sequence number from its code.
 * ImportDataCheck goes through every row and checks the code and remark text. For each code it
 * calls CheckDuplicationImportData on the whole table to find repeats. It collects one message
 * line per failed check and counts the rows with at least one failure. CheckDuplication is a
 * single-occurrence test. GetTargetKyMeisaiCommentSeqFromCode reads the first row returned by the
 * controller lookup and turns no rows, or any exception, into 0.
 */
using System;
using System.Threading.Tasks;
using System.Data;
using NSA012.Model;
using NSA012.Controller;
using Ns.Common;
using System.Data.Common;
using System.Text;

namespace NSA012.View
{
    /// <summary>
    /// 給与明細備考の共通処理
    /// </summary>
    internal class clsKyMeisaiComment
    {
        //プログラムID(メッセージマスタ用)
        public const string ProgramId = "NSA012";


        public const string NUMBERID_TAIKEI_GRP_SEQ = "JG10";

        /// <summary>
        /// 重複 true:重複なし false: 重複あり
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="colName"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static bool CheckDuplication(DataTable dt, string colName, string target)
        {
            // Returns false when colName is not a column, true for a table with no rows, and
            // otherwise false as soon as one row equals target.
            bool ret = true;

            int chkIndex = -1;
            for (int j = 0; j <= dt.Columns.Count - 1; j++)
            {
                if (dt.Columns[j].ColumnName == colName)
                {
                    chkIndex = j;
                    break;
                }
            }
            if (chkIndex == -1) return false;

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                if (NsConvert.toString(dt.Rows[i][chkIndex]) != target)
                {
                    ret = true;
                }
                else
                {
                    ret = false;
                    break;
                }
            }

            return ret;
        }

        /// <summary>
        /// インポート時の重複チェック
        /// trueのとき重複なし
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="colName"></param>
        /// <param name="target"></param>
        /// <returns></returns>
        public static bool CheckDuplicationImportData(DataTable dt, string colName, string target)
        {
            // Counts the rows equal to target and returns false once a second match is found,
            // because target itself comes from the table and one match is expected. For codes A,
            // B, A with target A, the result is true after the first A and false at the third row.
            // An empty table or a missing column returns false.
            bool ret = false;

            int chkIndex = -1;
            int cnt = 0;
            for (int j = 0; j <= dt.Columns.Count - 1; j++)
            {
                if (dt.Columns[j].ColumnName == colName)
                {
                    chkIndex = j;
                }
            }
            if (chkIndex == -1) return ret;

            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                if (NsConvert.toString(dt.Rows[i][chkIndex]) != target)
                {
                    ret = true;
                }
                else
                {
                    if (cnt == 1)
                    {
                        ret = false;
                        break;
                    }
                    else
                    {
                        cnt++;
                        ret = true;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// インポート用データのチェック
        /// </summary>
        /// <param name="dt"></param>
        /// <param name="msg"></param>
        /// <param name="cnt"></param>
        /// <returns></returns>
        public static bool ImportDataCheck(DataTable dt, ref string msg, ref int cnt)
        {
            bool ret = true;
            bool oneRowCheck = true;
            string checkStr = "";
            StringBuilder sb = new StringBuilder();

            // Every check runs on every row, so one row can add several message lines. ret becomes
            // false on any failure, while cnt rises by at most one per row and is added to rather
            // than reset.
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                oneRowCheck = true;

                //給与明細備考コード
                checkStr = NsConvert.toString(dt.Rows[i]["給与明細備考コード"]);
                if (checkStr == "")
                {
                    sb.AppendLine($"{i + 1}行目 給与明細備考コードは必須です。");
                    oneRowCheck = false;
                    ret = false;
                }
                // The whole table is rescanned for each row, so a repeated code is reported on
                // every row that carries it, and n rows cost n×n comparisons.
                if (checkStr != "" && CheckDuplicationImportData(dt, "給与明細備考コード", checkStr) == false)
                {
                    sb.AppendLine($"{i + 1}行目 体系コード：{checkStr} に重複があります。");
                    oneRowCheck = false;
                    ret = false;
                }
                // Length is counted in characters here, so any two-character code passes whether
                // it is half-width or full-width.
                if (checkStr != "" && checkStr.Length > 2)
                {
                    sb.AppendLine($"{i + 1}行目 体系コード：{checkStr} は最大2文字です。");
                    oneRowCheck = false;
                    ret = false;
                }
                checkStr = "";

                //給与明細備考
                checkStr = NsConvert.toString(dt.Rows[i]["給与明細備考"]);
                if (checkStr == "")
                {
                    sb.AppendLine($"{i + 1}行目 給与明細備考は必須です。");
                    oneRowCheck = false;
                    ret = false;
                }
                // Length here is the Shift_JIS byte count, in which most Japanese characters take
                // two bytes, not checkStr.Length.
                if (checkStr != "" && (Encoding.GetEncoding("Shift_JIS").GetByteCount(checkStr)) > 20)
                {
                    sb.AppendLine($"{i + 1}行目 体系名称：{checkStr} は最大80文字です。");
                    oneRowCheck = false;
                    ret = false;
                }
                checkStr = "";

                if (!oneRowCheck)
                {
                    cnt++;
                }
            }
            // msg is replaced, not appended to.
            msg = sb.ToString();
            return ret;
        }

        /// <summary>
        /// コードから給与明細備考SEQを取得する
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static async Task<int> GetTargetKyMeisaiCommentSeqFromCode(KyMeisaiCommentModel param)
        {
            KyMeisaiCommentController c = new KyMeisaiCommentController();
            int ret = 0;
            DataTable dt = new DataTable();
            try
            {
                dt = await c.GetTargetKyMeisaiCommentListFromCode(param, null);

                // No matching row gives 0, and so does any exception. When several rows are
                // returned, only the first one is used.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    return ret;
                }

                ret = NsConvert.toInt(dt.Rows[0]["給与明細備考SEQ"]);

                return ret;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
