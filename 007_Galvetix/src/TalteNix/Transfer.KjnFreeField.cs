/*
 * Converts rows of the personal free-field table, read through the DAO recordset layer, into
 * KjnFreeFieldModel objects for transfer. Each row is first resolved to an office sequence.
 * Non-NAME rows are also resolved to a person sequence through GetNumberingInfo. Rows that cannot
 * be resolved, or that have an unknown kind, are left out and counted on the table model. NAME
 * rows become office-level entries with person sequence 0, while MOJI and CHECK rows become
 * per-person values, and the recordset is closed whatever the outcome.
 */
using TransModel = Galvetix.TransModel;
using Microsoft.VisualBasic;
using Newtonsoft.Json.Bson;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.Utility;
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Reflection.Emit;
using System.Threading.Tasks;
using static System.Net.Mime.MediaTypeNames;
namespace TalteNix
{
    /// <summary>
    /// 旧給管CUIシステムから給管クラウドへの個人別自項データ連携クラス
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// Returns one model per accepted row, in index order. The skip counters on tableModel are
        /// incremented in place, so the caller sees this run's totals added to whatever values they
        /// already held.
        /// </summary>
        public async Task<List<object>> MakeKjnFieldList( TransferTableModel tableModel , TransferUserModel userModel)
        {
            List<object> kjnFieldList = new List<object>();
            Galvetix.TransModel.KjnFreeFieldModel kjnFieldModel = new Galvetix.TransModel.KjnFreeFieldModel();
            // Without an open DAO or database, the method returns an empty list and leaves every
            // counter untouched.
            if (_dao == null || _SHMSTR11DB == null)
            {
                return kjnFieldList;
            }

            DAO.Recordset shmRs = null;
            int jnzSeq = 0;
            int kjnSeq = 0;
            string jgCode;
            string kojinCode;
            int kensu = 0;
            try
            {
                //個人自由項目リストを取得(抽出条件なし、KEY1:キー順
                shmRs = _dao.RsOpen(_SHMSTR11DB , "個人用自由項目" , null , "KEY1");

                //インデックスセット
                _dao.Index(shmRs , "KEY3");

                //レコードポインタを先頭に設定
                shmRs.Seek(">" , 0);

                // The loop stops when the seek found nothing or the cursor passes the last record.
                // Every branch must call MoveNext before continue, or the same row would be read
                // again forever.
                while (!shmRs.NoMatch && !shmRs.EOF)
                {

                    kensu++;

                    // Progress is traced at each multiple of 1000 rows, such as 1000 and 2000; a
                    // final partial batch is not logged.
                    if (kensu % 1000 ==0)
                    {
                        _logger.Trace($"読込件数：\"{kensu}\"件" );                 
                    }

                    jgCode = RemoveSpChar(shmRs.Fields["事業所コード"].Value);
                    kojinCode = RemoveSpChar(shmRs.Fields["個人コード"].Value);

                    // A result of 0 means the office code has no numbering entry, so the row is
                    // skipped and counted as a missing office.
                    jnzSeq = (int)GetNumberingInfo("JG01" , 0 , jgCode);
                    if (jnzSeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        shmRs.MoveNext();
                        continue;
                    }

                    // NAME rows are handled before the person lookup, so they need no matching
                    // person and are stored with kind "2" and person sequence 0.
                    if (RemoveSpChar(shmRs.Fields["区分"].Value) == "NAME")
                    {
                        kjnFieldModel = new TransModel.KjnFreeFieldModel();
                        kjnFieldModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                        kjnFieldModel.事業所SEQ = jnzSeq;
                        kjnFieldModel.個人SEQ = 0;
                        kjnFieldModel.個人自由項目区分 = "2";
                        kjnFieldModel.個人自由項目番号 = NsConvert.toInt(shmRs.Fields["番号"].Value);
                        kjnFieldModel.個人自由項目内容 = RemoveSpChar(shmRs.Fields["内容"].Value);
                        kjnFieldModel.削除フラグ = "0";
                        kjnFieldModel.削除日時 = DateTime.MinValue;
                        kjnFieldModel.削除者ID = "";
                        kjnFieldModel.作成日時 = UpdateDt;
                        kjnFieldModel.作成者ID = this.UserId;
                        kjnFieldModel.更新日時 = UpdateDt;
                        kjnFieldModel.更新者ID = this.UserId;
                        kjnFieldList.Add(kjnFieldModel);

                        shmRs.MoveNext();
                        continue;
                    }

                    // For all rows that are not NAME, a result of 0 from this lookup by office and
                    // person code marks an unknown person.
                    kjnSeq = (int)GetNumberingInfo("KJ01" , 0 , jgCode , kojinCode);

                    if (kjnSeq == 0)
                    {
                        tableModel.個人未存在件数++;
                        shmRs.MoveNext();
                        continue;
                    }

                    kjnFieldModel = new TransModel.KjnFreeFieldModel();
                    kjnFieldModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    kjnFieldModel.事業所SEQ = jnzSeq;
                    kjnFieldModel.個人SEQ = kjnSeq;

                    // MOJI is mapped to "1" and CHECK to "3"; with NAME's "2", these are the only
                    // kind values this method writes.
                    switch (RemoveSpChar(shmRs.Fields["区分"].Value) as string)
                    {
                        case "MOJI":
                            kjnFieldModel.個人自由項目区分 = "1";
                            break;
                        case "CHECK":
                            kjnFieldModel.個人自由項目区分 = "3";
                            break;
                        // Other kinds are counted here only after the person lookup has succeeded.
                        // A row with both an unknown person and an unknown kind is therefore
                        // counted only as a missing person.
                        default:
                            tableModel.その他未存在件数++;
                            shmRs.MoveNext();
                            continue;
                    }
                    kjnFieldModel.個人自由項目番号 = NsConvert.toInt(shmRs.Fields["番号"].Value);
                    kjnFieldModel.個人自由項目内容 = RemoveSpChar(shmRs.Fields["内容"].Value);
                    // New rows are written as not deleted, with DateTime.MinValue as the empty
                    // deletion date.
                    kjnFieldModel.削除フラグ = "0";
                    kjnFieldModel.削除日時 = DateTime.MinValue;
                    kjnFieldModel.削除者ID = "";
                    kjnFieldModel.作成日時 = UpdateDt;
                    kjnFieldModel.作成者ID = this.UserId;
                    kjnFieldModel.更新日時 = UpdateDt;
                    kjnFieldModel.更新者ID = this.UserId;

                    kjnFieldList.Add(kjnFieldModel);

                    shmRs.MoveNext();
                }
                return kjnFieldList;
            }
            catch
            {
                // Rethrows the exception unchanged, so the finally block still releases the
                // recordset.
                throw;
            }
            finally
            {
                //レコードセット解放 例外発生時を考慮しfinalに記述
                try
                {
                    // Errors raised while closing are swallowed, so they can neither replace an
                    // exception from the loop nor discard the list being returned.
                    if (shmRs != null)
                        _dao.RsClose(shmRs);
                }
                catch
                {
                }
            }
        }
    }
}
