/*
 * Walks the 厚年基金マスター table in KEY1 order through the DAO recordset and builds one organisation row
 * (KikinOrgMstModel) per record, which goes into the returned list. For each record it also adds
 * one to three rate rows (KikinOrgRateMstModel) to the KikinOrgRateList field. The current rate
 * row is always written. The previous and before-previous rows are written only when their start
 * dates pass NsCheck.IsDBDate. Organisation SEQs run from 402001 and are registered with
 * SetNumberingInfo under "CM02". Rate SEQs come from a second counter starting at 403001 that
 * advances once for every rate row written.
 */
using TransModel = Galvetix.TransModel;
using Ns.Common;
using Galvetix.TransModel;
using Galvetix.Utility;

namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Transfers the fund-organisation master and its rate history; the returned list holds
        /// only organisation rows, while rate rows are left in KikinOrgRateList for the caller to
        /// read afterwards.
        /// </summary>
        public async Task<List<object>> trKikinOrgInf(TransferUserModel userModel, string Transcallkubun = "")
        {
            // Holds exactly one KikinOrgMstModel per table record, in index order.
            List<object> dt = new List<object>();

            // With no DAO or database the method returns an empty list before KikinOrgRateList is
            // reset, so that list keeps whatever an earlier call left in it.
            if (this._dao == null || this._SHMSTR00DB == null) return dt;

            // Declared outside the try so the finally block can close the recordset even when
            // reading fails part way.
            DAO.Recordset? shmst03z = null;

            try
            {
                shmst03z = this._dao.RsOpen(this._SHMSTR00DB, @"厚年基金マスター", null, "KEY1");
                this._dao.Index(shmst03z, "KEY1");
                // Both counters are incremented before first use, so the first record gets
                // organisation SEQ 402001 and rate SEQ 403001.
                int SEQ = 402000;
                int SEQ2 = 403000;
                // Replaced on every connected call, so rate rows never pile up across runs.
                KikinOrgRateList = new();


                // Positions on the first KEY1 entry above 0, and MoveNext then walks the rest in
                // index order; if nothing matches, NoMatch ends the loop before any row is built.
                shmst03z.Seek(">", 0);
                int giRead_Work1 = 0;

                while (!shmst03z.NoMatch && !shmst03z.EOF)
                {
                    // Counts records read so that a trace line is logged every 1,000 records as
                    // progress feedback.
                    giRead_Work1++;
                    if (giRead_Work1 % 1_000 == 0)
                    {
                        this._logger.Trace($@"読込件数：""{giRead_Work1}""件");
                    }
                    // SEQ2 goes up once per record here and once more for each extra rate row
                    // below. For example, a first record with a previous rate uses 403001 and
                    // 403002, so the next record starts at 403003.
                    SEQ++;
                    SEQ2++;
                    string KikinOrgCode = ConvertNarrow(shmst03z.Fields["基金団体コード"].Value);
                    // Records the pairing of this organisation code with its new SEQ under "CM02".
                    this.SetNumberingInfo("CM02", SEQ, KikinOrgCode);
                    // The prefecture is taken from the cleaned address text and then turned into a
                    // prefecture code by the "PREF" lookup in the initializer below.
                    string ConverAddr = this.GetPrefectureFromAddr(this.RemoveSpChar(shmst03z.Fields["住所"].Value));
                    // ByteLenSplit divides the cleaned address by byte length, using limits 50 and
                    // 40, into 住所1 and 住所2. 基金料率パターンSEQ points at the SEQ of this record's current
                    // rate row.
                    TransModel.KikinOrgMstModel shmst09KikinOrgMst = new()
                    {
                        CustomerId = this.RemoveSpChar(userModel.CustomerId),
                        基金団体SEQ = SEQ,
                        基金団体コード = KikinOrgCode,
                        基金団体名称 = this.RemoveSpChar(shmst03z.Fields["基金団体名称"].Value),
                        基金番号 = ConvertNarrow(shmst03z.Fields["基金番号"].Value),
                        都道府県コード = (string)this.GetNumberingInfo("PREF", "", ConverAddr)!,
                        郵便番号 = ConvertNarrow(shmst03z.Fields["郵便番号"].Value),
                        住所1 = NsStringUtil.ByteLenSplit(this.RemoveSpChar(shmst03z.Fields["住所"].Value), new int[] { 50, 40 }, " ")[0],
                        住所2 = NsStringUtil.ByteLenSplit(this.RemoveSpChar(shmst03z.Fields["住所"].Value), new int[] { 50, 40 }, " ")[1],
                        住所3 = "",
                        電話番号 = this.ConvertTelNo(shmst03z.Fields["電話番号"].Value),
                        FAX番号 = this.ConvertTelNo(shmst03z.Fields["ＦＡＸ番号"].Value),
                        厚年料率設定区分 = "0",
                        六五歳以上設定区分 = this.RemoveSpChar(shmst03z.Fields["高齢者掛金設定有無"].Value),
                        賞与設定区分 = this.RemoveSpChar(shmst03z.Fields["基金予備１"].Value),
                        基金料率パターンSEQ = SEQ2,
                        共済区分 = this.RemoveSpChar(shmst03z.Fields["共済区分"].Value),
                        削除フラグ = "0",
                        削除日時 = DateTime.MinValue,
                        削除者ID = "",
                        作成日時 = this.UpdateDt,
                        作成者ID = this.UserId,
                        更新日時 = this.UpdateDt,
                        更新者ID = this.UserId
                    };
                    dt.Add(shmst09KikinOrgMst);
                    // Current rate row. The male and female 料率 fields both come from the same
                    // 厚年被保険者負担率 column, while the 掛金率 fields use separate male and female columns.
                    TransModel.KikinOrgRateMstModel shmst09KikinOrgRateMst = new()
                    {
                        CustomerId = this.RemoveSpChar(userModel.CustomerId),
                        基金団体SEQ = SEQ,
                        基金団体料率SEQ = SEQ2,
                        適用開始日 = NsConvert.toDateTime(shmst03z.Fields["料率開始日付"].Value),
                        厚年保険料率 = NsConvert.toDecimal(shmst03z.Fields["厚年保険料率"].Value),
                        厚年基金_料率 = NsConvert.toDecimal(shmst03z.Fields["厚年保険全体料率"].Value),
                        厚年基金_掛金率 = NsConvert.toDecimal(shmst03z.Fields["厚年基金掛金合計率"].Value),
                        厚年基金_個人男_料率 = NsConvert.toDecimal(shmst03z.Fields["厚年被保険者負担率"].Value),
                        厚年基金_個人男_掛金率 = NsConvert.toDecimal(shmst03z.Fields["基金掛金男子負担率"].Value),
                        厚年基金_個人女_料率 = NsConvert.toDecimal(shmst03z.Fields["厚年被保険者負担率"].Value),
                        厚年基金_個人女_掛金率 = NsConvert.toDecimal(shmst03z.Fields["基金掛金女子負担率"].Value),
                        厚年基金_高齢者_掛金率_事業主 = NsConvert.toDecimal(shmst03z.Fields["高齢者事業主負担率"].Value),
                        厚年基金_高齢者_掛金率_個人 = NsConvert.toDecimal(shmst03z.Fields["高齢者自己負担率"].Value),
                        厚年基金_賞与_料率_事業主 = NsConvert.toDecimal(shmst03z.Fields["基金料率１"].Value),
                        厚年基金_賞与_料率_個人 = NsConvert.toDecimal(shmst03z.Fields["基金料率２"].Value),
                        厚年基金_賞与_掛金率_事業主 = NsConvert.toDecimal(shmst03z.Fields["事業主特別保険料率"].Value),
                        厚年基金_賞与_掛金率_個人 = NsConvert.toDecimal(shmst03z.Fields["特別保険料率"].Value),
                        厚年基金_賞与_高齢者_事業主 = NsConvert.toDecimal(shmst03z.Fields["賞与高齢者事業主率"].Value),
                        厚年基金_賞与_高齢者_個人 = NsConvert.toDecimal(shmst03z.Fields["賞与高齢者自己率"].Value),
                        六五歳以上設定区分 = this.RemoveSpChar(shmst03z.Fields["高齢者掛金設定有無"].Value),
                        賞与設定区分 = this.RemoveSpChar(shmst03z.Fields["基金予備１"].Value),
                        削除フラグ = "0",
                        削除日時 = DateTime.MinValue,
                        削除者ID = "",
                        作成日時 = this.UpdateDt,
                        作成者ID = this.UserId,
                        更新日時 = this.UpdateDt,
                        更新者ID = this.UserId
                    };
                    // Derived totals use decimal arithmetic. For example, 厚年保険料率 0.183 and 厚年基金_料率
                    // 0.159 give 免除 0.024, and with 掛金率 0.030 the 合計 is 0.189.
                    shmst09KikinOrgRateMst.厚年基金_免除_料率 = shmst09KikinOrgRateMst.厚年保険料率 - shmst09KikinOrgRateMst.厚年基金_料率;
                    shmst09KikinOrgRateMst.厚年基金_合計 = shmst09KikinOrgRateMst.厚年基金_料率 + shmst09KikinOrgRateMst.厚年基金_掛金率;
                    shmst09KikinOrgRateMst.厚年基金_個人男_合計 = shmst09KikinOrgRateMst.厚年基金_個人男_料率 + shmst09KikinOrgRateMst.厚年基金_個人男_掛金率;
                    shmst09KikinOrgRateMst.厚年基金_個人女_合計 = shmst09KikinOrgRateMst.厚年基金_個人女_料率 + shmst09KikinOrgRateMst.厚年基金_個人女_掛金率;
                    this.KikinOrgRateList.Add(shmst09KikinOrgRateMst);

                    // Previous-period rates are written only when the previous start date converts
                    // to a date that IsDBDate accepts; otherwise SEQ2 is not advanced.
                    if (NsCheck.IsDBDate(NsConvert.toDateTime(shmst03z.Fields["前回料率開始日付"].Value)))
                    {
                        // Gives the previous-period row its own rate SEQ, one past the current
                        // row's.
                        SEQ2++;
                        // Same field mapping as the current row but from the 前回 columns, with
                        // bonus rates taken from 基金料率３ and 基金料率４.
                        TransModel.KikinOrgRateMstModel shmst09KikinOrgRateMst2 = new()
                        {
                            CustomerId = this.RemoveSpChar(userModel.CustomerId),
                            基金団体SEQ = SEQ,
                            基金団体料率SEQ = SEQ2,
                            適用開始日 = NsConvert.toDateTime(shmst03z.Fields["前回料率開始日付"].Value),
                            厚年保険料率 = NsConvert.toDecimal(shmst03z.Fields["前回厚年保険料率"].Value),
                            厚年基金_料率 = NsConvert.toDecimal(shmst03z.Fields["前回厚年保険全体料率"].Value),
                            厚年基金_掛金率 = NsConvert.toDecimal(shmst03z.Fields["前回厚年基金掛金合計率"].Value),
                            厚年基金_個人男_料率 = NsConvert.toDecimal(shmst03z.Fields["前回厚年被保険者負担率"].Value),
                            厚年基金_個人男_掛金率 = NsConvert.toDecimal(shmst03z.Fields["前回基金掛金男子負担率"].Value),
                            厚年基金_個人女_料率 = NsConvert.toDecimal(shmst03z.Fields["前回厚年被保険者負担率"].Value),
                            厚年基金_個人女_掛金率 = NsConvert.toDecimal(shmst03z.Fields["前回基金掛金女子負担率"].Value),
                            厚年基金_高齢者_掛金率_事業主 = NsConvert.toDecimal(shmst03z.Fields["前回高齢者事業主負担率"].Value),
                            厚年基金_高齢者_掛金率_個人 = NsConvert.toDecimal(shmst03z.Fields["前回高齢者自己負担率"].Value),
                            厚年基金_賞与_料率_事業主 = NsConvert.toDecimal(shmst03z.Fields["基金料率３"].Value),
                            厚年基金_賞与_料率_個人 = NsConvert.toDecimal(shmst03z.Fields["基金料率４"].Value),
                            厚年基金_賞与_掛金率_事業主 = NsConvert.toDecimal(shmst03z.Fields["前回事業主特別保険料率"].Value),
                            厚年基金_賞与_掛金率_個人 = NsConvert.toDecimal(shmst03z.Fields["前回特別保険料率"].Value),
                            厚年基金_賞与_高齢者_事業主 = NsConvert.toDecimal(shmst03z.Fields["前回賞与高齢者事業主率"].Value),
                            厚年基金_賞与_高齢者_個人 = NsConvert.toDecimal(shmst03z.Fields["前回賞与高齢者自己率"].Value),
                            六五歳以上設定区分 = this.RemoveSpChar(shmst03z.Fields["高齢者掛金設定有無"].Value),
                            賞与設定区分 = this.RemoveSpChar(shmst03z.Fields["基金予備１"].Value),
                            削除フラグ = "0",
                            削除日時 = DateTime.MinValue,
                            削除者ID = "",
                            作成日時 = this.UpdateDt,
                            作成者ID = this.UserId,
                            更新日時 = this.UpdateDt,
                            更新者ID = this.UserId
                        };
                        shmst09KikinOrgRateMst2.厚年基金_免除_料率 = shmst09KikinOrgRateMst2.厚年保険料率 - shmst09KikinOrgRateMst2.厚年基金_料率;
                        shmst09KikinOrgRateMst2.厚年基金_合計 = shmst09KikinOrgRateMst2.厚年基金_料率 + shmst09KikinOrgRateMst2.厚年基金_掛金率;
                        shmst09KikinOrgRateMst2.厚年基金_個人男_合計 = shmst09KikinOrgRateMst2.厚年基金_個人男_料率 + shmst09KikinOrgRateMst2.厚年基金_個人男_掛金率;
                        shmst09KikinOrgRateMst2.厚年基金_個人女_合計 = shmst09KikinOrgRateMst2.厚年基金_個人女_料率 + shmst09KikinOrgRateMst2.厚年基金_個人女_掛金率;
                        this.KikinOrgRateList.Add(shmst09KikinOrgRateMst2);
                    }
                    // The before-previous row is checked on its own, so it can be written even
                    // when there is no previous row, and it then takes the next free SEQ2.
                    if (NsCheck.IsDBDate(NsConvert.toDateTime(shmst03z.Fields["前前回料率開始日付"].Value)))
                    {
                        SEQ2++;
                        // Bonus 料率 fields start at 0 here and are filled in from the reserve
                        // columns below.
                        TransModel.KikinOrgRateMstModel shmst09KikinOrgRateMst3 = new()
                        {
                            CustomerId = this.RemoveSpChar(userModel.CustomerId),
                            基金団体SEQ = SEQ,
                            基金団体料率SEQ = SEQ2,
                            適用開始日 = NsConvert.toDateTime(shmst03z.Fields["前前回料率開始日付"].Value),
                            厚年保険料率 = NsConvert.toDecimal(shmst03z.Fields["前前回厚年保険料率"].Value),
                            厚年基金_料率 = NsConvert.toDecimal(shmst03z.Fields["前前回厚年保険全体料率"].Value),
                            厚年基金_掛金率 = NsConvert.toDecimal(shmst03z.Fields["前前回厚年基金掛金合計率"].Value),
                            厚年基金_個人男_料率 = NsConvert.toDecimal(shmst03z.Fields["前前回厚年被保険者負担率"].Value),
                            厚年基金_個人男_掛金率 = NsConvert.toDecimal(shmst03z.Fields["前前回基金掛金男子負担率"].Value),
                            厚年基金_個人女_料率 = NsConvert.toDecimal(shmst03z.Fields["前前回厚年被保険者負担率"].Value),
                            厚年基金_個人女_掛金率 = NsConvert.toDecimal(shmst03z.Fields["前前回基金掛金女子負担率"].Value),
                            厚年基金_高齢者_掛金率_事業主 = NsConvert.toDecimal(shmst03z.Fields["前前回高齢者事業主負担率"].Value),
                            厚年基金_高齢者_掛金率_個人 = NsConvert.toDecimal(shmst03z.Fields["前前回高齢者自己負担率"].Value),
                            厚年基金_賞与_料率_事業主 = 0,
                            厚年基金_賞与_料率_個人 = 0,
                            厚年基金_賞与_掛金率_事業主 = NsConvert.toDecimal(shmst03z.Fields["前前回事業主特別保険料率"].Value),
                            厚年基金_賞与_掛金率_個人 = NsConvert.toDecimal(shmst03z.Fields["前前回特別保険料率"].Value),
                            厚年基金_賞与_高齢者_事業主 = NsConvert.toDecimal(shmst03z.Fields["前前回賞与高齢者事業主率"].Value),
                            厚年基金_賞与_高齢者_個人 = NsConvert.toDecimal(shmst03z.Fields["前前回賞与高齢者自己率"].Value),
                            六五歳以上設定区分 = this.RemoveSpChar(shmst03z.Fields["高齢者掛金設定有無"].Value),
                            賞与設定区分 = this.RemoveSpChar(shmst03z.Fields["基金予備１"].Value),
                            削除フラグ = "0",
                            削除日時 = DateTime.MinValue,
                            削除者ID = "",
                            作成日時 = this.UpdateDt,
                            作成者ID = this.UserId,
                            更新日時 = this.UpdateDt,
                            更新者ID = this.UserId
                        };
                        // These totals do not use the bonus 料率 fields, so setting those fields
                        // afterwards does not change the totals.
                        shmst09KikinOrgRateMst3.厚年基金_免除_料率 = shmst09KikinOrgRateMst3.厚年保険料率 - shmst09KikinOrgRateMst3.厚年基金_料率;
                        shmst09KikinOrgRateMst3.厚年基金_合計 = shmst09KikinOrgRateMst3.厚年基金_料率 + shmst09KikinOrgRateMst3.厚年基金_掛金率;
                        shmst09KikinOrgRateMst3.厚年基金_個人男_合計 = shmst09KikinOrgRateMst3.厚年基金_個人男_料率 + shmst09KikinOrgRateMst3.厚年基金_個人男_掛金率;
                        shmst09KikinOrgRateMst3.厚年基金_個人女_合計 = shmst09KikinOrgRateMst3.厚年基金_個人女_料率 + shmst09KikinOrgRateMst3.厚年基金_個人女_掛金率;
                        // A bonus rate is taken from 基金予備３ only when its integer value is above 0,
                        // and it is divided by 1000. For example, 25 becomes 0.025. Otherwise the
                        // field stays 0.
                        if (NsConvert.toInt(shmst03z.Fields["基金予備３"].Value) > 0)
                        {
                            shmst09KikinOrgRateMst3.厚年基金_賞与_料率_事業主 = NsConvert.toDecimal(shmst03z.Fields["基金予備３"].Value) / 1000;
                        }
                        // Same rule for the individual's share, using 基金予備４.
                        if (NsConvert.toInt(shmst03z.Fields["基金予備４"].Value) > 0)
                        {
                            shmst09KikinOrgRateMst3.厚年基金_賞与_料率_個人 = NsConvert.toDecimal(shmst03z.Fields["基金予備４"].Value) / 1000;
                        }
                        // At most three rate rows exist per organisation: current, previous and
                        // before-previous.
                        this.KikinOrgRateList.Add(shmst09KikinOrgRateMst3);
                    }

                    // Advancing is required for the loop to end; without it the same record would
                    // be read again forever.
                    shmst03z.MoveNext();
                }

                // The finally block still closes the recordset before this list reaches the
                // caller.
                return dt;

            }
            catch
            {
                // Rethrows with the original stack trace; the finally block runs first.
                throw;
            }
            finally
            {
                // Errors while closing are swallowed so they neither replace an exception already
                // thrown nor stop a successful result from being returned.
                try
                {
                    if (shmst03z is not null) this._dao.RsClose(shmst03z);
                }
                catch { }
            }
        }
    }
}
