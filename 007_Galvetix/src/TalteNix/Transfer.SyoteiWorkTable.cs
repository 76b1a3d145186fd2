/*
 * Reads the 事業所所定労働 table from the _SHMSTR01DB database and turns qualifying rows into
 * SyoteiWorkTableModel objects for transfer. Each row is kept only if its 年月 ends in "00" and
 * GetNumberingInfo returns nonzero sequence numbers for both its 事業所コード lookups. Rows that fail
 * either lookup are counted in tableModel.事業所未存在件数. Every built record is stamped with the
 * instance's UpdateDt and UserId, so those must be set before the call.
 */
using NLog;
using System;
using System.Data.Common;
using System.Collections.Generic;
using ShUtility = Galvetix.ShUtility;
using Ns.Common;
using Galvetix.TransModel;
using Newtonsoft.Json;
using System.Net.Http;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace TalteNix
{
    /// <summary>
    /// 共通ロジックメソッド
    /// </summary>
    public partial class Transfer

    {
        #region 事業所所定労働データ作成
        /// <summary>
        /// 事業所所定労働データ作成
        /// </summary>
        public async Task<List<object>> Work_03_Jg09(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // If either the DAO or the source database is missing, an empty list is returned and
            // no exception is raised.
            List<object> jg09List = new List<object>();
            if (_dao == null || _SHMSTR01DB == null)
            {
                return jg09List;
            }
            DAO.Recordset rst = null;
            int jigyosyoSEQ = 0;
            int syoteiroudouSEQ = 0;

            string jigyosyoCode = "";
            int kensu = 0;
            try
            {
                rst = _dao.RsOpen(_SHMSTR01DB, "事業所所定労働", null, "KEY1");
                _dao.Index(rst, "KEY1");
                // The ">" seek against 0 positions on the first KEY1 entry above zero, and the
                // loop then walks forward until NoMatch or EOF.
                rst.Seek(">", 0);
                while (!rst.NoMatch && !rst.EOF)
                {
                    kensu++;
                    // kensu counts every row read, skipped ones included, so the trace line
                    // appears once per 1000 rows.
                    if (kensu % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{kensu}\"件");
                    }
                    // Only rows whose 年月 ends in "00" are converted; for example, a value ending
                    // "04" is skipped.
                    if (NsStringUtil.Right(RemoveSpChar(rst.Fields["年月"].Value), 2) != "00")
                    {
                        rst.MoveNext();
                        continue;
                    }
                    jigyosyoCode = RemoveSpChar(rst.Fields["事業所コード"].Value);
                    // A result of 0 is treated as no sequence found for the code, and the row is
                    // counted as missing and skipped.
                    jigyosyoSEQ = (int)GetNumberingInfo("JG01", 0, jigyosyoCode);
                    if (jigyosyoSEQ == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rst.MoveNext();
                        continue;
                    }
                    // The same counter is bumped when this second lookup returns 0, so the two
                    // kinds of failure are not told apart.
                    syoteiroudouSEQ = (int)GetNumberingInfo("JG03", 0, jigyosyoCode, "01");
                    if (syoteiroudouSEQ == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rst.MoveNext();
                        continue;
                    }
                    SyoteiWorkTableModel jigyoModel = new SyoteiWorkTableModel();
                    jigyoModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    jigyoModel.事業所SEQ = jigyosyoSEQ;
                    jigyoModel.所定労働SEQ = syoteiroudouSEQ;
                    // The first four characters of 年月 become 所定労働年度.
                    jigyoModel.所定労働年度 = NsStringUtil.Left(RemoveSpChar(rst.Fields["年月"].Value), 4);
                    jigyoModel.年平均所定労働日数 = NsConvert.toDecimal(rst.Fields["月間労働日数"].Value);
                    jigyoModel.年平均所定労働時間 = NsConvert.toInt(rst.Fields["月間労働時間数"].Value);
                    // These defaults remain when 給与支払日 is not exactly two characters long.
                    jigyoModel.年平均自動計算有無 = "0";
                    jigyoModel.年平均端数処理区分 = "3";
                    jigyoModel.年平均小数桁数 = 0;
                    if (RemoveSpChar(rst.Fields["給与支払日"].Value).Length == 2)
                    {
                        // The first character picks both flags; for example, "12" gives 自動計算有無
                        // "1", 端数処理区分 "2" and 小数桁数 2. A first character outside 0–3 leaves the
                        // defaults, but the digit count is still set.
                        switch (NsStringUtil.Left(RemoveSpChar(rst.Fields["給与支払日"].Value), 1))
                        {
                            case "0":
                                jigyoModel.年平均自動計算有無 = "1";
                                jigyoModel.年平均端数処理区分 = "3";
                                break;
                            case "1":
                                jigyoModel.年平均自動計算有無 = "1";
                                jigyoModel.年平均端数処理区分 = "2";
                                break;
                            case "2":
                                jigyoModel.年平均自動計算有無 = "1";
                                jigyoModel.年平均端数処理区分 = "1";
                                break;
                            case "3":
                                jigyoModel.年平均自動計算有無 = "0";
                                jigyoModel.年平均端数処理区分 = "3";
                                break;
                        }
                        jigyoModel.年平均小数桁数 = NsConvert.toInt(NsStringUtil.Right(RemoveSpChar(rst.Fields["給与支払日"].Value), 1));
                    }
                    jigyoModel.所定労働最終設定区分 = "1";
                    jigyoModel.削除フラグ = "0";
                    // DateTime.MinValue together with 削除フラグ "0" marks the record as not deleted.
                    jigyoModel.削除日時 = DateTime.MinValue;
                    jigyoModel.削除者ID = "";
                    jigyoModel.作成日時 = this.UpdateDt;
                    jigyoModel.作成者ID = this.UserId;
                    jigyoModel.更新日時 = this.UpdateDt;
                    jigyoModel.更新者ID = this.UserId;
                    jg09List.Add(jigyoModel);
                    rst.MoveNext();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors on close are swallowed so that they cannot replace an exception already
                // being thrown or discard the list built so far.
                try
                {
                    if (rst != null)
                    {
                        _dao.RsClose(rst);
                    }
                }
                catch
                {
                    //何もしない
                }
            }
            return jg09List;
        }
        #endregion
    }
}
