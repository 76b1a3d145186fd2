/*
 * Reads the source "給与計算式" table through a DAO recordset in KEY1 order and turns each row into a
 * KyItemFormulaModel for the target system. For each row it resolves the office, pay-system group
 * and pay item sequence numbers with GetNumberingInfo. Rows whose lookup returns 0 are skipped and
 * counted on tableModel. Condition and formula text are converted by CreateKyItemFormulaDtl, and
 * the recordset is closed in finally.
 */
using System.Data.OleDb;
using System.IO.Compression;
using System.Net.Http;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using NLog;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System.Text.Json.Nodes;
using Dao = DAO;
using static System.Net.WebRequestMethods;
using Directory = System.IO.Directory;
using File = System.IO.File;
using System.IO;
using System.Transactions;
using System.Windows.Markup;
using Microsoft.SqlServer.Server;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Text.Json;

namespace TalteNix
{
    /// <summary> 移行プロセス </summary>
#pragma warning disable CS8618, CS8625, CS8600
    public partial class Transfer
    {


        /// <summary>
        /// Needs _dao, _SHMSTR03DB, UpdateDt and UserId set before the call, and resets FormulaDtl
        /// to a new list on each run.
        /// </summary>
        private async Task<List<object>> mtdCreateKyItemFormulaDtl(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> lst = new List<object>();
            Dao.Recordset rs = null;
            // Never changed here, so both CreateKyItemFormulaDtl calls for every row receive 0.
            int iDtlSeq = 0;
            try
            {
                #region 移行元．レコード読込


                // With no DAO or source database the caller gets an empty list instead of an
                // error.
                if (_dao == null) return lst;
                if (_SHMSTR03DB == null) return lst;


                rs = _dao.RsOpen(_SHMSTR03DB, "給与計算式", null, "KEY1");
                // Selecting KEY1 makes the Seek below and MoveNext walk rows in that key's order.
                _dao.Index(rs, "KEY1");
                // 計算式SEQ
                int iFormulaSeq = 302000;
                // 計算式（明細）一覧
                FormulaDtl = new List<object>();

                int cnt = 0;
                // Positions on the first record whose key is greater than 0, and the loop stops
                // once no match or end of file is reached.
                rs.Seek(">", 0);
                while (rs.NoMatch == false && rs.EOF == false)
                {
                    cnt++;
                    // Logs progress at 1000, 2000 and so on.
                    if (cnt % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{cnt}\"件");
                    }
                    // 計算式SEQインクリメント
                    iFormulaSeq++;

#pragma warning disable CS8600
                    // iFormulaSeq is bumped before any skip check, so the first row gets 302001
                    // and a skipped row still uses up a number.
                    string KyokuGyoCode = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    // Normalises the code to two digits, e.g. 3 becomes "03", before it is used as
                    // a lookup key.
                    string KyTaikeiCode = NsConvert.toInt(rs.Fields["給与体系コード"].Value).ToString("00");
#pragma warning restore CS8600

                    #region 事業所ＳＥＱ、給与体系ＳＥＱ
                    // A result of 0 means the office has no numbering entry.
                    int iJgyô = (int)GetNumberingInfo("JG01", 0, KyokuGyoCode, null, null, null, null);
                    if (iJgyô == 0)
                    {
                        // 対象データが存在しない
                        tableModel.事業所未存在件数 = tableModel.事業所未存在件数 + 1;
                        // Advancing before continue is required, or the loop would reread the same
                        // row forever.
                        rs.MoveNext();
                        continue;
                    }
                    // Looks up the group by office plus pay-system code, and a miss is counted
                    // under その他.
                    int iKtGrpKTCode = (int)GetNumberingInfo("JG10", 0, KyokuGyoCode, KyTaikeiCode, null, null, null);
                    if (iKtGrpKTCode == 0)
                    {
                        // 対象データが存在しない
                        tableModel.その他未存在件数 = tableModel.その他未存在件数 + 1;
                        rs.MoveNext();
                        continue;
                    }
                    #endregion

                    #region 給与項目ＳＥＱ
                    int iKoumoku = 0;
                    #region 項目分類・項目番号
#pragma warning disable CS8600
                    dynamic sKoumokuBunrui = RemoveSpChar(rs.Fields["項目分類"].Value);
                    dynamic iKoumokuNo = RemoveSpChar(rs.Fields["項目番号"].Value);
#pragma warning restore CS8600
                    // Looks up the pay item by office, pay system, item classification and item
                    // number.
                    iKoumoku = (int)GetNumberingInfo("KY01", 0, KyokuGyoCode, KyTaikeiCode, sKoumokuBunrui, iKoumokuNo);
                    if (iKoumoku == 0)
                    {
                        // 対象データが存在しない
                        tableModel.その他未存在件数 = tableModel.その他未存在件数 + 1;
                        rs.MoveNext();
                        continue;
                    }
                    #endregion

                    KyItemFormulaModel oKyItemFormulaModel = new KyItemFormulaModel();

                    oKyItemFormulaModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    oKyItemFormulaModel.事業所SEQ = iJgyô;
                    oKyItemFormulaModel.体系グループSEQ = iKtGrpKTCode;
                    oKyItemFormulaModel.項目SEQ = iKoumoku;
                    oKyItemFormulaModel.計算式SEQ = iFormulaSeq;
                    oKyItemFormulaModel.条件式有無 = RemoveSpChar(rs.Fields["条件式有無"].Value);
                    // Kind "1" converts the condition text and "2" the formula text, awaited one
                    // after the other.
                    oKyItemFormulaModel.条件式 = await CreateKyItemFormulaDtl(oKyItemFormulaModel, KyokuGyoCode, KyTaikeiCode, "1", RemoveSpChar(rs.Fields["条件式"].Value), iDtlSeq);
                    oKyItemFormulaModel.計算式 = await CreateKyItemFormulaDtl(oKyItemFormulaModel, KyokuGyoCode, KyTaikeiCode, "2", RemoveSpChar(rs.Fields["計算式"].Value), iDtlSeq);
                    oKyItemFormulaModel.旧システム式番号 = NsConvert.toInt(rs.Fields["式番号"].Value);
                    //↑式番号は、チェック用項目につき、シフトしない
                    oKyItemFormulaModel.削除フラグ = "0";
                    // New rows are marked not deleted, with DateTime.MinValue and an empty ID as
                    // the deletion placeholders.
                    oKyItemFormulaModel.削除日時 = DateTime.MinValue;
                    oKyItemFormulaModel.削除者ID = "";
                    oKyItemFormulaModel.作成日時 = UpdateDt;
                    oKyItemFormulaModel.作成者ID = UserId;
                    oKyItemFormulaModel.更新日時 = UpdateDt;
                    oKyItemFormulaModel.更新者ID = UserId;

                    lst.Add(oKyItemFormulaModel);
                    rs.MoveNext();
                    #endregion
                }

                #endregion
            }
            catch
            {
                // Rethrows with the original stack, and finally still closes the recordset.
                throw;
            }
            finally
            {
                // Errors while closing are swallowed so they cannot replace an exception already
                // in flight.
                try
                {
                    if (rs != null)
                    {
                        _dao.RsClose(rs);
                    }
                }
                catch
                {
                }
            }
            return lst;
        }
    }
}
