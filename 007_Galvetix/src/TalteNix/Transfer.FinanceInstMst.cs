/*
 * Reads every row of the zengin bank master and zengin branch master tables through the DAO layer
 * and turns each row into a bank or branch model. Both methods walk their table the same way: open
 * a recordset, set the KEY1 index, seek to the first key above empty, step forward until there is
 * no match or the end is reached, and close the recordset in finally. Each model gets fixed
 * validity and deletion defaults, plus the shared UpdateDt and UserId as its audit stamps.
 */
#pragma warning disable CA1416
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using DAO;
using Ns.Common;
using Galvetix.TransModel;
using System.Security.Principal;
using System.IO;

using Galvetix.ShUtility;

using Log = NLog.LogManager;
using Path = System.IO.Path;


namespace TalteNix;
public partial class Transfer
{
    /// <summary>
    /// 金融機関全銀マスターデータ取得
    /// </summary>
    /// <returns>金融機関全銀マスターデータ</returns>
    public async Task<List<object>> 全銀銀行マスターデータ取得_Async()
    {
        List<object> models = new();

        // With no DAO or no database set, an empty list is returned instead of an error.
        if (_dao is null || _SHMSTR91DB is null)
        {
            return models;
        }
        Recordset? rs = null;
        try
        {
            rs = _dao.RsOpen(_SHMSTR91DB, "全銀銀行マスター", null, "KEY1");
            _dao.Index(rs, "KEY1");
            // Seeking for a key greater than empty puts the cursor on the first KEY1 record, so
            // the loop covers the whole table in key order.
            rs.Seek(">", "");
            while (!rs.NoMatch && !rs.EOF)
            {
                FinanceInstMstModel model = new();
                // Bank codes are zero-padded to four digits, so 5 becomes 0005.
                model.全銀コード = NsConvert.toInt(rs.Fields["全銀銀行コード"].Value).ToString("0000");
                model.金融機関区分 = "";
                model.金融機関名称 = this.RemoveSpChar(rs.Fields["銀行名"].Value);
                model.金融機関カナ名 = this.RemoveSpChar(rs.Fields["銀行名カナ"].Value);
                // These fixed dates make the row valid with no real start or end, and the row is
                // stored as not deleted.
                model.適用開始日 = "18000101";
                model.適用終了日 = "99999999";
                model.削除フラグ = "0";
                model.削除日時 = DateTime.MinValue;
                model.削除者ID = "";
                model.作成日時 = UpdateDt;
                model.作成者ID = UserId;
                model.更新日時 = UpdateDt;
                model.更新者ID = UserId;
                models.Add(model);

                rs.MoveNext();
            }
        }
        finally
        {
            // Errors from closing are swallowed so they cannot hide an exception thrown by the
            // read loop.
            try { if (rs is not null) _dao.RsClose(rs); } catch { }
        }
        return models;
    }

    /// <summary>
    /// 金融機関支店全銀マスターデータ取得
    /// </summary>
    /// <returns>金融機関支店全銀マスターデータ</returns>
    public async Task<List<object>> 全銀銀行支店マスターデータ取得_Async()
    {
        List<object> models = new();

        if (_dao is null || _SHMSTR91DB is null)
        {
            return models;
        }
        Recordset? rs = null;
        try
        {
            rs = _dao.RsOpen(_SHMSTR91DB, "全銀銀行支店マスター", null, "KEY1");
            _dao.Index(rs, "KEY1");
            rs.Seek(">", "");
            while (!rs.NoMatch && !rs.EOF)
            {
                FinanceInstBranchMstModel model = new();
                model.全銀コード = NsConvert.toInt(rs.Fields["全銀銀行コード"].Value).ToString("0000");
                // Branch codes are zero-padded to three digits, so 12 becomes 012.
                model.全銀支店コード = NsConvert.toInt(rs.Fields["全銀支店コード"].Value).ToString("000");
                model.金融機関支店区分 = this.ConvertNarrow(rs.Fields["店舗区分"].Value);
                model.金融機関支店名称 = this.RemoveSpChar(rs.Fields["支店名"].Value);
                model.金融機関支店カナ名 = this.RemoveSpChar(rs.Fields["支店名カナ"].Value);
                model.適用開始日 = "18000101";
                model.適用終了日 = "99999999";
                model.削除フラグ = "0";
                model.削除日時 = DateTime.MinValue;
                model.削除者ID = "";
                model.作成日時 = UpdateDt;
                model.作成者ID = UserId;
                model.更新日時 = UpdateDt;
                model.更新者ID = UserId;
                models.Add(model);

                rs.MoveNext();
            }
        }
        finally
        {
            // As in the bank method, a failed close is ignored.
            try { if (rs is not null) _dao.RsClose(rs); } catch { }
        }
        return models;
    }
}
