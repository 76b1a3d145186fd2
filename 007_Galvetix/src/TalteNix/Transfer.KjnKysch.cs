/*
 * Produces one json_経験者採用 object per row of the received 経験者採用 table in _SHMSTR02DB for the
 * transfer. Rows are walked in KEY1 order. Each row's office and individual codes must both
 * resolve through GetNumberingInfo; otherwise the row is counted on tableModel and skipped. Kept
 * rows combine the resolved sequences, the customer id from userModel, the row's licence
 * registration date and shared audit values. The recordset is closed through _dao once the loop
 * ends or throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using DAO;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using NLog;

using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Returns an empty list if _dao or _SHMSTR02DB is null. Otherwise it returns rows in KEY1
        /// order, minus those whose codes fail to resolve.
        /// </summary>
        public async Task<List<Object>> 個人経験者採用編(TransferTableModel tableModel, TransferUserModel userModel)
        {
            List<Object> KjnKyschList = new List<Object>();
            json_経験者採用 KjnKyschModel = new json_経験者採用();

            DAO.Recordset RsKyschFile = null;
            int intOffice = 0;
            int intIndividual = 0;
            string strOffice = "";
            string strIndivid = "";
            int iadd = 0;

            //受入DBが作成されていない場合、スキップする。
            if (_dao == null || _SHMSTR02DB == null)
            {
                return KjnKyschList;
            }
            try
            {
                //経験者採用（受入）
                RsKyschFile = _dao.RsOpen(_SHMSTR02DB, "経験者採用", null, "KEY1");
                _dao.Index(RsKyschFile, "KEY1");
                // Seeking for a key greater than 0 positions on the first indexed row. If there is
                // none, NoMatch stops the loop immediately.
                RsKyschFile.Seek(">", 0, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing);



                while (!RsKyschFile.NoMatch && !RsKyschFile.EOF)
                {
                    iadd++;
                    // The counter covers every row read, skipped or kept, so the trace is written
                    // at 1000, 2000 and so on.
                    if (iadd % 1000 == 0)
                    {
                        _logger.Trace($"\"{iadd}\"添加完了");
                    }

                    //事業所コード
                    strOffice = RemoveSpChar(RsKyschFile.Fields["事業所コード"].Value);
                    //個人コード
                    strIndivid = RemoveSpChar(RsKyschFile.Fields["個人コード"].Value);
                    //受入した内容を元に事業所SEQを作成する。（存在しない場合は、エラーログに出力等々）
                    intOffice = (int)GetNumberingInfo("JG01", 0, strOffice);
                    //同一事業所に同一個人が在籍する、と言うことはあり得ないが、存在しない場合を考慮した。
                    if (intOffice == 0)
                    {
                        //該当事業所コードレコードが未存在
                        tableModel.事業所未存在件数 += 1;
                        // Moving on before continue is what keeps the loop from spinning on the
                        // same row.
                        RsKyschFile.MoveNext();
                        continue;
                    }

                    // The individual lookup uses both codes and only runs after the office
                    // resolved, so an unknown office is never also counted as a missing
                    // individual.
                    intIndividual = (int)GetNumberingInfo("KJ01", 0, strOffice, strIndivid);
                    if (intIndividual == 0)
                    {
                        //該当個人コードレコードが未存在
                        tableModel.個人未存在件数 += 1;
                        RsKyschFile.MoveNext();
                        continue;
                    }

                    //個人名等を取得登録

                    KjnKyschModel = new json_経験者採用();
                    // A fresh object per row keeps list entries from sharing one instance.
                    KjnKyschModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    KjnKyschModel.事業所SEQ = intOffice;
                    KjnKyschModel.個人SEQ = intIndividual;
                    // This is the only value read from the row itself; every other field comes
                    // from the resolved sequences, userModel or shared audit values.
                    KjnKyschModel.免許介護福祉士登録年月日 = GetDateString(RsKyschFile.Fields["免許介護福祉士登録年月日"].Value);

                    //個人経験者採用の登録
                    KjnKyschModel.削除フラグ = "0";
                    // The deletion fields take flag "0", DateTime.MinValue and an empty id, and
                    // creation and update share UpdateDt and UserId.
                    KjnKyschModel.削除日時 = DateTime.MinValue;
                    KjnKyschModel.削除者ID = "";
                    KjnKyschModel.作成日時 = UpdateDt;
                    KjnKyschModel.作成者ID = UserId;
                    KjnKyschModel.更新日時 = UpdateDt;
                    KjnKyschModel.更新者ID = UserId;

                    KjnKyschList.Add(KjnKyschModel);

                    RsKyschFile.MoveNext();
                    continue;

                }
                return KjnKyschList;

            }
            catch
            {
                // This rethrows to the caller with the stack trace intact, after the finally block
                // closes the recordset.
                throw;

            }
            finally
            {
                // Close failures are swallowed so they neither mask an exception in flight nor
                // discard the list.
                try
                {
                    if (RsKyschFile != null)
                    {
                        _dao.RsClose(RsKyschFile);
                    }
                }
                catch
                {
                    // 何もしない
                }
            }
        }
    }
}
