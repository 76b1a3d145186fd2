/*
 * Walks the office master rows in KEY1 order from the first key above 0 and turns each into a
 * labour insurance setting model, keyed by the office sequence already numbered under "JG01".
 * Offices with no such sequence are counted on the table model and skipped rather than emitted.
 */
using System.Diagnostics;
using System.Threading.Tasks;
using DAO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.IO.Compression;
using Newtonsoft.Json;
using Galvetix.Common;
using Galvetix.ShUtility;
using Galvetix.Utility;
using Galvetix.TransModel;
using Newtonsoft.Json.Schema;

namespace TalteNix
{
    /// <summary>
    /// データ移行
    /// </summary>
    public partial class Transfer
    {

        /// <summary>
        /// 事業所労働保険設定マスター取得
        /// </summary>
        private async Task<List<object>> GetJgyRouhoSetMstList(TransferUserModel userModel, short d_rowguid, short sw, string compcode, TransferTableModel tableModel)
        {
            List<object> retList = new List<object>();
            int jgySeq;
            DAO.Recordset? rsJigyosyo = null;
            try
            {
                if (this._dao == null || this._SHMSTR01DB == null)
                {
                    // With no DAO or master database there is nothing to read, so the caller gets
                    // an empty list instead of an error.
                    return retList;
                }

                rsJigyosyo = this._dao.RsOpen(this._SHMSTR01DB, "事業所基本", null, "KEY1");
                this._dao.Index(rsJigyosyo, "KEY1");
                // Positions on the first record whose KEY1 exceeds 0; if none exists, NoMatch ends
                // the loop at once.
                rsJigyosyo.Seek(">", 0);
                int count = 0;
                while (rsJigyosyo.NoMatch == false && rsJigyosyo.EOF == false)
                {
                    count++;
                    // Progress trace only, e.g. after the 1000th and 2000th rows read.
                    if (count % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{count}\"件");
                    }
                    jgySeq = (int)GetNumberingInfo("JG01", 0, (string)RemoveSpChar(rsJigyosyo.Fields["事業所コード"].Value));
                    // Zero means no sequence exists for this office code; MoveNext must come
                    // before continue or the same row would be reread forever.
                    if (jgySeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rsJigyosyo.MoveNext();
                        continue;
                    }
                    JgyRouhoSetMstModel model = new JgyRouhoSetMstModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = jgySeq;
                    model.主となる労災業種 = ConvertNarrow(rsJigyosyo.Fields["事業所労災業種"].Value);
                    model.主となる雇用保険事業種類 = ConvertNarrow(rsJigyosyo.Fields["事業所雇保区分"].Value);
                    // New rows start undeleted, using MinValue and an empty ID as a blank deletion
                    // stamp; creation and update share one timestamp and user.
                    model.削除フラグ = "0";
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    model.作成日時 = this.UpdateDt;
                    model.作成者ID = this.UserId;
                    model.更新日時 = this.UpdateDt;
                    model.更新者ID = this.UserId;
                    retList.Add(model);
                    rsJigyosyo.MoveNext();
                }
                return retList;
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    if (rsJigyosyo != null)
                    {
                        // Errors while closing are swallowed so they never replace the returned
                        // list or the exception from the try block.
                        this._dao.RsClose(rsJigyosyo);
                    }
                }
                catch { }
            }

        }
    }
}
