/*
 * Runs a hidden sync between the legacy system and this program's data, then starts the legacy
 * program and waits for it to exit. The form is invisible and only hosts dialogs: once shown, it
 * runs Run under a loading display and then ends the message loop. Run restores the session and
 * builds sync parameters from the command-line arguments. It then passes through paper selection,
 * item linking, print settings and wage-data options, saving each step through the same
 * KySyncToShReport object. Cancelling any dialog closes the form before the legacy program is
 * launched.
 */
using Ns.Common;
using Function = Ns.Common.Function;
using Galvetix.Controls;
using PrileZo;
using PrileZoModel;
using Ns.Model;
using Galvetix.Utility;
using System.Windows.Forms;
using OldLedgerSyncProcess;
using OldLedgerSyncProcess.Common;
using OldLedgerSyncProcess.KyItemDispSetting;
using OldLedgerSyncProcess.LinkToItem;
using OldLedgerSyncProcess.PrintFormSelect;
using OldLedgerSyncProcess.PrintSetting;
using OldLedgerSyncProcess.View.CreateWageManageData;

namespace OldLedgerSyncProcess
{
    public partial class frmOldLedgerSyncProcess : Form
    {
        /// <summary>
        /// Raw command-line arguments, read by position in Run: customer ID, office SEQ, pay month,
        /// comma-separated person SEQs and legacy program ID.
        /// </summary>
        private readonly string[] prm;

        public frmOldLedgerSyncProcess(string[] args)
        {
            InitializeComponent();

            prm = args;
            // Zero opacity and no taskbar entry keep this form invisible, so it serves only as the
            // owner of the loading display and the dialogs.
            this.Opacity = 0;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;

            //起動時表示処理

            this.Shown += async (s, e) =>
            {
                Common.Util.ShowLoadingDisplay(this, Run);
                // Run の Close はロード表示（モーダル）の中で呼ばれ Mono では効かないので、終わったらここで終える
                Application.ExitThread();
            };
        }


        /// <summary>
        /// Most exit paths close the form: a cancelled dialog, the legacy program exiting, or the
        /// catch block. A failed session restore returns without closing, and the Shown handler
        /// then ends the thread anyway.
        /// </summary>
        public async Task Run()
        {
            string selectListId = "";
            KySyncToShReportPaperModel shKyPrintSetData = new KySyncToShReportPaperModel();
            ucProgressBar progress = new ucProgressBar();
            KySyncToShReportModel param = new KySyncToShReportModel();
            List<int>? lstPayCreateKjn = null;
            bool kyItemSettingDisp = false;
            bool printSettingDisp = false;

            try
            {
                // セッション情報復元
                if (!await EntraLoginHelper.TryRestoreSessionAsync())
                {
                    //ログイン情報が取得できませんでした
                    NsMessageBox.Error(this, "ログイン情報が取得できませんでした", string.Empty, string.Empty);
                    return;
                }

                //メッセージ初期化 
                NsMessageBox.Initialize(new DBMessageProvider(), null);

                #region 受け取ったパラメータをセット
                // Fewer than five arguments throws here and falls into the catch, which shows the
                // generic error and closes the form.
                param.CustomerId = prm[0];
                param.事業所SEQ = NsConvert.toInt(prm[1]);
                param.支給月度 = prm[2];
                param.個人SEQ = [];
                // Person SEQs arrive as one comma-separated string, so "12,34" yields the list
                // [12, 34].
                var seq = NsConvert.toString(prm[3]).Split(',');
                foreach (var item in seq)
                {
                    param.個人SEQ.Add(NsConvert.toInt(item));
                }
                param.旧プログラムID = prm[4];
                #endregion

                //インスタンス化 PrileZo.KySyncToShReport クラスの初期化
                KySyncToShReport sync = new KySyncToShReport();
                // Called before any other member of sync, which the rest of Run reads its groups,
                // records and flags from.
                await sync.KySyncToShReportMain(param);

                // 帳票印刷対象（給与データ作成をONでも予備で設定OFFの場合帳票印刷を行うため、ここではIsPrintSetをみて判定する）
                if (sync.IsPrintSet())
                {
                    sync.GetShKyMeisaiPaperListForScreen();

                    //起動時表示処理
                    var prm = new frmPrintFormSelect(sync);
                    // Besides the paper choice, this dialog reports whether the item-link and
                    // print-setting dialogs should be forced open for every group.
                    prm.ShowDialog();
                    kyItemSettingDisp = prm.KySettingDisp;
                    printSettingDisp = prm.PrintSettingDisp;
                    // Any dialog closed without OK closes the form and returns, so the legacy
                    // program is not started. Updates already written for earlier groups are not
                    // undone.
                    if (prm.DispCloseType != DispCloseType.OK)
                    {
                        this.Close();
                        return;
                    }

                    // SelectListId is read after the dialog closes with OK, so the list chosen
                    // there is saved and later used to fetch each group's print settings.
                    selectListId = sync.SelectListId;
                    sync.UpdateForPaperSelect(selectListId);
                }
                else
                {
                    // Without printing, the item display dialog appears only when pay-data
                    // creation is on, and then only its item flag is taken. The print flag stays
                    // false.
                    if (sync.IsPayDataCreate())
                    {
                        //起動時表示処理
                        var kyItem = new frmKyItemDispSetting();
                        kyItem.ShowDialog();
                        if (kyItem.DispCloseType != DispCloseType.OK)
                        {
                            this.Close();
                            return;
                        }

                        kyItemSettingDisp = kyItem.KySettingDisp;
                    }

                }

                // Per group, statuses "1" and "2" or the forced flag show the link dialog before
                // UpdateForItem. Status "3" calls UpdateForItem without a dialog, and any other
                // status skips the item update.
                foreach (var taikei in sync.TaikeiGroup)
                {
                    // 体系グループ内のリンク設定全てがリンク設定対象外(以前紐づけなし)の場合
                    if (taikei.ItemStatus == "1" || taikei.ItemStatus == "2" || kyItemSettingDisp)
                    {
                        frmLinkToItem link = new frmLinkToItem();
                        link.ShowImportLinkToItem(taikei);
                        link.ShowDialog();
                        if (link.DispCloseType != DispCloseType.OK)
                        {
                            this.Close();
                            return;
                        }
                        await sync.UpdateForItem(taikei);
                    }
                    else if (taikei.ItemStatus == "3")
                    {
                        //紐付けなしの体系グループ更新処理
                        await sync.UpdateForItem(taikei);

                    }

                    if (sync.IsPrintSet())
                    {
                        // The dialog appears for groups whose status is not "0" or when forced.
                        // UpdateForPrintSet still runs for every group whenever printing is set.
                        shKyPrintSetData = await sync.GetShKyPrintSetSyncList(taikei.体系グループSEQ, sync.SelectListId);
                        if (taikei.ItemStatus != "0" || printSettingDisp)
                        {
                            var print = new frmPrintSetting(taikei, shKyPrintSetData);
                            print.ShowDialog();
                            //起動時表示処理
                            if (print.DispCloseType != DispCloseType.OK)
                            {
                                this.Close();
                                return;
                            }
                            // 画面で設定した印刷設定を旧システムと同期テーブルに保存
                            await sync.UpdateKyPrintSet(shKyPrintSetData);
                        }

                        //帳票リンク項目更新処理
                        await sync.UpdateForPrintSet(shKyPrintSetData);
                    }

                }

                // Cancelling this dialog stops Run before any pay record is updated or the legacy
                // program starts.
                if(sync.IsPayDataCreate())
                {
                    //給与データ作成_時間外計算共参照設定処理を表示するか確認
                    frmCreateWageManageData createWageManageData = new frmCreateWageManageData();
                    createWageManageData.Owner = this;
                    createWageManageData.StartPosition = FormStartPosition.CenterParent;
                    createWageManageData.ShowCreeateWageManageDataForm(sync);
                    if (createWageManageData.DispCloseType != DispCloseType.OK)
                    {
                        this.Close();
                        return;
                    }

                    var y1 = createWageManageData.SelectOverTime;
                    var y2 = createWageManageData.SelectSecondSalary;
                    var y3 = createWageManageData.SelectPaidLeave;
                    var y4 = createWageManageData.SelectPaidLeaveToLedger;


                }

                // Pay records are written one at a time behind a progress bar sized to
                // KyData.Count, and UpdateForKyDataEnd runs once after the loop.
                if (sync.KyData.Count >= 1)
                {
                    #region 給与データ更新
                    progress.ShowProgressBarForm(this);
                    progress.SetProgressBar(sync.KyData.Count, 0, 1, true);
                    progress.ProgressDisp = true;
                    progress.ProgressCount = 0;
                    progress.Message = "給与データ更新中...";

                    foreach (var ky in sync.KyData)
                    {
                        // When a person-SEQ list is set, records whose 個人SEQ is not in it are
                        // skipped and do not advance the progress bar.
                        if (lstPayCreateKjn != null)
                        {
                            var flg = false;
                            foreach (var berdata in lstPayCreateKjn)
                            {
                                if (NsConvert.toInt(ky.個人SEQ) == NsConvert.toInt(berdata))
                                {
                                    //チェックされている処理
                                    flg = true;
                                    break;
                                }
                            }

                            // チェックされている対象者ではないためスキップ
                            if (!flg)
                            {
                                continue;
                            }

                        }
                        sync.UpdateForKyData(ky);
                        progress.AdvanceStepProgressBar();
                    }

                    sync.UpdateForKyDataEnd();

                    progress.CloseProgressBar(1);
                    #endregion
                }

                // Blocks until the legacy program exits, and only then closes this form.
                // 旧システムのプログラムのフォルダは旧システムの設定（ShInfo の PgrmPath）
                Function.ExeLauncher.ShalfSystemFolder = new Galvetix.ShUtility.ShInfo().PgrmPath;
                // NSKYYM reads the field prm, which holds the third argument (the pay month). The
                // dialog variable with the same name only exists inside the print branch.
                Function.ExeLauncher.LaunchShalfSystemFeatureWaitForExit(param.旧プログラムID,
                   $"NSNEXT=ON,PRC=,JGY={sync.JgyMaster.事業所コード},NSKYYM={prm[2]}");

                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception from a dialog, the sync calls or the launcher shows the common
                // error message, logs it with the current user and then closes the form.
                NsMessageBox.ShowCustomDialog(this, "SYSCOMMON_E000004");
                NsLog.ErrorLog(ex, "NsSync", UserInfo.CustomerId, UserInfo.UserId);
                this.Close();
            }

        }

    }

}
