/*
 * Converts each office record from the 事業所基本 table into a JgySyahoMstModel holding its health
 * insurance, pension and fund settings. It does this by scanning the table in KEY1 order and
 * enriching each row by an office-code lookup in 事業所社会保険 and 住民税納付先. Offices with no JG01 number
 * are counted in tableModel and skipped. For each office that is kept, the chosen 保険者SEQ is stored
 * under JGYINS. All three recordsets are opened together and closed in the finally block, even
 * when the scan throws.
 */
using TransModel = Galvetix.TransModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

using NLog;
using DAO;
using Microsoft.VisualBasic;
using Ns.Common;

namespace TalteNix
{
    public partial class Transfer
    {
        #region 事業所基本
        /// <summary>
        /// 事業所基本
        /// </summary>
        /// <returns></returns>
        public async Task<List<object>> JgySyahoMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            var response = new List<object>();

            // Without the DAO or the source database nothing is opened and an empty list is
            // returned; tableModel is left unchanged.
            if (_dao == null || _SHMSTR01DB == null)
            {
                return response;
            }

            // These start as null so that the finally block closes only the recordsets that were
            // actually opened, even if a later RsOpen throws.
            DAO.Recordset RstJigyosyo = null;
            DAO.Recordset RstKjs = null;
            DAO.Recordset RstJumin = null;

            try
            {
                RstJigyosyo = _dao.RsOpen(_SHMSTR01DB, "事業所基本", null, "KEY1");
                // Selecting KEY1 as the current index is required before Seek, because each Seek
                // below matches against that index's key.
                _dao.Index(RstJigyosyo, "KEY1");

                RstKjs = _dao.RsOpen(_SHMSTR01DB, "事業所社会保険", null, "KEY1");
                _dao.Index(RstKjs, "KEY1");

                RstJumin = _dao.RsOpen(_SHMSTR01DB, "住民税納付先", null, "KEY1");
                _dao.Index(RstJumin, "KEY1");

                int jgySeq = 0;
                string jgyCode = "";
                int sCheck = 0;
                int searchcnt = 0;
                // Positions on the first record whose KEY1 key is greater than 0, which starts an
                // ordered scan of the whole table. If no record qualifies, NoMatch ends the loop
                // at once.
                RstJigyosyo.Seek(">", 0);
                while (RstJigyosyo.NoMatch == false && RstJigyosyo.EOF == false)
                {
                    searchcnt++;
                    // 1000件ごとにロギング
                    if (searchcnt % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{searchcnt}\"件");
                    }

                    // This cleaned office code is the key for the JG01 lookup, for both Seeks
                    // below and for the JGYINS record.
                    jgyCode = RemoveSpChar(RstJigyosyo.Fields["事業所コード"].Value);

                    jgySeq = (int)GetNumberingInfo("JG01", 0, jgyCode);
                    // A zero number means the office has no JG01 numbering entry, so it is counted
                    // as missing and produces no model.
                    if(jgySeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        // The move must happen before continue, or the loop would reread the same
                        // record forever.
                        RstJigyosyo.MoveNext();
                        continue;
                    }

                    Galvetix.TransModel.JgySyahoMstModel data = new TransModel.JgySyahoMstModel();

                    // 顧客ID
                    data.CustomerId = RemoveSpChar(userModel.CustomerId);

                    // 事業所SEQ
                    data.事業所SEQ = jgySeq;

                    // 保険者SEQ
                    data.保険者SEQ = 0;

                    // 健保_保険者区分
                    data.健保_保険者区分 = RemoveSpChar(RstJigyosyo.Fields["健保適用区分"].Value);

                    // 健保_協会支部コード
                    sCheck = 0;
                    // sCheck becomes 1 or 2 for those 健保適用区分 values and stays 0 for any other. For
                    // 0 the else-if below is also skipped, so 保険者SEQ stays 0.
                    if (RemoveSpChar(RstJigyosyo.Fields["健保適用区分"].Value) == "1")
                    {
                        sCheck = 1;
                    }
                    if (RemoveSpChar(RstJigyosyo.Fields["健保適用区分"].Value) == "2")
                    {
                        sCheck = 2;
                    }
                    if(sCheck==1)
                    {
                        // The insurer branch code is read from the 稼働日カレンダー作成有無 field as it
                        // stands.
                        string kensin = RemoveSpChar(RstJigyosyo.Fields["稼働日カレンダー作成有無"].Value);
                        switch (kensin)
                        {
                            case "A":
                                data.健保_協会支部コード = "46";
                                data.保険者SEQ = 46;
                                break;
                            case "B":
                                data.健保_協会支部コード = "47";
                                data.保険者SEQ = 47;
                                break;
                            // For "8" the 区分 is overwritten with "4" and 保険者SEQ becomes 49, while
                            // 健保_協会支部コード is left unset.
                            case "8":
                                // 地方厚生局
                                data.健保_保険者区分 = "4";
                                data.保険者SEQ = 49;
                                break;
                            default:
                                // Registers the code-page encodings so that legacy ANSI code pages
                                // exist on .NET Core before Strings.Asc converts the character.
                                Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);

                                // Strings.Asc returns the code of the first character of kensin.
                                // An empty value gives 0, which falls outside the range below.
                                sCheck = string.IsNullOrEmpty(kensin) ? 0 : Strings.Asc(kensin);
                                // Only codes 177 to 223 map to a branch. Example: 177 gives "01"
                                // and SEQ 1, while 223 gives "47" and SEQ 47. A code outside the
                                // range leaves 保険者SEQ at 0 and the branch code unset.
                                if (177 <= sCheck && sCheck <= 223)
                                {
                                    data.健保_協会支部コード = (sCheck - 176).ToString("00");
                                    data.保険者SEQ = sCheck - 176;  // 保険者区分が「1」の場合、保険者テーブルのSEQ と 協会支部コードが同じ
                                }
                                break;
                        }
                    }
                    else if (sCheck == 2)
                    {
                        // 健保組合SEQ
                        data.健保組合SEQ = (int)GetNumberingInfo("CM08", 0, RemoveSpChar(RstJigyosyo.Fields["健組団体所属コード"].Value));

                        // 保険者SEQ
                        data.保険者SEQ = (int)GetNumberingInfo("CM01", 0, NsConvert.toString(RstJigyosyo.Fields["健組団体所属コード"].Value));
                    }

                    // 業態分類コード
                    data.業態分類コード = "";

                    // 健保_適用年月日
                    data.健保_適用年月日 = "";

                    // 健保_社会保険事業所整理記号_漢字
                    data.健保_社会保険事業所整理記号_漢字 = NsStringUtil.ByteLeft(RemoveSpChar(RstJigyosyo.Fields["健保都市記号"].Value), 6);
                   
                    // 健保_社会保険事業所整理記号_カナ
                    data.健保_社会保険事業所整理記号_カナ = NsStringUtil.ByteLeft(RemoveSpChar(RstJigyosyo.Fields["健保かな記号"].Value), 8);

                    // 健保_社会保険事業所整理記号_協会けんぽ_前
                    data.健保_社会保険事業所整理記号_協会けんぽ_前 = "";

                    // 健保_社会保険事業所整理記号_協会けんぽ_後
                    data.健保_社会保険事業所整理記号_協会けんぽ_後 = "";

                    // 健保_社会保険事業所整理記号_CSV用_数字
                    data.健保_社会保険事業所整理記号_CSV用_数字 = NsStringUtil.ByteLeft(RemoveSpChar(RstJigyosyo.Fields["群市区符号"].Value), 2);

                    // 健保_社会保険事業所整理記号_CSV用_カナ
                    data.健保_社会保険事業所整理記号_CSV用_カナ = NsStringUtil.ByteLeft(RemoveSpChar(RstJigyosyo.Fields["事業所記号"].Value), 5);

                    // 健保_社会保険事業所番号
                    data.健保_社会保険事業所番号 = "";

                    // 健保_最終番号
                    data.健保_最終番号 = NsConvert.toInt(RstJigyosyo.Fields["健保最終番号"].Value);

                    // 健保_自動採番
                    data.健保_自動採番 = "1";
                    // The flag keeps its default "1" for every 家族登録有無 value except "2".
                    if (RemoveSpChar(RstJigyosyo.Fields["家族登録有無"].Value) == "2")
                    {
                        // 家族登録有無が団体として登録済みの場合は自動採番FLGを0にセットする
                        data.健保_自動採番 = "0";
                    }

                    // 健組_編入年月日
                    data.健組_編入年月日 = "";

                    // 健組_社会保険事業所整理記号_前
                    data.健組_社会保険事業所整理記号_前 = "";

                    // 健組_社会保険事業所整理記号_後
                    data.健組_社会保険事業所整理記号_後 = "";

                    // 健組_社会保険事業所番号
                    data.健組_社会保険事業所番号 = "";

                    // 厚年_適用区分
                    data.厚年_適用区分 = RemoveSpChar(RstJigyosyo.Fields["厚年適用区分"].Value);

                    // 厚年_適用年月日
                    data.厚年_適用年月日 = "";

                    // 基金_加入年月日
                    data.基金_加入年月日 = "";

                    // 基金_団体SEQ
                    data.基金_団体SEQ = (int)GetNumberingInfo("CM02", 0, RemoveSpChar(RstJigyosyo.Fields["基金団体所属コード"].Value));

                    // 基金_事業所整理記号_前
                    data.基金_事業所整理記号_前 = "";

                    // 基金_事業所整理記号_後
                    data.基金_事業所整理記号_後 = "";

                    // 基金_事業所番号
                    data.基金_事業所番号 = "";

                    // 管轄年金事務所コード
                    data.管轄年金事務所コード = RemoveSpChar(RstJigyosyo.Fields["社会保険事務所コード"].Value);

                    // 特定適用事業所区分
                    data.特定適用事業所区分 = RemoveSpChar(RstJigyosyo.Fields["特定適用事業所区分"].Value);

                    // 削除フラグ
                    data.削除フラグ = "0";

                    // 削除日時
                    data.削除日時 = DateTime.MinValue;

                    // 削除者Id
                    data.削除者ID = "";

                    // 作成日時
                    data.作成日時 = UpdateDt;

                    // 作成者Id
                    data.作成者ID = UserId;

                    // 更新日時
                    data.更新日時 = UpdateDt;

                    // 更新者Id
                    data.更新者ID = UserId;

                    // Looks up the same office in 事業所社会保険. On no match, the empty-string defaults
                    // set above stay in place. Both 健保_適用年月日 and 厚年_適用年月日 come from the single
                    // 適用年月日 field.
                    RstKjs.Seek("=", jgyCode);
                    if (RstKjs.NoMatch == false)
                    {
                        // 健保適用年月日
                        data.健保_適用年月日 = NsConvert.toDateTime(RstKjs.Fields["適用年月日"].Value).ToString("yyyyMMdd");

                        // 健保-事業所番号
                        data.健保_社会保険事業所番号 = RemoveSpChar(RstKjs.Fields["事業所番号"].Value);

                        // 健組_編入年月日
                        data.健組_編入年月日 = NsConvert.toDateTime(RstKjs.Fields["健組編入年月日"].Value).ToString("yyyyMMdd");
                        // ByteLeft cuts the value to a byte length, 4 for the front part and 8 for
                        // the back part here, matching the 6/8/2/5 byte limits used for the 健保
                        // symbols above.
                        data.健組_社会保険事業所整理記号_前 = NsStringUtil.ByteLeft(RemoveSpChar(RstKjs.Fields["健組事業所整理記号１"].Value), 4);
                        data.健組_社会保険事業所整理記号_後 = NsStringUtil.ByteLeft(RemoveSpChar(RstKjs.Fields["健組事業所整理記号２"].Value), 8);
                        data.健組_社会保険事業所番号 = RemoveSpChar(RstKjs.Fields["健組事業所番号"].Value);   // 健組事業所番号

                        // 厚年_適用年月日
                        data.厚年_適用年月日 = NsConvert.toDateTime(RstKjs.Fields["適用年月日"].Value).ToString("yyyyMMdd");

                        // 基金_加入年月日
						data.基金_加入年月日 = NsConvert.toDateTime(RstKjs.Fields["基金加入年月日"].Value).ToString("yyyyMMdd");
                        data.基金_事業所整理記号_前 = NsStringUtil.ByteLeft(RemoveSpChar(RstKjs.Fields["基金事業所整理記号１"].Value), 4);
                        data.基金_事業所整理記号_後 = NsStringUtil.ByteLeft(RemoveSpChar(RstKjs.Fields["基金事業所整理記号２"].Value), 8);
                        data.基金_事業所番号 = RemoveSpChar(RstKjs.Fields["基金事業所番号"].Value);   // 基金事業所番号
                    }
                    // Seeks a two-part key made of the office code and the fixed second value
                    // 999997. Only that row supplies the 協会けんぽ symbol parts, cut to 2 and 6 bytes.
                    RstJumin.Seek("=", jgyCode, 999997);
                    if (RstJumin.NoMatch == false)
                    {
                        // 健保_社会保険事業所整理記号_協会けんぽ_前
                        data.健保_社会保険事業所整理記号_協会けんぽ_前 = NsStringUtil.ByteLeft(RemoveSpChar(RstJumin.Fields["指定番号"].Value), 2);
                        // 健保_社会保険事業所整理記号_協会けんぽ_後
                        data.健保_社会保険事業所整理記号_協会けんぽ_後 = NsStringUtil.ByteLeft(RemoveSpChar(RstJumin.Fields["委託者コード"].Value), 6);
                    }

                    // The model is added only after both optional lookups have filled in whatever
                    // they found.
                    response.Add(data);

                    // The JGYINS entry is written for every office that is kept, and it records
                    // 保険者SEQ even when it is 0.
                    SetNumberingInfo("JGYINS", data.保険者SEQ, jgyCode);

                    // Advances the scan. When the last record has been passed, EOF ends the loop.
                    RstJigyosyo.MoveNext();
                }

                // The list holds one model per office with a JG01 number, in KEY1 order.
                return response;
            }
            catch
            {
                // The exception is rethrown unchanged, and the finally block below still runs.
                throw;
            }
            finally
            {
                // Close failures are swallowed, so an error while closing cannot replace the
                // returned list or the exception rethrown above.
                try
                {
                    if (RstJigyosyo != null) _dao.RsClose(RstJigyosyo);
                    if (RstKjs != null) _dao.RsClose(RstKjs);
                    if (RstJumin != null) _dao.RsClose(RstJumin);
                }
                catch { }
            }
        }
        #endregion
    }
}
