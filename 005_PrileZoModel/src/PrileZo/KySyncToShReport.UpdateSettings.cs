/*
 * Copies report-selection and pay-item settings from the KY side into the SH side.
 * UpdateForPaperSelect opens SHMSTR01.db on info.RemoteDB, finds the matching paper in ShPaper,
 * and inserts or edits one row of 帳票選択ファイル. UpdateForItem works on a provider connection instead:
 * it physically deletes the group's synced items, normalises each item's 旧システム項目番号, then marks the
 * taikei group as Z項目扱い. The methods share the class state JgyMaster, dao, SHMSTR01DB, UpdateDt
 * and ThisParam. UpdateShKyItem rewrites one office and taikei group's rows in a DAO recordset
 * that it is given.
 */
using PrileZoCommon;
using PrileZoController;
using PrileZoModel;
using System;
using System.Linq;
using System.Threading.Tasks;
using Galvetix.Utility.Provider.Common;
using Ns.Common;
using Galvetix.ShUtility;
using System.Windows.Forms;

namespace PrileZo
{
    /// <summary>
    /// 勤怠→資料報告書
    /// </summary>
    public partial class KySyncToShReport
    {
        /// <summary>
        /// 資料 指定リスト帳票
        /// </summary>
        /// <param name="strListId"></param>
        /// <returns></returns>
        public bool UpdateForPaperSelect(string strListId)
        {
            // Declared outside the try so the finally block can close it.
            DAO.Recordset rs = null;

            // Without an office master there is no office code for the row's key, so false is
            // returned before any database is opened.
            if (JgyMaster == null)
            {
                //事業所が見つからない
                return false;
            }

            try
            {
                // dao and SHMSTR01DB are class fields, so the finally block is what closes them
                // and resets dao to null.
                dao = new AccessDBDaoHelper();
                SHMSTR01DB = dao.Open(info.RemoteDB, "SHMSTR01.db", "");
                rs = dao.RsOpen(SHMSTR01DB, "帳票選択ファイル", null, "KEY1");
                // UpdateShPaperSelectFile's Seek passes office code and paper type, so it depends
                // on the recordset using this KEY1 index.
                dao.Index(rs, "KEY1");

                // Only the first paper whose list ID matches is written. If none matches, nothing
                // is written and true is still returned.
                foreach (var item in ShPaper)
                {
                    if (item.リストID.toString() == strListId.toString())
                    {
                        UpdateShPaperSelectFile(item, rs);
                        break;
                    }
                }

                return true;
            }
            catch
            {
                // The exception still propagates, and the finally block closes the recordset and
                // database first.
                throw;
            }
            finally
            {
                // Errors raised while closing are swallowed, so they cannot replace the method's
                // result or a pending exception.
                try
                {
                    if (dao != null)
                    {
                        // Resources close in order: recordset, then database, then helper.
                        if (rs != null) { dao.RsClose(rs); }
                        if (SHMSTR01DB != null) { dao.DbClose(SHMSTR01DB); }
                        dao.Close();
                        dao = null;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// 資料 帳票選択ファイル
        /// </summary>
        /// <param name="paper"></param>
        /// <param name="rs"></param>
        private void UpdateShPaperSelectFile(KySyncToShReportPaperModel paper, DAO.Recordset rs)
        {
            // The office code is part of the row key, so nothing is written without an office
            // master.
            if (JgyMaster == null)
            {
                return;
            }

            // 帳票種別
            string strPaperType = Util.GetShPaperType(ThisParam.旧プログラムID);


            // Seek with "=" looks for an exact KEY1 match on office code and paper type. Either
            // branch below leaves an open edit buffer, which the Update at the end commits.
            rs.Seek("=", JgyMaster.事業所コード.toInt(), strPaperType);

            if (rs.NoMatch)
            {
                // A new row must have its key fields set; an edited row keeps its existing key.
                rs.AddNew();
                rs.Fields["事業所コード"].Value = JgyMaster.事業所コード.toInt();
                rs.Fields["帳票種別"].Value = strPaperType;
            }
            else
            {
                rs.Edit();
            }
            rs.Fields["帳票コード"].Value = paper.リストID.toString();

            rs.Fields["帳票名"].Value = paper.リスト名称.toString();
            // 行数 starts at 0 and is changed only for the pay-slip program checked next.
            rs.Fields["行数"].Value = 0;

            //給与明細書の場合のみ（給与）それ以外の場合、勤怠の場合は0で処理しています
            if (Util.IsShKyPrtMeisai(ThisParam.旧プログラムID))
            {
                // The form name is upper-cased before matching, so "s11kl43b" becomes "S11KL43B"
                // and writes 2.
                switch (paper.フォーム名称.toString().ToUpper())
                {
                    case "S11KL42A":
                        rs.Fields["行数"].Value = 5;
                        break;
                    case "S11KL43B":
                        rs.Fields["行数"].Value = 2;
                        break;
                    case "S11KL48E":
                        rs.Fields["行数"].Value = 0;
                        break;
                    case "S11KL44D":
                        rs.Fields["行数"].Value = 4;
                        break;
                    case "S11KL46C":
                        rs.Fields["行数"].Value = 2;
                        break;
                    case "S11KDD01":
                        rs.Fields["行数"].Value = 0;
                        break;
                    case "S11KDD02":
                        rs.Fields["行数"].Value = 0;
                        break;
                    case "S11KDD02S":
                        rs.Fields["行数"].Value = 0;
                        break;
                    default:
                        // A listed form gets its fixed value. An unlisted form whose first six
                        // upper-cased characters are "S11KDE" gets 0. Any other form takes the
                        // paper's own 給与明細書行数; for example, 3 writes 3.
                        if (Util.Left(paper.フォーム名称.toString().ToUpper(), 6) == "S11KDE")
                        {
                            rs.Fields["行数"].Value = 0;
                        }
                        else
                        {
                            rs.Fields["行数"].Value = paper.給与明細書行数.toInt();
                        }
                        break;
                }
            }


            // Commits the AddNew or Edit buffer opened above.
            rs.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false);
        }

        /// <summary>
        /// 資料 体系グループ
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<bool> UpdateForItem(TaikeiGroupModel model)
        {
            KyItemController con = new KyItemController();
            KyTaikeiGroupController consub = new KyTaikeiGroupController();

            // Both controllers run on this single connection, which the using block disposes even
            // when an exception is thrown.
            using (var dbCon = DBCommon.TryOpen(KyCommon.Common.ProviderType))
            {
                // UpdateDt is set once here, so the item updates and the taikei group update share
                // one timestamp.
                UpdateDt = DateTime.Now;
                try
                {
                    // The physical delete runs before the item numbers are updated and before the
                    // group flag is set.
                    await con.DeletePhisicalForSync(model, dbCon);

                    await UpdateKyItem(model, dbCon);

                    /*TaikeiGroup Z項目扱い時*/
                    var taikei = await consub.SearchForModel(model, dbCon);
                    // SearchForModel may return null; in that case the group flag is left
                    // unchanged and true is still returned.
                    if (taikei != null)
                    {
                        taikei.Z項目扱い = "1";
                        taikei.更新者ID = ThisParam.UserId;
                        taikei.UpdId = ThisParam.UserId;
                        taikei.更新日時 = UpdateDt;
                        await consub.UpdateForSync(taikei, dbCon);
                    }
                }
                catch (Exception exp)
                {
                    throw exp;
                }
            }

            return true;
        }

        /// <summary>
        /// 資料 給与項目
        /// </summary>
        /// <param name="taikei"></param>
        /// <param name="rs"></param>
        /// <returns></returns>
        private void UpdateShKyItem(TaikeiGroupModel taikei, DAO.Recordset rs)
        {
            if (JgyMaster == null)
            {
                return;
            }

            // Seek ">=" with the empty string and 0 as the last key parts positions the recordset
            // at the first row for this office and taikei code.
            rs.Seek(">=", JgyMaster.事業所コード.toInt(), taikei.体系グループコード.toInt(), "", 0);

            // The loop stops at EOF, or at the first row whose office or taikei code differs, so
            // only this group's rows are removed.
            while (!rs.NoMatch && !rs.EOF)
            {
                if (NsConvert.toInt(rs.Fields["事業所コード"].Value) != JgyMaster.事業所コード.toInt())
                {
                    break;
                }
                if (NsConvert.toInt(rs.Fields["給与体系コード"].Value) != taikei.体系グループコード.toInt())
                {
                    break;
                }
                rs.Delete();
                // MoveNext steps past the row just deleted.
                rs.MoveNext();
            }

            foreach (var item in taikei.ItemList)
            {
                // Only item numbers from 1 to 33 are inserted. For example, 12 is written, while 0
                // or 99 is skipped.
                if (item.旧システム項目番号.toInt() != 0 && item.旧システム項目番号.toInt() <= 33)
                {
                    try
                    {
                        rs.AddNew();
                        rs.Fields["事業所コード"].Value = JgyMaster.事業所コード.toInt();
                        rs.Fields["給与体系コード"].Value = taikei.体系グループコード.toInt();
                        rs.Fields["項目分類"].Value = item.旧システム項目分類.toString();
                        rs.Fields["項目番号"].Value = item.旧システム項目番号.toInt();
                        rs.Fields["項目名称１"].Value = item.項目名称1.toString();
                        rs.Fields["項目名称2"].Value = item.項目名称2.toString();
                        rs.Fields["項目名称3"].Value = item.項目名称3.toString();
                        rs.Fields["項目名称4"].Value = item.項目名称4.toString();
                        rs.Fields["項目タイプ"].Value = item.旧システム項目タイプ.toString();
                        rs.Fields["属性変更可否"].Value = item.属性変更可否.toString();
                        rs.Fields["入力区分"].Value = item.入力区分.toString();
                        rs.Fields["標準入力区分"].Value = item.標準入力区分.toString();
                        rs.Fields["入力単位"].Value = item.入力単位.toString();
                        rs.Fields["整数部桁数"].Value = item.整数部桁数.toInt();
                        rs.Fields["小数部桁数"].Value = item.小数部桁数.toInt();
                        rs.Fields["まるめ方法"].Value = item.まるめ方法.toString();
                        rs.Fields["割増率"].Value = item.割増率.toInt();
                        rs.Fields["加算区分"].Value = item.加算区分.toString();
                        rs.Fields["時間外基礎"].Value = item.時間外基礎.toString();
                        rs.Fields["不就労基礎"].Value = item.不就労基礎.toString();
                        rs.Fields["割増基礎区分"].Value = item.割増基礎区分.toString();
                        rs.Fields["社保算定基礎"].Value = item.社保算定基礎.toString();
                        rs.Fields["労保算定基礎"].Value = item.労保算定基礎.toString();
                        rs.Fields["課税区分"].Value = item.課税区分.toString();
                        rs.Fields["固定的賃金区分"].Value = item.固定的賃金区分.toString();
                        rs.Fields["計算式数"].Value = 0; // ※計算式数は旧システムにはありません。
                        rs.Fields["入力順"].Value = item.並び順.toInt();
                        rs.Fields["印字有無"].Value = item.印字有無.toString();
                        rs.Fields["有休加算区分"].Value = item.有休加算区分.toInt();
                        rs.Fields["データ１"].Value = item.旧システムデータ1.toInt();
                        rs.Fields["データ２"].Value = item.旧システムデータ2.toInt();
                        rs.Fields["データ３"].Value = item.旧システムデータ3.toString();
                        rs.Fields["データ４"].Value = item.旧システムデータ4.toString();

                        // Every row inserted in one call receives the same UpdateDt.
                        rs.Fields["同期日時"].Value = UpdateDt;
                    }
                    catch(Exception exp)
                    {
                        throw exp;
                    }

                    // The exception handler rethrows before this line, so a failed field
                    // assignment leaves the AddNew uncommitted.
                    rs.Update((int)DAO.UpdateTypeEnum.dbUpdateRegular, false); //レギュラー更新
                }
            }
        }
        
        /// <summary>
        /// 匠ii 給与体系グループ
        /// </summary>
        /// <param name="taikei"></param>
        /// <param name="dbCon"></param>
        /// <returns></returns>
        private async Task UpdateKyItem(TaikeiGroupModel taikei, Galvetix.Utility.Provider.Common.DBCommon dbCon)
        {
            KyItemController con = new KyItemController();

            foreach (var item in taikei.ItemList)
            {
                // This model holds only the lookup keys: CustomerId, 事業所SEQ, 体系グループSEQ and 項目SEQ.
                KyItemModel model = new KyItemModel();
                model.CustomerId = item.CustomerId.toString();
                model.事業所SEQ = item.事業所SEQ.toInt();
                model.体系グループSEQ = item.体系グループSEQ.toInt();
                model.項目SEQ = item.項目SEQ.toInt();
                // The key model is replaced by the stored record; null means no stored item, and
                // that item is skipped.
                model = await con.SearchForModel(model, dbCon);
                if (model != null)
                {
                    // Out-of-range numbers are rewritten to 99 on the incoming item itself, so
                    // taikei.ItemList is changed too. For example, 0 and 34 both become 99, while
                    // 5 stays 5.
                    if(item.旧システム項目番号.toInt() <=0 || item.旧システム項目番号.toInt() > 33)
                    {
                        item.旧システム項目番号 = 99;
                    }

                    // The stored record is updated only when its number differs, and then it is
                    // stamped with UpdateDt and the current user.
                    if (model.旧システム項目番号.toInt() != item.旧システム項目番号.toInt())
                    {
                        model.旧システム項目番号 = item.旧システム項目番号.toInt();
                        model.更新日時 = UpdateDt;
                        model.更新者ID = ThisParam.UserId;
                        await con.UpdateForSync(model, dbCon);
                    }
                }
            }
        }

        /// <summary>
        /// 資料 印刷設定
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public async Task<bool> UpdateForPrintSet(KySyncToShReportPaperModel model)
        {
            //更新はしない
            await Task.CompletedTask;
            // Nothing is written to the database; true is always returned.
            return true;
        }
    }
}
