/*
 * Validates the rows of an imported Excel sheet for labour insurance and workplace registration,
 * and fills the key columns of the same DataTable as it goes. Each row's office code is resolved
 * first, and its SEQ then drives the later lookups for the trade bank and the workplace. For split
 * type 2, the labour union SEQ drives the lookups for the end classification and the union bank
 * account. The small check helpers append one-based row messages to the shared ref string and
 * return a bool. They don't stop at the first error, so a single pass collects every problem for
 * the dialog.
 */
using Microsoft.VisualBasic;
using Ns.Common;
using static Ns.Common.NsLog;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TALROTIA
{
    public partial class ucJgyDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        #region データチェック

        /// <summary>
        /// 労災データ登録/労働保険番号事業場登録のインポート時にデータチェック
        /// </summary>
        /// <param name="dt">インポートしたExcelデータ</param>
        /// <param name="message">ダイアログメッセージ</param>
        /// <returns></returns>
        private bool dataCheckJgyRouhoImport(DataTable dt, ref string message)
        {
            // Holds each field's text after Strings.StrConv with VbStrConv.Narrow, which turns
            // full-width digits and letters into half-width, so "０１" is checked as "01"; it is
            // reused field after field.
            string halfWork;
            // Set only inside the split type 2 branch, on every path through it, before the union
            // bank lookup reads it.
            int jimuSeq;
            // Has no initial value; every later read happens after the office code step has set it
            // or skipped the row.
            int jgySeq;
            string[] splitedNum;

            // 検索結果を返却するための値を宣言
            bool result = true;    // 処理結果

            // Any exception inside the row loop goes to the catch below, which replaces the
            // collected messages.
            try
            {
                // 項目ごとのデータチェック
                for (int i = 0; i <= dt.Rows.Count -1; i++)
                {
                    // 事業所コード
                    halfWork = Strings.StrConv(NsConvert.toString(dt.Rows[i]["事業所コード"]), VbStrConv.Narrow, 0);
                    // The office code is mandatory and at most 6 characters; numCheck adds its own
                    // message when it fails.
                    if (this.numCheck(halfWork, "事業所コード", i + 1, ref message, true, 6))
                    {
                        // Compared as plain strings with no zero padding, unlike the union, union
                        // bank and workplace lookups below, which pad to two digits.
                        var foundRow = dtJgyList.AsEnumerable().FirstOrDefault(row => NsConvert.toString(row.Field<string>("事業所コード")) == NsConvert.toString(halfWork));
                        if (foundRow == null)
                        {
                            message += $"{i + 1}行目：事業所コードから事業所が特定できませんでした。" + "\n";
                            result = false;
                            // The rest of the row is skipped, because the trade bank and workplace
                            // lookups need jgySeq and would otherwise use an unset value.
                            continue;
                        }
                        // The resolved key is written back into the import row so later steps can
                        // register it.
                        jgySeq = NsConvert.toInt(foundRow.Field<int>("事業所SEQ"));

                        // 事業所SEQ
                        dt.Rows[i]["事業所SEQ"] = NsConvert.toInt(jgySeq);
                    }
                    else
                    {
                        result = false;
                        // A bad office code skips the rest of the row for the same reason as the
                        // failed lookup above.
                        continue;
                    }

                    // 労働保険コード
                    halfWork = Strings.StrConv(NsConvert.toString(dt.Rows[i]["労働保険コード"]), VbStrConv.Narrow, 0);
                    // The labour insurance code is mandatory and at most 2 digits; the duplicate
                    // scan runs only when that check passes.
                    if (this.numCheck(halfWork, "労働保険コード", i + 1, ref message, true, 2))
                    {
                        for (int j = 0; j <= dt.Rows.Count - 1; j++)
                        {
                            // Rows are only compared with others under the same office code, and
                            // the raw office code cells are compared without narrowing. Both rows of a
                            // duplicate pair get their own message, because each row runs this
                            // scan.
                            if (i != j && (NsConvert.toString(dt.Rows[j]["事業所コード"]) == NsConvert.toString(dt.Rows[i]["事業所コード"])))
                            {
                                // Both sides are narrowed and padded to two digits, so "1" in one
                                // row and "01" in another count as duplicates.
                                if (Strings.StrConv(NsConvert.toString(dt.Rows[j]["労働保険コード"]), VbStrConv.Narrow, 0).PadLeft(2, '0') == halfWork.PadLeft(2, '0'))
                                {
                                    message += $"{i + 1}行目：インポートデータ内で労働保険コードが重複しています。" + "\n";
                                    result = false;
                                    // Stops at the first match, so each row gets at most one
                                    // duplicate message however many rows share its code.
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        result = false;
                    }

                    // 労働保険名称
                    if (!this.strCheck(NsConvert.toString(dt.Rows[i]["労働保険名称"]), "労働保険名称", i + 1, ref message, true, 20))
                    {
                        // strCheck counts Shift_JIS bytes, so the 20 limit allows 20 half-width or
                        // 10 full-width characters.
                        result = false;
                    }

                    // The split type decides which insurance number fields are checked; values
                    // other than "0", "1" and "2" pass with no number checks.
                    if (NsConvert.toString(dt.Rows[i]["保険関係成立区分"]) == "")
                    {
                        message += $"{i + 1}行目：保険関係成立区分の入力は必須です。" + "\n";
                        result = false;
                    }
                    else
                    {
                        // しない場合
                        if (NsConvert.toString(dt.Rows[i]["保険関係成立区分"]) == "0")
                        {
                            // For "0" this continue skips every check below for the row, including
                            // the dates, application type, workplace, termination and contact
                            // name, and no 事業場SEQ is written.
                            continue;
                        }
                        if (NsConvert.toString(dt.Rows[i]["保険関係成立区分"]) == "1")
                        {
                            // 労働保険番号
                            halfWork = Strings.StrConv(NsConvert.toString(dt.Rows[i]["労働保険番号"]), VbStrConv.Narrow, 0);
                            // Split always returns at least one element, so index 0 exists even
                            // for an empty cell; "13-1-01-123456" gives four parts with 2, 1, 2
                            // and 6 digit limits.
                            splitedNum = NsConvert.toString(halfWork).Split('-');

                            // The first part is optional, so an empty cell passes here.
                            if (!this.numCheck(splitedNum[0], "労働保険番号1", i + 1, ref message, false, 2))
                            {
                                result = false;
                            }
                            // 任意
                            if ((splitedNum.Length > 1) && (!this.numCheck(splitedNum[1], "労働保険番号2", i + 1, ref message, false,1)))
                            {
                                result = false;
                            }
                            // 任意
                            if ((splitedNum.Length > 2) && (!this.numCheck(splitedNum[2], "労働保険番号3", i + 1, ref message, false, 2)))
                            {
                                result = false;
                            }
                            // 任意
                            if ((splitedNum.Length > 3) && (!this.numCheck(splitedNum[3], "労働保険番号4", i + 1, ref message, false, 6)))
                            {
                                // Any parts after the fourth are not checked.
                                result = false;
                            }
                        }
                        else if (NsConvert.toString(dt.Rows[i]["保険関係成立区分"]) == "2")
                        {
                            // 2)にも保険関係成立日入力支援のチェックを使用出来る事に対応。
                            var lengthErrFlag = false;

                            // 事務組合
                            halfWork = NsConvert.toString((Strings.StrConv(NsConvert.toString(dt.Rows[i]["事務組合"]), VbStrConv.Narrow, 0)));
                            // The labour union code is mandatory and at most 2 digits.
                            if (this.numCheck(halfWork, "事務組合", i + 1, ref message, true, 2))
                            {
                                // The code is padded to two digits before the match, so "3" finds
                                // the union stored as "03".
                                DataRow jmRow = dtJimu.AsEnumerable().FirstOrDefault(row => NsConvert.toString(row.Field<string>("事務組合コード")) == NsConvert.toString(halfWork).PadLeft(2,'0'));
                                if (jmRow != null)
                                {
                                    // Set only when the union is found; the union bank step later
                                    // uses it to choose between the plain message and the one
                                    // hinting that the union was not resolved.
                                    lengthErrFlag = true;
                                    jimuSeq = NsConvert.toInt(jmRow.Field<int>("事務組合SEQ"));

                                    // 事務組合SEQ
                                    dt.Rows[i]["事務組合SEQ"] = NsConvert.toInt(jimuSeq);

                                    // 労働保険 末尾区分
                                    halfWork = NsConvert.toString(Strings.StrConv(NsConvert.toString(dt.Rows[i]["労働保険 末尾区分"]), VbStrConv.Narrow, 0));
                                    if (this.strCheck(halfWork, "労働保険 末尾区分", i + 1, ref message, false, 1))
                                    {
                                        // Matched on the union SEQ and the narrowed value without
                                        // padding; an empty value passes the optional strCheck and
                                        // is still looked up as an empty string.
                                        var jmRow2 = dtJimuEndNo.AsEnumerable().FirstOrDefault(row => NsConvert.toInt(row.Field<int>("事務組合SEQ")) == NsConvert.toInt(jimuSeq)
                                                                                                        && NsConvert.toString(row.Field<string>("事務組合労働保険末尾区分")) == NsConvert.toString(halfWork));
                                        // Without a matching end classification the four number
                                        // parts stay as imported and the row fails.
                                        if (jmRow2 == null)
                                        {
                                            message += $"{i + 1}行目：労働保険 末尾区分から労働保険番号が特定できませんでした。" + "\n";
                                            result = false;
                                        }
                                        else
                                        {
                                            // 労保番号
                                            dt.Rows[i]["労保番号1"] = NsConvert.toString(jmRow2.Field<string>("労保番号1"));
                                            // The four parts of the labour insurance number come
                                            // from the union's end classification row, not from
                                            // the 労働保険番号 cell used for split type 1.
                                            dt.Rows[i]["労保番号2"] = NsConvert.toString(jmRow2.Field<string>("労保番号2"));
                                            dt.Rows[i]["労保番号3"] = NsConvert.toString(jmRow2.Field<string>("労保番号3"));
                                            dt.Rows[i]["労保番号4"] = NsConvert.toString(jmRow2.Field<string>("労保番号4"));
                                        }
                                    }
                                    else
                                    {
                                        result = false;
                                    }
                                }
                                else
                                {
                                    message += $"{i + 1}行目：事務組合が特定できませんでした。" + "\n";
                                    // With the union unresolved, the later union bank lookup runs
                                    // with SEQ 0.
                                    jimuSeq = 0;
                                    result = false;
                                }
                            }
                            else
                            {
                                // An invalid union code also leaves SEQ 0 for the bank lookup, so
                                // the bank step still runs and adds its own message.
                                jimuSeq = 0;
                                result = false;
                            }

                            // 労働保険 枝番
                            halfWork = NsConvert.toString(Strings.StrConv(NsConvert.toString(dt.Rows[i]["労働保険 枝番"]), VbStrConv.Narrow, 0));
                            // The branch number is optional and at most 3 digits.
                            if (!this.numCheck(halfWork, "労働保険 枝番", i + 1, ref message, false, 3))
                            {
                                result = false;
                            }

                            // Payment method "0" needs nothing; "1" resolves an account of the
                            // labour union and "2" an account of the office; any other value is
                            // accepted unchecked.
                            if (NsConvert.toString(dt.Rows[i]["保険料支払方法"]) == "")
                            {
                                message += $"{i + 1}行目：保険料支払方法の入力は必須です。" + "\n";
                                result = false;
                            }
                            else if (NsConvert.toString(dt.Rows[i]["保険料支払方法"]) != "0")
                            {
                                // しない場合は処理なし
                                if (NsConvert.toString(dt.Rows[i]["保険料支払方法"]) == "1")
                                {
                                    // The account code is optional; when it is empty no bank key
                                    // is resolved and the row is not failed.
                                    if (NsConvert.toString(dt.Rows[i]["振込・振替口座コード"]) != "")
                                    {
                                        halfWork = NsConvert.toString(Strings.StrConv(NsConvert.toString(dt.Rows[i]["振込・振替口座コード"]), VbStrConv.Narrow, 0));
                                        // 労働保険データを参照
                                        if (this.numCheck(halfWork, "振込・振替口座コード", i + 1, ref message, false, 2 ))
                                        {
                                            // Matches on the narrowed halfWork, padded to two
                                            // digits.
                                            var foundRow = dtJimuBank.AsEnumerable().FirstOrDefault(row => NsConvert.toInt(row.Field<int>("事務組合SEQ")) == NsConvert.toInt(jimuSeq)
                                                                                                     && NsConvert.toString(row.Field<string>("事務組合口座コード")) == NsConvert.toString(halfWork).PadLeft(2, '0'));
                                            if (foundRow == null)
                                            {
                                                // With the flag false the union was not found, so
                                                // the message adds a hint that this may be the
                                                // cause.
                                                if (lengthErrFlag)
                                                {
                                                    message += $"{i + 1}行目：振込・振替口座が特定できませんでした。" + "\n";
                                                }
                                                else
                                                {
                                                    message += $"{i + 1}行目：振込・振替口座が特定できませんでした（事務組合が特定できていない可能性がございます）。" + "\n";
                                                }
                                                result = false;
                                            }
                                            else
                                            {
                                                // Stores the union account key found for this row's
                                                // union SEQ.
                                                dt.Rows[i]["事務組合銀行SEQ"] = NsConvert.toInt(foundRow.Field<int>("事務組合口座SEQ"));
                                            }
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                }
                                else if (NsConvert.toString(dt.Rows[i]["保険料支払方法"]) == "2")
                                {
                                    if (NsConvert.toString(dt.Rows[i]["振込・振替口座コード"]) != "")
                                    {
                                        halfWork = NsConvert.toString(Strings.StrConv(NsConvert.toString(dt.Rows[i]["振込・振替口座コード"]), VbStrConv.Narrow, 0));

                                        // 事業主データを参照
                                        if (this.numCheck(halfWork, "振込・振替口座コード", i + 1, ref message, false, 2 ))
                                        {
                                            // Uses the office SEQ from the first step, and
                                            // compares the code without padding, unlike the union
                                            // account lookup above.
                                            var foundRow = dtTradBank.AsEnumerable().FirstOrDefault(row => NsConvert.toInt(row.Field<int>("事業所SEQ")) == NsConvert.toInt(jgySeq) 
                                                                                                        && NsConvert.toString(row.Field<string>("取引銀行コード")) == NsConvert.toString(halfWork));

                                            if (foundRow == null)
                                            {
                                                message += $"{i + 1}行目：振込・振替口座が特定できませんでした。" + "\n";
                                                result = false;
                                            }
                                            else
                                            {
                                                // Stores the office trade bank key found for this
                                                // row.
                                                dt.Rows[i]["取引銀行SEQ"] = NsConvert.toInt(foundRow.Field<int>("取引銀行SEQ"));
                                            }
                                        }
                                        else
                                        {
                                            result = false;
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // 保険関係成立年月日
                    halfWork = Strings.StrConv(NsConvert.toString(dt.Rows[i]["保険関係成立年月日"]), VbStrConv.Narrow, 0);
                    // The establishment date is optional and only parsed when present; rows with
                    // split type "0" never reach it.
                    if (!this.dateCheck(halfWork, "保険関係成立年月日", i + 1, ref message, false))
                    {
                        result = false;
                    }

                    // 保険関係適用区分
                    if (NsConvert.toString(dt.Rows[i]["保険関係適用区分"]) == "")
                    {
                        message += $"{i + 1}行目：保険関係適用区分の入力は必須です。" + "\n";
                        result = false;
                    }
                    else
                    {
                        // Application type "1" passes both this block and the employment insurance
                        // block below, "2" only this one and "3" only the next one.
                        if (NsConvert.toString(dt.Rows[i]["保険関係適用区分"]) == "1"
                            || NsConvert.toString(dt.Rows[i]["保険関係適用区分"]) == "2")
                        {
                            // （労保）事業の概要
                            if (!this.strCheck(NsConvert.toString(dt.Rows[i]["（労保）事業の概要"]), "（労保）事業の概要", i + 1, ref message, false, 40))
                            {
                                result = false;
                            }

                            // （労保）労災適用業種_種類
                            if (NsConvert.toString(dt.Rows[i]["（労保）労災適用業種_種類"]) == "")
                            {
                                message += $"{i + 1}行目：（労保）労災適用業種_種類の入力は必須です。" + "\n";
                                result = false;
                            }

                            // （労保）労災適用業種_細目
                            halfWork = NsConvert.toString(Strings.StrConv(NsConvert.toString(dt.Rows[i]["（労保）労災適用業種_細目"]), VbStrConv.Narrow, 0));
                            // The detail code is mandatory and at most 2 digits.
                            if (!this.numCheck(halfWork, "（労保）労災適用業種_細目", i + 1, ref message, true, 2))
                            {
                                result = false;
                            }
                        }

                        if (NsConvert.toString(dt.Rows[i]["保険関係適用区分"]) == "1"
                            || NsConvert.toString(dt.Rows[i]["保険関係適用区分"]) == "3")
                        {
                            // （雇保）雇用保険　事務所番号
                            halfWork = Strings.StrConv(NsConvert.toString(dt.Rows[i]["（雇保）雇用保険 事務所番号"]), VbStrConv.Narrow, 0);
                            // The office number is expected as three hyphen-separated parts, for
                            // example "1301-123456-7", checked as 4, 6 and 1 digit mandatory
                            // parts.
                            splitedNum = NsConvert.toString(halfWork).Split('-');
                            // 1
                            if (!this.numCheck(splitedNum[0], "（雇保）雇用保険 事務所番号1", i + 1, ref message, true, 4))
                            {
                                result = false;
                            }
                            // 2
                            if (splitedNum.Length > 1)
                            {
                                if (!this.numCheck(splitedNum[1], "（雇保）雇用保険 事務所番号2", i + 1, ref message, true, 6))
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                // A value with no hyphen at all fails here and again for part 3.
                                message += $"{i + 1}行目：（雇保）雇用保険 事務所番号2の入力は必須です。" + "\n";
                                result = false;
                            }
                            // 3
                            if (splitedNum.Length > 2)
                            {
                                if (!this.numCheck(splitedNum[2], "（雇保）雇用保険 事務所番号3", i + 1, ref message, true, 1))
                                {
                                    result = false;
                                }
                            }
                            else
                            {
                                // Raised when fewer than three parts were given.
                                message += $"{i + 1}行目：（雇保）雇用保険 事務所番号3の入力は必須です。" + "\n";
                                result = false;
                            }

                            // 雇用保険区分
                            if (NsConvert.toString(dt.Rows[i]["（雇保）雇用保険区分"]) == "")
                            {
                                // Only emptiness is checked; the value itself is not validated.
                                message += $"{i + 1}行目：（雇保）雇用保険区分の入力は必須です。" + "\n";
                                result = false;
                            }
                        }
                    }


                    // 事業場コード
                    halfWork = NsConvert.toString(Strings.StrConv(NsConvert.toString(dt.Rows[i]["事業場コード"]), VbStrConv.Narrow, 0));
                    // The workplace code is mandatory and at most 2 digits.
                    if (this.numCheck(halfWork, "事業場コード", i + 1, ref message, true, 2))
                    {
                        // Matched against this office's workplaces with the code padded to two
                        // digits, so "1" finds "01".
                        var foundRow = dtJigyoba.AsEnumerable().FirstOrDefault(row => NsConvert.toInt(row.Field<int>("事業所SEQ")) == NsConvert.toInt(jgySeq)
                                                                                  && NsConvert.toString(row.Field<string>("事業場コード")) == NsConvert.toString(halfWork).PadLeft(2,'0'));
                        if (foundRow == null)
                        {
                            // The fallback compares the unpadded text, so only a literal "00" with
                            // no matching workplace becomes SEQ 0; "0" without a match is
                            // reported.
                            if ((NsConvert.toString(halfWork) == "00"))
                            {
                                dt.Rows[i]["事業場SEQ"] = NsConvert.toInt(0);
                            }
                            else
                            {
                                message += $"{i + 1}行目：事業場が特定できませんでした。" + "\n";
                                result = false;
                            }
                        }
                        else
                        {
                            dt.Rows[i]["事業場SEQ"] = NsConvert.toInt(foundRow.Field<int>("事業場SEQ"));
                        }
                    }
                    else
                    {
                        result = false;
                    }

                    // 保険関係消滅
                    if (NsConvert.toString(dt.Rows[i]["保険関係消滅理由"]) != "")
                    {
                        // Once a termination reason is given, the termination date becomes
                        // mandatory and must parse.
                        halfWork = Strings.StrConv(NsConvert.toString(dt.Rows[i]["保険関係消滅年月日"]), VbStrConv.Narrow, 0);
                        if (!this.dateCheck(halfWork, "保険関係消滅年月日", i + 1, ref message, true))
                        {
                            result = false;
                        }
                    }
                    // （消滅理由がない場合入力ができない事に対応）
                    else if (NsConvert.toString(dt.Rows[i]["保険関係消滅年月日"]) != "")
                    {
                        // The reverse rule is checked again in the next block, so a date with no
                        // reason produces this message and the one below.
                        message += $"{i + 1}行目：保険関係消滅理由がない場合、保険関係消滅年月日は入力できません。" + "\n";
                        result = false;
                    }

                    // 保険関係消滅年月日（消滅年月日の有無に応じ適切な消滅理由を持つ事を要求する事に対応）
                    if (NsConvert.toString(dt.Rows[i]["保険関係消滅年月日"]) != "")
                    {
                        // This block tests the raw cells for emptiness; with a reason but no date,
                        // the row gets both the required-date message above and the message below.
                        if (NsConvert.toString(dt.Rows[i]["保険関係消滅理由"]) == "")
                        {
                            message += $"{i + 1}行目：保険関係消滅理由は必須です。" + "\n";
                            result = false;
                        }
                    }
                    else if (NsConvert.toString(dt.Rows[i]["保険関係消滅理由"]) != "")
                    {
                        message += $"{i + 1}行目：保険関係消滅年月日が入力されていない場合、保険関係消滅理由は入力できません。" + "\n";
                        result = false;
                    }

                    // 担当者氏名
                    if (!this.strCheck(NsConvert.toString(dt.Rows[i]["担当者氏名"]), "担当者氏名", i + 1, ref message, false, 40))
                    {
                        // The contact name is optional and limited to 40 Shift_JIS bytes.
                        result = false;
                    }

                    // Being the last statement of the loop body, this continue does not change the
                    // flow.
                    continue;
                }
            }
            catch
            {
                // The messages collected so far are replaced. The exception is logged and
                // rethrown, so no value is returned on this path, and the caller sees this text
                // through the ref argument only if it catches.
                message = "データチェックで処理が異常終了しました。";
                result = false;
                NsLogger.Error(message);
                throw;
            }

            // True only when no check failed on any row; the messages hold one line per failure,
            // numbered from 1 for the first data row.
            return result;
        }

        /// <summary>
        /// 数値チェック
        /// </summary>
        /// <param name="target">チェック対象文字列</param>
        /// <param name="name">メッセージに使うDB項目の名称</param>
        /// <param name="mandatory">必須フラグ</param>
        /// <param name="length">桁数</param>
        /// <param name="lengthMust">桁数一致必須フラグ</param>
        /// <returns>チェック結果</returns>
        private bool numCheck(string target, string name, int index, ref string message, bool mandatory, int length, bool lengthMust = false)
        {
            // チェック処理用の変数を宣言
            bool result = true; // 処理結果

            // 必須ではない且つ空欄は処理なし
            if (mandatory || (!mandatory && target != ""))
            {

                //必須なのに空欄
                if (mandatory && target == "")
                {
                    // An optional empty value never reaches here, because the outer condition lets
                    // it return true untouched.
                    message += $"{index}行目：{name}の入力は必須です。" + "\n";
                    result = false;
                }
                else
                {
                    // The later tests are independent, so one bad value can add several messages,
                    // such as both a numeric and a length message.
                    double dummy;
                    // 数値チェック
                    if (!double.TryParse(target, out dummy))
                    {
                        // double.TryParse accepts decimals such as "1.5", so a non-integer value
                        // is not refused by this test.
                        message += $"{index}行目：{name}は数値で入力してください。" + "\n";
                        result = false;
                    }

                    //int型チェック
                    if (NsConvert.toInt(target) < 0)
                    {
                        // Only a value that NsConvert.toInt turns into a negative number gets the
                        // integer message.
                        message += $"{index}行目：{name}は整数で入力してください。" + "\n";
                        result = false;
                    }

                    // Each call in this file passes six arguments, so lengthMust stays false and
                    // the length is always an upper bound.
                    if (lengthMust)
                    {
                        if (target?.Length != length)
                        {
                            message += $"{index}行目：{name}は{length}桁で入力してください。" + "\n";
                            result = false;
                        }
                    }
                    else
                    {
                        // Length counts every character, so "1.5" is three characters and fails a
                        // limit of 2.
                        if (target?.Length > length)
                        {
                            message += $"{index}行目：{name}は{length}桁以内で入力してください。" + "\n";
                            result = false;
                        }
                    }
                }
            }
            // True when the value is empty and optional, or passed every test.
            return result;
        }

        /// <summary>
        /// 小数チェック
        /// </summary>
        /// <param name="target">チェック対象文字列</param>
        /// <param name="name">メッセージに使うDB項目の名称</param>
        /// <param name="mandatory">必須フラグ</param>
        /// <param name="intDigits">整数部の桁数</param>
        /// <param name="decDigits">小数部の桁数</param>
        /// <returns>チェック結果</returns>
        private bool decimalCheck(string target, string name, int index, ref string message, bool mandatory, int intDigits, int decDigits)
        {
            // チェック処理用の変数を宣言
            bool result = true;

            // 必須ではない且つ空欄は処理なし
            if (mandatory || (!mandatory && target != ""))
            {

                // 必須なのに空欄
                if (mandatory && string.IsNullOrWhiteSpace(target))
                {
                    // Unlike numCheck, whitespace-only text counts as empty here, and the method
                    // returns at once with a single message.
                    message += $"{index}行目：{name}の入力は必須です。" + "\n";
                    return false;
                }

                // 数値チェック
                decimal dummy;
                // A value that does not parse returns early, so no digit-count messages are added
                // to it.
                if (!decimal.TryParse(target, out dummy))
                {
                    message += $"{index}行目：{name}は数値で入力してください。" + "\n";
                    return false;
                }

                // 小数カウント
                string[] parts = target.Split('.');
                // The split is on '.', so a sign counts toward the integer part: "-12.345" has
                // integer part "-12", which is 3 characters.
                string intPart = parts[0];
                string decPart = parts.Length > 1 ? parts[1] : "";

                // With intDigits 3 and decDigits 2, "1234.5" fails here and "123.456" fails the
                // decimal test below; both tests can fail together.
                if (intPart.Length > intDigits)
                {
                    message += $"{index}行目：{name}の整数部は{intDigits}桁以内で入力してください。" + "\n";
                    result = false;
                }

                if (decPart.Length > decDigits)
                {
                    message += $"{index}行目：{name}の小数部は{decDigits}桁以内で入力してください。" + "\n";
                    result = false;
                }

            }

            return result;
        }

        /// <summary>
        /// 文字列チェック
        /// </summary>
        /// <param name="target">チェック対象文字列</param>
        /// <param name="name">メッセージに使うDB項目の名称</param>
        /// <param name="mandatory">必須フラグ</param>
        /// <param name="length">桁数</param>
        /// <returns>チェック結果</returns>
        private bool strCheck(string target, string name, int index, ref string message, bool mandatory, int length = 0)
        {
            // チェック処理用の変数を宣言
            bool result = true; // 処理結果

            // 必須ではない且つ空欄は処理なし
            if (mandatory || (!mandatory && target != ""))
            {
                //必須なのに空欄
                if (mandatory && target == "")
                {
                    // Only an exact empty string counts as missing; whitespace is passed on to the
                    // length check.
                    message += $"{index}行目：{name}の入力は必須です。" + "\n";
                    result = false;
                }
                //桁数チェック
                else if (length > 0 && System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(NsConvert.toString(target)) > length)
                {
                    // Limits are in Shift_JIS bytes, where half-width characters take 1 byte and
                    // full-width characters take 2; a length of 0 skips the check.
                    if (length != 1)
                    {
                        // The full-width maximum is half the byte limit with integer division, so
                        // a limit of 40 reads as 20 full-width characters.
                        message += $"{index}行目：{name}は{length}文字以内（全角文字は最大{length / 2}文字）で入力してください。" + "\n";
                        result = false;
                    }
                    else
                    {
                        // With a one-byte limit no full-width character fits, so the message
                        // leaves out the full-width count.
                        message += $"{index}行目：{name}は{length}文字以内で入力してください。" + "\n";
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 日付チェック
        /// </summary>
        /// <param name="target">チェック対象文字列</param>
        /// <param name="name">メッセージに使うDB項目の名称</param>
        /// <param name="mandatory">必須フラグ</param>
        /// <returns>チェック結果</returns>
        private bool dateCheck(string target, string name, int index, ref string message, bool mandatory)
        {

            // チェック処理用の変数を宣言
            bool result = true; // 処理結果

            // 必須ではない且つ空欄は処理なし
            if (mandatory || (!mandatory && target != ""))
            {

                //必須なのに空欄
                if (mandatory && target == "")
                {
                    // An optional empty date returns true without parsing.
                    message += $"{index}行目：{name}の入力は必須です。" + "\n";
                    result = false;
                }
                else
                {
                    // DateTime.TryParse uses the current culture, so which text forms are accepted
                    // depends on the machine's settings.
                    DateTime dummy;
                    //日付型チェック
                    if (!DateTime.TryParse(target, out dummy))
                    {
                        message += $"{index}行目：{name}は日付型で入力してください。" + "\n";
                        result = false;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks a phone-style value for presence, a Shift_JIS byte limit and a digits-and-hyphens
        /// format; the last two are independent and can both report.
        /// </summary>
        private bool telCheck(string target, string name, int index, ref string message, bool mandatory, int length = 0)
        {
            bool result = true;

            if (mandatory || (!mandatory && target != ""))
            {
                // 必須チェック
                if (mandatory && target == "")
                {
                    // A mandatory empty value returns at once, so the format check never sees an
                    // empty string.
                    message += $"{index}行目：{name}の入力は必須です。" + "\n";
                    return false;
                }
                else
                {
                    // 文字列チェック
                    if (length != 0 && System.Text.Encoding.GetEncoding("Shift_JIS").GetByteCount(NsConvert.toString(target)) > length)
                    {
                        // A length of 0 skips the byte limit check.
                        message += $"{index}行目：{name}は{length}文字以内で入力してください。" + "\n";
                        result = false;
                    }

                    // 文字種・形式チェック
                    if (!Regex.IsMatch(target, @"^[0-9\-]+$"))
                    {
                        // Only ASCII digits and hyphens are allowed, so "03-1234-5678" passes
                        // while spaces, brackets or full-width digits fail.
                        message += $"{index}行目：{name}は形式エラーです。" + "\n";
                        result = false;
                    }
                }
                
            }
            return result;
        }

        #endregion データチェック
    }
}
