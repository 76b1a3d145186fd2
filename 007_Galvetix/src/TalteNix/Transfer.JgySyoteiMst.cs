/*
 * Turns each row of the 事業所基本 table, read in KEY1 order, into one JgySyoteiMstModel and returns
 * them as a list. Each row gets the next sequence value and is matched to its office SEQ through
 * the JG01 numbering lookup. The new sequence is then recorded under JG03. Rows without an office
 * SEQ are only counted on the table model.
 */
using DAO;
using Galvetix.Common;
using Galvetix.TransModel;
using Galvetix.Utility;
using NLog;
using System.IO.Compression;
using System.Reflection;
using System.Text.Json;
using System;

namespace TalteNix;
public partial class Transfer
{
    private async Task<List<object>> MakeJgySyoteiMstModel(TransferTableModel tableModel, TransferUserModel userModel)
    {
        List<object> colRet = new List<object>();
        // Without an open DAO or database, the method returns an empty list.
        if (_dao == null || _SHMSTR01DB == null)
            return colRet;
        DAO.Recordset? shRsc01 = null;
        try
        {
            shRsc01 = _dao.RsOpen(_SHMSTR01DB, "事業所基本", null, "KEY1");
            _dao.Index(shRsc01, "KEY1");
            // The value is raised before use, so the first row gets 103001.
            int intJgySyoteiSeq = 103000;
            // Positions on the first key greater than 0; the loop then reads forward to the end.
            shRsc01.Seek(">", 0, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            var shRsc01Cnt = 0;
            while (shRsc01.NoMatch == false && shRsc01.EOF == false)
            {
                shRsc01Cnt++;
                if (shRsc01Cnt % 1000 == 0)
                {
                    _logger.Trace($"読込件数：\"{shRsc01Cnt}\"件");
                }
                // The increment comes before the office check, so skipped rows still use up a
                // sequence number.
                intJgySyoteiSeq++;
                string strJgyCode = RemoveSpChar(shRsc01.Fields["事業所コード"].Value);
                var strSyoId = "01";
                int intJgyOrgId = (int)GetNumberingInfo("JG01", 0, strJgyCode, null, null, null, null);
                if (intJgyOrgId == 0)
                {
                    tableModel.事業所未存在件数++;
                    shRsc01.MoveNext();
                    continue;
                }
                // The new sequence is recorded against the office code and the fixed code "01".
                SetNumberingInfo("JG03", intJgySyoteiSeq, strJgyCode, strSyoId, null, null, null);
                // Daily time is stored in minutes: 8 hours 30 minutes gives 510. The start month
                // is zero-padded, so 4 becomes "04".
                var JgySyoteiMstModel = new JgySyoteiMstModel()
                {
                    CustomerId = RemoveSpChar(userModel.CustomerId),
                    事業所SEQ = intJgyOrgId,
                    所定労働SEQ = intJgySyoteiSeq,
                    所定労働コード = strSyoId,
                    所定労働名称 = "基本情報",
                    所定労働起算月度 = NsConvert.toInt(shRsc01.Fields["所定労働起算月度"].Value).ToString("00"),
                    所定労働起算日付 = RemoveSpChar(shRsc01.Fields["所定労働起算日付"].Value),
                    法定休日曜日 = RemoveSpChar(shRsc01.Fields["法定休日曜日"].Value),
                    所定休日曜日 = RemoveSpChar(shRsc01.Fields["所定休日曜日"].Value),
                    年間休日数 = NsConvert.toInt(shRsc01.Fields["年間休日数"].Value),
                    一日所定時間 = (NsConvert.toInt(shRsc01.Fields["１日所定時間"].Value) * 60 + NsConvert.toInt(shRsc01.Fields["１日所定分"].Value)),
                    削除フラグ = "0",
                    削除日時 = DateTime.MinValue,
                    削除者ID = String.Empty,
                    作成日時 = UpdateDt,
                    作成者ID = UserId,
                    更新日時 = UpdateDt,
                    更新者ID = UserId
                };
                colRet.Add(JgySyoteiMstModel);
                shRsc01.MoveNext();
            }
            return colRet;
        }
        catch
        {
            throw;
        }
        finally
        {
            try
            {
                if (shRsc01 != null)
                {
                    // Errors on close are swallowed, so they cannot replace the result or an
                    // earlier exception.
                    _dao.RsClose(shRsc01);
                }
            }
            catch { }
        }
    }
}
