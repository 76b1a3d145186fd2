/*
 * Converts every row of the 扶養マスター recordset into a family-information model and a matching
 * health-insurance model for the migration. Each row's office and person codes are looked up
 * through GetNumberingInfo, and rows with no known office or person are counted on tableModel and
 * skipped. For each row that is kept, a new family sequence value is registered with
 * SetNumberingInfo and both models are built from the row. The family models are returned. The
 * insurance models go into the shared KjnFamilySyahoInfoList in the same order, so the caller must
 * read that list after this method completes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using DAO;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility.Util;
using NLog.Fluent;

namespace TalteNix
{
    /// <summary>
    /// DAOデータ移行アプリケーションクラス
    /// </summary>
    public partial class Transfer
    {
        #region KJN
        /// <summary>
        /// K.扶養家族の情報
        /// </summary>
        /// <returns></returns>
        private async Task<List<object>> KjnFamilyAsync(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Gets one KjnFamilyInfoModel for each row that passes both lookups. Rows skipped for
            // a missing office or person add nothing.
            List<object> result = new List<object>();
            var infoModel = new KjnFamilyInfoModel();
            var syahoInfoModel = new KjnFamilySyahoInfoModel();
            DAO.Recordset rsSrc = null;
            DAO.Recordset rsKojinSrc = null;

            // The family sequence counter shared by both models of a row and by the KJ04 numbering
            // entry.
            int fCount = 0;  // 家族ｼｰｹﾝｽ値
            int wkOffice = 0;
            int wkKojin = 0;
            string officeCode, kojinCode;

            int iCount = 0;
            // Without an open DAO or source database the method returns an empty list.
            // KjnFamilySyahoInfoList is not reset on this path and keeps whatever it held before.
            if (_dao == null || _SHMSTR02DB == null) return result;
            try
            {
                // 扶養マスターTB読込
                rsSrc = _dao.RsOpen(_SHMSTR02DB, "扶養マスター", null, "KEY1");
                // Selects the KEY1 index so the Seek below and the MoveNext loop follow KEY1
                // order.
                _dao.Index(rsSrc, "KEY1");
                // 個人外国人等TB読込
                rsKojinSrc = _dao.RsOpen(_SHMSTR02DB, "個人外国人等", null, "KEY1");
                // The foreign-national lookup at the end of each row seeks on this KEY1 index
                // using office code, person code and 連番.
                _dao.Index(rsKojinSrc, "KEY1");
                // The first row read gets 204001, because the counter is incremented before it is
                // used.
                fCount = 204000;
                // Reset on every run that reaches this point, so insurance models from an earlier
                // call are discarded.
                KjnFamilySyahoInfoList = new List<object>();

                // Positions on the first KEY1 entry above 0. The loop stops if no such entry
                // exists (NoMatch) or when the end of the recordset is reached.
                rsSrc.Seek(">", 0);
                while (!rsSrc.NoMatch && !rsSrc.EOF)
                {
                    //扶養マスター
                    iCount++;
                    // Writes a progress trace at 1000, 2000 and so on, counting skipped rows too.
                    if (iCount % 1000 == 0)
                    { _logger.Trace($"読込件数：\"{iCount}\"件"); }
                    // Incremented before the skip checks, so skipped rows still use up a value. If
                    // the first row is skipped, the next kept row gets 204002.
                    fCount++;

                    officeCode = RemoveSpChar(rsSrc.Fields["事業所コード"].Value);
                    kojinCode = RemoveSpChar(rsSrc.Fields["個人コード"].Value);
                    // A result of 0 means no JG01 entry exists for this office code.
                    wkOffice = (int)GetNumberingInfo("JG01", 0, officeCode,
                        null, null, null, null);
                    // The row is not converted. MoveNext must be called here because continue
                    // bypasses the MoveNext at the end of the loop.
                    if (wkOffice == 0)
                    {
                        //事業所未存在件数カウントアップ
                        tableModel.事業所未存在件数++;
                        rsSrc.MoveNext();
                        continue;
                    }
                    // The person lookup is keyed on both the office code and the person code, so
                    // the same person code under another office does not match.
                    wkKojin = (int)GetNumberingInfo("KJ01", 0, officeCode,
                        kojinCode, null, null, null);
                    if (wkKojin == 0)
                    {
                        //個人未存在件数カウントアップ
                        tableModel.個人未存在件数++;
                        rsSrc.MoveNext();
                        continue;
                    }
                    // Runs only for rows whose office and person were both found. It records
                    // fCount under KJ04 together with office, person and the row's 連番.
                    SetNumberingInfo("KJ04", fCount, officeCode,
                        kojinCode, RemoveSpChar(rsSrc.Fields["連番"].Value));

                    // A new instance is needed for each row because the result list keeps a
                    // reference to every model added.
                    infoModel = new KjnFamilyInfoModel();
                    infoModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    infoModel.事業所SEQ = wkOffice;
                    infoModel.個人SEQ = wkKojin;
                    infoModel.家族SEQ = fCount;
                    // Converts the dependent number to an int and pads it to at least two digits.
                    // For example "3" becomes "03", and 123 stays "123".
                    infoModel.家族コード = NsConvert.toInt(rsSrc.Fields["被扶養者番号"].Value).ToString("00");

                    // In test mode, names, kana and addresses are replaced with text built from
                    // office code, person code and family code, for example 家族姓0001-0002-03. The
                    // postal code and prefecture are still taken from the row.
                    if (_testMode)
                    {
                        // テストモードの場合
                        infoModel.姓 = "家族姓" + officeCode + "-"
                            + kojinCode + "-" + infoModel.家族コード;
                        infoModel.名 = "家族名" + officeCode + "-"
                            + kojinCode + "-" + infoModel.家族コード;
                        infoModel.カナ姓 = "家族姓カナ" + officeCode + "-"
                            + kojinCode + "-" + infoModel.家族コード;
                        infoModel.カナ名 = "家族名カナ" + officeCode + "-"
                            + kojinCode + "-" + infoModel.家族コード;
                        infoModel.郵便番号 = ConvertNarrow(rsSrc.Fields["郵便番号"].Value);
                        // The PREF key is the prefecture name joined with the prefecture class. ""
                        // is passed as the default if the pair is not found.
                        infoModel.都道府県コード = (string)GetNumberingInfo("PREF", "", RemoveSpChar(rsSrc.Fields["都道府県名"].Value) +
                            RemoveSpChar(rsSrc.Fields["都道府県区分"].Value));
                        infoModel.住所1 = "住所1-" + officeCode
                            + "-" + kojinCode;
                        infoModel.住所2 = "住所2-" + officeCode + "-"
                            + kojinCode;
                        infoModel.住所3 = "";
                        infoModel.住所カナ1 = "住所カナ1" + officeCode + "-"
                            + kojinCode;
                        infoModel.住所カナ2 = "住所カナ2" + officeCode + "-"
                            + kojinCode;
                        infoModel.住所カナ3 = "";
                        // ダミー電話番号
                        infoModel.電話番号 = "999-999-9999";
                    }
                    else
                    {
                        // In normal mode the values are copied from the row. The kana address
                        // fields are left empty because the source has no columns for them.
                        infoModel.姓 = RemoveSpChar(rsSrc.Fields["姓"].Value);
                        infoModel.名 = RemoveSpChar(rsSrc.Fields["名"].Value);
                        infoModel.カナ姓 = RemoveSpChar(rsSrc.Fields["姓フリガナ"].Value);
                        infoModel.カナ名 = RemoveSpChar(rsSrc.Fields["名フリガナ"].Value);
                        infoModel.郵便番号 = ConvertNarrow(rsSrc.Fields["郵便番号"].Value);
                        infoModel.都道府県コード = (string)GetNumberingInfo("PREF", "", RemoveSpChar(rsSrc.Fields["都道府県名"].Value) +
                            RemoveSpChar(rsSrc.Fields["都道府県区分"].Value));
                        infoModel.住所1 = RemoveSpChar(rsSrc.Fields["住所１"].Value);
                        infoModel.住所2 =  RemoveSpChar(rsSrc.Fields["住所２"].Value);
                        infoModel.住所3 = "";
                        infoModel.住所カナ1 = "";
                        infoModel.住所カナ2 = "";
                        infoModel.住所カナ3 = "";
                        infoModel.電話番号 = ConvertTelNo(rsSrc.Fields["電話番号"].Value);
                    }
                    // Takes the same GetDateString format arguments in both modes. Several
                    // insurance dates below use "H" instead of "D".
                    infoModel.生年月日 = GetDateString(rsSrc.Fields["生年月日"].Value, "D", true);
                    infoModel.性別 = RemoveSpChar(rsSrc.Fields["性別"].Value);
                    infoModel.家族区分 = RemoveSpChar(rsSrc.Fields["家族区分"].Value);

                    // Derives 配偶者区分 and 続柄コード from 家族区分. Only class "1" (spouse) gets a non-zero
                    // 配偶者区分. An unknown class is handled like "6".
                    switch (RemoveSpChar(rsSrc.Fields["家族区分"].Value))
                    {
                        case "1":
                            // For spouses, 性別 "1" gives 配偶者区分 "1". Any other value, including
                            // empty, gives "2".
                            if (infoModel.性別 == "1")
                            {
                                infoModel.配偶者区分 = "1";
                            }
                            else
                            {
                                infoModel.配偶者区分 = "2";
                            }
                            infoModel.続柄コード = "00";
                            break;
                        case "2":
                            infoModel.配偶者区分 = "0";
                            infoModel.続柄コード = "01";
                            break;
                        case "3":
                            infoModel.配偶者区分 = "0";
                            infoModel.続柄コード = "03";
                            break;
                        case "4":
                            infoModel.配偶者区分 = "0";
                            infoModel.続柄コード = "09";
                            break;
                        case "5":
                            infoModel.配偶者区分 = "0";
                            infoModel.続柄コード = "07";
                            break;
                        case "6":
                            infoModel.配偶者区分 = "0";
                            infoModel.続柄コード = "10";
                            break;
                        default:
                            infoModel.配偶者区分 = "0";
                            infoModel.続柄コード = "10";
                            break;
                    }
                    infoModel.続柄名称 = RemoveSpChar(rsSrc.Fields["続柄１"].Value);
                    infoModel.続柄名称_源泉徴収票用 = RemoveSpChar(rsSrc.Fields["続柄２"].Value);
                    infoModel.所得区分 = RemoveSpChar(rsSrc.Fields["所得区分"].Value);
                    infoModel.居住区分 = RemoveSpChar(rsSrc.Fields["居住区分"].Value);
                    infoModel.備考 = RemoveSpChar(rsSrc.Fields["備考"].Value);
                    infoModel.家族手当区分 = RemoveSpChar(rsSrc.Fields["手当区分"].Value);
                    // Starts at "0" and changes to "1" only when the 個人外国人等 seek further down
                    // finds a matching row.
                    infoModel.外国籍者有無 = "0";
                    infoModel.Zero家族SEQ = 0;
                    infoModel.Zero同期区分 = "0";
                    // Stores the source 連番 as an int. The same value is used as the third key of
                    // the foreign-national seek.
                    infoModel.旧システム連番 = NsConvert.toInt(rsSrc.Fields["連番"].Value);
                    infoModel.削除フラグ = "0";
                    // A model that is not deleted carries flag "0", an empty deleter, and
                    // DateTime.MinValue as its deletion time.
                    infoModel.削除日時 = DateTime.MinValue;
                    infoModel.削除者ID = "";
                    // Creation and update stamps come from the same UpdateDt and UserId, so every
                    // migrated row shows identical creation and update values.
                    infoModel.作成日時 = UpdateDt;
                    infoModel.作成者ID = UserId;
                    infoModel.更新日時 = UpdateDt;
                    infoModel.更新者ID = UserId;

                    // 個人外国人等Recordsetを元にTB_家族情報に外国籍者区分を設定する
                    rsKojinSrc.Seek("=", officeCode, kojinCode,
                        NsConvert.toInt(rsSrc.Fields["連番"].Value));
                    // Any row in 個人外国人等 with the same office, person and 連番 marks this dependent
                    // as a foreign national. Whether a row exists is all that is checked.
                    if (!rsKojinSrc.NoMatch)
                    {
                        infoModel.外国籍者有無 = "1";
                    }
                    // Added before the insurance model is built. Both lists therefore grow
                    // together, and index i in each refers to the same source row.
                    result.Add(infoModel);

                    //***************************************************
                    //＊＊＊＊　健保　＊＊＊＊
                    //***************************************************
                    syahoInfoModel = new KjnFamilySyahoInfoModel();
                    // Uses the same customer, office, person and family sequence values as the
                    // family model, which links the two records.
                    syahoInfoModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    syahoInfoModel.事業所SEQ = wkOffice;
                    syahoInfoModel.個人SEQ = wkKojin;
                    syahoInfoModel.家族SEQ = fCount;
                    // The start date uses GetDateString's default arguments, and the end date uses
                    // "H".
                    syahoInfoModel.適用開始日 = GetDateString(
                        rsSrc.Fields["健保適用開始日付"].Value);
                    syahoInfoModel.適用終了日 = GetDateString(
                        rsSrc.Fields["健保失効日付"].Value, "H");
                    // Converts the previous-year income amount with NsConvert.toInt.
                    syahoInfoModel.収入額 = NsConvert.toInt(rsSrc.Fields["前年度所得金額"].Value);
                    syahoInfoModel.被扶養者該当有無 = RemoveSpChar(rsSrc.Fields["健保適用有無"].Value);
                    //被扶養者該当事由
                    syahoInfoModel.被扶養者該当事由_その他 = "";
                    // Spouses (家族区分 "1") and other dependents use different reason wordings and
                    // numbering. For example, 離職 becomes "3" for a spouse but "2" for anyone else.
                    if (RemoveSpChar(rsSrc.Fields["家族区分"].Value) == "1")
                    {
                        //家族区分が配偶者の場合
                        switch (RemoveSpChar(rsSrc.Fields["健保開始事由"].Value))
                        {
                            case "配偶者の就職":
                                syahoInfoModel.被扶養者該当事由 = "1";
                                break;
                            case "婚姻":
                                syahoInfoModel.被扶養者該当事由 = "2";
                                break;
                            case "離職":
                                syahoInfoModel.被扶養者該当事由 = "3";
                                break;
                            case "収入減少":
                                syahoInfoModel.被扶養者該当事由 = "4";
                                break;
                            // An empty reason stays empty and sets no その他 text.
                            case "":
                                syahoInfoModel.被扶養者該当事由 = "";
                                break;
                            // Any wording not in the table is stored as code "5", and its original
                            // text is kept in 被扶養者該当事由_その他.
                            default:
                                syahoInfoModel.被扶養者該当事由 = "5";
                                syahoInfoModel.被扶養者該当事由_その他 = RemoveSpChar(rsSrc.Fields["健保開始事由"].Value);
                                break;
                        }
                    }
                    else
                    {
                        //家族区分が配偶者以外の場合
                        switch (RemoveSpChar(rsSrc.Fields["健保開始事由"].Value))
                        {
                            case "出生":
                                syahoInfoModel.被扶養者該当事由 = "1";
                                break;
                            case "離職":
                                syahoInfoModel.被扶養者該当事由 = "2";
                                break;
                            case "収入減":
                                syahoInfoModel.被扶養者該当事由 = "3";
                                break;
                            case "同居":
                                syahoInfoModel.被扶養者該当事由 = "4";
                                break;
                            case "":
                                syahoInfoModel.被扶養者該当事由 = "";
                                break;
                            default:
                                syahoInfoModel.被扶養者該当事由 = "5";
                                syahoInfoModel.被扶養者該当事由_その他 = RemoveSpChar(rsSrc.Fields["健保開始事由"].Value);
                                break;
                        }
                    }
                    //被扶養者非該当事由
                    syahoInfoModel.被扶養者非該当事由_その他 = "";
                    // The loss-reason mapping is split by 家族区分 in the same way. Only codes "2" and
                    // "3" use different wording: 離婚 and 就職・収入増加 for spouses, and 就職 and 収入増加 for
                    // other dependents.
                    if (RemoveSpChar(rsSrc.Fields["家族区分"].Value) == "1")
                    {
                        //家族区分が配偶者の場合
                        switch (RemoveSpChar(rsSrc.Fields["健保失効事由"].Value))
                        {
                            case "死亡":
                                syahoInfoModel.被扶養者非該当事由 = "1";
                                break;
                            case "離婚":
                                syahoInfoModel.被扶養者非該当事由 = "2";
                                break;
                            case "就職・収入増加":
                                syahoInfoModel.被扶養者非該当事由 = "3";
                                break;
                            case "75歳到達":
                                syahoInfoModel.被扶養者非該当事由 = "4";
                                break;
                            case "障害認定":
                                syahoInfoModel.被扶養者非該当事由 = "5";
                                break;
                            case "":
                                syahoInfoModel.被扶養者非該当事由 = "";
                                break;
                            // Any loss reason not in the table becomes code "6", and the raw text
                            // goes into 被扶養者非該当事由_その他.
                            default:
                                syahoInfoModel.被扶養者非該当事由 = "6";
                                syahoInfoModel.被扶養者非該当事由_その他 = RemoveSpChar(rsSrc.Fields["健保失効事由"].Value);
                                break;
                        }
                    }
                    else
                    {
                        //家族区分が配偶者以外の場合
                        switch (RemoveSpChar(rsSrc.Fields["健保失効事由"].Value))
                        {
                            case "死亡":
                                syahoInfoModel.被扶養者非該当事由 = "1";
                                break;
                            case "就職":
                                syahoInfoModel.被扶養者非該当事由 = "2";
                                break;
                            case "収入増加":
                                syahoInfoModel.被扶養者非該当事由 = "3";
                                break;
                            case "75歳到達":
                                syahoInfoModel.被扶養者非該当事由 = "4";
                                break;
                            case "障害認定":
                                syahoInfoModel.被扶養者非該当事由 = "5";
                                break;
                            case "":
                                syahoInfoModel.被扶養者非該当事由 = "";
                                break;
                            default:
                                syahoInfoModel.被扶養者非該当事由 = "6";
                                syahoInfoModel.被扶養者非該当事由_その他 = RemoveSpChar(rsSrc.Fields["健保失効事由"].Value);
                                break;
                        }
                    }

                    // The two pension number parts are passed through ConvertNarrow, the same
                    // conversion applied to the postal codes.
                    syahoInfoModel.基礎年金番号1 = ConvertNarrow(rsSrc.Fields["基礎年金番号１"].Value);
                    syahoInfoModel.基礎年金番号2 = ConvertNarrow(rsSrc.Fields["基礎年金番号２"].Value);
                    syahoInfoModel.厚年資格喪失年月日 = GetDateString(rsSrc.Fields["資格喪失年月日"].Value, "H", true);
                    syahoInfoModel.海外特例区分 = RemoveSpChar(rsSrc.Fields["海外特例区分"].Value);
                    syahoInfoModel.海外特例該当日 = GetDateString(rsSrc.Fields["海外特例該当日"].Value, "D", true);
                    syahoInfoModel.海外特例該当理由 = RemoveSpChar(rsSrc.Fields["海外特例該当理由"].Value);
                    syahoInfoModel.海外特例該当理由_その他 = RemoveSpChar(rsSrc.Fields["海外特例該当理由名称"].Value);
                    syahoInfoModel.海外特例非該当日 = GetDateString(rsSrc.Fields["海外特例非該当日"].Value, "H", true);
                    syahoInfoModel.海外特例非該当理由 = RemoveSpChar(rsSrc.Fields["海外特例非該当理由"].Value);
                    syahoInfoModel.海外特例非該当理由_その他 = RemoveSpChar(rsSrc.Fields["海外特例非該当理由名称"].Value);
                    syahoInfoModel.海外特例非該当転入日 = GetDateString(rsSrc.Fields["海外特例非該当転入日"].Value, "D", true);
                    syahoInfoModel.国内協力者区分 = RemoveSpChar(rsSrc.Fields["国内協力者区分"].Value);
                    syahoInfoModel.国内協力者郵便番号 = ConvertNarrow(rsSrc.Fields["国内協力者郵便番号"].Value);
                    syahoInfoModel.国内協力者住所1 = RemoveSpChar(rsSrc.Fields["国内協力者住所１"].Value);
                    syahoInfoModel.国内協力者住所2 = RemoveSpChar(rsSrc.Fields["国内協力者住所２"].Value);
                    // The source has no third address line for the domestic contact, so this field
                    // is always empty.
                    syahoInfoModel.国内協力者住所3 = "";
                    syahoInfoModel.国内協力者電話番号区分 = RemoveSpChar(rsSrc.Fields["国内協力者電話番号区分"].Value);
                    syahoInfoModel.国内協力者電話番号 = ConvertTelNo(rsSrc.Fields["国内協力者電話番号"].Value);
                    syahoInfoModel.国内協力者氏名 = RemoveSpChar(rsSrc.Fields["国内協力者氏名"].Value);
                    syahoInfoModel.国内協力者続柄 = RemoveSpChar(rsSrc.Fields["国内協力者続柄"].Value);
                    syahoInfoModel.削除フラグ = "0";
                    syahoInfoModel.削除日時 = DateTime.MinValue;
                    syahoInfoModel.削除者ID = "";
                    syahoInfoModel.作成日時 = UpdateDt;
                    syahoInfoModel.作成者ID = UserId;
                    syahoInfoModel.更新日時 = UpdateDt;
                    syahoInfoModel.更新者ID = UserId;


                    // Only rows that also added a family model reach this point, which keeps this
                    // shared list aligned with result.
                    KjnFamilySyahoInfoList.Add(syahoInfoModel);


                    // The single advance point for rows that were kept.
                    rsSrc.MoveNext();
                }
                // Both recordsets are closed in the finally block before the caller receives the
                // list.
                return result;
            }
            finally
            {
                // Any exception thrown by RsClose is discarded, so a close error cannot replace
                // the returned list or an exception already propagating from the loop.
                try
                {
                    if (rsSrc != null) _dao.RsClose(rsSrc);
                    if (rsKojinSrc != null) _dao.RsClose(rsKojinSrc);
                }
                catch
                {
                }
            }


        }
        #endregion
    }
}
