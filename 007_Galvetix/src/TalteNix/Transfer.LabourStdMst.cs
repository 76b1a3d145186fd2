/*
 * Reads the 監督署マスター table from _KANCHOMSTDB in KEY1 order and turns each record into a
 * LabourStdMstModel with zero-padded codes, blank postal code and address, and fixed validity,
 * deletion and audit values. Returns an empty list when the DAO or database is missing.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Data.Common;

using System.IO.Compression;

using System.Text.Json;
using System.Security.Cryptography;
using Galvetix.Utility;
using Galvetix.TransModel;
using Newtonsoft.Json.Linq;
using Ns.Common;

using Newtonsoft.Json;

using System.Net.Http;
using static System.Net.Mime.MediaTypeNames;
using Galvetix.ShUtility;
using System.Threading.Tasks;
using NLog;
using Microsoft.VisualBasic;

namespace TalteNix
{
    public partial class Transfer
    {
        public virtual async Task<List<object>> LoadLabourStandardData()
        {
            var returnDt = new List<object>();
            LabourStdMstModel labourStdMst;
            global::DAO.Recordset rs = null;

            if (_dao == null || _KANCHOMSTDB == null) return returnDt;

            try
            {
                rs = _dao.RsOpen(_KANCHOMSTDB, "監督署マスター", null, "KEY1");

                // インデックスを指定して直接読み込み
                _dao.Index(rs, "KEY1");
                // The cursor goes to the first index entry above the given value. If none exists,
                // NoMatch is set and the loop body never runs.
                rs.Seek(">", "");

                while (!rs.NoMatch && !rs.EOF)
                {
                    labourStdMst = new LabourStdMstModel();
                    // The code is padded to four digits, so a stored 12 becomes "0012".
                    labourStdMst.監督署コード = Ns.Common.NsConvert.toInt(rs.Fields["監督署コード"].Value).ToString("0000");
                    labourStdMst.監督署名称 = RemoveSpChar(rs.Fields["名称"].Value);
                    // The prefecture code is padded to two digits, so 5 becomes "05".
                    labourStdMst.都道府県コード = Ns.Common.NsConvert.toInt(rs.Fields["府県コード"].Value).ToString("00");

                    labourStdMst.郵便番号 = "";
                    labourStdMst.住所 = "";

                    // The widest date range is used because the source table carries no validity
                    // dates.
                    labourStdMst.適用開始日  = "18000101";
                    labourStdMst.適用終了日  = "99999999";
                    labourStdMst.削除フラグ  = "0";
                    labourStdMst.削除日時    = DateTime.MinValue;
                    labourStdMst.削除者ID    = "";
                    // Creation and update stamps both take the same UpdateDt and UserId.
                    labourStdMst.作成日時    = UpdateDt;
                    labourStdMst.作成者ID    = UserId;
                    labourStdMst.更新日時    = UpdateDt;
                    labourStdMst.更新者ID    = UserId;
                    
                    returnDt.Add(labourStdMst);
                    rs.MoveNext();
                }

                return returnDt;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors from closing are swallowed so they cannot replace the returned list or a
                // rethrown read error.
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
    }
}
