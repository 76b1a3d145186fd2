/*
 * Converts the rows of the received 介護支援専門員 table in _SHMSTR02DB into json_支援専門員情報 objects for the
 * transfer. Each row's office code and individual code are mapped through GetNumberingInfo to
 * office and individual sequence numbers. Rows whose office or individual has no number are
 * counted on tableModel and left out. Each kept row gets the customer id from userModel and audit
 * fields from the shared UpdateDt and UserId members. Once opened, the recordset is closed through
 * _dao however the loop ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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
        /// Returns an empty list when _dao or _SHMSTR02DB is null. Otherwise it returns one entry
        /// for each row whose office and individual both resolve, in KEY1 order.
        /// </summary>
        public async Task<List<Object>> 支援専門員情報(TransferTableModel tableModel, TransferUserModel userModel)
        {

            List<Object> KjnCareManagerList = new List<Object>();
            json_支援専門員情報 KjnCareManagerModel = new json_支援専門員情報();

            DAO.Recordset RsCareManagerFile = null;
            int intOffice = 0;
            int intIndividual = 0;
            string strOffice = "";
            string strIndivid = "";
            int iadd = 0;

            //受入DBが作成されていない場合、スキップする。
            if (_dao == null || _SHMSTR02DB == null)
            {
                return KjnCareManagerList;
            }
            try
            {
                //介護支援専門員（受入）
                RsCareManagerFile = _dao.RsOpen(_SHMSTR02DB, "介護支援専門員", null, "KEY1");
                _dao.Index(RsCareManagerFile, "KEY1");
                // Seeking the first key greater than 0 places the cursor at the start of the KEY1
                // order. If no key qualifies, NoMatch is set and the loop body never runs.
                RsCareManagerFile.Seek(">", 0, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                     Type.Missing, Type.Missing, Type.Missing);



                while (!RsCareManagerFile.NoMatch && !RsCareManagerFile.EOF)
                {
                    iadd++;
                    // iadd counts every row read, including skipped ones, so the trace fires at
                    // the 1000th, 2000th and later multiples of 1000.
                    if (iadd % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{iadd}\"件");
                    }

                    //事業所コード
                    strOffice = RemoveSpChar(RsCareManagerFile.Fields["事業所コード"].Value);
                    //個人コード
                    strIndivid = RemoveSpChar(RsCareManagerFile.Fields["個人コード"].Value);
                    //受入した内容を元に事業所SEQを作成する。（存在しない場合は、エラーログに出力等々）
                    intOffice = (int)GetNumberingInfo("JG01", 0, strOffice);
                    //同一事業所に同一個人が在籍する、と言うことはあり得ないが、存在しない場合を考慮した。
                    if (intOffice == 0)
                    {
                        //該当事業所コードレコードが未存在
                        tableModel.事業所未存在件数 += 1;
                        // Each skip must advance the cursor first; continuing without MoveNext
                        // would read the same row again forever.
                        RsCareManagerFile.MoveNext();
                        continue;
                    }

                    // This is only reached when the office resolved, so a row with an unknown
                    // office adds to 事業所未存在件数 but never to 個人未存在件数.
                    intIndividual = (int)GetNumberingInfo("KJ01", 0, strOffice, strIndivid);
                    if (intIndividual == 0)
                    {
                        //該当個人コードレコードが未存在
                        tableModel.個人未存在件数 += 1;
                        RsCareManagerFile.MoveNext();
                        continue;
                    }

                    //個人名等を取得登録

                    KjnCareManagerModel = new json_支援専門員情報();
                    // A new object per row is needed because the list stores references; reusing
                    // one instance would leave every entry showing the last row's values.
                    KjnCareManagerModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    KjnCareManagerModel.事業所SEQ = intOffice;
                    KjnCareManagerModel.個人SEQ = intIndividual;
                    KjnCareManagerModel.取得年月日 = GetDateString(RsCareManagerFile.Fields["取得年月日"].Value);
                    KjnCareManagerModel.主たる業務 = RemoveSpChar(RsCareManagerFile.Fields["主たる業務"].Value);

                    //個人介護支援専門員の登録
                    KjnCareManagerModel.削除フラグ = "0";
                    // The deletion fields are set to flag "0", DateTime.MinValue and an empty id.
                    // Creation and update stamps share the same UpdateDt and UserId values.
                    KjnCareManagerModel.削除日時 = DateTime.MinValue;
                    KjnCareManagerModel.削除者ID = "";
                    KjnCareManagerModel.作成日時 = UpdateDt;
                    KjnCareManagerModel.作成者ID = UserId;
                    KjnCareManagerModel.更新日時 = UpdateDt;
                    KjnCareManagerModel.更新者ID = UserId;

                    KjnCareManagerList.Add(KjnCareManagerModel);

                    RsCareManagerFile.MoveNext();
                    continue;

                }
                return KjnCareManagerList;

            }
            catch
            {
                // This rethrows with the original stack trace, and the finally block still closes
                // the recordset.
                throw;

            }
            finally
            {
                // Errors from closing are swallowed so they cannot replace an exception already in
                // flight or lose the list being returned.
                try
                {
                    if (RsCareManagerFile != null)
                    {
                        _dao.RsClose(RsCareManagerFile);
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
