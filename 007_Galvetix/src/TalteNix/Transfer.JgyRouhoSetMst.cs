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
            // Collects one settings record per office found in the numbering table. Returns an
            // empty list when the DAO or database is not open, and skips offices with no sequence
            // number.
            List<object> lt = new List<object>();
            int dd;
            DAO.Recordset? fg = null;
            try
            {
                if (this._dao == null || this._SHMSTR01DB == null)
                {
                    return lt;
                }

                fg = this._dao.RsOpen(this._SHMSTR01DB, "事業所基本", null, "KEY1");
                this._dao.Index(fg, "KEY1");
                // Seeking ">" 0 on KEY1 puts the cursor on the first key above zero, so the loop
                // walks the table in key order from the start.
                fg.Seek(">", 0);
                int dc = 0;
                while (fg.NoMatch == false && fg.EOF == false)
                {
                    // Progress is traced every 1000 rows read, e.g. at 1000, 2000 and 3000, and
                    // the count includes skipped offices.
                    dc++;
                    if (dc % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{dc}\"件");
                    }
                    dd = (int)GetNumberingInfo("JG01", 0, (string)RemoveSpChar(fg.Fields["事業所コード"].Value));
                    // A sequence of 0 means the office code has no entry under "JG01". The office
                    // is counted in 事業所未存在件数 and skipped, and MoveNext must run before continue or
                    // the loop would never end.
                    if (dd == 0)
                    {
                        tableModel.事業所未存在件数++;
                        fg.MoveNext();
                        continue;
                    }
                    JgyRouhoSetMstModel di = new JgyRouhoSetMstModel();
                    di.CustomerId = RemoveSpChar(userModel.CustomerId);
                    di.事業所SEQ = dd;
                    di.主となる労災業種 = ConvertNarrow(fg.Fields["事業所労災業種"].Value);
                    di.主となる雇用保険事業種類 = ConvertNarrow(fg.Fields["事業所雇保区分"].Value);
                    di.削除フラグ = "0";
                    // A record that is not deleted takes DateTime.MinValue and an empty deleter
                    // ID.
                    di.削除日時 = DateTime.MinValue;
                    di.削除者ID = "";
                    // Created and updated audit fields share one timestamp and user for the whole
                    // run.
                    di.作成日時 = this.UpdateDt;
                    di.作成者ID = this.UserId;
                    di.更新日時 = this.UpdateDt;
                    di.更新者ID = this.UserId;
                    lt.Add(di);
                    fg.MoveNext();
                }
                return lt;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors from closing the recordset are swallowed so they cannot hide the
                // exception or result from the main block.
                try
                {
                    if (fg != null)
                    {
                        this._dao.RsClose(fg);
                    }
                }
                catch { }
            }

        }
    }
}
