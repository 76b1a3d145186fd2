/*
 * Reads the postal-code table and the qualification table through `_dao` recordsets and turns each
 * row into a model object, which is returned in a `List<object>`. Each method walks its table in
 * KEY1 order, trims or narrows field text, and stamps fixed deletion and audit values from
 * `UpdateDt` and `UserId`. `TransQcaMst` also gives each row a running sequence number and looks
 * up the owning office's sequence through `GetNumberingInfo("JG01")`. It skips rows whose office
 * is unknown and records the new number with `SetNumberingInfo("JG07")`.
 */
using Galvetix.Common;
using Galvetix.TransModel;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using NLog;
using Galvetix.Utility;
using DAO;
using Newtonsoft.Json;
using System.IO.Compression;
using Galvetix.ShUtility;

namespace TalteNix
{
    public partial class Transfer
    {
        #region 郵便番号回収処理

        /// <summary>
        /// 郵便番号回収処理
        /// </summary>
        /// <returns>郵便番号</returns>
        public async Task<List<object>> TransPostNoMst()
        {
            List<object> returnValue = new List<object>();
            // When the DAO or source database is missing, an empty list is returned instead of an
            // error, so callers see the same result as for an empty table.
            if(this._dao == null || this._SHMSTR91DB == null)
            {
                return returnValue;
            }

            Recordset rs91 = null;
            try
            {
                rs91 = this._dao.RsOpen(this._SHMSTR91DB, "郵便番号", null, "KEY1");
                this._dao.Index(rs91,"KEY1");
                // Starts at the first KEY1 entry above the empty string; the loop stops once the
                // seek fails or the recordset reaches EOF.
                rs91.Seek(">", "");
                while (rs91.NoMatch == false && rs91.EOF == false)
                {
                    PostNoMstModel postNoMstModel = new PostNoMstModel();
                    postNoMstModel.郵便番号 = ConvertNarrow(rs91.Fields["郵便番号"].Value);
                    postNoMstModel.都道府県名 = RemoveSpChar(rs91.Fields["県名"].Value);
                    postNoMstModel.都道府県カナ名 = RemoveSpChar(rs91.Fields["県名カナ"].Value);
                    // The prefecture code is looked up by prefecture name, with an empty string as
                    // the default, so the result is cast to string.
                    postNoMstModel.都道府県コード = (string)GetNumberingInfo("PREF", "", postNoMstModel.都道府県名);
                    postNoMstModel.住所1 = RemoveSpChar(rs91.Fields["住所１"].Value);
                    postNoMstModel.住所2 = RemoveSpChar(rs91.Fields["住所２"].Value);
                    postNoMstModel.住所カナ1 = RemoveSpChar(rs91.Fields["住所１カナ"].Value);
                    postNoMstModel.住所カナ2 = RemoveSpChar(rs91.Fields["住所２カナ"].Value);
                    postNoMstModel.団体コード = ConvertNarrow(rs91.Fields["市町村コード"].Value);
                    // Every row gets the same fixed validity range and a not-deleted state, and
                    // its creation and update stamps are identical.
                    postNoMstModel.適用開始日 = "18000101";
                    postNoMstModel.適用終了日 = "99999999";
                    postNoMstModel.削除フラグ = "0";
                    postNoMstModel.削除日時 = DateTime.MinValue;
                    postNoMstModel.削除者ID = "";
                    postNoMstModel.作成日時 = UpdateDt;
                    postNoMstModel.作成者ID = UserId;
                    postNoMstModel.更新日時 = UpdateDt;
                    postNoMstModel.更新者ID = UserId;

                    returnValue.Add(postNoMstModel);

                    // Advancing here is what ends the loop; without it the same row would be read
                    // forever.
                    rs91.MoveNext();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors while closing are swallowed so they cannot replace an exception from the
                // read loop or discard a finished result.
                try
                {
                    if (rs91 != null)
                    {
                        this._dao.RsClose(rs91);
                    }

                }
                catch
                {
                }
            }
            return returnValue;
        }
        #endregion

        #region C05_資格テーブル
        /// <summary>
        /// SH資格テーブルを回収する
        /// </summary>
        public async Task<List<object>> TransQcaMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            List<object> returnValue = new List<object>();
            if(this._dao == null || this._SHMSTR01DB == null)
            {
                return returnValue;
            }

            Recordset rs01 = null;
            int JG01SEQ = 0;
            int SKISEQ = 0;
            try
            {
                rs01 = this._dao.RsOpen(this._SHMSTR01DB, "資格テーブル", null, "KEY1");
                this._dao.Index(rs01, "KEY1");
                // The base value is incremented before each use, so the first row read gets
                // 107001.
                SKISEQ = 107000;
                rs01.Seek(">", 0);
                int recCnt = 0;

                while (rs01.NoMatch == false && rs01.EOF == false)
                {
                    recCnt++;
                    // Logs progress at every 1000th row read, counting skipped rows too.
                    if (recCnt % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{recCnt}\"件");
                    }

                    // The number is taken before the office check, so skipped rows still use one
                    // up: if row 2's office is unknown, row 1 gets 107001 and row 3 gets 107003.
                    SKISEQ = SKISEQ + 1;
                    string 事業所コード = RemoveSpChar(rs01.Fields["事業所コード"].Value);
                    string 資格コード = ConvertNarrow(rs01.Fields["資格コード"].Value);

                    // A result of 0 is the lookup's default and means no sequence is registered
                    // for this office code.
                    JG01SEQ = (int)GetNumberingInfo("JG01", 0, 事業所コード);
                    if (JG01SEQ == 0) 
                    {
                        tableModel.事業所未存在件数++;
                        // The row must be advanced before `continue`, or the loop would revisit
                        // it.
                        rs01.MoveNext();
                       continue;
                    }
                    // Stores the new qualification sequence under the office and qualification
                    // code pair, only for rows whose office was found.
                    SetNumberingInfo("JG07", SKISEQ, 事業所コード, 資格コード);

                    QcaMstModel qcaMst = new QcaMstModel();
                    qcaMst.CustomerId = RemoveSpChar(userModel.CustomerId);
                    qcaMst.事業所SEQ = JG01SEQ;
                    qcaMst.資格SEQ = SKISEQ;
                    qcaMst.資格コード = 資格コード;
                    qcaMst.資格名称 = RemoveSpChar(rs01.Fields["資格名称"].Value);
                    // The allowance amount is converted from the field value to an integer through
                    // `NsConvert.toInt`.
                    qcaMst.資格手当 = NsConvert.toInt(rs01.Fields["手当額"].Value);

                    qcaMst.削除フラグ = "0";
                    qcaMst.削除日時 = DateTime.MinValue;
                    qcaMst.削除者ID = "";
                    qcaMst.作成日時 = UpdateDt;
                    qcaMst.作成者ID = UserId;
                    qcaMst.更新日時 = UpdateDt;
                    qcaMst.更新者ID = UserId;

                    returnValue.Add(qcaMst);
                    rs01.MoveNext();
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    if (rs01 != null)
                    {
                        this._dao.RsClose(rs01);
                    }

                }
                catch
                {
                }
            }
            return returnValue;
        }
        #endregion
    }
}
