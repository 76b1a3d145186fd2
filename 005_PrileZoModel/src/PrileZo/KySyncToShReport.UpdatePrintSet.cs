/*
 * Replaces a pay-report print set, stored once in a local recordset and once in a database table.
 * UpdateShKyPrintSet deletes the recordset rows that share the office code, list ID and pay-scheme
 * code of a paper, then adds one row per PrintSetSync entry. UpdateKyPrintSetSync does the same in
 * the database: DeleteKyPrintSetSync removes the list's rows, then each model is inserted.
 * UpdateForKyData opens the local database, its two recordsets and their KEY1 indexes on first
 * use, stamps UpdateDt and passes the data to UpdateShKyMeisai.
 */
using Ns.Common;
using PrileZoController;
using PrileZoModel;
using Galvetix.ShUtility;
using Dao = DAO;
using ns = PrileZoController;
using System.Windows.Forms;
using Galvetix.Utility.Provider.Common;

namespace PrileZo
{
    public partial class KySyncToShReport
    {
        private void UpdateShKyPrintSet(KySyncToShReportPaperModel paper, Dao.Recordset rs)
        {
            // Without the office master there is no office code for the key, so nothing is deleted
            // or added.
            if (JgyMaster == null)
            {
                return;
            }

            //削除対象を取得
            rs.Seek(">=",  NsConvert.toInt(JgyMaster.事業所コード),
                            NsConvert.toString(paper.リストID),
                            NsConvert.toInt(paper.体系グループコード),
                            "");

            // Seek places the cursor on the first row at or after the key, and the loop also stops
            // when the seek or a move finds no row.
            while (rs.NoMatch == false && rs.EOF == false )
            {
                // Index order keeps this paper's rows together, so the first row whose office,
                // list ID or scheme code differs ends the old block.
                if (((NsConvert.toInt(rs.Fields["事業所コード"].Value) != NsConvert.toInt(JgyMaster.事業所コード))
                    || NsConvert.toString(rs.Fields["リストＩＤ"].Value) != NsConvert.toString(paper.リストID))
                    || NsConvert.toInt(rs.Fields["給与体系コード"].Value) != NsConvert.toInt( paper.体系グループコード))
                {
                    break;
                }

                //削除して次へ
                rs.Delete();
                // Moving on after the delete reaches the next row to check.
                rs.MoveNext();
            }

            // Each entry becomes a new row under the same three key values, so the old set is
            // replaced, not merged.
            foreach (KyPrintSetSyncModel model in paper.PrintSetSync)
            {
                rs.AddNew();
                rs.Fields["事業所コード"].Value = NsConvert.toInt(JgyMaster.事業所コード);
                rs.Fields["リストＩＤ"].Value = NsConvert.toString(paper.リストID);
                rs.Fields["給与体系コード"].Value = NsConvert.toInt(paper.体系グループコード);
                rs.Fields["リスト位置"].Value = NsConvert.toString(model.リスト位置);
                rs.Fields["項目分類"].Value = NsConvert.toString(model.項目分類);
                rs.Fields["項目番号"].Value = NsConvert.toString(model.項目番号);
                rs.Fields["項目名称印字"].Value = NsConvert.toString(model.項目名称印字);
                rs.Fields["項目表題印字"].Value = NsConvert.toString(model.項目表題印字);
                rs.Fields["項目内容印字"].Value = NsConvert.toString(model.項目内容印字);
                rs.Fields["給与項目印字内容"].Value = NsConvert.toString(model.項目内容印字方法);
                rs.Fields["台帳項目名"].Value = NsConvert.toString(model.台帳項目名);
                rs.Fields["台帳計算式"].Value = NsConvert.toString(model.台帳計算式);
                rs.Fields["台帳計算式２"].Value = NsConvert.toString(model.台帳計算式２);
                // Every row added in one call gets the same sync time.
                rs.Fields["同期日時"].Value = this.UpdateDt;
                rs.Update(1, false);
            }
        }

        #region mysql

        /// <summary>
        /// Deleting first and awaiting each insert in turn leaves the table holding only this
        /// paper's current entries.
        /// </summary>
        private async Task UpdateKyPrintSetSync(KySyncToShReportPaperModel paper,Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            KyPrintSetSyncController ctrl = new KyPrintSetSyncController();

            //テーブル削除
            await DeleteKyPrintSetSync(paper, dbCon);

            foreach (KyPrintSetSyncModel model in paper.PrintSetSync)
            {
                //モデルに更新情報を設定
                model.作成日時 = UpdateDt;
                // Created and updated stamps match because every row is new.
                model.作成者ID = ThisParam.UserId;
                model.更新日時 = UpdateDt;
                model.更新者ID = ThisParam.UserId;

                await ctrl.Insert(model, dbCon);
            }
        }

        private async Task DeleteKyPrintSetSync(KySyncToShReportPaperModel paper, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            KyPrintSetSyncController ctrl = new KyPrintSetSyncController();

            // This model carries only the delete key: customer, office SEQ, group SEQ and list ID.
            KyPrintSetSyncModel model = new KyPrintSetSyncModel();

            model.CustomerId = NsConvert.toString(ThisParam.CustomerId);
            model.事業所SEQ = NsConvert.toInt(ThisParam.事業所SEQ);
            model.体系グループSEQ = NsConvert.toInt(paper.体系グループSEQ);
            model.リストID = NsConvert.toString(paper.リストID);

            await ctrl.DeleteForListId(model, dbCon);
        }

        #endregion

        public bool UpdateForKyData(KyDataModel model)
        {
            try
            {

                // The connection and recordsets are opened once and reused while dao stays set.
                if (this.dao == null)
                {
                    this.dao = new Galvetix.ShUtility.AccessDBDaoHelper();
                    this.PRILEZODB = this.dao.Open(info.HelpPath, "PRILEZO.db", "");
                    this.rsMeisai = this.dao.RsOpen(PRILEZODB, "給与明細");
                    this.dao.Index(this.rsMeisai, "KEY1");
                    this.rsSync = this.dao.RsOpen(PRILEZODB, "同期テーブル");
                    this.dao.Index(this.rsSync, "KEY1");
                    UpdateDt = DateTime.Now;
                }
                //職員
                UpdateShKyMeisai(model);
                return true;
            }
            catch
            {
                // On any error the data is closed and the exception is rethrown, so false is never
                // returned.
                CloseForKyData();
                throw;
            }
        }

    }
}
