/*
 * Reads the 事業所市町村マスター recordset through _dao and builds a JgyLocalGovOrgMstModel for each row
 * whose 事業所コード resolves to a nonzero sequence through GetNumberingInfo. Rows resolving to 0 are
 * left out of the result and counted in tableModel.事業所未存在件数 instead. Audit fields take UpdateDt
 * and UserId from the shared Transfer state, and once opened the recordset is closed on every exit
 * path.
 */
using DAO;
using Microsoft.VisualBasic;
using Ns.Common;
using Galvetix.TransModel;
using System.Linq.Expressions;

namespace TalteNix;

/// <summary>
/// 引継課税連携処理クラス
/// </summary>
public partial class Transfer
{
    #region TRNSFER処理

    /// <summary>
    /// 事業所市町村マスターから事業所団体情報を取得する。
    /// </summary>
    /// <remarks>
    /// 事業所市町村マスターを全件読み込み、事業所SEQが採番済みの事業所について事業所団体情報を作成します。<br/>
    /// 事業所が存在しない場合は事業所未存在件数を加算します。<br/>
    /// </remarks>
    /// <param name="tableModel">テーブル情報</param>
    /// <param name="userModel">ユーザー情報</param>
    /// <returns>事業所団体情報</returns>
    private async Task<List<object>> GetJgyLocalGovOrgMstListAsync(TransferTableModel tableModel, TransferUserModel userModel)
    {
        List<object> lisResult = new List<object>();
        JgyLocalGovOrgMstModel model;
        Recordset rs = null;
        int jgySeq = 0;
        string jgyCd;
        int readCount = 0;
        // -----------------------
        // 接続チェック
        // -----------------------
        if (_dao == null || _SHMSTR01DB == null)
        {
            // Without a connection an empty list comes back and no counter is touched.
            return lisResult;
        }
        try
        {
            rs = _dao.RsOpen(_SHMSTR01DB, "事業所市町村マスター", null, "KEY1");
            _dao.Index(rs, "KEY1");
            rs.Seek(">", 0);
            // The loop ends either when the Seek found no row (NoMatch) or when the cursor passes
            // the last row (EOF).
            while (!rs.NoMatch && !rs.EOF)
            {
                readCount++;
                // Progress is logged at every 1000th row read, e.g. 1000, 2000.
                if (readCount % 1000 == 0)
                {
                    _logger.Trace($"読込件数：\"{readCount}\"件");
                }

                // -----------------------
                // 事業所SEQ取得
                // -----------------------
                jgyCd = RemoveSpChar(rs.Fields["事業所コード"].Value);
                // A result of 0 is the only signal that no 事業所SEQ exists for this code.
                jgySeq = (int)GetNumberingInfo("JG01", 0, jgyCd, null, null, null, null);

                // 取得できなかった場合
                if (jgySeq == 0)
                {
                    tableModel.事業所未存在件数++;
                    // Both branches must advance the cursor; otherwise the loop would read the
                    // same row forever.
                    rs.MoveNext();
                }
                else
                {
                    model = new JgyLocalGovOrgMstModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = jgySeq;
                    // Shorter codes are left-padded, e.g. "131" becomes "00131"; codes of five or
                    // more characters stay unchanged.
                    model.団体コード = ConvertNarrow(rs.Fields["市町村コード"].Value).PadLeft(5, '0');
                    model.徴収義務者番号 = ConvertNarrow(rs.Fields["徴収義務者番号"].Value);
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;
                    lisResult.Add(model);
                    rs.MoveNext();
                }
            }
            return lisResult;
        }
        catch
        {
            throw;
        }
        finally
        {
            // Errors from closing are swallowed so they cannot replace an exception already in
            // flight or the returned list.
            try
            {
                if (rs != null)
                {
                    _dao.RsClose(rs);
                }
            }
            catch
            {
            }
        }
    }

    #endregion
}
