/*
 * Reads every row of the department table through its KEY1 index, from the first key after 0
 * onward, and turns each row into a DepartmentMstModel. Each row gets the next sequential
 * department SEQ and the office SEQ looked up from its office code; rows without an office SEQ are
 * counted on the table model and skipped. The parent SEQ is found by matching a derived parent
 * code against models already built, so a parent must be read before its children. The recordset
 * is closed in finally, and any error while closing is discarded.
 */
using Ns.Common;
using System;
using System.Collections.Generic;
using NLog;
using System.Threading.Tasks;
using System.Linq;
using System.Runtime.CompilerServices;
using DAO;
using Galvetix.ShUtility;
using Galvetix.TransModel;

namespace TalteNix
{
    public partial class Transfer
    {

#region 部門
        /// <summary>
        /// 部門情報移行
        /// </summary>
        /// <returns></returns>
        public async Task<List<Object>> DepartmentTransfer(TransferTableModel tableModel,TransferUserModel userModel)
        {
            // Returned empty when the DAO or database handle is missing.
            List<Object> MstList = new List<object>();

            int BriefSeq = 0;

            //部門テーブルを開き、Indexを利用して検索
            if (_dao == null || _SHMSTR01DB == null)
            {
                return MstList;
            }
            Recordset rsDEPT = null;
            try
            {
                rsDEPT = _dao.RsOpen(_SHMSTR01DB, "部門テーブル", null, "KEY1");
                _dao.Index(rsDEPT, "KEY1");
                // Incremented before each row, including rows later skipped, so the first SEQ is
                // 109001 and skipped rows leave gaps.
                int masterId = 109000;
                // Positions on the first index entry greater than 0; the loop ends on NoMatch or
                // EOF.
                rsDEPT.Seek(">", 0, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                int cnt = 0;
                while ((rsDEPT.NoMatch == false) && rsDEPT.EOF == false)
                {
                    // Progress is traced every 1000 rows read.
                    cnt++;
                    if (cnt % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{cnt}\"件");
                    }

                    masterId += 1;
                    string oldBriefID = RemoveSpChar(rsDEPT.Fields["事業所コード"].Value);  // 編集前明細事業所ID
                    string oldDepID = ConvertNarrow(rsDEPT.Fields["部門コード"].Value); // 編集前明細部門ID

                    // A result of 0 is treated as no office SEQ for this office code.
                    BriefSeq = (int)(GetNumberingInfo("JG01", 0, oldBriefID));   // 明細事業所Seq

                    // 事業所SEQがない場合は部門データを作成しない。
                    if (BriefSeq == 0)
                    {
                        tableModel.事業所未存在件数++;
                        // MoveNext must happen before continue, or the loop would reread the same
                        // row.
                        rsDEPT.MoveNext();
                        continue;
                    }
                    // 編集後明細部門ID取得＆設定(組織)
                    SetNumberingInfo("JG09", masterId,oldBriefID ,oldDepID);
                    // DepartmentMstModel作成
                    DepartmentMstModel dpModel = new DepartmentMstModel
                    {
                        CustomerId = RemoveSpChar(userModel.CustomerId),
                        事業所SEQ = BriefSeq,
                        部門SEQ = masterId,
                        部門コード = oldDepID,
                        部門名称 = RemoveSpChar(rsDEPT.Fields["部門名"].Value),
                    };
                    // 親部門SEQ
                    // 親部門のコード XX0000
                    string parentDepCode = "";
                    // 通常部門の場合
                    if (RemoveSpChar(rsDEPT.Fields["部門区分"].Value) == "2")
                    {
                        // For example, type 2 code "123456" gives parent "120000", and type 3
                        // gives "123400".
                        parentDepCode = NsStringUtil.Left(oldDepID, 2) + "0000";
                    }
                    else if (RemoveSpChar(rsDEPT.Fields["部門区分"].Value) == "3")
                    {
                        parentDepCode = NsStringUtil.Left(oldDepID, 4) + "00";
                    }
                    // Stays 0 for other department types or when no earlier model in MstList has
                    // the parent code.
                    dpModel.親部門SEQ = 0;
                    if (parentDepCode != "")
                    {
                        foreach (DepartmentMstModel key in MstList)
                        {
                            if (RemoveSpChar(key.部門コード) == parentDepCode)
                            {
                                dpModel.親部門SEQ = NsConvert.toInt(key.部門SEQ);
                                break;
                            }
                        }
                    }
                    dpModel.削除フラグ = "0";
                    // DateTime.MinValue marks the row as not deleted.
                    dpModel.削除日時 = DateTime.MinValue;
                    dpModel.削除者ID = "";
                    dpModel.作成日時 = UpdateDt;
                    dpModel.作成者ID = UserId;
                    dpModel.更新日時 = UpdateDt;
                    dpModel.更新者ID = UserId;

                    MstList.Add(dpModel);

                    rsDEPT.MoveNext();
                }
                return MstList;
            }
            catch
            {
                throw;
            }
            finally
            {
                if (rsDEPT != null)
                {
                    try
                    {
                        // Errors here are swallowed so they cannot replace the result or the
                        // exception already in flight.
                        _dao.RsClose(rsDEPT);
                    }
                    catch
                    {
                    }
                }
            }
        }


        #endregion
    }
}
