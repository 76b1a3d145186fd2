/*
 * Converts individual health insurance records from the Access database into KjnKenpoInfoModel
 * rows. Each personal basic record is mapped to office and person sequence numbers through
 * GetNumberingInfo. The matching personal social insurance record supplies acquisition and loss
 * dates. A person yields an optional earlier period, which carries the previous category, followed
 * by a current period. Both recordsets are closed in the finally block.
 */
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

using Galvetix.TransModel;
using Galvetix.Utility;
using System.Runtime.CompilerServices;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// 健康保険情報MDB個人
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private async Task<List<Object>> TransKenpoIn(string dt, TransferUserModel userModel, TransferTableModel tableModel)
        {
            var ins = new List<Object>();
            var vo = new KjnKenpoInfoModel();

            // Without a DAO wrapper or an open database nothing can be read, so the caller gets an
            // empty list instead of an error.
            if (this._dao == null || this._SHMSTR02DB == null)
            {
                return ins;
            }

            // Declared outside the try block so the finally block can close whichever recordset
            // was actually opened.
            DAO.Recordset recordset = null;
            DAO.Recordset recordset_sub = null;

            try
            {
                recordset = this._dao.RsOpen(this._SHMSTR02DB, "個人基本", null, "KEY1");
                this._dao.Index(recordset, "KEY1");

                recordset_sub = this._dao.RsOpen(this._SHMSTR02DB, "個人社会保険",null, "KEY1");
                this._dao.Index(recordset_sub, "KEY1");

                int jigyoSEQ = 0;
                int kojinSEQ = 0;

                // Positions on the first KEY1 entry greater than 0; if none exists, NoMatch is set
                // and the loop body never runs.
                recordset.Seek(">", 0);
                int readCnt = 0;
                while (!recordset.NoMatch && !recordset.EOF)
                {
                    readCnt++;

                    // 読込件数
                    if (readCnt % 1000 == 0) { this._logger.Trace($"読込件数：\"{readCnt}\"件"); }

                    string jigyouCode = this.RemoveSpChar(recordset.Fields["事業所コード"].Value);
                    string kojinCode = this.RemoveSpChar(recordset.Fields["個人コード"].Value);

                    // 事業所SEQ検索
                    jigyoSEQ = (int)this.GetNumberingInfo("JG01", 0, jigyouCode);

                    // A zero SEQ means the office has no assigned number, so the record is counted
                    // and skipped. MoveNext must run before continue, or the same record would be
                    // read forever.
                    if (jigyoSEQ == 0)
                    {
                        // 事業所未存在のため、スキップする
                        tableModel.事業所未存在件数++;
                        recordset.MoveNext();
                        continue;
                    }

                    // 個人SEQ検索
                    kojinSEQ = (int)this.GetNumberingInfo("KJ01", 0, jigyouCode, kojinCode);

                    if (kojinSEQ == 0)
                    {
                        // 個人未存在のため、スキップする
                        tableModel.個人未存在件数++;
                        recordset.MoveNext();
                        continue;
                    }

                    // 厚年加入情報検索
                    recordset_sub.Seek("=", jigyouCode, kojinCode);

                    // IsKAdd is true only when the social insurance Seek by office and person code
                    // found a record and the previous category on the basic record is not blank.
                    bool IsKAdd = false;
                    if (!recordset_sub.NoMatch && this.RemoveSpChar(recordset.Fields["健保適用区分前"].Value) != "")
                    {
                        IsKAdd = true;
                    }

                    // The earlier period runs from the floor date 18000101 to the day before
                    // acquisition. For example, an acquisition on 1 April 2010 ends it on 31 March
                    // 2010.
                    if (IsKAdd && NsCheck.IsDBDate(recordset_sub.Fields["健保資格取得年月日"].Value))
                    {
                        // 健保保険情報の登録VOをインスタンス化
                        vo = new KjnKenpoInfoModel();

                        // 事業所VOの値をセット
                        vo.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                        vo.事業所SEQ = jigyoSEQ;
                        vo.個人SEQ = kojinSEQ;
                        vo.適用開始日 = "18000101";
                        vo.適用終了日 = this.GetDateString(NsConvert.toDateTime(recordset_sub.Fields["健保資格取得年月日"].Value).AddDays(-1));
                        vo.健保加入区分 = this.RemoveSpChar(recordset.Fields["健保適用区分前"].Value);

                        vo.健保番号 = NsConvert.toInt(recordset.Fields["健保番号"].Value);
                        vo.健組健保番号 = this.ConvertNarrow(recordset.Fields["健組健保番号"].Value);
                        vo.健保資格喪失原因 = this.RemoveSpChar(recordset_sub.Fields["厚年種別"].Value);
                        vo.削除フラグ = "0";
                        vo.削除日時 = DateTime.MinValue;
                        vo.削除者ID = "";
                        vo.作成日時 = this.UpdateDt; // 移行用JOBのみ処理が開始した日時を設定する
                        vo.作成者ID = this.UserId;
                        vo.更新日時 = this.UpdateDt; // 移行用JOBのみ処理が開始した日時を設定する
                        vo.更新者ID = this.UserId;

                        // 登録するVOを"ins"ListObjectに追加
                        ins.Add(vo);
                    }

                    // A fresh instance is needed because the earlier one is already in the list,
                    // and changing it would alter that entry.
                    vo = new KjnKenpoInfoModel();

                    // 事業所VOの値をセット
                    vo.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                    vo.事業所SEQ = jigyoSEQ;
                    vo.個人SEQ = kojinSEQ;
                    vo.適用開始日 = "18000101";
                    // These defaults cover the open range 18000101 to 99999999 and are kept when
                    // no social insurance record matched.
                    vo.適用終了日 = "99999999";

                    vo.健保加入区分 = this.RemoveSpChar(recordset.Fields["健保適用区分"].Value);
                    vo.健保番号 = NsConvert.toInt(recordset.Fields["健保番号"].Value);
                    vo.健組健保番号 = this.ConvertNarrow(recordset.Fields["健組健保番号"].Value);

                    vo.健保資格喪失原因 = "";

                    // NoMatch still reflects the Seek above, since nothing has moved recordset_sub
                    // in between.
                    if (!recordset_sub.NoMatch)
                    {
                        vo.適用開始日 = this.GetDateString(recordset_sub.Fields["健保資格取得年月日"].Value);
                        vo.適用終了日 = "99999999";
                        // 健保資格喪失年月日が設定されていたら、終了日を設定する
                        if (NsCheck.IsDBDate(recordset_sub.Fields["健保資格喪失年月日"].Value))
                        {
                            // A valid loss date closes the period. The "H" argument is passed only
                            // here, not for the start date.
                            vo.適用終了日 = this.GetDateString(recordset_sub.Fields["健保資格喪失年月日"].Value, "H");
                        }

                        vo.健保資格喪失原因 = this.RemoveSpChar(recordset_sub.Fields["厚年種別"].Value);

                    }

                    vo.削除フラグ = "0";
                    vo.削除日時 = DateTime.MinValue;
                    vo.削除者ID = "";
                    vo.作成日時 = this.UpdateDt; // 移行用JOBのみ処理が開始した日時を設定する
                    vo.作成者ID = this.UserId;
                    vo.更新日時 = this.UpdateDt; // 移行用JOBのみ処理が開始した日時を設定する
                    vo.更新者ID = this.UserId;

                    // 登録するVOを"ins"ListObjectに追加
                    ins.Add(vo);

                    // Only the basic recordset advances; recordset_sub is repositioned by the next
                    // Seek.
                    recordset.MoveNext();
                }

                return ins;
            }
            catch
            {
                // The original exception propagates after the finally block has run.
                throw;
            }
            finally
            {
                // Close failures are swallowed so they cannot hide an exception or result from the
                // try block.
                try
                {
                    // レコードセットのクローズ
                    if (recordset != null)
                        this._dao.RsClose(recordset);

                    // レコードセットのクローズ
                    if (recordset_sub != null)
                        this._dao.RsClose(recordset_sub);
                }
                catch
                {

                }
            }
        }
    }
}
