/*
 * Reads the 精皆勤テーブル recordset in KEY1 order and turns it into a list of Galvetix
 * PerfAttendanceMstModel rows for migration. Each record's 事業所コード and 給与体系コード are resolved to SEQ
 * values through GetNumberingInfo, and records that fail either lookup are counted on tableModel
 * and skipped. A record whose 連番 is 0 only supplies the flag values. Every later record with a
 * nonzero 連番 becomes one output row that copies those flags and takes a new 精皆勤SEQ. The recordset
 * is closed in the finally block whether the loop succeeds or throws.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ns.Common;

namespace TalteNix
{
    /// <summary>
    /// 移行処理クラス
    /// </summary>
    public partial class Transfer
    {
        /// <summary>
        /// 精皆勤テーブルデータを設定
        /// </summary>
        /// <param name="perfAttendanceMst"></param>
        /// <returns>List<object></returns>
        private async Task<List<object>> GetTransData3(Galvetix.TransModel.PerfAttendanceMstModel perfAttendanceMst, TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Collects the output rows; it is returned empty when the DAO or source database is
            // not set.
            List<object> dw_data = new List<object>();
            // Holds the flags of the most recently read 連番 0 record, which nonzero rows copy.
            // Before any such record is read, the flags come from this freshly constructed model.
            Galvetix.TransModel.PerfAttendanceMstModel perfAttendanceMstModel = new Galvetix.TransModel.PerfAttendanceMstModel();
            Galvetix.TransModel.PerfAttendanceMstModel addPerfAttendanceMstModel = new Galvetix.TransModel.PerfAttendanceMstModel();
            // Starts as null so the finally block calls RsClose only when RsOpen has returned a
            // recordset.
            DAO.Recordset? rs = null;
            //2023.11.20 SQLのログレベルを変更	START
            //カウント(1000件ごとにログを出す用に使用)
            int cnt = 0;
            //2023.11.20 SQLのログレベルを変更	END
            int Get_JGSEQ;
            int Get_JKYSEQ;
            int addNum = 0;
            string str;
            string str_code;

            try
            {
                // Returns before opening anything, so nothing needs closing on this path.
                if (this._dao == null || this._SHMSTR03DB == null)
                {
                    return dw_data;
                }
                //移行元recordset設定
                rs = this._dao.RsOpen(this._SHMSTR03DB, "精皆勤テーブル", null, "KEY1");
                // Seeking past key 0 on the KEY1 index reads records in key order. That order
                // matters because each nonzero row takes its flags from the 連番 0 record read
                // before it.
                this._dao.Index(rs, "KEY1");

                // Base for 精皆勤SEQ. It is incremented before each use, so the first emitted row
                // gets 202001 and the second gets 202002. Flag rows and skipped rows use no
                // number.
                addNum = 202000;

                rs.Seek(">", 0);
                // Ends when the seek found no record or the cursor passes the last record.
                while (!rs.NoMatch && !rs.EOF)
                {
                    //2023.11.20 SQLのログレベルを変更	START
                    cnt += 1;

                    // Traces progress every 1000 records read, skipped ones included.
                    if (cnt % 1000 == 0)
                    {
                        this._logger.Trace($"読込件数：\"{cnt}\"件");
                    }
                    //2023.11.20 SQLのログレベルを変更	END
                    //給与体系コード
                    str_code = NsConvert.toInt(rs.Fields["給与体系コード"].Value).ToString("00");

                    //事業所SEQを取得する
                    str = RemoveSpChar(rs.Fields["事業所コード"].Value);
                    // A result of 0 means no 事業所SEQ was found. The 給与体系コード is formatted to two
                    // digits, so 3 becomes "03" for the JG10 lookup below.
                    Get_JGSEQ = (int)GetNumberingInfo("JG01", 0, str);

                    // MoveNext must come before continue, or the loop would read the same record
                    // again forever.
                    if (Get_JGSEQ == 0)
                    {
                        tableModel.事業所未存在件数++;
                        rs.MoveNext();
                        continue;
                    }
                    //体系グループコードを取得する
                    Get_JKYSEQ = (int)GetNumberingInfo("JG10", 0, str, str_code);
                    // The group lookup is keyed by both the 事業所コード and the two-digit 給与体系コード.
                    if (Get_JKYSEQ == 0)
                    {
                        tableModel.その他未存在件数++;
                        rs.MoveNext();
                        continue;
                    }

                    // Lookups run before this check, so a 連番 0 record whose lookups fail is
                    // skipped without updating the stored flags.
                    if (NsConvert.toInt(rs.Fields["連番"].Value) == 0)
                    {
                        perfAttendanceMstModel = new Galvetix.TransModel.PerfAttendanceMstModel();
                        //出勤使用フラグ
                        perfAttendanceMstModel.出勤使用フラグ = NsConvert.toInt(rs.Fields["出勤"].Value).ToString();
                        //有給フラグ
                        perfAttendanceMstModel.有給フラグ = RemoveSpChar(rs.Fields["有給含"].Value);
                        //特休フラグ
                        perfAttendanceMstModel.特休フラグ = RemoveSpChar(rs.Fields["特休含"].Value);
                        //欠勤日数フラグ
                        perfAttendanceMstModel.欠勤日数フラグ = NsConvert.toInt(rs.Fields["欠勤"].Value).ToString();
                        //遅早時間フラグ
                        perfAttendanceMstModel.遅早時間フラグ = NsConvert.toInt(rs.Fields["遅早時間"].Value).ToString();
                        //遅早回数フラグ
                        perfAttendanceMstModel.遅早回数フラグ = NsConvert.toInt(rs.Fields["遅早回数"].Value).ToString();
                        rs.MoveNext();
                        continue;
                    }
                    // Numbers are assigned in read order, so 精皆勤SEQ follows the KEY1 order of the
                    // emitted rows.
                    addNum += 1;
                    addPerfAttendanceMstModel = new Galvetix.TransModel.PerfAttendanceMstModel();
                    addPerfAttendanceMstModel.CustomerId = this.RemoveSpChar(userModel.CustomerId);
                    //事業所SEQ
                    addPerfAttendanceMstModel.事業所SEQ = Get_JGSEQ;
                    //体系グループSEQ
                    addPerfAttendanceMstModel.体系グループSEQ = Get_JKYSEQ;
                    //精皆勤SEQ
                    addPerfAttendanceMstModel.精皆勤SEQ = addNum;
                    //出勤使用フラグ
                    addPerfAttendanceMstModel.出勤使用フラグ = perfAttendanceMstModel.出勤使用フラグ;
                    //有給フラグ
                    addPerfAttendanceMstModel.有給フラグ = perfAttendanceMstModel.有給フラグ;
                    //特休フラグ
                    addPerfAttendanceMstModel.特休フラグ = perfAttendanceMstModel.特休フラグ;
                    //欠勤日数フラグ
                    addPerfAttendanceMstModel.欠勤日数フラグ = perfAttendanceMstModel.欠勤日数フラグ;
                    //遅早時間フラグ
                    addPerfAttendanceMstModel.遅早時間フラグ = perfAttendanceMstModel.遅早時間フラグ;
                    //遅早回数フラグ
                    addPerfAttendanceMstModel.遅早回数フラグ = perfAttendanceMstModel.遅早回数フラグ;
                    //出勤日数
                    addPerfAttendanceMstModel.出勤日数 = NsConvert.toInt(rs.Fields["出勤"].Value);
                    //欠勤日数
                    addPerfAttendanceMstModel.欠勤日数 = NsConvert.toInt(rs.Fields["欠勤"].Value);
                    //遅早時間
                    addPerfAttendanceMstModel.遅早時間 = NsConvert.toInt(rs.Fields["遅早時間"].Value);
                    //遅早回数
                    addPerfAttendanceMstModel.遅早回数 = NsConvert.toInt(rs.Fields["遅早回数"].Value);
                    //掛率
                    addPerfAttendanceMstModel.掛率 = NsConvert.toDecimal(rs.Fields["掛率"].Value);
                    //旧システム連番
                    addPerfAttendanceMstModel.旧システム連番 = NsConvert.toInt(rs.Fields["連番"].Value);
                    // New rows are written as not deleted, with MinValue and an empty ID in the
                    // deletion fields. Creation and update audit fields share UpdateDt and UserId.
                    addPerfAttendanceMstModel.削除フラグ = "0";
                    addPerfAttendanceMstModel.削除日時 = DateTime.MinValue;
                    addPerfAttendanceMstModel.削除者ID = "";
                    addPerfAttendanceMstModel.作成日時 = this.UpdateDt;
                    addPerfAttendanceMstModel.作成者ID = this.UserId;
                    addPerfAttendanceMstModel.更新日時 = this.UpdateDt;
                    addPerfAttendanceMstModel.更新者ID = this.UserId;

                    dw_data.Add(addPerfAttendanceMstModel);

                    rs.MoveNext();
                }

                //戻り値に設定するList
                return dw_data;
            }
            catch
            {
                // Rethrows with the original stack trace after the finally block closes the
                // recordset.
                throw;
            }
            finally
            {
                // Errors from RsClose are swallowed so they cannot replace the returned list or an
                // exception already in flight.
                try
                {
                    if (rs != null)
                    {
                        this._dao.RsClose(rs);
                    }
                }
                catch
                {
                }
            }
        }
    }
}
