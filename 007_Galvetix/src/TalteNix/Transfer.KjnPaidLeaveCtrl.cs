/*
 * Reads every record of the 個人基本 table in the _SHMSTR02DB source, in KEY1 order, and turns each
 * into a KjnPaidLeaveCtrlModel with paid-leave settings and balances. Each record's office code
 * and person code are mapped to sequence numbers through GetNumberingInfo. Records whose office or
 * person has no sequence are skipped and counted on tableModel. Audit fields take UpdateDt and
 * UserId from the shared Transfer instance.
 */
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using DAO;

namespace TalteNix
{
    public partial class Transfer
    {
        public async Task<List<object>> KjnPaidLeaveCtrlTrans(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> dest = [];
            KjnPaidLeaveCtrlModel model = new();

            Recordset rs = null;
            int shif_seq = 0;
            int user_seq = 0;

            int counter = 0;

            // Without a DAO or source database the caller gets an empty list rather than an
            // exception.
            if (this._dao == null || this._SHMSTR02DB == null) return dest;
            try
            {
                rs = this._dao.RsOpen(this._SHMSTR02DB, "個人基本", null, "KEY1");
                this._dao.Index(rs, "KEY1");
                // Seeking ">" 0 places the cursor on the first record whose KEY1 value is greater
                // than 0, and the loop then walks forward with MoveNext.
                rs.Seek(">", 0, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

                while (!rs.NoMatch && !rs.EOF)
                {
                    counter++;
                    // A progress trace is written every 1000 records, for example at 1000 and
                    // 2000.
                    if (counter % 1000 == 0)
                    {
                        this._logger.Trace($"読込件数：\"{counter}\"件");
                    }

                    string sf_cd = this.RemoveSpChar(rs.Fields["事業所コード"].Value);
                    string shain_cd = this.RemoveSpChar(rs.Fields["個人コード"].Value);

                    // 事業所SEQ（TM_事業所）
                    shif_seq = (int)this.GetNumberingInfo("JG01", 0, sf_cd);

                    // A result of 0 means no office sequence was found. MoveNext must run before
                    // continue, or the loop would read the same record again and never end.
                    if (shif_seq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    // 個人SEQ（TM_個人）
                    user_seq = (int)this.GetNumberingInfo("KJ01", 0, sf_cd, shain_cd);

                    if (user_seq == 0)
                    {
                        tableModel.個人未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    // The grant month is left-padded to two digits, so "4" becomes "04". Taken
                    // days are capped at 999, so 1200 becomes 999. Rows start as not deleted, with
                    // DateTime.MinValue as the deletion time.
                    model = new KjnPaidLeaveCtrlModel()
                    {
                        CustomerId = this.RemoveSpChar(userModel.CustomerId),
                        事業所SEQ = shif_seq,
                        個人SEQ = user_seq,
                        有給管理SEQ = (int) 1, // オートナンバー
                        有給付与設定区分 = this.RemoveSpChar(rs.Fields["有給付与設定区分"].Value),
                        入社時有給付与日数 = NsConvert.toDecimal(rs.Fields["入社時有給付与日数"].Value),
                        有給付与経過月数 = NsConvert.toDecimal(rs.Fields["有給付与経過月数"].Value),
                        初年度有給日数 = NsConvert.toDecimal(rs.Fields["初年度有給日数"].Value),
                        次年度有給増加日数 = NsConvert.toDecimal(rs.Fields["次年度有給増加日数"].Value),
                        次次年度有給増加日数 = NsConvert.toDecimal(rs.Fields["次次年度有給増加日数"].Value),
                        有給最高付与日数 = NsConvert.toDecimal(rs.Fields["有給最高付与日数"].Value),
                        有給付与月 = this.RemoveSpChar(rs.Fields["有給付与月"].Value).PadLeft(2, '0'),
                        有給前年繰越日数 = NsConvert.toDecimal(rs.Fields["有給前年繰越日数"].Value),
                        有給本年付与日数 = NsConvert.toDecimal(rs.Fields["有給本年付与日数"].Value),
                        有給取得日数 = (NsConvert.toDecimal(rs.Fields["有給取得日数"].Value) > 999) ? 999 : NsConvert.toDecimal(rs.Fields["有給取得日数"].Value), // 制限長対応

                        削除フラグ = "0",
                        削除日時 = DateTime.MinValue,
                        削除者ID = "",
                        作成日時 = this.UpdateDt,
                        作成者ID = this.UserId,
                        更新日時 = this.UpdateDt,
                        更新者ID = this.UserId,
                    };

                    dest.Add(model);

                    rs.MoveNext();
                }

            }
            catch
            {
                // A bare rethrow keeps the original stack trace, and finally still closes the
                // recordset.
                throw;
            }
            finally
            {
                // Errors on close are swallowed so they cannot replace the exception or the result
                // already in flight.
                try { if (rs != null) this._dao.RsClose(rs); } catch { }
            }

            return dest;
        }
    }
}
