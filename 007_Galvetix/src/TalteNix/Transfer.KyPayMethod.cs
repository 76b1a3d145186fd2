/*
 * Converts salary payment method records from a source database into KyPayMethodModel rows,
 * looking up office, person and requesting-bank numbering through GetNumberingInfo and bank and
 * branch codes through two master tables. Rows are read in KEY1 order and buffered per person and
 * per leading digit of the payment number, then appended to the result whenever that group changes
 * and once more after the loop. Within a group at most one row of payment type "2" is kept; taking
 * it renumbers the rows already buffered. Rows whose office or person is not registered, and extra
 * type "2" rows, are skipped and counted on the table model.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DAO;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Returns the converted rows as a List&lt;object&gt;, or an empty list when the DAO or
        /// either source database is not set, and updates the skip counters on tableModel as it
        /// goes.
        /// </summary>
        private async Task<List<object>> Create給与支払方法Async(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> result = new List<object>();

            // Holds the rows of the current person and leading-digit group, so that a later type
            // "2" row can still renumber them before they are moved into result.
            List<KyPayMethodModel> tmpTransData = new List<KyPayMethodModel>();
            KyPayMethodModel csvData;

            Recordset recordset支払方法 = null;
            Recordset recordset銀行マスター = null;
            Recordset recordset銀行支店マスター = null;
            int jg01seq = 0;
            int kj01seq = 0;
            // Person sequence of the previous accepted row, used to notice when the person
            // changes.
            int lastKj01seq = 0;
            string data00;
            string key00;
            // Leading digit of the payment number for the current group, either "1" or "2"; empty
            // means no group has started for this person yet.
            string key = "";
            bool type2Taken = false;
            // Rows read, counted only for the progress trace every 1000 rows.
            int count = 0;

            // 対象外ならば終了
            if (_dao == null || _SHMSTR00DB == null || _SHMSTR02DB == null)
                return result;

            try
            {
                // Each table is indexed on KEY1 because the Seek calls below search by that index.
                recordset支払方法 = _dao.RsOpen(_SHMSTR02DB, "給与支払方法", null, "KEY1");
                _dao.Index(recordset支払方法, "KEY1");
                recordset銀行マスター = _dao.RsOpen(_SHMSTR00DB, "銀行マスター", null, "KEY1");
                _dao.Index(recordset銀行マスター, "KEY1");
                recordset銀行支店マスター = _dao.RsOpen(_SHMSTR00DB, "銀行支店マスター", null, "KEY1");
                _dao.Index(recordset銀行支店マスター, "KEY1");

                // 最初のレコードへ移動
                recordset支払方法.Seek(">", 0);

                // NoMatch is checked as well as EOF because the first Seek fails on an empty
                // table.
                while (!recordset支払方法.NoMatch && !recordset支払方法.EOF)
                {
                    count++;

                    if (count % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{count}\"件");
                    }

                    // Formats the payment number as two digits, so 5 becomes "05" and is skipped
                    // below because its first character is "0"; 11 becomes "11" and is kept.
                    data00 = NsConvert.toInt(recordset支払方法.Fields["支払番号"].Value).ToString("00");

                    if (data00.Left(1) != "1" && data00.Left(1) != "2")
                    {
                        recordset支払方法.MoveNext();
                    }
                    else
                    {
                        key00 = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["事業所コード"].Value);
                        string strCustomerCode = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["個人コード"].Value);

                        // A sequence of 0 means the office code has no numbering entry, so the row
                        // cannot be linked and is counted as a missing office.
                        jg01seq = (int)GetNumberingInfo("JG01", 0, key00);
                        if (jg01seq == 0)
                        {
                            tableModel.事業所未存在件数++;
                            recordset支払方法.MoveNext();
                        }
                        else
                        {
                            // The person is looked up by office code and person code together.
                            kj01seq = (int)GetNumberingInfo("KJ01", 0, key00, strCustomerCode);
                            if (kj01seq == 0)
                            {
                                tableModel.個人未存在件数++;
                                recordset支払方法.MoveNext();
                            }
                            else
                            {
                                // type2Taken records whether a type-2 row has already been taken for the
                                // current person and group. It resets when the person number
                                // changes, so the rule is applied per person.
                                if (lastKj01seq != kj01seq)
                                {
                                    type2Taken = false;
                                    lastKj01seq = kj01seq;
                                    key = "";
                                }
                                // A new leading digit starts a new group, and the rows buffered so
                                // far are final because no later type "2" row can renumber them.
                                if (key != data00.Left(1))
                                {
                                    if (tmpTransData.Count != 0)
                                    {
                                        // ListにaryTransDataを追加
                                        result.AddRange(tmpTransData);

                                        // aryTransDataをクリア
                                        tmpTransData.Clear();
                                    }
                                    // Each group may take its own type "2" row, so the flag resets
                                    // here as well as on a person change.
                                    type2Taken = false;
                                    key = data00.Left(1);
                                }
                                // Both seeks are done before the row is built; whether they found
                                // anything is checked later through NoMatch when the codes are
                                // filled in.
                                recordset銀行マスター.Seek("=", /*toInt*/NsConvert.toInt(recordset支払方法.Fields["全銀銀行コード"].Value));

                                recordset銀行支店マスター.Seek("=", /*toInt*/NsConvert.toInt(recordset支払方法.Fields["全銀銀行コード"].Value),
                                                               /*toInt*/NsConvert.toInt(recordset支払方法.Fields["全銀支店コード"].Value));
                                csvData = new KyPayMethodModel();
                                csvData.CustomerId = RemoveSpChar(userModel.CustomerId);     // 顧客ID
                                csvData.事業所SEQ = jg01seq;                                 // 事業所SEQ
                                csvData.個人SEQ = kj01seq;                                   // 個人SEQ
                                // Converts the source number to the target numbering, for example
                                // 11 becomes 10.
                                csvData.給与支払番号 = /*toInt*/NsConvert.toInt(recordset支払方法.Fields["支払番号"].Value) - 1;    // 給与支払番号
                                csvData.給与支払区分 = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["支払区分"].Value);   // 給与支払区分

                                if (csvData.給与支払区分 == "2")
                                {
                                    // A second type "2" row in the same group is dropped and
                                    // counted under その他未存在件数.
                                    if (type2Taken)
                                    {
                                        tableModel.その他未存在件数++;
                                        recordset支払方法.MoveNext();
                                        continue;
                                    }
                                    type2Taken = true;
                                    // A type "2" row takes the group's base number, for example
                                    // "1" + "0" gives 10.
                                    csvData.給与支払番号 = /*toInt*/NsConvert.toInt(data00.Left(1) + "0");
                                    //----------------------------------------------------------------
                                    for (int i = 0; i < tmpTransData.Count; i++)
                                    {
                                        if (NsStringUtil.Right(/*toString*/NsConvert.toString(tmpTransData[i].給与支払番号), 1) == "0")
                                        {
                                            // 給与支払番号の末尾に「0」が立っている場合はそのまま＋１
                                            tmpTransData[i].給与支払番号 = /*toInt*/NsConvert.toInt(tmpTransData[i].給与支払番号) + 1;
                                        }
                                        else
                                        {
                                            //同じ番号がある場合再設定
                                            for (int j = 0; j < i; j++)
                                            {
                                                // Only rows before index i are compared, and only
                                                // one increment is applied per row.
                                                if (NsConvert.toInt(tmpTransData[i].給与支払番号) == NsConvert.toInt(tmpTransData[j].給与支払番号))
                                                {
                                                    tmpTransData[i].給与支払番号 = NsConvert.toInt(tmpTransData[i].給与支払番号) + 1;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    //----------------------------------------------------------------
                                }
                                csvData.給与支払方法 = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["支払方法"].Value);
                                csvData.固定額 = /*toInt*/NsConvert.toInt(recordset支払方法.Fields["固定額"].Value);
                                csvData.端数額 = /*toInt*/NsConvert.toInt(recordset支払方法.Fields["端数額"].Value);

                                csvData.全銀銀行コード = "";
                                if (!recordset銀行マスター.NoMatch)
                                {
                                    // Codes are zero-padded to four digits for the bank, for
                                    // example 5 becomes "0005", and to three digits for the
                                    // branch; a failed seek leaves an empty string.
                                    csvData.全銀銀行コード = NsConvert.toInt(recordset銀行マスター.Fields["全銀銀行コード"].Value).ToString("0000");
                                }
                                csvData.全銀支店コード = "";
                                if (!recordset銀行支店マスター.NoMatch)
                                {
                                    csvData.全銀支店コード = NsConvert.toInt(recordset銀行支店マスター.Fields["全銀支店コード"].Value).ToString("000");
                                }
                                csvData.預金種別 = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["預金種別"].Value);

                                // In test mode the account number, holder names and transfer
                                // registration number are replaced with fixed values, and the
                                // person code is appended to the names.
                                if (_testMode)
                                {
                                    csvData.口座番号 = "1234567";
                                    csvData.口座名義 = "口座名義" + strCustomerCode;
                                    csvData.口座名義カナ = "ｺｳｻﾞﾒｲｷﾞ" + strCustomerCode;
                                    csvData.振込登録番号 = "123456789012345";
                                }
                                else
                                {
                                    csvData.口座番号 = /*ConvertNarrow*/ConvertNarrow(recordset支払方法.Fields["口座番号"].Value);
                                    // Tab characters are removed from both holder names after
                                    // special characters have been stripped.
                                    csvData.口座名義 = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["口座名義"].Value).Replace("\t", ""); // タブ除去
                                    csvData.口座名義カナ = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["口座名義カナ"].Value).Replace("\t", ""); // タブ除去
                                    csvData.振込登録番号 = /*ConvertNarrow*/ConvertNarrow(recordset支払方法.Fields["振込登録番号"].Value);
                                }
                                // The requesting bank is formatted as two digits and looked up
                                // together with the office code to get the trading bank sequence.
                                csvData.取引銀行SEQ = (int)GetNumberingInfo("JG05", 0,
                        key00, /*toInt*/NsConvert.toInt(recordset支払方法.Fields["依頼銀行"].Value).ToString("00"));
                                csvData.支払月度 = /*RemoveSpChar*/RemoveSpChar(recordset支払方法.Fields["支払月度"].Value);
                                csvData.支払額 = /*toInt*/NsConvert.toInt(recordset支払方法.Fields["支払額"].Value);
                                csvData.削除フラグ = "0";
                                // A row that is not deleted carries flag "0", DateTime.MinValue
                                // and an empty deleter ID.
                                csvData.削除日時 = DateTime.MinValue;
                                csvData.削除者ID = "";
                                // Creation and update audit fields both take the same timestamp
                                // and user from this Transfer instance.
                                csvData.作成日時 = this.UpdateDt;
                                csvData.作成者ID = this.UserId;
                                csvData.更新日時 = this.UpdateDt;
                                csvData.更新者ID = this.UserId;

                                // Only accepted rows reach the buffer; every skip path above
                                // advances the cursor itself before continuing.
                                tmpTransData.Add(csvData);
                                recordset支払方法.MoveNext();
                            }
                        }
                    }
                }

                // Moves the last group into the result, because the group-change check inside the
                // loop only runs when another row arrives.
                if (tmpTransData.Count != 0)
                {
                    // ListにaryTransDataを追加
                    result.AddRange(tmpTransData);

                    // aryTransDataをクリア
                    tmpTransData.Clear();
                }

                return result;
            }
            catch
            {
                // Exceptions are rethrown unchanged, and the finally block still runs.
                throw;
            }
            finally
            {
                // 終了処理
                if (recordset支払方法 != null)
                {
                    // Errors from closing the recordset are ignored, so they never replace the
                    // returned list or the exception already being raised.
                    try
                    {
                        _dao.RsClose(recordset支払方法);
                    }
                    catch { }
                }
            }
        }
    }
}
