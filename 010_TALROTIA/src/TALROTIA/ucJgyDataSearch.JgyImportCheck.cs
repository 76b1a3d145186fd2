/*
 * Validates each row of an imported establishment DataTable column by column, and reports every
 * problem instead of stopping at the first one. For each row, most values are first converted from
 * full-width to half-width with StrConv. Postal codes and corporate numbers also lose their
 * hyphens. Each value then goes to one of the shared helpers numCheck, strCheck, telCheck,
 * dateCheck or decimalCheck, or to CheckUtil.Chk_HojinNo. The helpers receive the column label,
 * the 1-based row number and the message string by reference, so all errors collect in one text.
 * Some columns are checked only when a classification column in the same row holds a given code,
 * and office codes are also compared across rows for duplicates.
 */
using Microsoft.VisualBasic;
using GrapeCity.Win.Editors;
using NLog.LayoutRenderers;
using Ns.Common;
using Ns.Common.Models;
using Galvetix.Controls;
using Galvetix.Controls.DB;
using Galvetix.Controls.Interface;
using Galvetix.Utility;
using TALROTIA.Common;
using System.Data;
using System.Text.RegularExpressions;

namespace TALROTIA
{
    public partial class ucJgyDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        /// <summary>
        /// Returns true only when no check on any row failed. On the normal path message is only
        /// appended to, so any text the caller passed in stays at the front. An empty table skips
        /// the loop and returns true with message untouched.
        /// </summary>
        private bool dataCheckJgyImport(DataTable dt, ref string message)
        {
            // Starts true and is only ever set to false, so one failed check anywhere fixes the
            // result; later passing checks never undo it.
            bool blnRet = true;

            // Scratch values reused for every column. Each check assigns wkString or wkary right
            // before reading it, so nothing carries over between columns or rows.
            string wkString;
            string[] wkary;

            try
            {
                // Rows are visited in table order, and every check on a row runs even after an
                // earlier one failed, so one bad row can add many message lines.
                for (int row = 0; row <= dt.Rows.Count - 1; row++)
                {

                    // Narrow turns full-width characters into half-width, e.g. "００１２３４" becomes
                    // "001234", so digits typed in either width are checked alike.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["事業所コード"]), VbStrConv.Narrow, 0);
                    // The duplicate search below runs only when this row's own code passes this
                    // check. A malformed code gets its format error but no duplicate error.
                    if (!numCheck(wkString, "事業所コード", row + 1, ref message, true, 6, false))
                    {
                        blnRet = false;
                    }
                    else
                    {
                        //旧システムと同様に、ロード済の場合は重複チェックを実施しない

                        for (int i_row = 0; i_row <= dt.Rows.Count - 1; i_row++)
                        {
                            // Skips comparing a row with itself. The inner loop scans the whole
                            // table, not just later rows, so both rows of a duplicate pair report:
                            // equal codes on rows 1 and 3 give one message for 1行目 and one for
                            // 3行目.
                            if (row != i_row)
                            {
                                // Codes are compared after left-padding to 6 with zeros, so "12"
                                // and "000012" count as the same code. The other row's value is
                                // narrowed too, so a full-width code elsewhere matches a
                                // half-width one.
                                if (Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[i_row]["事業所コード"]), VbStrConv.Narrow, 0).PadLeft(6, '0') == NsConvert.toString(wkString).PadLeft(6, '0'))
                                {
                                    // The message names only the current row; the other row of the
                                    // pair gets its own message on its own pass of the outer loop.
                                    message += (row + 1) + "行目：インポートデータ内で事業所コードが重複しています。\n";
                                    blnRet = false;
                                    // Stops at the first match, so a code that occurs three times
                                    // still yields only one duplicate message per row.
                                    break;
                                }
                            }
                        }
                    }

                    // Name columns like this one are passed as read, with no width conversion,
                    // unlike the kana columns next to them.
                    if (!strCheck(NsConvert.toString(dt.Rows[row]["事業所名称"]), "事業所名称", row + 1, ref message, true, 100))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["事業所カナ名"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "事業所カナ名", row + 1, ref message, true, 100))
                    {
                        blnRet = false;
                    }

                    // The short name and its kana use the same helper as the full name but with a
                    // length argument of 20 and false instead of true.
                    if (!strCheck(NsConvert.toString(dt.Rows[row]["略称"]), "略称", row + 1, ref message, false, 20))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["略称カナ"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "略称カナ", row + 1, ref message, false, 20))
                    {
                        blnRet = false;
                    }
                    // The corporate number is checked only when 事業形態 is exactly the string "2".
                    // The classification value itself is not narrowed, so a full-width "２" does
                    // not enter this branch.
                    if (NsConvert.toString(dt.Rows[row]["事業形態"]) == "2")
                    {
                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["法人番号"]), VbStrConv.Narrow, 0);
                        // Hyphens are removed after narrowing, so grouped input such as "12-34"
                        // reaches the check as "1234".
                        wkString = wkString?.Replace("-", "");
                        // Any nonzero return from Chk_HojinNo counts as an error; zero is the only
                        // passing value.
                        if (CheckUtil.Chk_HojinNo(wkString) != 0)
                        {
                            message += $"{row + 1}行目：法人番号エラーです。";
                            blnRet = false;
                        }
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["郵便番号"]), VbStrConv.Narrow, 0);
                    // A postal code such as "123-4567" becomes "1234567" before the numeric check
                    // with a length argument of 7.
                    wkString = wkString?.Replace("-", "");
                    if (!numCheck(wkString, "郵便番号", row + 1, ref message, true, 7, true))
                    {
                        blnRet = false;
                    }

                    // The prefecture is compared to the empty string without trimming or
                    // narrowing, so a value made only of spaces is not caught here.
                    if (NsConvert.toString(dt.Rows[row]["都道府県"]) == "")
                    {
                        message += $"{row + 1}行目：都道府県の入力は必須です。\n";
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["住所1"]), "住所1", row + 1, ref message, true, 50))
                    {
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["住所2"]), "住所2", row + 1, ref message, false, 50))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["住所カナ1"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "住所カナ1", row + 1, ref message, false, 50))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["住所カナ2"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "住所カナ2", row + 1, ref message, false, 50))
                    {
                        blnRet = false;
                    }

                    // Phone numbers are narrowed but keep their hyphens. telCheck receives them as
                    // written, with 13 as the length argument.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["電話番号"]), VbStrConv.Narrow, 0);
                    if (!telCheck(wkString, "電話番号", row + 1, ref message, true, 13))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["FAX番号"]), VbStrConv.Narrow, 0);
                    if (!telCheck(wkString, "FAX番号", row + 1, ref message, false, 13))
                    {
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["代表者氏名"]), "代表者氏名", row + 1, ref message, true, 80))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者カナ氏名"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "代表者カナ氏名", row + 1, ref message, false, 80))
                    {
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["代表者職名"]), "代表者職名", row + 1, ref message, false, 20))
                    {
                        blnRet = false;
                    }

                    // Dates are narrowed before dateCheck, so full-width digits in a date reach it
                    // as half-width.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者生年月日"]), VbStrConv.Narrow, 0);
                    if (!dateCheck(wkString, "代表者生年月日", row + 1, ref message, false))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者郵便番号"]), VbStrConv.Narrow, 0);
                    wkString = wkString?.Replace("-", "");
                    if (!numCheck(wkString, "代表者郵便番号", row + 1, ref message, false, 7, true))
                    {
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["代表者住所1"]), "代表者住所1", row + 1, ref message, false, 50))
                    {
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["代表者住所2"]), "代表者住所2", row + 1, ref message, false, 50))
                    {
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["代表者住所1カナ"]), "代表者住所1カナ", row + 1, ref message, false, 50))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者住所2カナ"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "代表者住所2カナ", row + 1, ref message, false, 50))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者電話番号"]), VbStrConv.Narrow, 0);
                    if (!telCheck(wkString, "代表者電話番号", row + 1, ref message, false, 13))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者FAX番号"]), VbStrConv.Narrow, 0);
                    if (!telCheck(wkString, "代表者FAX番号", row + 1, ref message, false, 13))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者携帯番号"]), VbStrConv.Narrow, 0);
                    if (!telCheck(wkString, "代表者携帯番号", row + 1, ref message, false, 13))
                    {
                        blnRet = false;
                    }

                    // The mail address is narrowed, so full-width letters and "＠" reach strCheck
                    // in half-width form, with 320 as the length argument.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["代表者メールアドレス"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "代表者メールアドレス", row + 1, ref message, false, 320))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["設立年月日"]), VbStrConv.Narrow, 0);
                    if (!dateCheck(wkString, "設立年月日", row + 1, ref message, false))
                    {
                        blnRet = false;
                    }

                    // 処理コード uses the same helper and length as 事業所コード but is not part of the
                    // duplicate search.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["処理コード"]), VbStrConv.Narrow, 0);
                    if (!numCheck(wkString, "処理コード", row + 1, ref message, false, 6, false))
                    {
                        blnRet = false;
                    }
                     
                    // 地区コード and 産業分類コード are codes, but they go through strCheck rather than
                    // numCheck, so their content is checked as text.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["地区コード"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "地区コード", row + 1, ref message, false, 6))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["産業分類コード"]), VbStrConv.Narrow, 0);
                    if (!strCheck(wkString, "産業分類コード", row + 1, ref message, false, 5))
                    {
                        blnRet = false;
                    }

                    if (!strCheck(NsConvert.toString(dt.Rows[row]["メモ"]), "メモ", row + 1, ref message, false, 256))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["徴収義務者番号"]), VbStrConv.Narrow, 0);
                    if (!numCheck(wkString, "徴収義務者番号", row + 1, ref message, false, 7, false))
                    {
                        blnRet = false;
                    }

                    // The first-grant month is checked only when 更新方法 is "1".
                    if (NsConvert.toString(dt.Rows[row]["更新方法"]) == "1")
                    {
                        // Accepts the wording 入社後Nヶ月 as well as a bare number. The whole value
                        // must match this pattern from start to end.
                        if (Regex.IsMatch(NsConvert.toString(dt.Rows[row]["初年度付与月"]), @"^入社後\d+ヶ月$"))
                        {
                            // Keeps only the first run of digits, e.g. "入社後6ヶ月" gives "6". Regex
                            // \d also matches full-width digits, so "入社後１２ヶ月" gives "１２", which
                            // narrowing turns into "12" before the two-digit check.
                            wkString = Microsoft.VisualBasic.Strings.StrConv(Regex.Match(NsConvert.toString(dt.Rows[row]["初年度付与月"]), @"\d+").Value, VbStrConv.Narrow, 0);
                        }
                        else
                        {
                            // Any other text is narrowed and checked as is, so a bare "12" reaches
                            // the same two-digit check.
                            wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["初年度付与月"]), VbStrConv.Narrow, 0);
                        }
                        if (!numCheck(wkString, "初年度付与月", row + 1, ref message, false, 2, false))
                        {
                            blnRet = false;
                        }
                    }

                    // The four grant-day figures are validated only when 付与日数区分 is "2". Each is a
                    // decimal checked with the same arguments, 3 and 2.
                    if (NsConvert.toString(dt.Rows[row]["付与日数区分"]) == "2")
                    {
                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["初年度付与日数"]), VbStrConv.Narrow, 0);
                        if (!decimalCheck(wkString, "初年度付与日数", row + 1, ref message, false, 3, 2))
                        {
                            blnRet = false;
                        }

                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["次年度増加日数"]), VbStrConv.Narrow, 0);
                        if (!decimalCheck(wkString, "次年度増加日数", row + 1, ref message, false, 3, 2))
                        {
                            blnRet = false;
                        }

                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["次々年度以降増加数"]), VbStrConv.Narrow, 0);
                        if (!decimalCheck(wkString, "次々年度以降増加数", row + 1, ref message, false, 3, 2))
                        {
                            blnRet = false;
                        }

                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["最高付与日数"]), VbStrConv.Narrow, 0);
                        if (!decimalCheck(wkString, "最高付与日数", row + 1, ref message, false, 3, 2))
                        {
                            blnRet = false;
                        }
                    }

                    // Health insurance society fields are checked only for 健保適用区分 codes "2", "3"
                    // and "5". Any other code skips all three.
                    if ((NsConvert.toString(dt.Rows[row]["健保適用区分"]) == "2") || (NsConvert.toString(dt.Rows[row]["健保適用区分"])  == "3") || (NsConvert.toString(dt.Rows[row]["健保適用区分"]) == "5"))
                    {
                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（健組）編入年月日"]), VbStrConv.Narrow, 0);
                        if (!dateCheck(wkString, "（健組）編入年月日", row + 1, ref message, false))
                        {
                            blnRet = false;
                        }

                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（健組）整理番号"]), VbStrConv.Narrow, 0);
                        // Split on a non-null string always returns at least one element, so
                        // wkary[0] exists even with no hyphen. "1234-56789" yields "1234" and
                        // "56789", and any part after a second hyphen is not checked.
                        wkary = NsConvert.toString(wkString).Split('-');
                        if (!strCheck(wkary[0], "（健組）整理番号_前", row + 1, ref message, false, 4))
                        {
                            blnRet = false;
                        }
                        // With no hyphen, the whole value counts as the first part and the
                        // second-part check is skipped.
                        if (wkary.Length > 1)
                        {
                            if (!strCheck(wkary[1], "（健組）整理番号_後", row + 1, ref message, false, 8))
                            {
                                blnRet = false;
                            }
                        }

                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（健組）事業所番号"]), VbStrConv.Narrow, 0);
                        if(!numCheck(wkString, "（健組）事業所番号", row + 1, ref message, false, 6, false))
                        {
                            blnRet = false;
                        }
                    }
                    // These two columns are validated on every row, outside the 健保適用区分 branch
                    // above.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["健保最終番号"]), VbStrConv.Narrow, 0);
                    if(!numCheck(wkString, "健保最終番号", row + 1, ref message, false, 6, false))
                    {
                        blnRet = false;
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["健保適用年月日"]), VbStrConv.Narrow, 0);
                    if (!dateCheck(wkString, "健保適用年月日", row + 1, ref message, false))
                    {
                        blnRet = false;
                    }

                    // Pension fields follow the same pattern as the health society fields, but
                    // only when 厚年適用区分 is "2".
                    if (NsConvert.toString(dt.Rows[row]["厚年適用区分"]) == "2")
                    {
                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（厚年）加入年月日"]), VbStrConv.Narrow, 0);
                        if (!dateCheck(wkString, "（厚年）加入年月日", row + 1, ref message, false))
                        {
                            blnRet = false;
                        }

                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（厚年）整理番号"]), VbStrConv.Narrow, 0);
                        wkary = NsConvert.toString(wkString).Split('-');
                        if (!strCheck(wkary[0], "（厚年）整理番号_前", row + 1, ref message, false, 4))
                        {
                            blnRet = false;
                        }
                        if (wkary.Length > 1)
                        {
                            if (!strCheck(wkary[1], "（厚年）整理番号_後", row + 1, ref message, false, 8))
                            {
                                blnRet = false;
                            }
                        }

                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（厚年）事業所番号"]), VbStrConv.Narrow, 0);
                        if (!numCheck(wkString, "（厚年）事業所番号", row + 1, ref message, false, 6, false))
                        {
                            blnRet = false;
                        }
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["厚年適用年月日"]), VbStrConv.Narrow, 0);
                    if (!dateCheck(wkString, "厚年適用年月日", row + 1, ref message, false))
                    {
                        blnRet = false;
                    }

                    // Unlike the other split columns, this value is split without width
                    // conversion, so only a half-width hyphen separates the two parts.
                    wkary = NsConvert.toString(dt.Rows[row]["事業所整理記号"]).Split('-');
                    if (!strCheck(wkary[0], "事業所整理記号_漢字", row + 1, ref message, false, 6))
                    {
                        blnRet = false;
                    }
                    if (wkary.Length > 1)
                    {
                        if (!strCheck(wkary[1], "事業所整理記号_カナ", row + 1, ref message, false, 8))
                        {
                            blnRet = false;
                        }
                    }

                    // Both halves are checked as numbers: the part before the hyphen with a length
                    // argument of 2, the part after with 6.
                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["事業所整理記号（健保協会用）"]), VbStrConv.Narrow, 0);
                    wkary = NsConvert.toString(wkString).Split('-');
                    if (!numCheck(wkary[0], "事業所整理記号（健保協会用）_前半の数字", row + 1, ref message, false, 2, false))
                    {
                        blnRet = false;
                    }
                    if (wkary.Length > 1)
                    {
                        if (!numCheck(wkary[1], "事業所整理記号（健保協会用）_後半の数字", row + 1, ref message, false, 6, false))
                        {
                            blnRet = false;
                        }
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["事業所整理記号（電子申請CSV添付方式用）"]), VbStrConv.Narrow, 0);
                    wkary = NsConvert.toString(wkString).Split('-');
                        // This column mixes helpers: the first part gets a numeric check and the
                        // second part a string check with a length argument of 5.
                        if (!numCheck(wkary[0], "事業所整理記号（電子申請CSV添付方式用）_数字", row + 1, ref message, false, 2, false))
                    {
                        blnRet = false;
                    }
                    if (wkary.Length > 1)
                    {
                        if (!strCheck(wkary[1], "事業所整理記号（電子申請CSV添付方式用）_カナ英数", row + 1, ref message, false, 5))
                        {
                            blnRet = false;
                        }
                    }

                    wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["事業所番号"]), VbStrConv.Narrow, 0);
                    if (!numCheck(wkString, "事業所番号", row + 1, ref message, false, 6, false))
                    {
                        blnRet = false;
                    }

                    // The round-up amount is checked only when the legal-rule class is "0" and the
                    // rounding class is "2"; both must hold.
                    if ((NsConvert.toString(dt.Rows[row]["（健保）端数処理法令区分"]) == "0") && (NsConvert.toString(dt.Rows[row]["（健保）端数処理区分"]) == "2"))
                    {
                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（健保）切上額"]), VbStrConv.Narrow, 0);
                        if (!numCheck(wkString, "（健保）切上額", row + 1, ref message, false, 3, false))
                        {
                            blnRet = false;
                        }
                    }

                    // Same rule as the health insurance round-up above, applied to the pension
                    // columns.
                    if ((NsConvert.toString(dt.Rows[row]["（厚年）端数処理法令区分"]) == "0") && (NsConvert.toString(dt.Rows[row]["（厚年）端数処理区分"]) == "2"))
                    {
                        wkString = Microsoft.VisualBasic.Strings.StrConv(NsConvert.toString(dt.Rows[row]["（厚年）切上額"]), VbStrConv.Narrow, 0);
                        if (!numCheck(wkString, "（厚年）切上額", row + 1, ref message, false, 3, false))
                        {
                            blnRet = false;
                        }
                    }
                }
            }
            catch (Exception)
            {
                // All accumulated messages are replaced by this single text. Because message is a
                // ref parameter, the caller can still read it after catching the rethrown
                // exception.
                message = "データチェックで処理が異常終了しました。";
                Ns.Common.NsLog.NsLogger.Error(message);
                blnRet = false;
                // Rethrowing means an exception never produces a false return; the caller gets the
                // exception after it has been logged.
                throw;
            }

            // Reached only when no exception occurred; false here means at least one check on some
            // row reported a failure.
            return blnRet;
        }
    }               
}
