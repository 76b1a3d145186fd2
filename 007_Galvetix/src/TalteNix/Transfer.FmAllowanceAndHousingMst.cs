/*
 * Reads two source tables, family allowances and housing, and turns each row into a model object
 * for the transfer. Office codes, and for allowances also pay-system codes, are resolved to
 * sequence numbers through GetNumberingInfo. Rows whose lookup returns zero are counted on
 * tableModel and left out of the result. The housing pass also gives each row a running housing
 * SEQ and records it through SetNumberingInfo under "JG08". Both methods return an empty list when
 * the DAO or their source database is null, and close the recordset in finally whatever happens.
 */
using Microsoft.VisualBasic;
using NLog;
using Galvetix.TransController;
using Galvetix.TransModel;
using Galvetix.Utility.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

#nullable disable
namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Reads the family allowance table in KEY1 order and keeps only rows whose office code and
        /// pay-system group both resolve to nonzero sequence numbers.
        /// </summary>
        private async Task<List<object>> CreateFamilyAllowanceListAsync(
          TransferTableModel tableModel,
          TransferUserModel userModel)
        {
            List<object> objectList = new List<object>();
            // Without a DAO or source database the method returns at once, leaving the tableModel
            // counters untouched.
            if (this._dao == null || this._SHMSTR03DB == null)
                return objectList;
            DAO.Recordset recordset = null;
            try
            {
                recordset = this._dao.RsOpen(this._SHMSTR03DB, "家族手当テーブル", (object)null, "KEY1");
                this._dao.Index(recordset, "KEY1");
                // Seek ">" 0 moves to the first key above 0. If there is none, NoMatch is set, the
                // loop never runs and an empty list comes back.
                recordset.Seek(">", 0);
                int num4 = 0;
                while (!recordset.NoMatch && !recordset.EOF)
                {
                    // The counter grows for every row read, skipped or not, so trace lines appear
                    // at 1000, 2000 and so on.
                    ++num4;
                    if (num4 % 1000 == 0)
                        this._logger.Trace(string.Format("読込件数：\"{0}\"件", num4));
                    string thi = (string)this.RemoveSpChar(recordset.Fields["事業所コード"].Value);
                    // The pay-system code is formatted to two digits, so 3 becomes "03", and then
                    // goes with the office code into the JG10 lookup.
                    string str = Ns.Common.NsConvert.toInt(recordset.Fields["給与体系コード"].Value).ToString("00");
                    int numberingInfo1 = (int)this.GetNumberingInfo("JG01", 0, thi);
                    if (numberingInfo1 == 0)
                    {
                        ++tableModel.事業所未存在件数;
                        // Every branch must call MoveNext itself; a branch without it would read
                        // the same row again forever.
                        recordset.MoveNext();
                    }
                    else
                    {
                        int numberingInfo2 = (int)this.GetNumberingInfo("JG10", 0, thi, str);
                        if (numberingInfo2 == 0)
                        {
                            // A missing pay-system group is counted apart from a missing office.
                            ++tableModel.その他未存在件数;
                            recordset.MoveNext();
                        }
                        else
                        {
                            // New records get 削除フラグ "0", an empty deleter and DateTime.MinValue as
                            // deletion time. Creation and update stamps both take this instance's
                            // UpdateDt and UserId.
                            FmAllowanceMstModel fmAllowanceMstModel = new FmAllowanceMstModel()
                            {
                                CustomerId = this.RemoveSpChar(userModel.CustomerId),
                                事業所SEQ = numberingInfo1,
                                体系グループSEQ = numberingInfo2,
                                家族手当配偶者 = Ns.Common.NsConvert.toInt(recordset.Fields["配偶者"].Value),
                                家族手当第1子 = Ns.Common.NsConvert.toInt(recordset.Fields["第１子"].Value),
                                家族手当第2子以降 = Ns.Common.NsConvert.toInt(recordset.Fields["子供"].Value),
                                家族手当その他 = Ns.Common.NsConvert.toInt(recordset.Fields["その他"].Value),
                                削除フラグ = "0",
                                削除日時 = DateTime.MinValue,
                                削除者ID = "",
                                作成日時 = this.UpdateDt,
                                作成者ID = this.UserId,
                                更新日時 = this.UpdateDt,
                                更新者ID = this.UserId
                            };
                            objectList.Add(fmAllowanceMstModel);
                            recordset.MoveNext();
                        }
                    }
                }
                return objectList;
            }
            catch
            {
                throw;
            }
            finally
            {
                // Errors from closing are swallowed, so they can replace neither the returned list
                // nor an exception already being thrown.
                try
                {
                    if (recordset != null)
                        this._dao.RsClose(recordset);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Works like the family allowance pass, but over the housing table in SHMSTR01DB. It
        /// checks only the office lookup and gives each kept row a new housing SEQ.
        /// </summary>
        private async Task<List<object>> CreateHousingListAsync(
          TransferTableModel tableModel,
          TransferUserModel userModel)
        {
            List<object> objectList = new List<object>();
            if (this._dao == null || this._SHMSTR01DB == null)
                return objectList;
            DAO.Recordset recordset = null;
            try
            {
                recordset = this._dao.RsOpen(this._SHMSTR01DB, "住居テーブル", (object)null, "KEY1");
                this._dao.Index(recordset, "KEY1");
                // num is raised before each row is handled, so the first row read gets 108001 and
                // the next gets 108002.
                int num = 108000;
                recordset.Seek(">", 0);
                int num1 = 0;
                while (!recordset.NoMatch && !recordset.EOF)
                {
                    ++num1;
                    if (num1 % 1000 == 0)
                        this._logger.Trace(string.Format("読込件数：\"{0}\"件", num1));
                    // The increment also runs for rows that are later skipped. If the first row's
                    // office is missing, the first kept row gets 108002.
                    ++num;
                    string thi = (string)this.RemoveSpChar(recordset.Fields["事業所コード"].Value);
                    // The housing category is passed through ConvertNarrow. It then serves both as
                    // the housing code and as part of the JG08 key.
                    string str = (string)this.ConvertNarrow(recordset.Fields["住居区分"].Value);
                    int numberingInfo = (int)this.GetNumberingInfo("JG01", 0, thi);
                    if (numberingInfo == 0)
                    {
                        ++tableModel.事業所未存在件数;
                        recordset.MoveNext();
                    }
                    else
                    {
                        // The assigned SEQ is stored under JG08, keyed by office code and housing
                        // code, before the model is built.
                        this.SetNumberingInfo("JG08", num, thi, str);
                        HousingMstModel housingMstModel = new HousingMstModel()
                        {
                            CustomerId = this.RemoveSpChar(userModel.CustomerId),
                            事業所SEQ = numberingInfo,
                            住居SEQ = num,
                            住居コード = str,
                            住居名称 = (string)this.RemoveSpChar(recordset.Fields["名称"].Value),
                            住居手当 = Ns.Common.NsConvert.toInt(recordset.Fields["手当額"].Value),
                            削除フラグ = "0",
                            削除日時 = DateTime.MinValue,
                            削除者ID = "",
                            作成日時 = this.UpdateDt,
                            作成者ID = this.UserId,
                            更新日時 = this.UpdateDt,
                            更新者ID = this.UserId
                        };
                        objectList.Add(housingMstModel);
                        recordset.MoveNext();
                    }
                }
                return objectList;
            }
            catch
            {
                throw;
            }
            finally
            {
                try
                {
                    // The recordset is null only when RsOpen failed, and then there is nothing to
                    // close.
                    if (recordset != null)
                        this._dao.RsClose(recordset);
                }
                catch
                {
                }
            }
        }
    }
}
