/*
 * Reads up to three rows keyed 1, 2 and 3 from the "非課税テーブル" table in _SHMSTR05DB through a DAO
 * recordset and turns each row found into a NonTaxLimitTableModel. Each key gets a fixed date
 * range, its amounts copied from the row's columns, and audit fields from UpdateDt and UserId. The
 * recordset is opened once, searched with Seek on index KEY1, and always closed in the finally
 * block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Galvetix.TransModel;
using Galvetix.Utility;
using Ns.Common;

namespace TalteNix
{
    public partial class Transfer
    {
        // 非課税テーブル取得
        public async Task<List<object>> GetNonTaxLimitTransferData(TransferUserModel userModel)
        {
            List<object> retList = new List<object>();
            DAO.Recordset rs = null;

            // Without a DAO object or database handle nothing can be read, so the caller gets an
            // empty list rather than an exception.
            if (_dao == null || _SHMSTR05DB == null)
                return retList;

            try
            {
                // データベースを開く
                rs = _dao.RsOpen(_SHMSTR05DB, "非課税テーブル", null, "KEY1");
                // Seek searches on the current index, so KEY1 must be set before the loop runs.
                _dao.Index(rs, "KEY1");

                // 情報を取得する
                for (int i = 1; i <= 3; i++)
                {
                    // A key with no matching row is skipped, so the list holds zero to three
                    // entries, always in key order.
                    rs.Seek("=", i);
                    if (!rs.NoMatch)
                    {
                        var data = new NonTaxLimitTableModel();

                        data.CustomerId = RemoveSpChar(userModel.CustomerId);
                        // Each key maps to a fixed yyyyMMdd start and end string; for example, key
                        // 2 covers 20140401 through 20160331. The ranges of keys 1 to 3 follow one
                        // another with no gap.
                        if (i == 1)
                        {
                            data.適用開始日 = "18000101";
                            data.適用終了日 = "20140331";
                        }
                        else if (i == 2)
                        {
                            data.適用開始日 = "20140401";
                            data.適用終了日 = "20160331";
                        }
                        else if (i == 3)
                        {
                            data.適用開始日 = "20160401";
                            data.適用終了日 = "99999999";
                        }
                        // Twelve commute amounts come from the row's columns; items 13 to 15 have
                        // no source column and are set to zero.
                        data.非課税通勤01 = NsConvert.toInt(rs.Fields["通勤01"].Value);
                        data.非課税通勤02 = NsConvert.toInt(rs.Fields["通勤02"].Value);
                        data.非課税通勤03 = NsConvert.toInt(rs.Fields["通勤03"].Value);
                        data.非課税通勤04 = NsConvert.toInt(rs.Fields["通勤04"].Value);
                        data.非課税通勤05 = NsConvert.toInt(rs.Fields["通勤05"].Value);
                        data.非課税通勤06 = NsConvert.toInt(rs.Fields["通勤06"].Value);
                        data.非課税通勤07 = NsConvert.toInt(rs.Fields["通勤07"].Value);
                        data.非課税通勤08 = NsConvert.toInt(rs.Fields["通勤08"].Value);
                        data.非課税通勤09 = NsConvert.toInt(rs.Fields["通勤09"].Value);
                        data.非課税通勤10 = NsConvert.toInt(rs.Fields["通勤10"].Value);
                        data.非課税通勤11 = NsConvert.toInt(rs.Fields["通勤11"].Value);
                        data.非課税通勤12 = NsConvert.toInt(rs.Fields["通勤12"].Value);
                        data.非課税通勤13 = 0;
                        data.非課税通勤14 = 0;
                        data.非課税通勤15 = 0;
                        data.非課税宿日直手当 = NsConvert.toInt(rs.Fields["宿日直"].Value);
                        data.非課税食事手当 = NsConvert.toInt(rs.Fields["食事"].Value);
                        data.非課税夜食手当 = NsConvert.toInt(rs.Fields["夜食"].Value);
                        // Every row is created as not deleted, with the creation and update fields
                        // taken from the same UpdateDt and UserId.
                        data.削除フラグ = "0";
                        data.削除日時 = DateTime.MinValue;
                        data.削除者ID = "";
                        data.作成日時 = UpdateDt;
                        data.作成者ID = UserId;
                        data.更新日時 = UpdateDt;
                        data.更新者ID = UserId;

                        retList.Add(data);
                    }
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors while closing are swallowed, so they cannot replace an exception already
                // thrown while reading.
                try
                {
                    // ファイルを閉じる
                    if (rs != null)
                        _dao.RsClose(rs);
                }
                catch { }
            }

            return retList;
        }
    }
}
