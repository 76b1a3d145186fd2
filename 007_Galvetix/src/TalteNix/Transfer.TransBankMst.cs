/*
 * Reads every record of a trading-bank table, matches each to bank and branch master tables by
 * bank and branch code, and turns it into a TransBankMstModel returned in a list of objects. For
 * each record it looks up an office sequence through GetNumberingInfo, counting and skipping
 * records whose office has none. Each kept record gets a running bank sequence, which is
 * registered with SetNumberingInfo so it can be looked up later. The three recordsets are opened
 * on two databases held in fields and are closed in the finally block whether the loop succeeds or
 * throws.
 */
using DAO;
using Ns.Common;
using Galvetix.TransModel;
using System;
using System.Collections.Generic;

namespace TalteNix
{

public partial class Transfer
{
        private async System.Threading.Tasks.Task<List<object>> INSERT_SD09B(TransferUserModel userModel, TransferTableModel tableModel){

            List<object> insValList  = new List<object>();
            TransBankMstModel transBankMstModel = new TransBankMstModel();

            // If the DAO or either database is missing, an empty list comes back without any
            // reading, just as for an empty source table.
            if (_dao == null || _SHMSTR00DB == null || _SHMSTR01DB == null)
            {
                return insValList;
            }

            DAO.Recordset rsK  = null;
            DAO.Recordset rsKM = null;
            DAO.Recordset rsKS = null;

            int keySet = 0;
            int key2   = 0;
            string torihikibankcode;
            int cnt = 0;

            try
            {
                 rsK = this._dao.RsOpen(_SHMSTR01DB, "取引銀行", null, "KEY1");
                this._dao.Index(rsK, "KEY1");

                 rsKM = this._dao.RsOpen(_SHMSTR00DB, "銀行マスター", null, "KEY1");
                this._dao.Index(rsKM, "KEY1");

                 rsKS = this._dao.RsOpen(_SHMSTR00DB, "銀行支店マスター", null, "KEY1");
                this._dao.Index(rsKS, "KEY1");

                // 取引銀行SEQ用のカウンター
                key2 = 105000;

                // Positions on the first record whose KEY1 value is greater than 0; the loop then
                // walks forward with MoveNext until NoMatch or EOF.
                rsK.Seek(">", 0);
                // レコードの終わりで破棄
                while (!rsK.NoMatch && !rsK.EOF)
                {
                    //-------------------------
                    // 読込件数が1000件ごとに記録
                    //--------------------------
                    cnt++;
                    // Logs progress once per 1000 records read, at counts such as 1000 and 2000.
                    if (cnt % 1000 == 0)
                    {
                        this._logger.Trace($"読込件数：\"{cnt}\"件");
                    }

                    // The counter starts at 105000 and is raised before the office check, so the
                    // first record gets 105001 and a skipped record still uses up a number.
                    key2 += 1;
                    string nyusyuryoku     = RemoveSpChar(rsK.Fields["事業所コード"].Value);
                    // The bank number is padded to two digits, so 3 becomes "03".
                    torihikibankcode       = NsConvert.toInt(rsK.Fields["事業所銀行番号"].Value).ToString("00");
                    keySet      =(int)this.GetNumberingInfo("JG01",0,nyusyuryoku);

                    // A result of 0 means no office sequence was found for the office code.
                    if (keySet == 0)
                    {
                        tableModel.事業所未存在件数++;
                        // Each path through the loop must advance the cursor before continuing, or
                        // the same record would be read forever.
                        rsK.MoveNext();
                        continue;
                    }

                    // Both lookups use the bank code, and the branch lookup also uses the branch
                    // code; their NoMatch flags are checked when the model is filled.
                    rsKM.Seek("=" , NsConvert.toInt(rsK.Fields["銀行コード"].Value));
                    rsKS.Seek("=" , NsConvert.toInt(rsK.Fields["銀行コード"].Value), NsConvert.toInt(rsK.Fields["支店コード"].Value));

                    // The bank sequence is registered under JG05, keyed by office code and
                    // two-digit bank code, before the model is built.
                    this.SetNumberingInfo("JG05",key2,nyusyuryoku,torihikibankcode);

                    transBankMstModel = new TransBankMstModel();
                    // 各カラム項目になぞづけ
                    transBankMstModel.CustomerId                 =this.RemoveSpChar(userModel.CustomerId);                   // CustomerId
                    transBankMstModel.事業所SEQ                     =keySet;                                                // 事業所SEQ
                    transBankMstModel.取引銀行SEQ                      =key2;                                                     // 取引銀行SEQ
                    transBankMstModel.取引銀行コード                      =torihikibankcode;                                             // 取引銀行コード
                    // When a master row is missing, the code is left empty; otherwise it is
                    // zero-padded, so 5 becomes "0005" here and "005" for the branch.
                    transBankMstModel.全銀コード                       =!rsKM.NoMatch    ? NsConvert.toInt(rsKM.Fields["全銀銀行コード"].Value).ToString("0000")   : "";// 全銀コード
                    transBankMstModel.全銀支店コード                     =!rsKS.NoMatch    ? NsConvert.toInt(rsKS.Fields["全銀支店コード"].Value).ToString("000")    : "";// 全銀支店コード

                    transBankMstModel.預金種別                        =this.RemoveSpChar(rsK.Fields["預金種別"].Value);                 // 預金種別
                    // Test mode replaces the account number, holder names and FB company code with
                    // fixed values, appending the bank code to the names so rows still differ; the
                    // separator fields below are still read from the source.
                    if (_testMode)
                    {
                        transBankMstModel.口座番号                       = "1234567";           // 口座番号
                        transBankMstModel.口座名義                       = "口座名義" + torihikibankcode;           // 口座名義
                        transBankMstModel.口座名義カナ                    = "ｺｳｻﾞﾒｲｷﾞ" + torihikibankcode;             // 口座名義カナ
                        transBankMstModel.FB会社コード                   = "1234567890";        // FB会社コード
                    }
                    else{
                        transBankMstModel.口座番号                       = this.ConvertNarrow(rsK.Fields["口座番号"].Value);           // 口座番号
                        transBankMstModel.口座名義                       = this.RemoveSpChar(rsK.Fields["口座名義"].Value);           // 口座名義
                        transBankMstModel.口座名義カナ                    = this.RemoveSpChar(rsK.Fields["口座名義カナ"].Value);       // 口座名義カナ
                        transBankMstModel.FB会社コード                   = this.ConvertNarrow(rsK.Fields["ＦＢ会社コード"].Value);       // FB会社コード
                    }
                    transBankMstModel.FBレコード区切                  = this.ConvertNarrow(rsK.Fields["データ区切"].Value);        // FBレコード区切
                    transBankMstModel.FB最終レコード                 = this.ConvertNarrow(rsK.Fields["最終レコード"].Value);      // FB最終レコード

                    // New rows are marked not deleted with DateTime.MinValue as the deletion time,
                    // and creation and update share the same time and user.
                    transBankMstModel.削除フラグ                      = "0";                                              // 削除フラグ
                    transBankMstModel.削除日時                      = DateTime.MinValue;                               // 削除日時
                    transBankMstModel.削除者ID                      = "";                                               // 削除者ID
                    transBankMstModel.作成日時                      = this.UpdateDt;                                    // 作成日時
                    transBankMstModel.作成者ID                      =this.UserId;                                             // 作成者ID
                    transBankMstModel.更新日時                      = this.UpdateDt;                                    // 更新日時
                    transBankMstModel.更新者ID                      =this.UserId;                                             // 更新者ID

                    insValList.Add(transBankMstModel);

                    rsK.MoveNext();

                }
                return insValList;
            }
            catch
            {
                // Rethrows with the original stack so the caller sees the first failure.
                throw;
            }
            finally
            {
                // オブジェクトを破棄
                try
                {
                    // Errors while closing are caught and ignored, so they cannot replace an
                    // exception thrown by the body.
                    if (rsK != null)
                    {
                        _dao.RsClose(rsK);
                    }
                    if (rsKM != null)
                    {
                        _dao.RsClose(rsKM);
                    }
                    if (rsKS != null)
                    {
                        _dao.RsClose(rsKS);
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
