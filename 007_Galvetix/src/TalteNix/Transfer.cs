/*
 * Exports one office's data for migration. Either constructor builds the single TransferUserModel
 * in UserList and then fills TableList with one TransferTableModel per table, in a fixed order. A
 * caller passes one user model and one table model at a time to ExecuteExport, which sends the
 * work to InsertTransZip or to OutCsvAsync and writes any failure text onto the user or table
 * model. Each Export... method opens one Access MDB under the user's database folder through the
 * shared _dao helper and reads every row of one table. It returns a header row plus one string
 * array per record, ending in an extra "0" column. CloseForExport closes the master database
 * handles and the helper and sets _dao to null, so it must run after every call that uses _dao.
 */
using DAO;
using Galvetix.TransModel;
using Galvetix.ShUtility;
using System.Configuration;
using ADODB;
using System.Diagnostics;
using Ns.Common;
using NLog;


namespace TalteNix
{
    public partial class Transfer
    {
        /// <summary>
        /// Holds the testMode argument; both constructors set it first, before they build the user
        /// model.
        /// </summary>
        private bool _testMode;
        /// <summary>
        /// Logger for this class; both constructors use it to record a failed setup before they
        /// rethrow the exception.
        /// </summary>
        private NLog.Logger _logger = NLog.LogManager.GetCurrentClassLogger();
        /// <summary>
        /// データ更新日時
        /// </summary>
        private DateTime UpdateDt { get; set; }

        /// <summary>
        /// Each constructor adds exactly one TransferUserModel here, so after construction the list
        /// has one entry unless a caller adds more through the public setter.
        /// </summary>
        public List<TransferUserModel> UserList { get; set; } = [];

        /// <summary>
        /// テーブル情報リスト
        /// </summary>
        public List<TransferTableModel> TableList { get; set; } = [];

        /// <summary>
        /// 採番情報
        /// </summary>
        public Dictionary<string, object> NumberingInfo { get; set; } = [];

        /// <summary>
        /// 都道府県マスタ情報
        /// </summary>
        private List<PrefectureMstModel> PrefList { get; set; } = [];

        /// <summary>
        /// 社保料率パターン情報
        /// </summary>
        private List<object> SyahoRatePtnList { get; set; } = [];

        /// <summary>
        /// 基金団体一意項目情報
        /// </summary>
        private List<object> KmiUniqueItemList { get; set; } = [];

        /// <summary>
        /// 基金団体料率情報
        /// </summary>
        private List<object> KikinOrgRateList { get; set; } = [];

        /// <summary>
        /// 健保組合料率情報
        /// </summary>
        private List<object> KenpoUnionRateList { get; set; } = [];

        /// <summary>
        /// 事務組合労働保険情報
        /// </summary>
        private List<object> JimuUnionRohoInfoList { get; set; } = [];

        /// <summary>
        /// 事務組合銀行口座情報
        /// </summary>
        private List<object> JimuUnionBankInfoList { get; set; } = [];

        /// <summary>
        /// 個人家族社保情報
        /// </summary>
        private List<object> KjnFamilySyahoInfoList { get; set; } = [];

        /// <summary>
        /// 所得税控除人数データリスト
        /// </summary>
        private List<object> KjnInTaxCntDataList { get; set; } = [];

        /// <summary>
        /// 計算式詳細情報
        /// </summary>
        private List<object> FormulaDtl { get; set; } = [];

        /// <summary>
        /// 給与項目基礎情報固定値
        /// </summary>
        private List<KyItemBasicModel> KyItemBasicFixedList { get; set; } = [];

        /// <summary>
        /// 給与項目基礎情報給与項目セット
        /// </summary>
        private List<KyItemBasicModel> KyItemBasicSetList { get; set; } = [];

        /// <summary>
        /// 給与データ勤怠値リスト
        /// </summary>
        private List<object> KintaiList { get; set; } = [];

        /// <summary>
        /// 給与データ単価値リスト
        /// </summary>
        private List<object> TankaList { get; set; } = [];

        /// <summary>
        /// 給与データ支給値リスト
        /// </summary>
        private List<object> ShikyuList { get; set; } = [];

        /// <summary>
        /// 給与データ控除値リスト
        /// </summary>
        private List<object> KoujyoList { get; set; } = [];

        /// <summary>
        /// 給与データ計算根拠リスト
        /// </summary>
        private List<object> CalcBasisList { get; set; } = [];

        /// <summary>
        /// 給与データ月度リスト
        /// </summary>
        private List<object> KyDataYmList { get; set; } = [];
        /// <summary>
        /// 給与明細備考リスト
        /// </summary>
        private List<object> CommentList { get; set; } = [];

        /// <summary>
        /// ユーザーID
        /// </summary>
        private string UserId { get; set; } = "TRANSFER";

        #region ■■■SHMSTRDB■■■
        /// <summary>
        /// 共通情報BD接続
        /// </summary>
        private Database? _SHMSTR00DB;
        /// <summary>
        /// 基本情報BD接続
        /// </summary>
        private Database? _SHMSTR01DB;
        /// <summary>
        /// 労保設定情報BD接続
        /// </summary>
        private Database? _SHMSTR02DB;
        /// <summary>
        /// 社保設定情報BD接続
        /// </summary>
        private Database? _SHMSTR03DB;
        /// <summary>
        /// 給与設定情報BD接続
        /// </summary>
        private Database? _SHMSTR04DB;
        /// <summary>
        /// その他情報BD接続
        /// </summary>
        private Database? _SHMSTR05DB;
        /// <summary>
        /// 所得税控除人数データBD接続
        /// </summary>
        private Database? _SHMSTR11DB;
        /// <summary>
        /// 山形SV専用BD接続
        /// </summary>
        private Database? _SHMSTR91DB;
        /// <summary>
        /// 管調月報データBD接続
        /// </summary>
        private Database? _KANCHOMSTDB;
        #endregion

        #region ■■■■■ハードコーディングリスト格納■■■■■
        /// <summary>
        /// Supplies the customer ID, office name, remote database folder and program path that the
        /// constructors read. It is created as a field initializer, so it is ready before either
        /// constructor body runs.
        /// </summary>
        private ShInfo _info = new ShInfo();
        #endregion
        
        /// <summary>
        /// Builds the user model from ShInfo and from the ExportDir, Overwrite and
        /// OverwriteCustomerId app settings, then fills TableList. Any exception is logged and
        /// rethrown, so a failed setup never returns a half-built object to the caller.
        /// </summary>
        public Transfer(bool testMode = false)
        {
            AccessDBDaoHelper? dao = null;
            Database? db = null;
            DAO.Recordset? rs = null;
            try
            {
                _testMode = testMode;
                TransferUserModel userModel = new TransferUserModel();
                // CustomerId and RealCustomerId both start as the ShInfo ID. Only CustomerId can
                // change later, when the Overwrite setting is on, so RealCustomerId always keeps
                // the ID that ShInfo reported.
                userModel.CustomerId = _info.UserID;
                userModel.RealCustomerId = userModel.CustomerId;
                userModel.事務所名称 = _info.UserName;
                // In this constructor the database folder comes from ShInfo. The Export... methods
                // later append MDB file names directly to this folder.
                userModel.データベースフォルダ = _info.RemoteDB;
                // ConfigurationManager.AppSettings returns null for a key that is missing, so each
                // of these three values can be null. They are converted with the project's
                // toString and toBool extension helpers.
                string? outputDir = ConfigurationManager.AppSettings["ExportDir"];
                string? overwrite = ConfigurationManager.AppSettings["Overwrite"];
                string? overwriteCustomerId = ConfigurationManager.AppSettings["OverwriteCustomerId"];
                userModel.出力先フォルダ = outputDir.toString();
                // If the configured ExportDir is missing or does not exist, the output falls back
                // to the APLIV4\TelreVio folder under the program path. The folder is only tested
                // here and is not created.
                if (!Directory.Exists(userModel.出力先フォルダ))
                {
                    // The fallback is built by plain string concatenation, so PgrmPath must
                    // already end with a path separator. For example, a PgrmPath ending in a
                    // backslash gives PgrmPath followed by APLIV4\TelreVio\.
                    userModel.出力先フォルダ = _info.PgrmPath + @"APLIV4\TelreVio\";
                }
                // When Overwrite is not true, output goes into a subfolder for each customer. For
                // example, ExportDir C:\out\ and customer ID 123 give C:\out\123\. Because the ID
                // is appended directly, ExportDir must end with a separator.
                if (!overwrite.toBool())
                {
                    userModel.出力先フォルダ = userModel.出力先フォルダ + userModel.CustomerId + @"\";
                }
                else
                {
                    // When Overwrite is true, no subfolder is added and CustomerId is replaced by
                    // OverwriteCustomerId. Code that reads CustomerId afterwards therefore sees
                    // the override value, while RealCustomerId keeps the original.
                    userModel.CustomerId = overwriteCustomerId.toString();
                }
                // The model is added only after every field is set, so UserList never holds a
                // half-filled entry.
                UserList.Add(userModel);
                //テーブル情報取得
                SetTableInfo();
            }
            catch (Exception ex)
            {
                // Logs the failure and rethrows the same exception with its original stack trace,
                // so the caller still sees why construction failed.
                _logger.Error(ex, "データ移行の開始処理に失敗しました。");
                throw;
            }
            finally
            {
                // Errors raised while closing are swallowed, so a cleanup failure can never
                // replace an exception that the catch block is rethrowing.
                try
                {
                    if (dao != null)
                    {
                        if (rs != null)
                        {
                            dao.RsClose(rs);
                        }
                        if (db != null)
                        {
                            dao.DbClose(db);
                        }
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds the user model from explicit arguments instead of app settings. Unlike the other
        /// constructor, it does not check that outputDir exists, applies no fallback folder and
        /// adds no customer subfolder. It also leaves RealCustomerId unset.
        /// </summary>
        public Transfer(string customerId, string dbDir, string outputDir, bool testMode = false)
        {
            try
            {
                _testMode = testMode;
                TransferUserModel userModel = new TransferUserModel();
                userModel.CustomerId = customerId;
                // Even here, the office name is still taken from ShInfo rather than from an
                // argument.
                userModel.事務所名称 = _info.UserName;
                // dbDir is used as given, so it must end with a path separator for the Export...
                // methods to build valid MDB paths.
                userModel.データベースフォルダ = dbDir;
                userModel.出力先フォルダ = outputDir;
                UserList.Add(userModel);

                //テーブル情報取得
                SetTableInfo();
            }
            catch (Exception ex)
            {
                // The log message includes the customer ID, database folder and output folder, so
                // a failed start can be traced to the arguments that caused it.
                _logger.Error(ex, $"データ移行の開始処理に失敗しました。：\"{customerId}/{dbDir}/{outputDir}\"");
                throw;
            }
        }

        /// <summary>
        /// テーブル情報取得
        /// </summary>
        private void SetTableInfo()
        {
            // Replaces TableList with a new empty list before adding entries, so calling this
            // again does not duplicate tables. The order of the calls below is the order of
            // entries in TableList.
            TableList = [];
            // The fixed-file group passes customerFlg false, exportFlg false and fixedfileFlg
            // true. Every call that gives no flags keeps the defaults customerFlg true, exportFlg
            // true and fixedfileFlg false.
            SetTableInfo(tableName: "都道府県マスタ", tableLogicName: "PrefectureMst", customerFlg: false, exportFlg: false, fixedfileFlg: true);
            SetTableInfo(tableName: "保険者マスタ", tableLogicName: "InsurerMst");
            // This table and the insurer master keep the default flags, even though they sit
            // beside the fixed-file tables.
            SetTableInfo(tableName: "社保料率パターン", tableLogicName: "SyahoRatePtn");

            // These three payroll item tables form another fixed-file group, with the same three
            // flags as the prefecture master.
            SetTableInfo(tableName: "給与項目セット", tableLogicName: "KyItemSet", customerFlg: false, exportFlg: false, fixedfileFlg: true);
            SetTableInfo(tableName: "給与項目セット詳細", tableLogicName: "KyItemSetDtl", customerFlg: false, exportFlg: false, fixedfileFlg: true);
            SetTableInfo(tableName: "給与項目基礎", tableLogicName: "KyItemBasic", customerFlg: false, exportFlg: false, fixedfileFlg: true);

            // From here to the end, every call passes only a name pair unless it sets exportFlg.
            // These entries therefore carry the customer-number flag, a tab delimiter and export
            // enabled.
            SetTableInfo(tableName: "社労士マスタ", tableLogicName: "SRMaster");
            SetTableInfo(tableName: "健保組合マスタ", tableLogicName: "KenpoUnionMst");
            SetTableInfo(tableName: "健保組合料率マスタ", tableLogicName: "KenpoUnionRateMst");
            SetTableInfo(tableName: "基金団体マスタ", tableLogicName: "KikinOrgMst");
            SetTableInfo(tableName: "基金団体料率マスタ", tableLogicName: "KikinOrgRateMst");
            SetTableInfo(tableName: "事務組合マスタ", tableLogicName: "JimuUnionMst");
            SetTableInfo(tableName: "事務組合労働保険情報", tableLogicName: "JimuUnionRohoInfo");
            SetTableInfo(tableName: "事務組合銀行口座情報", tableLogicName: "JimuUnionBankUInfo");
            SetTableInfo(tableName: "事業所マスタ", tableLogicName: "JgyMaster");
            SetTableInfo(tableName: "取引銀行マスタ", tableLogicName: "TransBankMst");
            SetTableInfo(tableName: "事業所基本設定マスタ", tableLogicName: "JgyBasicSetMst");
            SetTableInfo(tableName: "事業所労保設定マスタ", tableLogicName: "JgyRouhoSetMst");
            SetTableInfo(tableName: "事業所社保情報", tableLogicName: "JgySyahoMst");
            SetTableInfo(tableName: "事業所地方公共団体マスタ", tableLogicName: "JgyLocalGovOrgMst");
            SetTableInfo(tableName: "事業場マスタ", tableLogicName: "JgyLocationMst");
            SetTableInfo(tableName: "事業所労保マスタ", tableLogicName: "JgyRouhoMst");
            SetTableInfo(tableName: "事業所所定労働マスタ", tableLogicName: "JgySyoteiMst");
            SetTableInfo(tableName: "所定労働テーブル", tableLogicName: "SyoteiWorkTable");
            SetTableInfo(tableName: "所定労働月別テーブル", tableLogicName: "SyoteiWorkMonthTable");
            SetTableInfo(tableName: "役職マスタ", tableLogicName: "JobPostMst");
            SetTableInfo(tableName: "資格マスタ", tableLogicName: "QcaMst");
            SetTableInfo(tableName: "住居マスタ", tableLogicName: "HousingMst");
            SetTableInfo(tableName: "部門マスタ", tableLogicName: "DepartmentMst");
            SetTableInfo(tableName: "体系グループ", tableLogicName: "TaikeiGroup");

            // Tables for individual employees follow; all of them use the default flags.
            SetTableInfo(tableName: "個人マスタ", tableLogicName: "KjnMaster");
            SetTableInfo(tableName: "個人給与設定マスタ", tableLogicName: "KjnKySetMst");
            SetTableInfo(tableName: "個人入退社履歴", tableLogicName: "KjnEntHist");
            SetTableInfo(tableName: "個人労保情報", tableLogicName: "KjnRouhoInfo");
            SetTableInfo(tableName: "個人雇保情報", tableLogicName: "KjnKohoInfo");
            SetTableInfo(tableName: "個人雇保保険料情報", tableLogicName: "KjnKohoInsInfo");
            SetTableInfo(tableName: "個人社保共通情報", tableLogicName: "KjnSyahoInfo");
            SetTableInfo(tableName: "個人健保情報", tableLogicName: "KjnKenpoInfo");
            SetTableInfo(tableName: "個人厚年情報", tableLogicName: "KjnKonenInfo");
            SetTableInfo(tableName: "個人厚年70歳以上情報", tableLogicName: "KjnKonenOldInfo");
            SetTableInfo(tableName: "個人社保保険料情報", tableLogicName: "KjnSyahoInsInfo");
            SetTableInfo(tableName: "個人家族情報", tableLogicName: "KjnFamilyInfo");
            SetTableInfo(tableName: "個人家族社保情報", tableLogicName: "KjnFamilySyahoInfo");
            SetTableInfo(tableName: "在留資格情報", tableLogicName: "KjnResidenceInfo");
            SetTableInfo(tableName: "ローマ字氏名情報", tableLogicName: "KjnRomajiInfo");
            SetTableInfo(tableName: "個人所得税申告情報", tableLogicName: "KjnInTaxInfo");
            SetTableInfo(tableName: "扶養家族所得税申告情報", tableLogicName: "KjnFamilyInTaxInfo");
            SetTableInfo(tableName: "所得税控除人数データ", tableLogicName: "KjnInTaxCntData");
            SetTableInfo(tableName: "個人住民税情報", tableLogicName: "KjnResTaxInfo");
            SetTableInfo(tableName: "個人住民税詳細", tableLogicName: "KjnResTaxDtl");
            SetTableInfo(tableName: "個人通勤手当テーブル", tableLogicName: "KjnTsukinAllow");
            SetTableInfo(tableName: "個人自由項目", tableLogicName: "KjnFreeField");
            SetTableInfo(tableName: "個人再雇用履歴", tableLogicName: "KjnReEmplHist");
            SetTableInfo(tableName: "個人有給管理", tableLogicName: "KjnPaidLeaveCtrl");
            SetTableInfo(tableName: "家族手当マスタ", tableLogicName: "FmAllowanceMst");
            SetTableInfo(tableName: "不就労マスタ", tableLogicName: "UnemployedMst");
            SetTableInfo(tableName: "精皆勤マスタ", tableLogicName: "PerfAttendanceMst");

            SetTableInfo(tableName: "給与支払方法", tableLogicName: "KyPayMethod");
            SetTableInfo(tableName: "給与明細備考", tableLogicName: "KyMeisaiComment");
            SetTableInfo(tableName: "給与明細備考個人", tableLogicName: "KyMeisaiCommentKjn");
            SetTableInfo(tableName: "給与項目", tableLogicName: "KyItem");
            // This is the first default-customer table with export turned off. It keeps
            // customerFlg true but sets exportFlg false.
            SetTableInfo(tableName: "給与項目体系", tableLogicName: "KyItemTaikei", exportFlg: false);
            SetTableInfo(tableName: "給与項目計算式", tableLogicName: "KyItemFormula");
            SetTableInfo(tableName: "給与項目計算式詳細", tableLogicName: "KyItemFormulaDtl");
            SetTableInfo(tableName: "給与体系固定", tableLogicName: "KyTaikeiFix");
            SetTableInfo(tableName: "給与個人固定", tableLogicName: "KyKjnFix");
            SetTableInfo(tableName: "給与印刷設定同期", tableLogicName: "KyPrintSetSync");
            SetTableInfo(tableName: "給与データ設定", tableLogicName: "KyDataSet");
            // The three payroll data item tables in a row all turn export off, while the payroll
            // data table itself, at a later position, keeps export on.
            SetTableInfo(tableName: "給与データ項目", tableLogicName: "KyDataItem", exportFlg: false);
            SetTableInfo(tableName: "給与データ項目計算式", tableLogicName: "KyDataItemFormula", exportFlg: false);
            SetTableInfo(tableName: "給与データ項目計算式詳細", tableLogicName: "KyDataItemFormulaDtl", exportFlg: false);
            SetTableInfo(tableName: "給与データ", tableLogicName: "KyData");
            // The monthly payroll data table also turns export off, in contrast to the
            // calculation-basis and value tables that follow it.
            SetTableInfo(tableName: "給与データ月度", tableLogicName: "KyDataYm", exportFlg: false);
            SetTableInfo(tableName: "給与データ計算根拠", tableLogicName: "KyDataCalcBasis");
            SetTableInfo(tableName: "給与データ勤怠値", tableLogicName: "KyDataKintaiValue");
            SetTableInfo(tableName: "給与データ単価値", tableLogicName: "KyDataTankaValue");
            SetTableInfo(tableName: "給与データ支給値", tableLogicName: "KyDataShikyuValue");
            SetTableInfo(tableName: "給与データ控除値", tableLogicName: "KyDataKoujyoValue");
            SetTableInfo(tableName: "給与データ備考", tableLogicName: "KyDataComment");
            // The last entry also turns export off, so the list ends with an entry that is not
            // exported.
            SetTableInfo(tableName: "給与データ通勤手当", tableLogicName: "KyDataTsukin", exportFlg: false);
        }
        /// <summary>
        /// テーブル情報取得
        /// </summary>
        /// <param name="tableName">テーブル名</param>
        /// <param name="tableLogicName">テーブル論理名</param>
        /// <param name="customerFlg">お客様番号有無</param>
        /// <param name="exportFlg">エクスポート有無</param>
        /// <param name="fixedfileFlg">固定ファイル有無</param>
        /// <param name="delimiter">区切り文字（未指定は、タブ）</param>
        private void SetTableInfo(string tableName, string tableLogicName, bool customerFlg = true, bool exportFlg = true, bool fixedfileFlg = false, string delimiter = "\t")
        {
            // Every entry made here gets a header row, CRLF line endings and shift-jis encoding.
            // Only the delimiter can be set by the caller, and it defaults to a tab.
            TransferTableModel tableInfo = new TransferTableModel();
            tableInfo.テーブル名 = tableName;
            tableInfo.テーブル論理名 = tableLogicName;
            tableInfo.お客様番号有無 = customerFlg;
            tableInfo.エクスポート有無 = exportFlg;
            tableInfo.固定ファイル有無 = fixedfileFlg;
            // Because this is always true, every Export... method that checks the header flag
            // emits a header row for any entry built by this overload.
            tableInfo.ヘッダー行 = true;
            tableInfo.区切り文字 = delimiter;
            tableInfo.改行コード = "\r\n";
            tableInfo.文字コード = "shift-jis";
            // Entries are appended, so their order follows the order of the calls in the
            // parameterless SetTableInfo.
            TableList.Add(tableInfo);
        }

        /// <summary>
        /// テーブルエクスポート
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブルモデル</param>
        /// <returns>true:成功, false:失敗</returns>
        public async Task<bool> ExecuteExport(TransferUserModel userModel, TransferTableModel tableModel)
        {
            //事務所のデータを全て抽出
            string logicalName = tableModel.テーブル論理名;
            // The TransZip check uses the physical name (テーブル名), while the master-table check
            // below uses the logical name (テーブル論理名).
            string physicalName = tableModel.テーブル名;
            // None of the entries built by SetTableInfo uses this name, so this branch runs only
            // for a table model that the caller supplies.
            if (physicalName.Equals("TransZip"))
            {
                try
                {
                    await InsertTransZip(userModel);
                    return true;
                }
                catch (Exception ex)
                {
                    // A failure is written to the debug output only, not to the logger. The
                    // exception itself does not reach the caller.
                    Debug.WriteLine(ex);
                    // Unlike the other branches, this message is appended to the table model's
                    // error text rather than the user model's. It asks the user to check the path
                    // to the postal-code CSV of the eLTAX postal-code master.
                    tableModel.Error = tableModel.Error + Environment.NewLine + "eLTAX郵便番号マスタユーザーの『郵便番号.csv』のパスを確認してください。";
                    // Sets the table-level error flag. The user-level flag set in the retry path
                    // below is left untouched.
                    tableModel.エラー = true;
                    return false;
                }
            }
            // These five master tables get one OutCsvAsync call with its default third argument.
            // Its result is returned as is, with no retry and no error text added here.
            if (logicalName.Equals("InsurerMst") || logicalName.Equals("SRMaster") || logicalName.Equals("KenpoUnionMst") || logicalName.Equals("KikinOrgMst") || logicalName.Equals("JimuUnionMst"))
            {
                return await OutCsvAsync(userModel, tableModel);
            }
            // Every other table calls OutCsvAsync with false as the third argument and gets up to
            // three attempts in total. For example, if the first two attempts fail and the third
            // succeeds, the method returns true after about 1010 ms of added delay.
            if (!await OutCsvAsync(userModel, tableModel, false))
            {
                // The short 10 ms pause comes before the second attempt; the longer wait comes
                // before the third.
                await Task.Delay(10);
                if (!await OutCsvAsync(userModel, tableModel, false))
                {
                    await Task.Delay(1000);
                    if (!await OutCsvAsync(userModel, tableModel, false))
                    {
                        // An error is recorded only after all three attempts fail. The physical
                        // table name is appended to the user model's error text, so several failed
                        // tables build up one combined message.
                        userModel.Error = userModel.Error + Environment.NewLine + "テーブルの取得に失敗しました。: " + physicalName;
                        // Sets the user-level error flag. Once any table fails, the user model
                        // stays marked as failed, because nothing here clears the flag.
                        userModel.エラー = true;
                        return false;
                    }
                }
            }
            // Reached when any of the attempts succeeds. Earlier failed attempts leave no trace on
            // either model.
            return true;
        }

        /// <summary>
        /// データベースオブジェクトを閉じる
        /// </summary>
        public void CloseForExport()
        {
            // Closes each master database handle that is not null, then the helper itself. Any
            // exception is swallowed, so this method never throws.
            try
            {
                // After the first call _dao is null, so a second call does nothing. The database
                // fields are not cleared, however.
                if (_dao != null)
                {
                    // The handles are closed in field order, all through the same helper, before
                    // the helper itself is closed.
                    if (_SHMSTR00DB != null) { _dao.DbClose(_SHMSTR00DB); }
                    if (_SHMSTR01DB != null) { _dao.DbClose(_SHMSTR01DB); }
                    if (_SHMSTR02DB != null) { _dao.DbClose(_SHMSTR02DB); }
                    if (_SHMSTR03DB != null) { _dao.DbClose(_SHMSTR03DB); }
                    if (_SHMSTR04DB != null) { _dao.DbClose(_SHMSTR04DB); }
                    if (_SHMSTR05DB != null) { _dao.DbClose(_SHMSTR05DB); }
                    if (_SHMSTR11DB != null) { _dao.DbClose(_SHMSTR11DB); }
                    if (_SHMSTR91DB != null) { _dao.DbClose(_SHMSTR91DB); }
                    if (_KANCHOMSTDB != null) { _dao.DbClose(_KANCHOMSTDB); }
                    // The helper is closed only after every database it opened has been closed.
                    _dao.Close();
                    // Clearing _dao means the Export... methods, which call methods on it, cannot
                    // run again until _dao is set.
                    _dao = null;
                }
            }
            catch
            {
            }
        }
        

        #region ■■■ 個別エクスポート処理 ■■■

        /// <summary>
        /// 郵便番号マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportPostNoMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // The file name is concatenated directly onto the database folder, so that folder must
            // end with a separator. The same database is used again below for the prefecture
            // lookup.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z03POSTNO.MDB", "");
            // Every entry in the returned list is a string array. The header row, when present,
            // comes first, followed by one array per record.
            List<object> ret = [];
            //Z03POSTNO.MDB　＜-AccessのDB①
            //POSTNO        ＜-郵便番号テーブル
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from POSTNO", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // If the recordset reports no fields, the method returns an empty list with no header.
            if (rs.FieldCount > 0)
            {
                // Header names are taken from the recordset in field order, so the header has
                // exactly FieldCount entries.
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // Uses the field's name, not its value, so the header row reflects the
                        // table's own column names.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                // Walks the cursor once, from the first record until EOF.
                while (!rs.EOF)
                {
                    // 都道府県略称取得
                    string todouFuken = rs.Fields(1).Value;
                    // Looks up the prefecture short name using field 1 as the code. Single quotes
                    // are doubled so that a value such as O'X stays inside the SQL literal, and a
                    // null value becomes an empty string before quoting.
                    string sql = @$"SELECT TODOURYAKU FROM TODOUFUKEN WHERE TODOUCD = '{(todouFuken ?? "").Replace("'", "''")}'";
                    // Runs one extra query for every postal record, on the same open database, so
                    // the time taken grows with the number of rows.
                    string todouRyaku = _dao.GetFieldString(db, sql);

                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(), rs.Fields(1).Value.ToString(), 
                                        rs.Fields(2).Value.ToString(), rs.Fields(3).Value.ToString(), 
                                        rs.Fields(4).Value.ToString(), rs.Fields(5).Value.ToString(), 
                                        rs.Fields(6).Value.ToString(), rs.Fields(7).Value.ToString(), 
                                        rs.Fields(8).Value.ToString(), rs.Fields(9).Value.ToString(), 
                                        rs.Fields(10).Value.ToString(), rs.Fields(11).Value.ToString(), 
                                        todouRyaku , "0"
                                     };
                    // Each data row has 14 entries: fields 0 to 11, the looked-up short name and a
                    // literal "0". This count does not depend on FieldCount, so any field past
                    // index 11 is not copied.
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // Data rows are appended after the header, so the header stays at index 0 of the
                // result.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // The recordset is closed before the database it was opened on.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // All of the work above runs synchronously; the returned task holds the full list of
            // rows.
            return ret;
        }

        /// <summary>
        /// 金融機関マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportFinanceInstMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z00KEIRI.MDB under the database folder. The branch export below opens this
            // same file separately.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z00KEIRI.MDB", "");
            List<object> ret = [];
            // Reads every row of T_KINYUKIKAN in cursor order, with no filter or sort.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from T_KINYUKIKAN", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // If no fields are reported, the method returns an empty list without a header.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // The header has FieldCount names, taken in recordset order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(), 
                                        rs.Fields(1).Value.ToString(), 
                                        rs.Fields(2).Value.ToString(), 
                                        rs.Fields(3).Value.ToString(), 
                                        rs.Fields(4).Value.ToString(), 
                                        rs.Fields(5).Value.ToString(), 
                                        rs.Fields(6).Value.ToString(), 
                                        rs.Fields(7).Value.ToString(), 
                                        rs.Fields(8).Value.ToString(), 
                                        rs.Fields(9).Value.ToString(), 
                                        rs.Fields(10).Value.ToString(), 
                                        rs.Fields(11).Value.ToString(), 
                                        "0" 
                                     };
                    // Each row has 13 entries: fields 0 to 11 plus a trailing "0". This count is
                    // fixed no matter what FieldCount is.
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // Rows keep the order in which they were read and follow the header.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // Both objects are closed before returning, so each call opens and releases the file
            // by itself.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // The list is fully built before it is returned; nothing is streamed.
            return ret;
        }

        /// <summary>
        /// 金融機関支店マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportFinanceInstBranchMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens the same Z00KEIRI.MDB as the financial institution export, but as an
            // independent connection.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z00KEIRI.MDB", "");
            List<object> ret = [];
            // Reads every row of T_KINYUSITEN with no filter.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from T_KINYUSITEN", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // A recordset with no fields produces an empty result.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // Header entries are the column names, in order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        "0"
                                     };
                    // Each row has 13 entries: fields 0 to 11 and a trailing "0". Fields past
                    // index 11 are not included.
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // The header stays first, and data rows follow in read order.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // The recordset is closed before the database.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns a list that is already complete.
            return ret;
        }

        /// <summary>
        /// 地方公共団体マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportLocalGovOrgMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z05CHIGOV.MDB under the database folder; the folder must end with a separator.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z05CHIGOV.MDB", "");
            List<object> ret = [];
            // Reads every row of CHIGOV; this is the widest of the Export... tables.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from CHIGOV", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // No fields means an empty list, with no header and no data rows.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // The header holds FieldCount names, in the recordset's order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        rs.Fields(12).Value.ToString(),
                                        rs.Fields(13).Value.ToString(),
                                        rs.Fields(14).Value.ToString(),
                                        rs.Fields(15).Value.ToString(),
                                        rs.Fields(16).Value.ToString(),
                                        rs.Fields(17).Value.ToString(),
                                        rs.Fields(18).Value.ToString(),
                                        rs.Fields(19).Value.ToString(),
                                        rs.Fields(20).Value.ToString(),
                                        rs.Fields(21).Value.ToString(),
                                        rs.Fields(22).Value.ToString(),
                                        rs.Fields(23).Value.ToString(),
                                        rs.Fields(24).Value.ToString(),
                                        rs.Fields(25).Value.ToString(),
                                        rs.Fields(26).Value.ToString(),
                                        rs.Fields(27).Value.ToString(),
                                        rs.Fields(28).Value.ToString(),
                                        rs.Fields(29).Value.ToString(),
                                        rs.Fields(30).Value.ToString(),
                                        rs.Fields(31).Value.ToString(),
                                        rs.Fields(32).Value.ToString(),
                                        rs.Fields(33).Value.ToString(),
                                        rs.Fields(34).Value.ToString(),
                                        rs.Fields(35).Value.ToString(),
                                        rs.Fields(36).Value.ToString(),
                                        "0" 
                                     };
                    // Each row has 38 entries: fields 0 to 36 plus a trailing "0". The table
                    // therefore needs at least 37 fields.
                    stringSplit.Add(data);
                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // Rows follow the header in the order they were read.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // Each call releases its own recordset and database.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // The list is built synchronously and returned complete.
            return ret;
        }

        /// <summary>
        /// 労働局マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportLaborBureauMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z03ROUKYOKU.MDB under the database folder.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z03ROUKYOKU.MDB", "");
            List<object> ret = [];
            // Reads every row of ROUKYOKU.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from ROUKYOKU", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // An empty field set yields an empty list.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // Column names are copied into the header in field order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        "0" 
                                     };
                    // Each row has 13 entries: fields 0 to 11 and a trailing "0".
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // The header remains at index 0.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // The recordset is closed first, then the database.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns the finished list of rows.
            return ret;
        }

        /// <summary>
        /// 労働基準監督署マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportLabourStdMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z03KANTOKU.MDB under the database folder.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z03KANTOKU.MDB", "");
            List<object> ret = [];
            // Reads every row of KANTOKU.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from KANTOKU", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // No fields means no header and no rows.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // The header holds one name per field, in field order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        rs.Fields(12).Value.ToString(),
                                        rs.Fields(13).Value.ToString(),
                                        rs.Fields(14).Value.ToString(),
                                        rs.Fields(15).Value.ToString(),
                                        rs.Fields(16).Value.ToString(),
                                        rs.Fields(17).Value.ToString(),
                                        rs.Fields(18).Value.ToString(),
                                        rs.Fields(19).Value.ToString(),
                                        "0" 
                                     };
                    // Each row has 21 entries: fields 0 to 19 plus a trailing "0". The table
                    // therefore needs at least 20 fields.
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // Data rows follow the header in read order.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // Both handles are released before the method returns.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns a list that was built synchronously.
            return ret;
        }

        /// <summary>
        /// ハローワークマスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportJobCenterMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z02HELWORK.MDB under the database folder.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z02HELWORK.MDB", "");
            List<object> ret = [];
            // Reads every row of HELWORK.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from HELWORK", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // A recordset without fields produces an empty result.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // Header names are taken in recordset order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        "0"                                      
                                     };
                    // Each row has 13 entries: fields 0 to 11 and a trailing "0".
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // The header stays first in the list.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // The recordset is closed before the database.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns the complete list of rows.
            return ret;
        }

        /// <summary>
        /// 年金事務所マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportNenkinOfficeMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z03NENKIN.MDB under the database folder.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z03NENKIN.MDB", "");
            List<object> ret = [];
            // Reads every row of NENKIN.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from NENKIN", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // No fields gives an empty list.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // The header lists the field names in order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        "0"                                       
                                     };
                    // Each row has 13 entries: fields 0 to 11 plus a trailing "0".
                    stringSplit.Add(data);
                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // Rows are appended after the header.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // Handles are released before the method returns.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns the finished list.
            return ret;
        }

        /// <summary>
        /// 税務署マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportTaxOfficeMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z02ZEIMST.MDB under the database folder.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z02ZEIMST.MDB", "");
            List<object> ret = [];
            // Reads every row of ZEIMST.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from ZEIMST", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // If no fields are reported, the method returns an empty list.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // The header holds FieldCount names, in field order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        rs.Fields(12).Value.ToString(),
                                        rs.Fields(13).Value.ToString(),
                                        "0"                                       
                                     };
                    // Each row has 15 entries: fields 0 to 13 and a trailing "0". The table needs
                    // at least 14 fields.
                    stringSplit.Add(data);
                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // The header stays at index 0, with data rows after it.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // The recordset is closed before the database.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns the list once it is fully built.
            return ret;
        }

        /// <summary>
        /// 標準報酬月額額マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportStdRemMonthMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens Z03SHINKI06.MDB. This is a different file from the SHINKI06.MDB opened by the
            // two rate exports below.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"Z03SHINKI06.MDB", "");
            List<object> ret = [];
            // Reads every row of T_HYOJUNHOSYUGAKU.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from T_HYOJUNHOSYUGAKU", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // An empty field set yields an empty list.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // Field names form the header, in order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        "0"                                       
                                     };
                    // Each row has 10 entries: fields 0 to 8 plus a trailing "0". This is the
                    // narrowest fixed row among these exports.
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // Data rows follow the header in read order.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // Both handles are closed before the method returns.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns the complete list.
            return ret;
        }

        /// <summary>
        /// 厚年料率計算マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportKonenRateMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens SHINKI06.MDB, without the Z03 prefix. The child-rearing rate export below
            // opens this same file separately.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"SHINKI06.MDB", "");
            List<object> ret = [];
            // Reads every row of T_KONENRYOURITU.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from T_KONENRYOURITU", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // No fields means no header and no data.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // The header has one entry per field.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        rs.Fields(12).Value.ToString(),
                                        rs.Fields(13).Value.ToString(),
                                        rs.Fields(14).Value.ToString(),
                                        rs.Fields(15).Value.ToString(),
                                        rs.Fields(16).Value.ToString(),
                                        rs.Fields(17).Value.ToString(),
                                        rs.Fields(18).Value.ToString(),
                                        rs.Fields(19).Value.ToString(),
                                        rs.Fields(20).Value.ToString(),
                                        "0"                                        
                                     };
                    // Each row has 22 entries: fields 0 to 20 and a trailing "0". The table needs
                    // at least 21 fields.
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // Rows are appended after the header.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // The recordset is closed first, then the database.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns the finished list.
            return ret;
        }

        /// <summary>
        /// 子ども子育て料率計算マスタ情報を移行前のに変換する
        /// </summary>
        /// <param name="userModel">ユーザー情報</param>
        /// <param name="tableModel">テーブル情報</param>
        /// <returns>移行前のデータ</returns>
        public async Task<List<object>> ExportKodomoRateMst(TransferUserModel userModel, TransferTableModel tableModel)
        {
            // Opens the same SHINKI06.MDB as the welfare pension rate export, through a new
            // connection.
            Database db = _dao.DbOpen(userModel.データベースフォルダ + @"SHINKI06.MDB", "");
            List<object> ret = [];
            // Reads every row of T_KODOMORYOURITU.
            RecordsetClass rs = _dao.RsOpenADO(@"SELECT * from T_KODOMORYOURITU", db);

            // 一時的に同じ区切り文字を連結し、カラムに分割して格納
            List<string[]> stringSplit = [];
            // A recordset without fields yields an empty list.
            if (rs.FieldCount > 0)
            {
                if (tableModel.ヘッダー行)
                {
                    // ヘッダー行用の配列を作成
                    string[] headerLine = new string[rs.FieldCount];

                    // 配列にフィールド名を格納
                    for (int i = 0; i < rs.FieldCount; i++)
                    {
                        // Header names come from the recordset, in order.
                        headerLine[i] = rs.Fields(i).Name;
                    }

                    // ヘッダー行を格納した配列を移行データリストに追加
                    ret.Add(headerLine);
                }
                while (!rs.EOF)
                {
                    // 配列にフィールドの値を格納
                    // rsの要素数を利用した処理
                    string[] data = { rs.Fields(0).Value.ToString(),
                                        rs.Fields(1).Value.ToString(),
                                        rs.Fields(2).Value.ToString(),
                                        rs.Fields(3).Value.ToString(),
                                        rs.Fields(4).Value.ToString(),
                                        rs.Fields(5).Value.ToString(),
                                        rs.Fields(6).Value.ToString(),
                                        rs.Fields(7).Value.ToString(),
                                        rs.Fields(8).Value.ToString(),
                                        rs.Fields(9).Value.ToString(),
                                        rs.Fields(10).Value.ToString(),
                                        rs.Fields(11).Value.ToString(),
                                        rs.Fields(12).Value.ToString(),
                                        rs.Fields(13).Value.ToString(),
                                        rs.Fields(14).Value.ToString(),
                                        rs.Fields(15).Value.ToString(),
                                        rs.Fields(16).Value.ToString(),
                                        rs.Fields(17).Value.ToString(),
                                        rs.Fields(18).Value.ToString(),
                                        rs.Fields(19).Value.ToString(),
                                        rs.Fields(20).Value.ToString(),
                                        "0"                                        
                                     };
                    // Each row has 22 entries: fields 0 to 20 plus a trailing "0", the same shape
                    // as the welfare pension rate rows.
                    stringSplit.Add(data);

                    // 次のレコードに移行
                    rs.MoveNext();
                }
            }

            // 配列を移行データリストに格納
            foreach (string[] lines in stringSplit)
            {
                // The header stays first, and data rows follow in read order.
                ret.Add(lines);
            }

            // Dbオブジェクトを閉じる
            _dao.RsClose(rs);
            // Both handles are released before returning.
            _dao.DbClose(db);

            // 処理終了
            await Task.Delay(0);
            // Returns the fully built list.
            return ret;
        }
        #endregion
    }
}
