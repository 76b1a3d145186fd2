/*
 * Builds one TaikeiGroupModel per 給与体系 row, reading the rows in KEY1 order and numbering them
 * upward from 110001. For each row it looks up the office SEQ through the JG01 numbering and skips
 * the row if none exists. Otherwise it records the new group SEQ under JG10 and takes closing and
 * payment settings from the matching 事業所基本 row, or uses fixed defaults when that office row is
 * absent. Both recordsets are closed in the finally block whether reading succeeds or fails.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Numerics;
using System.Threading.Tasks;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using NLog;
using Galvetix.Common;
using Galvetix.TransModel;
using Galvetix.Utility;
using Path = System.IO.Path;
using Recordset = DAO.Recordset;

namespace TalteNix;

public partial class Transfer
{
    /// <summary>
    /// 体系グループ群情報作成
    /// </summary>
    public async Task<List<object>> Tran288_体系グループ群情報作成(TransferTableModel tableModel, TransferUserModel userModel)
    {
        List<object> lstTbl = new List<object>();
        // If any DAO or database handle is missing, an empty list comes back and nothing is read.
        if (_dao == null || _SHMSTR01DB == null || _SHMSTR03DB == null)
            return lstTbl;
        Recordset? rs事業所 = null;
        Recordset? rs給与体系 = null;
        int id;
        int index = 0;
        int sum = 0;
        string 事業所コード;
        string 体系コード;
        TaikeiGroupModel m;

        try
        {
            rs事業所 = _dao.RsOpen(_SHMSTR01DB, "事業所基本", key: "KEY1");
            _dao.Index(rs事業所, "KEY1");

            rs給与体系 = _dao.RsOpen(_SHMSTR03DB, "給与体系", key: "KEY1");
            _dao.Index(rs給与体系, "KEY1");

            index = 110000;
            // Seeking the first key greater than 0 positions the cursor at the start of the table
            // for the loop below.
            rs給与体系.Seek(">", 0);

            while (rs給与体系.NoMatch == false && rs給与体系.EOF == false)
            {
                sum += 1;
                // Progress is traced once every 1000 rows read.
                if (sum % 1000 == 0)
                {
                    _logger.Trace(@$"読込件数：""{sum}""件");
                }

                // The counter rises before the office check, so skipped rows still use up a
                // number: if the first row (110001) is skipped, the next kept row gets 110002.
                index += 1;

                事業所コード = RemoveSpChar(rs給与体系.Fields["事業所コード"].Value);

                // 体系コードの0埋め
                体系コード = NsConvert.toInt(rs給与体系.Fields["体系コード"].Value).ToString("00");

                // 事業所SEQ取得
                id = (int)GetNumberingInfo("JG01", 0, 事業所コード, null, null, null, null);
                // An id of 0 means no office SEQ is registered for this office code, so the row is
                // counted and skipped.
                if (id == 0)
                {
                    tableModel.事業所未存在件数 += 1;
                    rs給与体系.MoveNext();
                    continue;
                }
                // The group SEQ is stored under the office code and the two-digit code (for
                // example, 体系コード 3 becomes "03").
                SetNumberingInfo("JG10", index, 事業所コード, 体系コード, null, null, null);

                m = new()
                {
                    CustomerId = RemoveSpChar(userModel.CustomerId),
                    事業所SEQ = id,
                    体系グループSEQ = index,
                    体系グループコード = 体系コード,
                    体系グループ名称 = RemoveSpChar(rs給与体系.Fields["体系名称"].Value)
                };

                // The office code is converted to an integer before seeking, so the KEY1 lookup
                // uses the numeric value.
                rs事業所.Seek("=", NsConvert.toInt(事業所コード));
                if (rs事業所.NoMatch == true)
                {
                    // 補完項目設定
                    m.締日 = "01";
                    m.支払日 = "01";
                    m.支払月区分 = "1"; // 締日当月
                    m.支払休日区分 = "0"; // 0:統合側のまま

                    // 給与月度表示 ⇒ 月度表示に変更.20250724
                    m.月度表示 = "1";
                }
                else
                {
                    m.締日 = RemoveSpChar(rs事業所.Fields["給与締日"].Value);
                    m.支払日 = RemoveSpChar(rs事業所.Fields["給与支払日"].Value);
                    m.支払月区分 = RemoveSpChar(rs事業所.Fields["給与支払月区分"].Value);
                    m.支払休日区分 = "0"; // 0:統合側のまま

                    m.月度表示 = RemoveSpChar(rs事業所.Fields["給与月度表示"].Value);
                }

                // Every new record starts undeleted, with DateTime.MinValue as its deletion time.
                m.削除フラグ = "0";
                m.削除日時 = DateTime.MinValue;
                m.削除者ID = "";

                m.作成日時 = UpdateDt;
                m.作成者ID = UserId;
                m.更新日時 = UpdateDt;
                m.更新者ID = UserId;

                // Add the item to the list
                lstTbl.Add(m);

                rs給与体系.MoveNext();
            }
        }
        catch
        {
            throw;
        }
        finally
        {
            // Errors raised while closing are ignored, so a close failure cannot replace an
            // exception from the loop.
            try
            {
                if (rs給与体系 != null)
                {
                    _dao.RsClose(rs給与体系);
                }

                if (rs事業所 != null)
                {
                    _dao.RsClose(rs事業所);
                }
            }
            catch { }
        }

        // Return the list of 体系グループ情報 items
        return lstTbl;
    }
}
