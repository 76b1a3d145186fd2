/*
 * Runs a one-shot data migration at startup. The hidden form's Shown handler awaits
 * TransferProcess and then closes the form, which ends the program. TransferProcess restores or
 * retries the login and builds a Transfer holding the user and table lists. For each user it reads
 * the customer record, checks its migration status, and exports and uploads or imports every table
 * depending on the ActionType setting. Status changes go back to the customer record through
 * UpdateCustomersForSts, while timings, sizes, skips and errors are written to the INI file named
 * in the app settings.
 */
using System.Configuration;
using System.Diagnostics;

using Ns.Common;

namespace VeldeNia
{
    using Galvetix.Controls;
    using Galvetix.TransApi;
    using Galvetix.TransController;
    using Galvetix.TransModel;
    using TalteNix;
    using Ns.TransRepository;
    using Galvetix.TransCommon;
    using Galvetix.Utility;
    using Galvetix.Utility.Login;
    using NLog;
    using Ns.Common.Interface;
    using Galvetix.Controls.UI.TwoStepVerification.MailOtp;
    using Galvetix.Utility.Provider.Common;

    /// <summary>
    /// データ移行ツール
    /// </summary>
    public partial class frmTranfer : Form
    {
        /// <summary>
        /// コンストラクター
        /// </summary>
        public frmTranfer()
        {
            /// <summary>
            /// InitializeComponentメソッドコール
            /// </summary>

            InitializeComponent();
            // Zero opacity and no taskbar entry keep this host form out of sight, so the user sees
            // only the progress form and the message boxes.
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            /// <summary>
            /// Shownイベント処理設定
            /// </summary>
            Shown += async (s, e) =>
            {
                // Closing the main form after the await ends Application.Run, so the program exits
                // whether the transfer finished, returned early or hit the catch block.
                await TransferProcess();
                this.Close();
            };
        }
        
        /// <summary>
        /// Failures either show a message and return, or are recorded in userResult and reported at
        /// the end. Any exception from any step lands in the single catch block at the bottom.
        /// </summary>
        private async Task TransferProcess()
        {
            // -------------------------
            // インスタンスの作成および初期化
            // -------------------------
            ucProgressBar progress = new Galvetix.Controls.ucProgressBar();
            // isASP becomes true when more than one user is listed. It switches off the per-user
            // progress reset and the single-user status check. cntUp is the second argument to
            // every AdvanceStepProgressBar call.
            bool isASP = false;
            decimal pbMaximum = Decimal.Zero;
            int totalDisp = 0;
            int cntUp = 0;

            CustomersModel Customers = new CustomersModel();

            Logger _logger = LogManager.GetCurrentClassLogger();
            // The settings are read as strings and converted with NsConvert. Only EXPORT, IMPORT
            // and BOTH match the branches below. Any other ActionType skips both phases for every
            // user but still writes the Result section.
            string actionType = ConfigurationManager.AppSettings["ActionType"]; // 実行種別
            string overwrite = ConfigurationManager.AppSettings["Overwrite"];   // 上書き有無
            string hiddenMode = ConfigurationManager.AppSettings["HiddenMode"]; // 無音モード有無

            int skip = 0;
            DateTime endDt;
            TimeSpan diff;
            long custSize = 0;
            long sizeAll = 0;

            // ユーザ件数取得結果
            bool userResult = true;
            // 全ユーザ結果
            bool allResult = true;

            // This context is used only when restoring the saved session fails and an interactive
            // login retry is needed.
            LoginExecutionContext context = new LoginExecutionContext
            {
                Waiter = null,
                WaitForm = new WaitFormExecutor(),
                TwoStepUi = new MailOtpVerificationUi()
            };

            // ログイン復元
            try
            {
                // 失敗していたらログイン画面
                if (!(await EntraLoginHelper.TryRestoreSessionAsync()))
                {
                    // If both the restore and the retry fail, the run stops before any Transfer or
                    // INI file is touched.
                    if (!(await EntraLoginHelper.RetryLoginAsync(context)))
                    {
                        NsMessageBox.Error(this, "ログイン情報が取得できませんでした", "", "");
                        return;
                    }
                }

                // トランスファー クラスの初期化
                Transfer trans = new Transfer(NsConvert.toBool(hiddenMode));

                // Inファイルの読み込み
                IniFile ini = new IniFile(ConfigurationManager.AppSettings["IniFilePath"]);

                // ユーザ件数分の表示プログレス
                if (trans.UserList.Count > 1)
                {
                    // With several users, the bar's maximum is twice the table count, covering the
                    // export and import steps. For example, 5 tables give a maximum of 10, and the
                    // unit shows the number of users.
                    isASP = true;
                    pbMaximum = (decimal)(trans.TableList.Count * 2);
                    totalDisp = trans.UserList.Count;
                    cntUp = 0;
                }
                // ユーザ件数およびお客様番号相違チェック
                else if(NsConvert.toString(UserInfo.CustomerId) != NsConvert.toString(trans.UserList[0].CustomerId))
                {
                    // A single-user run must belong to the logged-in customer. On a mismatch, both
                    // numbers are shown and nothing is migrated.
                    NsMessageBox.Error(this, $"お客様番号が不正です。{Environment.NewLine}" +
                                                 $"社労法務システムのお客様番号:{trans.UserList[0].CustomerId}{Environment.NewLine}" +
                                                 $"ログインされたお客様番号：{UserInfo.CustomerId}",
                                             "", 
                                             "");
                    return;
                }
                else
                {
                    // With one user, the maximum is one step per table. For example, 5 tables give
                    // a maximum of 5 and the unit "/5".
                    isASP = false;
                    pbMaximum = (decimal)trans.TableList.Count;
                    totalDisp = trans.TableList.Count;
                    cntUp = 1;
                }

                // プログレスバー初期化（件数表示）
                progress.TitleMessage = "";
                progress.Message = "データ移行処理待機中。しばらくお待ちください...";
                progress.ProgressDisp = false;
                progress.AllowMove = true;
                progress.FormText = "データー移行処理中";
                // The maximum is set when the form is shown, before the count and unit are filled
                // in.
                progress.ShowProgressBarForm(this, pbMaximum, -1, -1);
                progress.ProgressCount = 0;
                progress.Unit = $"/{totalDisp}";
                
                // 開始時刻
                DateTime startDt = DateTime.Now;

                // 対象データ取得
                foreach (TransferUserModel user in trans.UserList)
                {
                    // 実お客様番号取得
                    ini["CustomerInfo", "CustomerId"] = user.RealCustomerId;

                    // プログレスバー表示（件数表示）
                    progress.TitleMessage = user.RealCustomerId + " " + user.事務所名称;
                    progress.ProgressDisp = true;
                    // The count goes up once per user, whether or not that user is later skipped.
                    progress.ProgressCount++;
                    if (!isASP)
                    {
                        progress.ResetProgress(true);
                    }

                    // お客様情報データ取得
                    Customers = await GetCustomersModel(NsConvert.toString(user.CustomerId));
                    // A missing customer record stops the whole run, including all users after
                    // this one.
                    if (Customers == null)
                    {
                        _logger.Trace($"お客様情報が設定されていません。：\"{user.CustomerId}/{user.事務所名称}\"");
                        MessageBox.Show("お客様情報が設定されていません。：" + user.CustomerId + "/" + user.事務所名称, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // ASP版以外は他ユーザーのデータ移行中チェックを行う。
                    if (!isASP)
                    {
                        if (NsConvert.toString(Customers.データ移行状況) != "0" && NsConvert.toString(Customers.データ移行状況) != "9" && NsConvert.toString(Customers.データ移行状況) != "Z" && NsConvert.toString(Customers.データ移行状況) != "E" && NsConvert.toString(Customers.データ移行状況) != "I")
                        {
                            _logger.Trace($"他のユーザーがデータ移行処理を行っています。：\"{user.CustomerId}/{user.事務所名称}/{Customers.データ移行状況}\"");
                            MessageBox.Show("他のユーザーがデータ移行中です。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // An accepted status is reset to "0" locally, so the checks below treat
                        // the customer as ready for export.
                        Customers.データ移行状況 = "0";
                    }

                    // APIアクセストークン取得を取得（APIを使用しない場合は気にしなくてよい）
                    string AccessToken = await ApiUtil.GetAccessToken(user.CustomerId, UserInfo.UserId);
                    if (AccessToken == null)
                    {
                        _logger.Trace($"APIアクセス識別子の取得に失敗しました。：\"{user.CustomerId}/{user.事務所名称}\"");
                        MessageBox.Show("APIアクセス識別子の取得に失敗しました。：" + user.CustomerId + "/" + user.事務所名称, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // ユーザ結果初期化
                    allResult = allResult && userResult;
                    // allResult takes in the previous user's outcome before userResult is reset,
                    // and the last user's outcome is added at the final check. For example, if
                    // user A fails and then user B starts, allResult becomes true && false, which
                    // is false.
                    userResult = true;

                    // 無条件上書き
                    if (NsConvert.toBool(overwrite))
                    {
                        // When Overwrite is true, the status is forced to "0", so the skip check
                        // below never fires and export runs.
                        Customers.データ移行状況 = "0";
                    }

                    // データ移行処理
                    if (NsConvert.toString(Customers.データ移行状況) != "0" &&
                        NsConvert.toString(Customers.データ移行状況) != "2" &&
                        NsConvert.toString(Customers.データ移行状況) != "E" &&
                        NsConvert.toString(Customers.データ移行状況) != "I")
                    {
                        _logger.Trace($"今回のデータ移行対象外です。：\"{user.CustomerId}/{user.事務所名称}/{NsConvert.toString(Customers.データ移行状況)}\"");
                        ini["SkipInfo", user.RealCustomerId] = NsConvert.toString(Customers.データ移行状況);
                        skip++;
                    }
                    else
                    {
                        // Numbering information starts empty for each user, so nothing carries
                        // over between customers.
                        trans.NumberingInfo = new Dictionary<string, object>();
                        DateTime custStartDt = new DateTime();

                        // 抽出処理
                        if (NsConvert.toString(actionType) == "EXPORT" || NsConvert.toString(actionType) == "BOTH")
                        {
                            // Export runs only from status 0 or E. Status "1" is written to the
                            // record before the first table is read.
                            if (NsConvert.toString(Customers.データ移行状況) == "0" || NsConvert.toString(Customers.データ移行状況) == "E")
                            {
                                // お客様単位の開始時刻取得
                                custStartDt = DateTime.Now;

                                await UpdateCustomersForSts(NsConvert.toString(user.CustomerId), "1");
                                foreach (TransferTableModel table in trans.TableList)
                                {
                                    progress.Message = table.テーブル名 + "を読み込み中...";
                                    progress.AdvanceStepProgressBar(1, cntUp);
                                    // If one table fails, the table loop stops, ExportInfo records
                                    // ERROR and userResult becomes false.
                                    if (!(await trans.ExecuteExport(user, table)))
                                    {
                                        ini["ExportInfo", user.RealCustomerId] = "ERROR";
                                        userResult = false;
                                        break;
                                    }

                                    // ファイルが出来ていればアップロード（APIを使用しない場合は気にしなくてよい）
                                    if (File.Exists(NsConvert.toString(table.ファイルパス)))
                                    {
                                        // A successful upload replaces the table's file path with
                                        // the returned value. A missing file leaves an empty path
                                        // instead.
                                        string uploadFile = await ApiUtil.ConvertFileUpload(user, table, AccessToken, UserInfo.UserId);
                                        if (uploadFile == null)
                                        {
                                            ini["ExportInfo", user.RealCustomerId] = "ERROR";
                                            userResult = false;
                                            _logger.Trace($"ファイルのアップロードに失敗しました。：\"{user.CustomerId}/{user.事務所名称}\"");
                                            MessageBox.Show("ファイルのアップロードに失敗しました。：" + user.CustomerId + "/" + user.事務所名称, "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                            break;
                                        }
                                        table.ファイルパス = uploadFile;
                                    }
                                    // なければパスをからに
                                    else 
                                    {
                                        table.ファイルパス = "";
                                    }

                                    _logger.Trace($"エクスポートファイルパス：\"{user.CustomerId}/{table.テーブル名}/{table.ファイルパス}\"");
                                }

                                // After an export failure, this user skips CloseForExport, the
                                // status "2" update, the size record and the import phase.
                                if (!userResult)
                                {
                                    continue;
                                }
                                trans.CloseForExport();

                                if (!isASP)
                                {
                                    progress.ResetProgress(true);
                                }
                                await UpdateCustomersForSts(NsConvert.toString(user.CustomerId), "2");
                                // Under BOTH, the local status becomes "2" as well, so the import
                                // branch below runs for this user in the same pass.
                                if (NsConvert.toString(actionType) == "BOTH")
                                {
                                    Customers.データ移行状況 = "2";
                                }

                                // 出力ファイルサイズ取得
                                custSize = GetDirectorySize(new DirectoryInfo(user.出力先フォルダ));
                                // custSize is in kilobytes from GetDirectorySize and is added to
                                // the ExportSize total in the Result section.
                                sizeAll += custSize;

                                // 終了時刻
                                endDt = DateTime.Now;

                                // 処理時間を差分計算
                                diff = (endDt - custStartDt);

                                // The ExportInfo value is start, end, elapsed seconds and size in
                                // KB, separated by commas.
                                ini["ExportInfo", user.RealCustomerId] = 
                                    custStartDt.ToString() + "," +
                                    endDt.ToString() + "," +
                                    diff.TotalSeconds.ToString() + "," +
                                    custSize.ToString();
                            }
                        }

                        // 取込処理
                        if (NsConvert.toString(actionType) == "IMPORT" || NsConvert.toString(actionType) == "BOTH")
                        {
                            // Import runs only from status 2 or I. Status "3" is written before
                            // the first table.
                            if (NsConvert.toString(Customers.データ移行状況) == "2" || NsConvert.toString(Customers.データ移行状況) == "I")
                            {
                                // お客様単位の開始時刻取得
                                custStartDt = DateTime.Now;

                                // 移行対象外のユーザーは取り込まない。
                                await UpdateCustomersForSts(NsConvert.toString(user.CustomerId), "3");
                                foreach (TransferTableModel table in trans.TableList)
                                {
                                    // Tables whose customer-number flag is false are neither
                                    // imported nor counted on the progress bar.
                                    if (table.お客様番号有無)
                                    {
                                        progress.Message = table.テーブル名 + "を更新中...";
                                        progress.AdvanceStepProgressBar(1, cntUp);
                                        if (!(await trans.ExecuteImport(user, table)))
                                        {
                                            ini["ImportInfo", user.RealCustomerId] = "ERROR";
                                            userResult = false;
                                            break;
                                        }
                                    }
                                }
                                // Status "9" and the ImportInfo timing are written only if every
                                // flagged table imported. After a failure the record keeps status
                                // "3" and ImportInfo holds ERROR.
                                if (userResult)
                                {
                                    await UpdateCustomersForSts(NsConvert.toString(user.CustomerId), "9");

                                    // 終了時刻
                                    endDt = DateTime.Now;

                                    // 処理時間を差分計算
                                    diff = (endDt - custStartDt);

                                    ini["ImportInfo", user.RealCustomerId] =
                                        custStartDt.ToString() + "," +
                                        endDt.ToString() + "," +
                                        diff.TotalSeconds.ToString();
                                }
                            }
                        }
                    }
                }

                // 終了時刻
                endDt = DateTime.Now;

                // 処理時間を差分計算
                diff = (endDt - startDt);

                // Count includes skipped users, and Skip shows how many of them were skipped.
                ini["Result", "Count"] = trans.UserList.Count.ToString();
                ini["Result", "Skip"] = skip.ToString();
                ini["Result", "StartTime"] = startDt.ToString();
                ini["Result", "EndTime"] = endDt.ToString();
                ini["Result", "TotalTime"] = diff.TotalSeconds.ToString();
                ini["Result", "ExportSize"] = sizeAll.ToString();

                // プログレスバー非表示
                progress.CloseProgressBar(1);

                // userResult still holds the last user's outcome, so both flags must be checked to
                // cover every user.
                if (userResult && allResult)
                {
                    MessageBox.Show("データ移行処理が完了しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("データ移行処理に失敗しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

            }
            catch (Exception ex)
            {
                // The full exception goes only to the log. The user sees a generic message, and
                // the form then closes through the Shown handler.
                _logger.Error(ex, "データ移行処理で予期せぬエラーが発生しました。");
                MessageBox.Show("データ移行処理で予期せぬエラーが発生しました。", "メッセージ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// お客様情報データ取得
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        private async Task<CustomersModel> GetCustomersModel(String customerId)
        {
            // The search condition carries only the customer number. A null result is treated by
            // the caller as a missing customer.
            CustomersController controller = new CustomersController();
            CustomersModel condition = new CustomersModel();

            condition.CustomerId = NsConvert.toString(customerId);

            CustomersModel result = await controller.SearchForModel(condition);

            return result;
        }

        /// <summary>
        /// お客様情報のデータ移行状況更新
        /// </summary>
        /// <param name="customerId"></param>
        /// <returns></returns>
        private async Task UpdateCustomersForSts(String customerId, String dataConvSts)
        {
            // Only the customer number and the new status are set, and UpdateForDataConvSts
            // receives this condition.
            CustomersController controller = new CustomersController();
            CustomersModel condition = new CustomersModel();

            condition.CustomerId = NsConvert.toString(customerId);
            condition.データ移行状況 = NsConvert.toString(dataConvSts);

            await controller.UpdateForDataConvSts(condition);
        }

        public static long GetDirectorySize(DirectoryInfo dirInfo)
        {
            // The byte total is divided by 1024 with integer division, so the result is truncated.
            // For example, 3000 bytes give 2.
            return GetDirectoryBytes(dirInfo) / 1024;
        }

        /// <summary>
        /// Adds up the lengths of the files in this folder, then adds each subfolder's total by
        /// recursion, so the whole tree is counted.
        /// </summary>
        private static long GetDirectoryBytes(DirectoryInfo dirInfo)
        {
            long thisDirSize = 0;

            foreach (var child in dirInfo.GetFiles())
            {
                thisDirSize += child.Length;
            }

            foreach (var child in dirInfo.GetDirectories())
            {
                thisDirSize += GetDirectoryBytes(child);
            }

            return thisDirSize;
        }
    }
}
