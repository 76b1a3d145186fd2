/*
 * Imports one row of a DataTable into two master tables: the office master first, then that
 * office's basic-settings master. saveForJgyMst looks the office up by its half-width code,
 * inserts or updates it, and writes the resulting 事業所SEQ back into the row. saveForBasicSet then
 * reads that SEQ from the row to find or create the settings record, so for each row it must run
 * after saveForJgyMst. Both methods use the same pattern: a blank cell falls back to a fixed
 * default only when a new record is being created, while for an existing record the cell's value,
 * even blank, is written as is.
 */
using GrapeCity.Win.Editors;
using Microsoft.VisualBasic;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Ns.Exceptions;
using TALROTIA.BELMEMEX.Controller;
using BELMEMEX.Model;
using TALROTIA.BELMEMEX.Controller;
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Size = System.Drawing.Size;
using System.Text.RegularExpressions;

namespace TALROTIA
{
    public partial class ucJgyDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent
    {
        /// <summary>事業所マスタ保存</summary>
        private async Task saveForJgyMst(DBCommon dbCon, DataTable dt, int IndexNo)
        {
            // r serves only as the search key; model is replaced by the lookup result below.
            JgyMasterModel r = new JgyMasterModel();
            JgyMasterModel model = new JgyMasterModel();
            var con = new JgyMasterController();
            
            // ===========事業所マスタ関連の更新処理============
            r.CustomerId = NsConvert.toString(UserInfo.CustomerId);
            // StrConv with Narrow turns full-width characters into half-width ones, for example
            // "ＡＢ１２" becomes "AB12"; the ?? "" keeps the code from being null.
            r.事業所コード = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["事業所コード"]), VbStrConv.Narrow, 0) ?? "");
            // The lookup is by customer and narrowed code; a null result is taken as "no such
            // office" and leads to a new record.
            model = con.GetPrimaryJgyMasterModel(con.GetJgyMasterModelList(await con.SearchForCode(r)), true);
            
            bool isExist = false;
            if (model == null)
            {
                //取得できなかった場合は新規登録用のモデルを作成
                model = new JgyMasterModel();
                model.CustomerId = NsConvert.toString(UserInfo.CustomerId);
                // A new SEQ is drawn from the numbering service for this customer, one number per
                // new office, before any insert happens.
                model.事業所SEQ = await Numbering.ExecuteAsync(UserInfo.CustomerId, Common.ConstCommon.NUMBERID_JGY, 1);
                model.作成日時 = System.DateTime.Now;
                model.作成者ID = NsConvert.toString(UserInfo.UserId);
                isExist = false;
            }
            else
            {
                isExist = true;
            }

            // The SEQ is written back into the row because saveForBasicSet reads it from there,
            // not from the model.
            dt.Rows[IndexNo]["事業所SEQ"] = NsConvert.toInt(model.事業所SEQ);
            model.事業所コード = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["事業所コード"]), VbStrConv.Narrow, 0) ?? "");
            model.事業所名称 = NsConvert.toString(dt.Rows[IndexNo]["事業所名称"]);
            model.事業所カナ名 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["事業所カナ名"]), VbStrConv.Narrow, 0) ?? "");
            model.事業所略称 = NsConvert.toString(dt.Rows[IndexNo]["略称"]);
            model.事業所カナ略称 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["略称カナ"]), VbStrConv.Narrow, 0) ?? "");
            model.事業形態区分 = NsConvert.toString(dt.Rows[IndexNo]["事業形態"]);
            // The corporate number is kept only when 事業形態区分 is "2", and hyphens are stripped after
            // narrowing, so "１２３-４" becomes "1234"; any other division stores "".
            model.法人番号 = model.事業形態区分 == "2" ? (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["法人番号"]), VbStrConv.Narrow, 0) ?? "").Replace("-","") : "";
            // Postal code is narrowed and de-hyphenated, so "１２３-４５６７" becomes "1234567".
            model.郵便番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["郵便番号"]), VbStrConv.Narrow, 0) ?? "").Replace("-", "");
            model.都道府県コード = NsConvert.toString(dt.Rows[IndexNo]["都道府県"]);
            model.住所1 = NsConvert.toString(dt.Rows[IndexNo]["住所1"]);
            model.住所2 = NsConvert.toString(dt.Rows[IndexNo]["住所2"]);
            model.住所カナ1 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["住所カナ1"]), VbStrConv.Narrow, 0) ?? "");
            model.住所カナ2 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["住所カナ2"]), VbStrConv.Narrow, 0) ?? "");
            model.電話番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["電話番号"]), VbStrConv.Narrow, 0) ?? "");
            model.FAX番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["FAX番号"]), VbStrConv.Narrow, 0) ?? "");
            // The default title is used only for a new office with a blank cell; a blank cell on
            // an existing office clears the stored name.
            model.代表者氏名 = NsConvert.toString(dt.Rows[IndexNo]["代表者氏名"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["代表者氏名"]) : "代表取締役";
            model.代表者カナ名 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者カナ氏名"]), VbStrConv.Narrow, 0) ?? "");
            model.代表者職名 = NsConvert.toString(dt.Rows[IndexNo]["代表者職名"]);
            model.代表者生年月日 = NsConvert.toDateTime(dt.Rows[IndexNo]["代表者生年月日"], "D");
            model.代表者郵便番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者郵便番号"]), VbStrConv.Narrow, 0) ?? "").Replace("-", "");
            model.代表者都道府県コード = NsConvert.toString(dt.Rows[IndexNo]["代表者都道府県"]);
            model.代表者住所1 = NsConvert.toString(dt.Rows[IndexNo]["代表者住所1"]);
            model.代表者住所2 = NsConvert.toString(dt.Rows[IndexNo]["代表者住所2"]);
            model.代表者住所1カナ = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者住所1カナ"]), VbStrConv.Narrow, 0) ?? "");
            model.代表者住所2カナ = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者住所2カナ"]), VbStrConv.Narrow, 0) ?? "");
            model.代表者電話番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者電話番号"]), VbStrConv.Narrow, 0) ?? "");
            model.代表者FAX番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者FAX番号"]), VbStrConv.Narrow, 0) ?? "");
            model.代表者携帯電話番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者携帯番号"]), VbStrConv.Narrow, 0) ?? "");
            model.代表者メールアドレス = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["代表者メールアドレス"]), VbStrConv.Narrow, 0) ?? "");
            // A blank cell stores ""; otherwise the value is parsed by NsConvert and reformatted,
            // so a date read as 1 April 2020 becomes "20200401".
            model.事業開始年月日 = (NsConvert.toString(dt.Rows[IndexNo]["設立年月日"]) != "" ? NsConvert.toDateTime(dt.Rows[IndexNo]["設立年月日"],"D").ToString("yyyyMMdd") : "");
            // A new office with a blank closing month gets "1"; an existing one takes the cell as
            // is.
            model.決算月 = NsConvert.toString(dt.Rows[IndexNo]["決算月"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["決算月"]) : "1";
            // Three cases: blank cell on a new office pads the office code to six characters with
            // '0' and narrows it ("123" becomes "000123"); a non-blank cell is padded and narrowed
            // the same way ("45" becomes "000045"); a blank cell on an existing office stores "".
            // Padding counts characters before narrowing, so "１２３" still ends as "000123".
            model.処理コード = NsConvert.toString(dt.Rows[IndexNo]["処理コード"]) == "" && !isExist ? (Strings.StrConv(NsConvert.toString(model.事業所コード).PadLeft(6, '0'), VbStrConv.Narrow, 0) ?? "") : NsConvert.toString(dt.Rows[IndexNo]["処理コード"]) != "" ? (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["処理コード"]).PadLeft(6, '0'), VbStrConv.Narrow, 0) ?? "") : "";
            model.地区コード = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["地区コード"]), VbStrConv.Narrow, 0) ?? "");
            model.産業分類コード = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["産業分類コード"]), VbStrConv.Narrow, 0) ?? "");
            model.メモ = NsConvert.toString(dt.Rows[IndexNo]["メモ"]);
            // The record is always saved as not deleted, so importing an office whose record the
            // lookup returns also clears its delete flag.
            model.削除フラグ = "0";
            model.更新日時 = System.DateTime.Now;
            model.更新者ID = NsConvert.toString(UserInfo.UserId);

            //事業所マスタの更新処理実行
            if (isExist)
            {
                // An existing office is updated in place; its SEQ, creation time and creator stay
                // as loaded.
                await con.Update(model, dbCon);
            }
            else
            {
                // Only a newly inserted office gets its authority rows created, on the same
                // connection and after the insert so the SEQ already exists.
                await con.Insert(model, dbCon);
                await JgyDataSearch.clsJgyDataSearch.saveForJgyAuthority(dbCon, model.事業所SEQ);
            }
        }

        /// <summary>基本設定マスタ保存</summary>
        private async Task saveForBasicSet(DBCommon dbCon, DataTable dt, int IndexNo)
        {
            //処理対象の事業所の基本設定マスタを取得
            JgyBasicSetMstModel data = new JgyBasicSetMstModel();
            // data is the search key; r receives the lookup result and is the record that gets
            // saved.
            JgyBasicSetMstModel r = new JgyBasicSetMstModel();
            var con = new JgyBasicSetMstController();

            //==================基本設定マスタ保存処理=========================
            data.CustomerId = NsConvert.toString(UserInfo.CustomerId);
            // This SEQ comes from the row, where saveForJgyMst placed it.
            data.事業所SEQ = NsConvert.toInt(dt.Rows[IndexNo]["事業所SEQ"]);
            r = con.GetPrimaryModel(con.GetModelList(await con.Search(data)), true);
            
            bool isExist = false;
            if (r == null)
            {
                //取得できなかった場合は新規登録用のモデルを作成
                r = new JgyBasicSetMstModel();
                r.CustomerId = NsConvert.toString(UserInfo.CustomerId);
                r.事業所SEQ = NsConvert.toInt(dt.Rows[IndexNo]["事業所SEQ"]);
                r.作成日時 = System.DateTime.Now;
                r.作成者ID = NsConvert.toString(UserInfo.UserId);
                isExist = false;
            }
            else
            {
                isExist = true;
            }

            // Payroll defaults to "1" for a new record with a blank cell; the same
            // blank-or-existing rule applies to every field below that has a default.
            r.給与計算有無 = NsConvert.toString(dt.Rows[IndexNo]["給与計算"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["給与計算"]) : "1";
            // Wage input method is read only when payroll is "0", defaulting to "2" for a new
            // record; any other payroll value stores "".
            r.賃金入力方法区分 = r.給与計算有無 == "0" ? (NsConvert.toString(dt.Rows[IndexNo]["賃金入力"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["賃金入力"]) : "2") : "";
            r.所得税_年末調整有無 = NsConvert.toString(dt.Rows[IndexNo]["年末調整"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["年末調整"]) : "1";
            r.所得税_計算区分 = NsConvert.toString(dt.Rows[IndexNo]["源泉徴収計算方法"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["源泉徴収計算方法"]) : "1";
            r.所得税_税務署コード = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["管轄税務署"]), VbStrConv.Narrow, 0) ?? "");
            r.所得税_徴収義務者番号 = (Strings.StrConv(NsConvert.toString(dt.Rows[IndexNo]["徴収義務者番号"]), VbStrConv.Narrow, 0) ?? "");
            r.部門使用有無 = NsConvert.toString(dt.Rows[IndexNo]["部門使用有無"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["部門使用有無"]) : "1";
            r.給与現金支払初期値設定区分 = NsConvert.toString(dt.Rows[IndexNo]["給与現金支払初期設定"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["給与現金支払初期設定"]) : "0";
            r.有給_有給管理区分 = NsConvert.toString(dt.Rows[IndexNo]["有給管理"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["有給管理"]) : "0";
            r.有給_繰越区分 = NsConvert.toString(dt.Rows[IndexNo]["次年度繰越"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["次年度繰越"]) : "1";

            // The grant-month division decides which of the two following fields is filled; the
            // other one is cleared.
            r.有給_付与月_区分 = NsConvert.toString(dt.Rows[IndexNo]["更新方法"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["更新方法"]) : "1";
            if (r.有給_付与月_区分 == "1")
            {
                // A cell shaped like 入社後3ヶ月 keeps only its digits, narrowed, giving "3"; since
                // .NET \d also matches full-width digits, 入社後１２ヶ月 gives "12". Any other text is
                // stored as is, and a blank cell on a new record becomes "6".
                r.有給_付与月_初年度 = Regex.IsMatch(NsConvert.toString(dt.Rows[IndexNo]["初年度付与月"]), @"^入社後\d+ヶ月$") ? (Regex.Match(NsConvert.toString(dt.Rows[IndexNo]["初年度付与月"]), @"\d+").Value != "" || isExist ? NsConvert.toString(Strings.StrConv(Regex.Match(NsConvert.toString(dt.Rows[IndexNo]["初年度付与月"]), @"\d+").Value, VbStrConv.Narrow, 0)) : "6") : (NsConvert.toString(dt.Rows[IndexNo]["初年度付与月"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["初年度付与月"]) : "6");
                r.有給_付与月_開始月_事業所単位 = "";
            }
            else if (r.有給_付与月_区分 == "2")
            {
                r.有給_付与月_初年度 = "";
                // Division "2" stores the office-wide start month, defaulting to "1" for a new
                // record.
                r.有給_付与月_開始月_事業所単位 = ((NsConvert.toString(dt.Rows[IndexNo]["有給更新年度"]) != "" || isExist) ? NsConvert.toString(dt.Rows[IndexNo]["有給更新年度"]) : "1");
            }
            else
            {
                // Any other division value clears both grant-month fields.
                r.有給_付与月_初年度 = "";
                r.有給_付与月_開始月_事業所単位 = "";
            }
            
            r.有給_付与日数_区分 = NsConvert.toString(dt.Rows[IndexNo]["付与日数区分"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["付与日数区分"]) : "2";
            // Only division "2", which is also the default for a new record, reads the four day
            // counts, with new-record defaults of 10, 1, 2 and 20; any other division zeroes all
            // four.
            if (r.有給_付与日数_区分 == "2")
            {
                r.有給_付与日数_初年度 = (NsConvert.toString(dt.Rows[IndexNo]["初年度付与日数"]) != "" || isExist ? NsConvert.toDecimal(dt.Rows[IndexNo]["初年度付与日数"]) : NsConvert.toDecimal(10));
                r.有給_付与日数_次年度増加日数 = (NsConvert.toString(dt.Rows[IndexNo]["次年度増加日数"]) != "" || isExist ? NsConvert.toDecimal(dt.Rows[IndexNo]["次年度増加日数"]) : NsConvert.toDecimal(1));
                r.有給_付与日数_次次年度増加日数 = (NsConvert.toString(dt.Rows[IndexNo]["次々年度以降増加数"]) != "" || isExist ? NsConvert.toDecimal(dt.Rows[IndexNo]["次々年度以降増加数"]) : NsConvert.toDecimal(2));
                r.有給_付与日数_上限 = (NsConvert.toString(dt.Rows[IndexNo]["最高付与日数"]) != "" || isExist ? NsConvert.toDecimal(dt.Rows[IndexNo]["最高付与日数"]) : NsConvert.toDecimal(20));
            }
            else
            {
                r.有給_付与日数_初年度 = NsConvert.toDecimal(0);
                r.有給_付与日数_次年度増加日数 = NsConvert.toDecimal(0);
                r.有給_付与日数_次次年度増加日数 = NsConvert.toDecimal(0);
                r.有給_付与日数_上限 = NsConvert.toDecimal(0);
            }
            
            r.有給_管理簿作成区分 = NsConvert.toString(dt.Rows[IndexNo]["有給管理簿"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["有給管理簿"]) : "1";
            r.有給_基準日区分 = NsConvert.toString(dt.Rows[IndexNo]["基準日"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["基準日"]) : "2";
            r.社保_健保_端数処理法令区分 = NsConvert.toString(dt.Rows[IndexNo]["（健保）端数処理法令区分"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["（健保）端数処理法令区分"]) : "1";
            // Health-insurance rounding is read only when the legal division is "0"; then rounding
            // division "2" also reads a round-up amount, defaulting to 51 for a new record, and
            // other rounding divisions store 0. A legal division other than "0" stores "" and 0.
            if (r.社保_健保_端数処理法令区分 == "0")
            {
                r.社保_健保_端数処理区分 = NsConvert.toString(dt.Rows[IndexNo]["（健保）端数処理区分"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["（健保）端数処理区分"]) : "2";
                if (r.社保_健保_端数処理区分 == "2")
                {
                    r.社保_健保_切上額 = NsConvert.toString(dt.Rows[IndexNo]["（健保）切上額"]) != "" || isExist ? NsConvert.toInt(dt.Rows[IndexNo]["（健保）切上額"]) : 51;
                }
                else { r.社保_健保_切上額 = 0; }
            }
            else 
            {
                r.社保_健保_端数処理区分 = "";
                r.社保_健保_切上額 = 0;
            }
            r.社保_厚年_端数処理法令区分 = NsConvert.toString(dt.Rows[IndexNo]["（厚年）端数処理法令区分"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["（厚年）端数処理法令区分"]) : "1";
            // Pension rounding follows the same rules as health insurance, with its own columns.
            if (r.社保_厚年_端数処理法令区分 == "0")
            {
                r.社保_厚年_端数処理区分 = NsConvert.toString(dt.Rows[IndexNo]["（厚年）端数処理区分"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["（厚年）端数処理区分"]) : "2";
                if (r.社保_厚年_端数処理区分 == "2")
                {
                    r.社保_厚年_切上額 = NsConvert.toString(dt.Rows[IndexNo]["（厚年）切上額"]) != "" || isExist ? NsConvert.toInt(dt.Rows[IndexNo]["（厚年）切上額"]) : 51;
                }
                else { r.社保_厚年_切上額 = 0; }
            }
            else 
            {
                r.社保_厚年_端数処理区分 = "";
                r.社保_厚年_切上額 = 0;
            }
            // Nursing-care adjustment defaults to "0", deduction month to "1",
            // employment-insurance rounding to "4" and date format to "1" for a new record.
            r.社保_健保_介護保険料調整方法 = NsConvert.toString(dt.Rows[IndexNo]["介護保険料計算方法"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["介護保険料計算方法"]) : "0";
            r.社保_控除月区分 = NsConvert.toString(dt.Rows[IndexNo]["控除月"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["控除月"]) : "1";
            r.労保_端数処理区分 = NsConvert.toString(dt.Rows[IndexNo]["端数処理雇用保険料"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["端数処理雇用保険料"]) : "4";
            r.日付入力形式 = NsConvert.toString(dt.Rows[IndexNo]["日付形式区分"]) != "" || isExist ? NsConvert.toString(dt.Rows[IndexNo]["日付形式区分"]) : "1";
            // As with the office, the settings record is always saved as not deleted and stamped
            // with the current user and time.
            r.削除フラグ = "0";
            r.更新日時 = System.DateTime.Now;
            r.更新者ID = NsConvert.toString(UserInfo.UserId);

            //予め基本設定マスタに取得したレコードがある場合は更新
            if (isExist)
            {
                // An existing settings record is updated on the caller's connection; otherwise the
                // new one built above is inserted.
                await con.Update(r, dbCon);
            }
            else
            { 
                await con.Insert(r, dbCon);
            }
        }

    }
}
