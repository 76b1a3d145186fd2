/*
 * Builds one SyoteiWorkMonthTableModel for each usable row of the office prescribed-work table and
 * returns them as a list. The office basic table is opened alongside it and is used only to look
 * up each office's start month, which sets the work year. Rows for month 00 are skipped. Rows
 * whose office or work code has no numbering SEQ are tallied in tableModel's counters and skipped.
 * Both recordsets are closed in the finally block whatever the outcome.
 */
using DAO;
using Newtonsoft.Json;
using NLog;
using Ns.Common;
using Galvetix.ShUtility;
using Galvetix.TransModel;
using Galvetix.Utility;
using System.Transactions;

namespace TalteNix
{
    /// <summary>
    /// TransferのDLL
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// 所定労働設定データ生成
        /// </summary>
        /// <param name="tableModel">連携元データ生成情報</param>
        /// <param name="userModel">利用者情報</param>
        public async Task<List<object>?> CreateSyoteiWorkMonthAsync(TransferTableModel tableModel, TransferUserModel userModel)
        {
            List<object> list = new List<object>();
            // With no DAO or database, the caller gets an empty list, not null.
            if (_dao == null || _SHMSTR01DB == null)
            {
                return list;
            }

            // 事業所基本TBL, 所定労働TBLのオープン
            Recordset? rs1 = null;
            Recordset? rs2 = null;

            try
            {
                rs1 = _dao.RsOpen(_SHMSTR01DB, "事業所基本", null, "KEY1");
                _dao.Index(rs1, "KEY1");
                rs2 = _dao.RsOpen(_SHMSTR01DB, "事業所所定労働", null, "KEY1");
                _dao.Index(rs2, "KEY1");

                var count = 0;  // データ件数カウント用
                // Positions the cursor on the first KEY1 entry above 0; the loop then walks
                // forward with MoveNext until it runs out of rows.
                rs2.Seek(">", 0);

                while (!rs2.NoMatch && !rs2.EOF)    // 所定労働TBL全件処理
                {
                    count++;
                    if (count % 1000 == 0)
                    {
                        _logger.Trace($"読込件数：\"{count}\"件");
                    }

                    // 所定労働TBL.年月の月が取込対象外（00月を登録しない）なら次のデータへ
                    if (NsStringUtil.Right(RemoveSpChar(rs2.Fields[$"{"年月"}"].Value), 2) == "00")
                    {
                        // Every skip path must call MoveNext before continue, or the loop would
                        // reread the same row forever.
                        rs2.MoveNext();
                        continue;
                    }

                    // 取込キー [所定労働TBL.事業所]の事業所コードから[事業所SEQ]を抽出
                    string 事業所コード = RemoveSpChar(rs2.Fields[$"{"事業所コード"}"].Value);
                    int 事業所SEQ;
                    // A result of 0 means no numbering entry exists for this office code.
                    事業所SEQ = (int)GetNumberingInfo("JG01", 0, 事業所コード);
                    // 対象レコードなし
                    if (事業所SEQ == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rs2.MoveNext();
                        continue;
                    }

                    // ナンバリングコードを取得（[所定労働TBL.コード1]='01'の[所定労働SEQ]を抽出）
                    int 所定労働SEQ;
                    所定労働SEQ = (int)GetNumberingInfo("JG03", 0, 事業所コード, "01");
                    // 対象レコードなし
                    if (所定労働SEQ == 0)
                    {
                        tableModel.その他未存在件数++;
                        rs2.MoveNext();
                        continue;
                    }

                    // 変換テーブルモデルインスタンスの生成
                    SyoteiWorkMonthTableModel model = new SyoteiWorkMonthTableModel();
                    model.CustomerId = RemoveSpChar(userModel.CustomerId);
                    model.事業所SEQ = 事業所SEQ;
                    model.所定労働SEQ = 所定労働SEQ;

                    // 所定労働年度
                    model.所定労働年度 = NsStringUtil.Left(RemoveSpChar(rs2.Fields[$"{"年月"}"].Value), 4);

                    // 所定労働起算月度
                    rs1.Seek("=", NsConvert.toInt(事業所コード));
                    if (!rs1.NoMatch)
                    {
                        // Months before the office's start month belong to the previous work year:
                        // for 年月 "202403" and start month 4, 3 < 4, so the year becomes 2023.
                        if (NsConvert.toInt(NsStringUtil.Right(rs2.Fields[$"{"年月"}"].Value, 2)) < NsConvert.toInt(rs1.Fields[$"{"所定労働起算月度"}"].Value))
                        {
                            model.所定労働年度 = RemoveSpChar((NsConvert.toInt(model.所定労働年度) - 1));
                        }
                    }

                    //所定労働年月
                    model.所定労働年月 = RemoveSpChar(rs2.Fields[$"{"年月"}"].Value);

                    //暦日数
                    model.暦日数 = NsConvert.toInt(rs2.Fields[$"{"月日数"}"].Value);

                    //月所定労働日数
                    model.月所定労働日数 = NsConvert.toInt(rs2.Fields[$"{"月間労働日数"}"].Value);

                    //月所定労働時間
                    model.月所定労働時間 = NsConvert.toInt(rs2.Fields[$"{"月間労働時間数"}"].Value);

                    // 共通項目の登録
                    model.削除フラグ = $"0";
                    // A new row is marked as not deleted: the flag is "0", the time is
                    // DateTime.MinValue and the user ID is empty.
                    model.削除日時 = DateTime.MinValue;
                    model.削除者ID = "";
                    // UpdateDt and UserId are shared by the whole run, so every row gets the same
                    // timestamps and user.
                    model.作成日時 = UpdateDt;
                    model.作成者ID = UserId;
                    model.更新日時 = UpdateDt;
                    model.更新者ID = UserId;

                    list.Add(model);

                    rs2.MoveNext(); //次データへ
                }
                return list;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors while closing are swallowed so they do not replace an exception thrown
                // earlier or block the returned list.
                try
                {
                    if (rs2 != null)
                    {
                        _dao.RsClose(rs2);
                    }
                    if (rs1 != null)
                    {
                        _dao.RsClose(rs1);
                    }
                }
                catch { }
            }
        }
    }
}
