/*
 * Builds the payroll-setting rows for the transfer. It reads the office-level pay-month records in
 * 事績簿 and combines each with the matching 事業所基本 row and that office's 事業所カレンダー row. It produces
 * one KyDataSetModel for every pay-group code from 01 to 99 that resolves through
 * GetNumberingInfo("JG10"). Each row gets a new sequence number, which is recorded with
 * SetNumberingInfo("KY04") so it can be looked up again by office, pay month and group. The method
 * relies on the class's shared _dao, database handles, _logger, UpdateDt and UserId, and it adds
 * rejected records to tableModel.事業所未存在件数.
 */
using Ns.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using NLog;

using Galvetix.TransModel;

using DAO;
using Galvetix.ShUtility;
using Newtonsoft.Json;
using System.IO.Compression;
using System.Net.Http;
using System.Runtime.CompilerServices;


namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Returns the rows as objects, in the order the 事績簿 index yields them and then by
        /// ascending group code. If the DAO or either master database is not open, it returns an
        /// empty list without reading anything.
        /// </summary>
        private async Task<List<object>> Get勤怠データ_勤怠集計表(TransferUserModel userModel, TransferTableModel tableModel)
            {
            List<object> retDt = new List<object>();
            if (_dao == null || _SHMSTR04DB == null || _SHMSTR01DB == null)
                return retDt;
            // The three recordsets are declared outside the try so the finally block can close
            // whichever ones were actually opened.
            DAO.Recordset rs = null;
            DAO.Recordset rsJGYPRO = null;
            DAO.Recordset rsJGYPRO_K = null;
            try
            {
                // All three tables are opened on the KEY1 index, because every lookup below uses
                // Seek, which depends on the current index.
                rs = _dao.RsOpen(_SHMSTR04DB, "事績簿", null, "KEY1");
                _dao.Index(rs, "KEY1");
                rsJGYPRO = _dao.RsOpen(_SHMSTR01DB, "事業所基本", null, "KEY1");
                _dao.Index(rsJGYPRO, "KEY1");
                rsJGYPRO_K = _dao.RsOpen(_SHMSTR01DB, "事業所カレンダー", null, "KEY1");
                _dao.Index(rsJGYPRO_K, "KEY1");
                // The sequence is incremented before each use, so the first row gets 304001, the
                // second 304002, and so on. It keeps counting across offices and months, so every
                // row in one run gets a distinct value.
                Int32 KY04Seq = 304000;
                // Seek with ">" and 0 places the cursor on the first index entry above zero, and
                // the while loop then walks the table forward with MoveNext.
                rs.Seek(">", 0);
                int KEY1 = 0;
                while (!rs.NoMatch && !rs.EOF)
                {
                    // Counts every record read, not just the ones used, so the trace line appears
                    // at 1000, 2000 and so on as a progress marker.
                    KEY1++;
                    if (KEY1 % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{KEY1}\"件");
                    }
                    // Only office-level summary records are used: those with personal code 0 and
                    // data category "5". Every other record falls through to the MoveNext at the
                    // bottom of the loop.
                    if (NsConvert.toInt(rs.Fields["個人コード"].Value) == 0 &&
                          (RemoveSpChar(rs.Fields["データ区分"].Value) == "5"))
                    {
                        String s事業所CD = RemoveSpChar(rs.Fields["事業所コード"].Value);
                        String sDate支給月度 = RemoveSpChar(rs.Fields["給与月度"].Value);
                        // A zero from the JG01 numbering lookup is treated as an unknown office.
                        // The record is then counted as missing and skipped.
                        int sJGY連番 = (int)GetNumberingInfo("JG01", 0, s事業所CD);
                        if (sJGY連番 == 0)
                        {
                            tableModel.事業所未存在件数++;
                            // Each early exit must call MoveNext itself before continue; otherwise
                            // the loop would read the same record forever.
                            rs.MoveNext();
                            continue;
                        }
                        //事業所取得⇒社保へ
                        rsJGYPRO.Seek("=", s事業所CD);
                        if (rsJGYPRO.NoMatch)
                        {
                            tableModel.事業所未存在件数++;
                            rs.MoveNext();
                            continue;
                        }
                        // With the default "00000", all five automatic working-time flags below
                        // come out as "1" when the office has no calendar row under key 180001.
                        string hitei = "00000";
                        //事業所：カレンダー
                        rsJGYPRO_K.Seek("=", s事業所CD, "180001");
                        if (rsJGYPRO_K.NoMatch == false)
                        {
                            // The value is padded to five digits so it can be read one digit at a
                            // time. For example, 12 becomes "00012".
                            hitei = NsConvert.toInt(rsJGYPRO_K.Fields["労働時間18"].Value).ToString("00000");
                        }
                        // Tries every two-digit group code, "01" through "99". A code produces a
                        // row only when the JG10 lookup for this office returns a nonzero number.
                        for (int j = 1; j <= 99; j++)
                        {
                            String s体系毎 = j.ToString("00");
                            int sTAI連番 = (int)GetNumberingInfo("JG10", 0, s事業所CD, s体系毎);
                            if (sTAI連番 != 0)
                            {
                                KY04Seq++;
                                // Records the new sequence under the office, the pay month and the
                                // group code, so later steps can find this row's 給与設定SEQ from
                                // those three values.
                                SetNumberingInfo("KY04", KY04Seq, s事業所CD, sDate支給月度, s体系毎);
                                KyDataSetModel outModel = new KyDataSetModel()
                                {
                                    CustomerId = RemoveSpChar(userModel.CustomerId),
                                    事業所SEQ = (int)sJGY連番,
                                    支給月度 = sDate支給月度,
                                    体系グループSEQ = (int)sTAI連番,
                                    給与設定SEQ = (int)KY04Seq,
                                    支払日 = NsConvert.toDateTime(rs.Fields["給与支払日"].Value),
                                    開始日 = DateTime.FromOADate(NsConvert.toInt(rs.Fields["減税額"].Value)),        //社保
                                    締切日 = DateTime.FromOADate(NsConvert.toInt(rs.Fields["有給時間"].Value)),          //社保
                                    社保控除月区分 = RemoveSpChar(rsJGYPRO.Fields["社保控除月区分"].Value),
                                    社保適用月 = DateTime.FromOADate(NsConvert.toInt(rs.Fields["給与予備１"].Value)),
                                    雇用料率適用開始日 = "",
                                    源泉徴収税額適用開始日 = "",
                                    扶養人数適用開始日 = "",
                                    非課税限度額適用開始日 = "",
                                    ////------労働時間----------//
                                    労働時間自動計算有無 = NsStringUtil.Mid(hitei, 1, 1) == "0" ? "1" : "0",
                                    労働時間自動計算1 = NsStringUtil.Mid(hitei, 2, 1) == "0" ? "1" : "0",
                                    労働時間自動計算2 = NsStringUtil.Mid(hitei, 3, 1) == "0" ? "1" : "0",
                                    労働時間自動計算3 = NsStringUtil.Mid(hitei, 4, 1) == "0" ? "1" : "0",
                                    労働時間自動計算4 = NsStringUtil.Mid(hitei, 5, 1) == "0" ? "1" : "0",
                                    //------同上----------//
                                };
                                // For codes 1 to 7, the value acts as a bit pattern. Bit 0 sets
                                // 残業休出等単価ゼロ有無, bit 1 sets 欠勤遅刻等単価ゼロ有無, and bit 2 selects
                                // calculation method "2" instead of "1". For example, 6 gives
                                // method "2", overtime "0" and absence "1". Any other value,
                                // including blank, is handled like 0.
                                switch (RemoveSpChar(rsJGYPRO.Fields["フラグ３"].Value) as string)
                                {
                                    case "1":  //残業休出等単価ゼロ
                                        outModel.欠勤遅早単価計算方法 = "1";
                                        outModel.残業休出等単価ゼロ有無 = "1";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "0";
                                        break;
                                    case "2":  //遅刻等単価ゼロ
                                        outModel.欠勤遅早単価計算方法 = "1";
                                        outModel.残業休出等単価ゼロ有無 = "0";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "1";
                                        break;
                                    case "3":  //残業休出等単価・欠勤遅刻等単価ゼロ
                                        outModel.欠勤遅早単価計算方法 = "1";
                                        outModel.残業休出等単価ゼロ有無 = "1";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "1";
                                        break;
                                    case "4":  //注釈欠勤早退共に算出するとき
                                        outModel.欠勤遅早単価計算方法 = "2";
                                        outModel.残業休出等単価ゼロ有無 = "0";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "0";
                                        break;
                                    case "5":
                                        outModel.欠勤遅早単価計算方法 = "2";
                                        outModel.残業休出等単価ゼロ有無 = "1";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "0";
                                        break;
                                    case "6":
                                        outModel.欠勤遅早単価計算方法 = "2";
                                        outModel.残業休出等単価ゼロ有無 = "0";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "1";
                                        break;
                                    case "7":
                                        outModel.欠勤遅早単価計算方法 = "2";
                                        outModel.残業休出等単価ゼロ有無 = "1";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "1";
                                        break;
                                    default: //全て0
                                        outModel.欠勤遅早単価計算方法 = "1";
                                        outModel.残業休出等単価ゼロ有無 = "0";
                                        outModel.欠勤遅刻等単価ゼロ有無 = "0";
                                        break;
                                }

                                // Works the same way on a number: bit 0 turns on the
                                // time-precision change and bit 1 the unit-price precision change.
                                // So 3 sets both, and any value other than 1 to 3 leaves both at
                                // "0".
                                switch (NsConvert.toInt(rsJGYPRO.Fields["フラグ５"].Value))
                                {
                                    case 1:  //時間計算精度を変更
                                        outModel.時間計算精度変更有無 = "1";
                                        outModel.単価計算精度変更有無 = "0";
                                        break;
                                    case 2:  //単価計算精度を変更
                                        outModel.時間計算精度変更有無 = "0";
                                        outModel.単価計算精度変更有無 = "1";
                                        break;
                                    case 3:  //共に変更
                                        outModel.時間計算精度変更有無 = "1";
                                        outModel.単価計算精度変更有無 = "1";
                                        break;
                                    default: //全て0
                                        outModel.時間計算精度変更有無 = "0";
                                        outModel.単価計算精度変更有無 = "0";
                                        break;
                                }
                                // The withholding-tax no-calculation flag is taken from the
                                // record's １日所定 column, not from the office master.
                                outModel.源泉所得税非計算有無 = RemoveSpChar(rs.Fields["１日所定"].Value);          //個人事実に未定義⇒給与項目追加
                                // From here on, the insurer names, health, care, pension and fund
                                // rates, and contribution amounts are set to empty or zero. The
                                // only values copied from the office master are the applicability
                                // categories, rounding categories, round-up amounts and the
                                // income-tax category.
                                outModel.保険者区分 = "";
                                outModel.保険者名称 = "";
                                outModel.パターン名称 = "";
                                outModel.事業所健保適用区分 = RemoveSpChar(rsJGYPRO.Fields["健保適用区分"].Value);
                                outModel.健保入力区分 = "";
                                outModel.健保端数処理法令区分 = "";
                                ////健保料率
                                outModel.健保端数処理区分 = RemoveSpChar(rsJGYPRO.Fields["社保端数処理区分"].Value);
                                outModel.健保料切上額 = NsConvert.toInt(rsJGYPRO.Fields["健保料切上額"].Value);
                                outModel.健保基本料率_従業員 = 0;
                                outModel.健保基本料率_事業主 = 0;
                                outModel.健保特定料率_従業員 = 0;
                                outModel.健保特定料率_事業主 = 0;
                                outModel.健保調整率_従業員 = 0;
                                outModel.健保調整率_事業主 = 0;
                                outModel.健保料率_従業員 = 0;
                                outModel.健保料率_事業主 = 0;
                                outModel.健組調整保険料調整方法 = "";
                                outModel.介護保険料調整方法 = "";
                                outModel.介護料率_従業員 = 0;
                                outModel.介護料率_事業主 = 0;
                                outModel.事業所厚年適用区分 = RemoveSpChar(rsJGYPRO.Fields["厚年適用区分"].Value);
                                outModel.厚生年金設定区分 = "";
                                outModel.厚年端数処理法令区分 = "";
                                outModel.厚年端数処理区分 = RemoveSpChar(rsJGYPRO.Fields["厚年端数処理区分"].Value);
                                outModel.厚年料切上額 = NsConvert.toInt(rsJGYPRO.Fields["厚年料切上額"].Value);
                                outModel.厚年料率_従業員 = 0;
                                outModel.厚年料率_事業主 = 0;
                                outModel.子育拠出金_従業員 = 0;
                                outModel.子育拠出金_事業主 = 0;
                                outModel.基金団体名称 = "";
                                outModel.基金厚年料率設定区分 = "";
                                outModel.基金免除料率_従業員 = 0;
                                outModel.基金免除料率_事業主 = 0;
                                outModel.基金男料率_従業員 = 0;
                                outModel.基金男料率_事業主 = 0;
                                outModel.基金女料率_従業員 = 0;
                                outModel.基金女料率_事業主 = 0;
                                outModel.基金男掛金_従業員 = 0;
                                outModel.基金男掛金_事業主 = 0;
                                outModel.基金女掛金_従業員 = 0;
                                outModel.基金女掛金_事業主 = 0;
                                outModel.基金65歳以上設定区分 = "";
                                outModel.基金65以上掛金_従業員 = 0;
                                outModel.基金65以上掛金_事業主 = 0;
                                outModel.労保端数処理区分 = RemoveSpChar(rsJGYPRO.Fields["労保端数処理区分"].Value);
                                outModel.所得税計算区分 = RemoveSpChar(rsJGYPRO.Fields["所得税計算区分"].Value);
                                // Each row is marked complete, and its completion, creation and
                                // update stamps all use the same UpdateDt and UserId. Every row
                                // from one run therefore carries identical audit values.
                                outModel.完了フラグ = "1";
                                outModel.完了日時 = UpdateDt;
                                outModel.完了者ID = UserId;
                                outModel.作成日時 = UpdateDt;
                                outModel.作成者ID = UserId;
                                outModel.更新日時 = UpdateDt;
                                outModel.更新者ID = UserId;
                                retDt.Add(outModel);
                            }
                        }
                    }
                    // Moves to the next record for both used and ignored records. The early-exit
                    // paths above do this themselves.
                    rs.MoveNext();
                }
                return retDt;
            }
            catch
            {
                // Rethrows with the original stack trace. The finally block still runs first and
                // closes the recordsets.
                throw;
            }
            finally
            {
                // Any error while closing is swallowed, so a close failure can neither hide an
                // exception thrown during reading nor discard a list that was already built.
                try
                {
                    if (rs != null) _dao.RsClose(rs);
                    if (rsJGYPRO != null) _dao.RsClose(rsJGYPRO);
                    if (rsJGYPRO_K != null) _dao.RsClose(rsJGYPRO_K);
                }
                catch { }
            }
        }
    }
}
