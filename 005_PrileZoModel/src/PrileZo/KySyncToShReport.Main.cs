using Ns.Common;
using PrileZoCommon;
using PrileZoModel;
using Galvetix.ShUtility;
using Galvetix.Utility;

namespace PrileZo
{
    /// <summary>
    /// API[連携呼出]明細設定
    /// </summary>
    public partial class KySyncToShReport
    {
        /// <summary>
        /// API[連携呼出]明細処理
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public async Task KySyncToShReportMain(KySyncToShReportModel param)
        {
            // The clock is read once so the contribution date range below is based on the same
            // moment as the rest of the run.
            DateTime dtNow = DateTime.Now;

            try
            {
                dao = new AccessDBDaoHelper();

                ThisParam = param;

                // 事業所マスタ情報取得
                JgyMaster = await DBUtil.GetJgyMasterModel(param.CustomerId, param.事業所SEQ);
                if (JgyMaster == null)
                {
                    throw new Exception("事業所マスタが存在しません。");
                }

                // 作業用データベースにコピー
                if (!File.Exists(info.HelpPath + "PRILEZO.db") && !Directory.Exists(info.HelpPath + "PRILEZO.db"))
                {
                    // The template is copied only when no working copy exists, so an existing
                    // working database is kept between runs.
                    // DAO のデータベースはフォルダ（stubs/Dao）なのでフォルダごとコピー
                    new Microsoft.VisualBasic.Devices.Computer().FileSystem.CopyDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "db", "PRILEZO.db"), info.HelpPath + "PRILEZO.db", true);
                }

                // データベース接続
                SHMSTR01DB = dao.Open(info.RemoteDB, "SHMSTR01.db", "");
                SHMSTR02DB = dao.Open(info.RemoteDB, "SHMSTR02.db", "");
                SHMSTR03DB = dao.Open(info.RemoteDB, "SHMSTR03.db", "");
                SHMSTR04DB = dao.Open(info.RemoteDB, "SHMSTR04.db", "");
                PRILEZODB = dao.Open(info.HelpPath, "PRILEZO.db", "");

                if (IsPrintSet())
                {
                    ShPaper = GetShKyMeisaiPaperList(); // 明細配信用印刷マスタ取得
                    SelectListId = GetShKyMeisaiPaperSelectId(); //対象の明細台紙帳票IDを取得する
                }

                // 配信対象の給与データを取得
                KyData = await GetKyDataList();

                // 体系データ取得（グループ化し、更に項目グループ毎に連結）
                TaikeiGroup = await DBUtil.GetTaikeiGroupList(param, KyData);

                // 体系グループ情報が一件も無い場合はエラー
                if (TaikeiGroup == null || TaikeiGroup.Count <= 0)
                {
                    throw new Exception("体系グループが存在しません。");
                }

                // 連携関連セットアップ(連携項目ベース)
                await SetShKyItemInfo();

                // 社会保険料洗い替え対象の社保納付データを作成
                if (IsPayDataCreate())
                {
                    if (dtNow.Month < 4)
                    {
                        PayCreateSumDateS = new DateTime(dtNow.Year - 1, 4, 1);
                    }
                    else
                    {
                        PayCreateSumDateS = new DateTime(dtNow.Year, 4, 1);
                    }
                    // The start is April 1 of the previous year when the current month is January
                    // to March, otherwise April 1 of this year. The end is the first day of next
                    // month. For example, a run in month 2 of year Y covers April 1 of Y-1 up to
                    // March 1 of Y, and a run in month 7 covers April 1 to August 1 of Y.
                    PayCreateSumDateE = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1);

                    await SetPayCreateSumInfo();
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "NsSync", UserInfo.CustomerId, UserInfo.UserId);
                // Rethrowing keeps the original stack and lets the caller see the failure after it
                // has been logged.
                throw;
            }
            finally
            {
                // Errors while closing are only logged, so they never replace an exception already
                // thrown from the try block.
                try
                {
                    if (dao != null)
                    {
                        // Each handle is checked because an Open call may have thrown before the
                        // later databases were assigned.
                        if (SHMSTR01DB != null)
                        {
                            dao.DbClose(SHMSTR01DB);
                        }
                        if (SHMSTR02DB != null)
                        {
                            dao.DbClose(SHMSTR02DB);
                        }
                        if (SHMSTR03DB != null)
                        {
                            dao.DbClose(SHMSTR03DB);
                        }
                        if (SHMSTR04DB != null)
                        {
                            dao.DbClose(SHMSTR04DB);
                        }
                        if (PRILEZODB != null)
                        {
                            dao.DbClose(PRILEZODB);
                        }
                        dao.Close();
                        // Clearing the field means a repeated close finds no helper and skips the
                        // cleanup.
                        dao = null;
                    }
                }
                catch (Exception ex)
                {
                    NsLog.ErrorLog(ex, "NsSync", UserInfo.CustomerId, UserInfo.UserId);
                }
            }
        }
    }
}
