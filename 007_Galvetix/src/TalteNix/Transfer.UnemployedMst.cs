/*
 * Reads each record of the 不就労テーブル recordset in _SHMSTR03DB in KEY1 order and expands it into four
 * UnemployedMstModel objects, one per numbered column set 1 to 4, which are returned as a list of
 * object. Records whose office, or office plus pay-system code, has no sequence from
 * GetNumberingInfo are skipped and counted on tableModel. _dao and _SHMSTR03DB must be set
 * beforehand. The recordset is closed in finally, even on failure.
 */
using NLog;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
namespace TalteNix
{
    public partial class Transfer
    {
        #region ■不就労マスタ取得

        /// <summary>
        /// 不就労マスタ取得
        /// </summary> 

        public async Task<List<object>> GetUnemployedMstRegistDataAsync(TransferTableModel tableModel, TransferUserModel userModel)
        {
            List<object> rtrnModelList = new List<object>();

            // Without a DAO or database, an empty list comes back and tableModel's counters stay
            // untouched.
            if (this._dao == null || this._SHMSTR03DB == null)
            {
                return rtrnModelList;
            }

            // 読込ファイルレコード件数
            int readcount = 0;

            const string defaultNoCode1 = "JG01"; //事業所
            const string defaultNoCode2 = "JG10"; //その他
            DAO.Recordset? fkrTable = null;


            try
            {

                fkrTable = this._dao.RsOpen(this._SHMSTR03DB, "不就労テーブル", null, "KEY1");

                this._dao.Index(fkrTable, "KEY1");
                // Positions the cursor on the first record whose KEY1 is greater than 0.
                fkrTable.Seek(">", 0);

                while (fkrTable.NoMatch == false && fkrTable.EOF == false)
                {
                    //件数カウント
                    readcount += 1;
                    // Logs progress at 1000, 2000 and so on.
                    if (readcount % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{readcount}\"件");
                    }

                    // 事業所コードを加工
                    string holidaysSypCode = RemoveSpChar(fkrTable.Fields["事業所コード"].Value);

                    // 体系相加
                    string add = NsConvert.toInt(fkrTable.Fields["給与体系コード"].Value).ToString("00");

                    // 事業所SEQを取得
                    var 事業所SEQ = (int)GetNumberingInfo(defaultNoCode1, 0, holidaysSypCode);
                    // A sequence of 0 means the office was not found; MoveNext must come before
                    // continue, or the loop would reread the same record forever.
                    if (事業所SEQ == 0)
                    {
                        tableModel.事業所未存在件数++;
                        
                        fkrTable.MoveNext();
                        continue;
                    }

                    // 体系グループSEQを取得
                    var 体系グループSEQ = (int)GetNumberingInfo(defaultNoCode2, 0, holidaysSypCode, add);
                    // add is the pay-system code padded to two digits, so code 3 becomes "03".
                    if (体系グループSEQ == 0)
                    {
                        tableModel.その他未存在件数++;
                        
                        fkrTable.MoveNext();
                        continue;
                    }

                    // 不就労マスタモデルのプロパティ4つ分
                    for (int i = 1; i < 5; i++)
                    {
                        // i is both 給与区分 and the column suffix, so i = 2 reads 欠勤免除2, 欠勤上限2 and so
                        // on.
                        var unemployedMst = new UnemployedMstModel();

                        unemployedMst.CustomerId = RemoveSpChar(userModel.CustomerId);
                        unemployedMst.事業所SEQ = 事業所SEQ;
                        unemployedMst.体系グループSEQ = 体系グループSEQ;
                        unemployedMst.給与区分 = RemoveSpChar(i);
                        unemployedMst.欠勤免除 = NsConvert.toInt(fkrTable.Fields["欠勤免除" + i].Value);
                        unemployedMst.欠勤上限 = NsConvert.toInt(fkrTable.Fields["欠勤上限" + i].Value);
                        unemployedMst.遅早免除 = NsConvert.toInt(fkrTable.Fields["遅早免除" + i].Value);
                        unemployedMst.遅早上限 = NsConvert.toInt(fkrTable.Fields["遅早上限" + i].Value);
                        unemployedMst.遅早変換 = NsConvert.toInt(fkrTable.Fields["遅早変換" + i].Value);

                        // New rows are marked not deleted, and creation and update share the same
                        // time and user.
                        unemployedMst.削除フラグ = "0";
                        unemployedMst.削除日時 = DateTime.MinValue;
                        unemployedMst.削除者ID = "";
                        unemployedMst.作成日時 = UpdateDt;
                        unemployedMst.作成者ID = UserId;
                        unemployedMst.更新日時 = UpdateDt;
                        unemployedMst.更新者ID = UserId;
                        rtrnModelList.Add(unemployedMst);
                    }

                    fkrTable.MoveNext();

                }
            }
            catch
            {
                // A bare throw keeps the original stack trace.
                throw;
            }
            finally
            {
                // Errors from closing are swallowed so they cannot replace an exception already in
                // flight.
                try
                {
                    if (fkrTable != null) this._dao.RsClose(fkrTable);
                }
                catch { }
            }


            return rtrnModelList;

        }

        #endregion

    }
}
