/*
 * Reads the 給与明細備考 table through _dao and turns each base remark row into a KyMeisaiCommentModel.
 * A second recordset on the same table and index finds the continuation row, whose 備考番号 is the
 * base number plus 10000, and appends its text to the base text. Each built row gets a running
 * sequence number and is registered with SetNumberingInfo under KY05 along with its four-digit
 * code. The method needs _dao, _SHMSTR03DB, UpdateDt and UserId to be set before it runs, and it
 * closes both recordsets on every exit path.
 */
using System;
using System.Xml.Serialization;
using System.Text;
using System.Net.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Ns.Common;
using Configuration = System.Configuration;

using System.Diagnostics;
using DAO;
using Galvetix.Utility;
using NLog;
using NLog.Layouts;

using System.Text.Json.Serialization;

using System.Security.Cryptography;
using System.Text.Json;

using System.Xml.Xsl;
using System.Security.Principal;

using System.Collections.Generic;
using System.Security.AccessControl;
using System.Security.Policy;
using TalteNix;
using System.Runtime.Versioning;
using System.Linq.Expressions;

using System.ComponentModel.Design.Serialization;

using System.Net.NetworkInformation;
using System.Threading.Tasks;


using Encoding_814 = System.Text.Encoding;

// XML作成処理


namespace TalteNix
{
    public partial class Transfer
    {
        public async Task<List<dynamic>> MakeKyMeisaiComment(TransferUserModel userModel)
        {
            List<dynamic> dataList = new List<dynamic>();
            KyMeisaiCommentModel toDataModel = new KyMeisaiCommentModel();

            // モジュール変数初期化
            if ((_dao == null) || (_SHMSTR03DB == null))
            {
                // Without a DAO or database there is nothing to read, so the caller gets an empty
                // list rather than an exception.
                return dataList;
            }

            DAO.Recordset rs = null;
            DAO.Recordset rs1 = null;
            try
            {


                // 初期処理
                rs = _dao.RsOpen(_SHMSTR03DB, "給与明細備考", key: "KEY1");
                _dao.Index(rs, "KEY1");
                // A separate cursor is used for continuation lookups so that seeking it does not
                // move rs, which drives the main loop.
                rs1 = _dao.RsOpen(_SHMSTR03DB, "給与明細備考", key: "KEY1");
                _dao.Index(rs1, "KEY1");
                // The sequence is incremented before each use, so the first base row gets 305001,
                // the next 305002, and so on.
                int code = 305000;
                string outCode;

                int addcount = 0;


                // Positions rs on the first record whose key is greater than 0.
                rs.Seek(">", 0);
                while ((bool)rs.NoMatch == false & (bool)rs.EOF == false)
                {


                    addcount++;
                    // The progress count includes skipped continuation rows, so it reflects rows
                    // read, not rows output.
                    if ((addcount % 1000) == 0)
                    {
                        _logger.Trace($"読込件数：\"{addcount}\"件");
                    }


                    // 継続行のデータは対象外
                    if (NsConvert.toInt(rs.Fields["備考番号"].Value) >= 10000)
                    {
                        rs.MoveNext();
                        continue;
                    }


                    // コード
                    code++;
                    // The remark number is zero-padded to four digits, so 12 becomes "0012".
                    outCode = NsConvert.toInt(rs.Fields["備考番号"].Value).ToString("0000");
                    SetNumberingInfo("KY05", code, outCode);


                    // 給与明細備考情報　継続行があれば連結
                    rs1.Seek("=", NsConvert.toInt(rs.Fields["備考番号"].Value) + 10000);
                    toDataModel = new KyMeisaiCommentModel();
                    toDataModel.CustomerId = RemoveSpChar(userModel.CustomerId);
                    toDataModel.給与明細備考SEQ = code;
                    toDataModel.給与明細備考コード = outCode;
                    toDataModel.給与明細備考 = RemoveSpChar(rs.Fields["備考"].Value);

                    // For base 12, the seek above looked for key 10012. When no such row exists,
                    // the base text stands alone.
                    if ((bool)rs1.NoMatch == false)
                    {
                        toDataModel.給与明細備考 = (string)(toDataModel.給与明細備考 + RemoveSpChar(rs1.Fields["備考"].Value));
                    }

                    toDataModel.削除フラグ = "0";
                    // Non-deleted rows carry DateTime.MinValue and an empty deleter ID.
                    toDataModel.削除日時 = DateTime.MinValue;
                    toDataModel.削除者ID = "";
                    toDataModel.作成日時 = UpdateDt;
                    toDataModel.作成者ID = UserId;
                    toDataModel.更新日時 = UpdateDt;
                    toDataModel.更新者ID = UserId;
                    dataList.Add(toDataModel);
                    rs.MoveNext();

                }

                return dataList;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Each close is wrapped separately so that a failure closing rs still lets rs1 be
                // closed, and close errors never replace the original result or exception.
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
                try
                {
                    if (rs1 != null)
                    {
                        _dao.RsClose(rs1);
                    }
                }
                catch
                {
                }
            }


        }
    }
}
