/*
 * Reads the rate record keyed "5" from the social insurance rate table and turns it into four
 * child-rearing contribution rate rows. Each of two burden categories gets one open-ended row from
 * the record's start date with the current rate, and one earlier row with the previous rate. All
 * rows carry the same UpdateDt and UserId. An opened recordset is closed in the finally block.
 */
using DAO;
using NLog;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace TalteNix
{
    public partial class Transfer
    {
        public async Task<List<object>> 子育て後期高齢_社保料率TBL()
        {
            var list = new List<object>();
            // With no data access object or database handle, an empty list comes back instead of
            // an error.
            if (_dao == null || _SHMSTR00DB == null) { return list; }

            Recordset rs = null;
            try
            {
                rs = _dao.RsOpen(_SHMSTR00DB, "社会保険料率テーブル", key: "KEY1");
                _dao.Index(rs, "KEY1");
                // Only the key "5" row is used; if it is absent, the empty list is returned.
                rs.Seek("=", "5");
                if (rs.NoMatch) { return list; }

                KodomoRateMstModel add;
                //子ども子育て拠出金料率
                add = new KodomoRateMstModel();
                // Category "1" takes the individual-burden rate fields, while category "2" further
                // down takes the plain 保険料率 fields.
                add.負担区分 = "1";
                add.適用開始日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).ToString("yyyyMMdd");
                // "99999999" marks a period with no end.
                add.適用終了日 = "99999999";
                add.子ども子育て拠出金料率 = NsConvert.toDecimal(rs.Fields["個人負担保険料率"].Value);
                add.作成日時 = UpdateDt;
                add.作成者ID = UserId;
                add.更新日時 = UpdateDt;
                add.更新者ID = UserId;

                list.Add(add);

                add = new KodomoRateMstModel();
                add.負担区分 = "1";
                // "18000101" serves as the earliest possible start.
                add.適用開始日 = "18000101";
                // The earlier period ends the day before the current start, so a start of
                // 2024-04-01 gives 20240331 and the two periods meet without overlap.
                add.適用終了日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).AddDays(-1).ToString("yyyyMMdd");
                add.子ども子育て拠出金料率 = NsConvert.toDecimal(rs.Fields["前回個人負担保険料率"].Value);
                add.作成日時 = UpdateDt;
                add.作成者ID = UserId;
                add.更新日時 = UpdateDt;
                add.更新者ID = UserId;

                list.Add(add);

                add = new KodomoRateMstModel();
                add.負担区分 = "2";
                add.適用開始日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).ToString("yyyyMMdd");
                add.適用終了日 = "99999999";
                add.子ども子育て拠出金料率 = NsConvert.toDecimal(rs.Fields["保険料率"].Value);
                add.作成日時 = UpdateDt;
                add.作成者ID = UserId;
                add.更新日時 = UpdateDt;
                add.更新者ID = UserId;

                list.Add(add);

                add = new KodomoRateMstModel();
                add.負担区分 = "2";
                add.適用開始日 = "18000101";
                add.適用終了日 = NsConvert.toDateTime(rs.Fields["開始日付"].Value).AddDays(-1).ToString("yyyyMMdd");
                add.子ども子育て拠出金料率 = NsConvert.toDecimal(rs.Fields["前回保険料率"].Value);
                add.作成日時 = UpdateDt;
                add.作成者ID = UserId;
                add.更新日時 = UpdateDt;
                add.更新者ID = UserId;

                list.Add(add);

                return list;
            }
            finally
            {
                // Close errors are swallowed so they cannot replace an exception thrown in the
                // try.
                try { if (rs != null) { _dao.RsClose(rs); } } catch { }
            }
        }
    }
}
