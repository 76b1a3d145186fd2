/*
 * Holds the shared code values used by payroll item settings and calculations, and a
 * reflection-based exporter that writes a list of objects as delimited text. Apart from one int,
 * the codes in ConstCommon are string constants, so callers compare them by string equality and
 * the exact text matters: "1" and "01" are different codes. FileUtil.FileExportForModel takes its
 * columns from the public properties of the first object and writes an optional header line of
 * property names. It then writes one line per object, formats each value by its property type, and
 * skips any property named in the exclusion list.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Collections.Concurrent;

namespace Galvetix.KyCommon
{
    /// <summary>
    /// The comment headings group the codes into blocks. The same text, such as "1", is reused
    /// across blocks with unrelated meanings, so a value has meaning only together with the block
    /// its constant belongs to.
    /// </summary>
    public class ConstCommon
    {
        //採番関係
        //--------
        //給与項目
        public const string NUMBERID_KYITEM = "KY01";

        //給与データセット
        public const string NUMBERID_KYDATASET = "KY04";

        //給与項目コード区分
        //給与項目区分属性
        //--------
        //勤怠
        public const string ITEM_CLASS_KINTAI = "1";

        //単価
        public const string ITEM_CLASS_TANKA = "2";

        //支給
        public const string ITEM_CLASS_SHIKYU = "3";

        //控除
        public const string ITEM_CLASS_KOUJYO = "4";

        //その他
        public const string ITEM_CLASS_OTHER = "9";

        //給与項目 入力区分
        //--------
        //入力区分　設定不要・入力不可
        public const string INPUT_ID_NONE = "0";

        //入力区分　標準設定
        public const string INPUT_ID_STD = "1";

        //入力区分　毎回設定
        public const string INPUT_ID_EVERY = "2";

        //入力区分　前回設定
        public const string INPUT_ID_PREV = "3";

        //入力区分　自動計算
        public const string INPUT_ID_CALC = "4";

        //入力区分　勤怠一括
        public const string INPUT_ID_KJN = "5";

        //入力区分　体系連動
        public const string INPUT_ID_TAIKEI = "6";

        //給与項目 入力区分詳細
        //--------
        //入力区分詳細　設定不要・入力不可
        public const string INPUT_STD_ID_NONE = "0";

        //入力区分詳細　自動取得
        public const string INPUT_STD_ID_AUTO = "1";

        //入力区分詳細　手動入力
        public const string INPUT_STD_ID_INPUT = "2";

        //入力区分詳細　前回設定
        public const string INPUT_STD_ID_PREV = "3";

        //入力区分詳細　自動計算
        public const string INPUT_STD_ID_CALC = "4";

        //入力区分詳細　勤怠一括
        public const string INPUT_STD_ID_KJN = "5";

        //入力区分詳細　体系連動
        public const string INPUT_STD_ID_TAIKEI = "6";

        //給与項目 単位区分
        //--------
        public const string INPUT_UNIT_DAY = "01";

        //単位区分　時間
        public const string INPUT_UNIT_HOUR = "02";

        //単位区分　分
        public const string INPUT_UNIT_MIN = "03";

        //単位区分　時刻
        public const string INPUT_UNIT_TIME = "04";

        //単位区分　回数
        public const string INPUT_UNIT_CNT = "05";

        //単位区分　円
        public const string INPUT_UNIT_YEN = "06";

        //単位区分　なし
        public const string INPUT_UNIT_NONE = "07";

        /// <summary>
        /// Shared "0"/"1" flag pair. CreateTestData uses FLG_YES and FLG_NO as list values in its
        /// month-type and holiday-correction tables, so changing these changes those rows too.
        /// </summary>
        public const string FLG_NO = "0";
        public const string FLG_YES = "1";

        /// <summary>
        /// 給与項目 給与計算区分
        /// </summary>
        //--------
        //計算不要
        public const string KY_CALC_STS_NONE = "0";

        //計算実施区分　計算実施待ち
        public const string KY_CALC_STS_WAIT = "1";

        //計算実施区分　計算実施済
        public const string KY_CALC_STS_CALC = "2";

        //計算実施区分　一括設定済
        public const string KY_CALC_STS_CONV = "Z";

        //計算方法
        //--------
        //0:標準
        public const string CALC_METHOD_STD = "0";

        //1:ゼロ切り捨て
        public const string CALC_METHOD_ZERO = "1";

        //2:日割
        public const string CALC_METHOD_DAILY = "2";

        //給与項目 増減区分
        //--------
        //増減区分　なし
        public const string PAY_CHANGE_ID_NONE = "0";

        //増減区分　増額
        public const string PAY_CHANGE_ID_UP = "1";

        //増減区分　減額
        public const string PAY_CHANGE_ID_DOWN = "2";

        //増減区分　増減額
        public const string PAY_CHANGE_ID_REP = "3";

        //給与項目 加減区分
        //--------
        //加減区分　なし
        public const string ADD_ID_NONE = "0";

        //加減区分　加算
        public const string ADD_ID_PLUS = "1";

        //加減区分　減算
        public const string ADD_ID_MINUS = "2";

        //給与項目 課税区分
        //--------
        //なし・非課税
        public const string TAXATION_ID_NO = "0";

        //課税
        public const string TAXATION_ID_YES = "1";

        //課税（通勤）
        public const string TAXATION_ID_COMMUTE = "2";

        //課税（職務上の必要）
        public const string TAXATION_ID_DUTY = "3";

        //特別利益供与
        public const string TAXATION_ID_MEAL = "4";

        //課税（外交官等）
        public const string TAXATION_ID_DIPLOMAT = "5";

        //給与項目 所定区分
        //--------
        //年所定支給
        public const string SYOTEI_ID_YEAR = "1";

        //月所定支給
        public const string SYOTEI_ID_MONTH = "2";

        //勤怠連動
        public const string SYOTEI_ID_KJN = "3";

        /// <summary>
        /// 給与体系 給与区分
        /// </summary>
        //--------
        //月給
        public const string KYUYO_ID_MONTH = "1";

        //日給月給
        public const string KYUYO_ID_DAYMONTH = "2";

        //日給
        public const string KYUYO_ID_DAY = "3";

        //時給
        public const string KYUYO_ID_TIME = "4";

        //その他
        public const string KYUYO_ID_ETC = "5";

        /// <summary>
        /// 丸め区分
        /// </summary>
        //--------
        //切り上げ
        public const string ROUND_ID_UP = "1";

        //四捨五入
        public const string ROUND_ID_OFF = "2";

        //切り捨て
        public const string ROUND_ID_DOWN = "3";

        //51切り上げ
        public const string ROUND_ID_FIXEDUP = "2";
        /// <summary>
        /// This is the only non-string constant in the class, so it cannot be compared directly
        /// with the string round codes around it.
        /// </summary>
        public const int ROUND_ID_FIXEDUP_NUM = 51;

        public const string ROUND_ID_KOHO = "4";

        /// <summary>
        /// 取得区分
        /// </summary>
        //--------
        //種類から取得
        public const string ITEM_GET_ID_TYPE = "1";

        //設定から取得
        public const string ITEM_GET_ID_SET = "2";

        /// <summary>
        /// 基礎単価設定_区分なし
        /// </summary>
        //--------
        //時間単価種類
        public const string EXTRA_BASIC_ID_TIME = "1";

        //日額単価種類
        public const string EXTRA_BASIC_ID_DAY = "2";

        //月額単価種類
        public const string EXTRA_BASIC_ID_MONTH = "3";

        //基礎単価設定_区分あり
        public const string EXTRA_BASIC_ID_KYUYO = "4";
        //--------
        /// <summary>
        /// 欠勤控除区分
        /// </summary>
        //--------
        //控除しない
        public const string UNJOB_BASIC_ID_NONE = "0";

        //1日単位で控除
        public const string UNJOB_BASIC_ID_FULL = "1";

        //欠勤時間で控除
        public const string UNJOB_BASIC_ID_ABSENCE = "2";

        //遅刻早退あり
        public const string UNJOB_BASIC_ID_LATEEARLY = "3";

        /// <summary>
        /// 欠勤控除時の減額単価
        /// </summary>
        //--------
        //欠勤時間区分の給与項目の時間単価
        public const string ABSENCE_PRICE_ID_TIME = "0";

        //通常日数区分の給与項目の日額
        public const string ABSENCE_PRICE_ID_DAY = "1";

        /// <summary>
        /// 基礎単価計算方式
        /// </summary>
        //--------
        //控除単価を使用
        public const string BASIC_PRICE_USE_ID_OUT = "0";

        //深夜単価を使用
        public const string BASIC_PRICE_USE_ID_NIGHT = "1";

        //日額計算方式
        //1:勤怠の「通常日数」項目に年所定で按分額を取得
        public const string DAILY_METHOD_SYOTEI = "1";

        //2:勤怠の「通常日数」項目に年平均日数で按分額を取得　
        public const string DAILY_METHOD_AVG = "2";

        //3:日額項目で取得
        public const string DAILY_METHOD_CAL = "3";

        /// <summary>
        /// 計算式設定画面、条件設定画面
        /// </summary>
        //--------
        //条件設定
        public const string FORMULA_ID_COND = "1";

        //計算式設定
        public const string FORMULA_ID_CALC = "2";



        //--------
        /// <summary>
        /// 計算式情報で使用する定数
        /// </summary>
        //--------
        //計算方式 四捨五入
        public const string FORMULA_ROUND_ID_ZERO = "0";

        //計算方式 切り上げ
        public const string FORMULA_ROUND_ID_ONE = "1";

        //計算方式 切り捨て
        public const string FORMULA_ROUND_ID_TWO = "2";

        //計算方式 四捨五入（３桁）
        public const string FORMULA_ROUND_ID_THREE = "3";

        //計算方式 切り捨て（３桁）
        public const string FORMULA_ROUND_ID_FOUR = "4";

        //保険者区分
        //--------
        //なし
        public const string KOHO_INSURER_ID_NONE = "0";

        //一般の協会けんぽ
        public const string KOHO_INSURER_ID_GEN = "1";

        /// <summary>
        /// This is code "2" of the insurer codes. The block runs from "0" to "6" with no gaps and
        /// one constant per value.
        /// </summary>
        public const string KOHO_INSURER_ID_PART = "2";

        //総報酬制
        public const string KOHO_INSURER_ID_BOARD = "3";

        public const string KOHO_INSURER_ID_OLD_INSURED = "4";

        public const string KOHO_INSURER_ID_OLD_BOARD = "5";

        public const string KOHO_INSURER_ID_SHORT = "6";

        //校保区分（算定方法）
        //--------
        //一般
        public const string KOHO_ID_GEN = "1";

        /// <summary>
        /// Together with KOHO_ID_GEN these form the codes "1" to "3". Unlike the insurer codes
        /// above, this block has no "0" entry.
        /// </summary>
        public const string KOHO_ID_SP_CONST = "2";

        public const string KOHO_ID_SP_ETC = "3";

        //社会保険料計算（算定方法）
        //--------
        //なし
        public const string SYAHO_INSURANCE_ID_NONE = "0";

        //一般
        public const string SYAHO_INSURANCE_ID_STD = "1";

        //定額
        public const string SYAHO_INSURANCE_ID_FIXED = "2";

        //介護（算定方法）
        //--------
        //年齢で判定①
        public const string KAIGO_INSURANCE_ID_AGE1 = "0";

        //年齢で判定②
        public const string KAIGO_INSURANCE_ID_AGE2 = "1";

        //無条件適用
        public const string KAIGO_INSURANCE_ID_UNCOND = "2";

        //定額
        public const string KAIGO_INSURANCE_ID_FIXED = "3";

        //適用しない
        public const string KAIGO_INSURANCE_ID_NONE = "4";

        //１号保険料/非該当
        public const string KAIGO_INSURANCE_ID_NOTAPP = "5";

        //通勤手当非課税限度額区分
        //-------
        //なし（非課税）
        public const string TSUKIN_ALLOW_ID_NONE = "0";
        //毎回非課税限度額を設定する
        public const string TSUKIN_ALLOW_ID_EVERY = "1";
        /// <summary>
        /// The allowance limit codes run from "0" to "4", each with its own constant.
        /// </summary>
        public const string TSUKIN_ALLOW_ID_KIND = "2";
        //かんたん設定の通勤手当を非課税限度額とする
        public const string TSUKIN_ALLOW_ID_LUMP = "3";
        public const string TSUKIN_ALLOW_ID_CNT = "4";

        //給与項目設定区分
        //--------
        //設定
        public const string ITEM_SET_CLASS_SET = "1";

        //連動
        public const string ITEM_SET_CLASS_REL = "2";

        //所得稅計算（算定方法）
        public const string INCOME_TAX_ID_KOU = "1";

        /// <summary>
        /// The income tax method codes run from "1" to "4" with no "0" entry.
        /// </summary>
        public const string INCOME_TAX_ID_OTSU = "2";

        public const string INCOME_TAX_ID_RATE = "3";

        public const string INCOME_TAX_ID_FIXED = "4";

        //所得稅計算（計算方法）
        public const string INCOME_TAX_CALC_ID_RATE = "1";

        public const string INCOME_TAX_CALC_ID_LIST = "2";

        //所得稅計算（丸め方法）
        //源泉稅率を適用する場合の丸め方法
        public const string INCOME_TAX_FIX_RATE_ROUND_TEN = "0";

        /// <summary>
        /// The rounding codes for the withholding rate start at "0", unlike the method codes just
        /// above, which start at "1".
        /// </summary>
        public const string INCOME_TAX_FIX_RATE_ROUND_ONE = "1";

        //源泉稅率を適用する場合の計算方法
        public const string INCOME_TAX_FIX_RATE_CALC_NORMAL = "0";

        public const string INCOME_TAX_FIX_RATE_CALC_BEFORE = "1";

        //任意項目計算式のないものは合計に加算するかどうかの定義
        public const string ETC_ITEM_ADD_ID_NONE = "0";

        /// <summary>
        /// This setting has three codes, "0" to "2", so a test for "not zero" would not separate
        /// its two non-zero cases.
        /// </summary>
        public const string ETC_ITEM_ADD_ID_PLUS = "1";

        public const string ETC_ITEM_ADD_ID_ZERO = "2";

        //ネット明細の給与項目の表示側の非課税・課稅の区分
        public const string DEC_NONE_TAX_ID_TAX = "0";

        public const string DEC_NONE_TAX_ID_NONTAX = "1";

        //丸めのタイミング
        public const string ROUND_TIMING_BEFORE = "0";

        public const string ROUND_TIMING_AFTER = "1";

        /// <summary>
        /// 事業所健保
        /// </summary>
        //--------
        //健保なし
        public const string JGY_KENPO_INSURER_ID_NONE = "0";

        //全国健康保険協会
        public const string JGY_KENPO_INSURER_ID_ASSOC = "1";

        //組合健保
        public const string JGY_KENPO_INSURER_ID_UNION = "2";

        //国民健康保険（使っていない）
        public const string JGY_KENPO_INSURER_ID_NATIONAL = "3";

        //船員保険
        public const string JGY_KENPO_INSURER_ID_SAILOR = "4";

        //共済組合
        public const string JGY_KENPO_INSURER_ID_MUTUAL = "5";

        //組合調整方法
        //------
        //組合健保と介護を合算・按分で算定
        public const string KAIGO_ADJUST_METHOD_COMBI = "0";

        //組合健保と介護を別算
        public const string KAIGO_ADJUST_METHOD_SEPARATELY = "1";

        //介護調整方法
        //------------
        //協会健保と介護を合算・按分で算定
        public const string UNION_ADJUST_METHOD_COMBI = "0";

        //協会健保と介護を別算
        public const string UNION_ADJUST_METHOD_SEPARATELY = "1";

        //社会保険料算出用 料率項目ID
        public const string SYAHO_RATE_ID_KENPO = "01";
        /// <summary>
        /// Rate item IDs are two-character, zero-padded strings from "01" to "07". A value read as
        /// a number and written back as "1" will not match any of them.
        /// </summary>
        public const string SYAHO_RATE_ID_KAIGO = "02";
        public const string SYAHO_RATE_ID_SPEC = "03";
        public const string SYAHO_RATE_ID_KONEN = "04";
        public const string SYAHO_RATE_ID_CHILD = "05";
        public const string SYAHO_RATE_ID_SAILOR = "06";
        public const string SYAHO_RATE_ID_SKAIGO = "07";

        //後期高齢適用区分
        public const string JGY_KONEN_ID_NONE = "0";
        public const string JGY_KONEN_ID_APPLY = "1";
        public const string JGY_KONEN_ID_KIKIN = "2";

        //介護料計算時の加算
        public const string KAIGO_ADD_ID_INCLUDE = "0";
        public const string KAIGO_ADD_ID_NOT_INCLUDE = "1";

        /// <summary>
        /// 配偶者特別控除区分
        /// </summary>
        //--------
        /// （なし）
        public const string PARTNER_DEDUCT_ID_NONE = "0";

        /// （適用なし）
        public const string PARTNER_DEDUCT_ID_NOT_APPLI = "1";

        /// （配偶者適用）
        public const string PARTNER_DEDUCT_ID_APPLI = "2";

        /// （老人配偶者適用）
        public const string PARTNER_DEDUCT_ID_APPLI_OLD = "3";

        /// （特別障害配偶者適用）
        public const string PARTNER_DEDUCT_ID_APPLI_SPECIAL = "4";

        /// （同居配偶者適用）
        public const string PARTNER_DEDUCT_ID_APPLI_SAME = "5";

        /// <summary>
        /// 性別
        /// </summary>
        //--------
        /// 男性
        public const string KJN_SEX_MALE = "1";

        /// 女性
        public const string KJN_SEX_WOMAN = "2";
    }

    public class FileUtil
    {
        /// <summary>
        /// Writes models to the file at path, overwriting any existing file, and returns true once
        /// every line is written. A null or empty list returns false. Columns come from the first
        /// model's type, and the same PropertyInfo array is applied to every later model, so each
        /// item must be of that runtime type or derived from it, or GetValue throws. delimiter and
        /// linebreaks are written exactly as given. Any exception is rethrown unchanged after the
        /// writer is released.
        /// </summary>
        public static bool FileExportForModel(string path, List<object> models, bool header = true, string delimiter = ",", string linebreaks = "\r\n", string encode = "shift-jis", bool tabremove = false, string[] exnames = null)
        {
            System.IO.StreamWriter sw = null;
            try
            {
                // This check runs before the writer is created, so an empty list leaves any
                // existing file at path untouched.
                if (models == null || models.Count == 0)
                {
                    return false;
                }
                // GetProperties() returns public properties in no guaranteed order, so column
                // order is whatever order the runtime reports for that type.
                System.Reflection.PropertyInfo[] pinfos = models[0].GetType().GetProperties();
                // Only the names handled in the switch map to built-in encodings ("unicode" is
                // UTF-16). Any other name, including the default "shift-jis", is looked up through
                // CodePagesEncodingProvider, which supplies legacy code pages such as Shift_JIS.
                // The switch compares a lowercased copy, so "UTF-8" and "utf-8" take the same
                // case.
                System.Text.EncodingProvider ppv = System.Text.CodePagesEncodingProvider.Instance;
                System.Text.Encoding enc = null;
                switch (Ns.Common.NsConvert.toString(encode).ToLower())
                {
                    case "utf8":
                    case "utf-8":
                        enc = System.Text.Encoding.UTF8;
                        break;
                    case "utf32":
                    case "utf-32":
                        enc = System.Text.Encoding.UTF32;
                        break;
                    case "unicode":
                        enc = System.Text.Encoding.Unicode;
                        break;
                    case "ascii":
                        enc = System.Text.Encoding.ASCII;
                        break;
                    default:
                        enc = ppv.GetEncoding(encode);
                        break;
                }

                // append is false, so an existing file is replaced rather than extended.
                sw = new System.IO.StreamWriter(path, false, enc);
                // NewLine applies to every WriteLine below, header included, giving "\r\n" line
                // ends by default.
                sw.NewLine = linebreaks;

                // isEx is shared by the header loop and the body loop, and it is reset to false
                // before each property is tested.
                bool isEx = false;
                if (header)
                {
                    string headerstr = "";

                    foreach (System.Reflection.PropertyInfo item in pinfos)
                    {
                        // A property is dropped when its name equals an entry in exnames exactly,
                        // case included. When exnames is null nothing is dropped. The body loop
                        // repeats the same test, so a column left out of the header is left out of
                        // every data line too.
                        if (exnames != null)
                        {
                            isEx = false;
                            for (int i = 0; i < exnames.Length; i++)
                            {
                                if (Ns.Common.NsConvert.toString(item.Name) == Ns.Common.NsConvert.toString(exnames[i]))
                                {
                                    isEx = true;
                                    break;
                                }
                            }
                            if (isEx)
                            {
                                continue;
                            }
                        }
                        if (headerstr != "")
                        {
                            headerstr += delimiter;
                        }
                        headerstr += Ns.Common.NsConvert.toString(item.Name);
                    }
                    // The header is written even when every property is excluded, and in that case
                    // the first line is empty.
                    sw.WriteLine(headerstr);
                }

                // Each model produces exactly one line, in list order.
                foreach (var model in models)
                {
                    string str = "";
                    foreach (System.Reflection.PropertyInfo item in pinfos)
                    {
                        if (exnames != null)
                        {
                            isEx = false;
                            for (int i = 0; i < exnames.Length; i++)
                            {
                                if (Ns.Common.NsConvert.toString(item.Name) == Ns.Common.NsConvert.toString(exnames[i]))
                                {
                                    isEx = true;
                                    break;
                                }
                            }
                            if (isEx)
                            {
                                continue;
                            }
                        }
                        if (str != "")
                        {
                            str += delimiter;
                        }
                        // The cases match full type names as Type.ToString() gives them. In that
                        // form a nullable int reads "System.Nullable`1[System.Int32]", so it would
                        // reach the default branch instead of the Int32 case.
                        switch (Ns.Common.NsConvert.toString(item.PropertyType))
                        {
                            case "System.Int32":
                                str += Ns.Common.NsConvert.toInt(item.GetValue(model)).ToString();
                                break;
                            case "System.Int64":
                                str += Ns.Common.NsConvert.toLong(item.GetValue(model)).ToString();
                                break;
                            case "System.Single":
                                // Numbers are formatted with ToString() and no culture argument,
                                // so the current culture's decimal separator is written, for
                                // example "1.5" or "1,5".
                                str += Ns.Common.NsConvert.toFloat(item.GetValue(model)).ToString();
                                break;
                            case "System.Double":
                                str += Ns.Common.NsConvert.toDouble(item.GetValue(model)).ToString();
                                break;
                            case "System.Decimal":
                                str += Ns.Common.NsConvert.toDecimal(item.GetValue(model)).ToString();
                                break;
                            case "System.DateTime":
                                // The value is converted with the "D" option. It is written with
                                // DateTime.ToString() in the current culture only when IsDateSh
                                // accepts it; otherwise the field is left empty.
                                System.DateTime d = Ns.Common.NsConvert.toDateTime(item.GetValue(model), "D");
                                if (Ns.Common.NsCheck.IsDateSh(d))
                                {
                                    str += d.ToString();
                                }
                                else
                                {
                                    str += "";
                                }
                                break;
                            default:
                                string tmp = Ns.Common.NsConvert.toString(item.GetValue(model));
                                // Tab removal applies only to values reaching this default branch,
                                // such as strings. Numbers and dates are never changed by it.
                                if (tabremove)
                                {
                                    tmp = tmp.Replace("\t", "");
                                }
                                str += tmp;
                                break;
                        }
                    }
                    sw.WriteLine(str);
                }
                return true;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Disposing in finally flushes and closes the writer on both the success path and
                // the rethrow path. Lines written before a failure therefore remain in the file.
                if (sw != null)
                {
                    sw.Dispose();
                }
            }
        }
    }
}
