/*
 * A user control that shows a list of establishments and a second list for labour insurance.
 * Initialize runs ShowJgyDataSearch inside a modal wait dialog and then records an operation log.
 * ShowJgyDataSearch first runs SetControls, which builds the import/export and print menus and
 * loads the lookup tables into the DataTable fields, then runs SetScreen, the filter panel toggle
 * and the display item settings. Last, it gives a ControlTidyUp to the parent through the TidyUp
 * event. The lookup tables start as empty DataTables, so they are never null, even when loading
 * stops partway.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using GrapeCity.Win.Buttons;

using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

using Ns.Common;
using Ns.Common.Interface;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Controls.DB.UI;
using Galvetix.Controls.Interface;
using Galvetix.Controls.Util;
using Galvetix.Controls.UI;
using Ns.Spread;
using Galvetix.Utility;
using Galvetix.Utility.Provider;

using TALROTIA.JgyDataSearch;
using TALROTIA.BELMEMEX.Common;
using TALROTIA.BELMEMEX.Controller;
using TALROTIA.Utils;

using BELMEMEX.Model;

namespace TALROTIA {
    /// <summary>
    /// 事業所一覧コントロール
    /// </summary>
    public partial class ucJgyDataSearch : UserControl, ISubContent, IEventHandlerTidyUp, IDetailContent {
        #region フィールド
        /// <summary>
        /// コードコンバート用のクラスを生成
        /// </summary>
        private CodeCommon codeCon;

        /// <summary>
        /// 表示項目設定クラス
        /// </summary>
        private SpreadItemSetting spreadItemSetting;

        /// <summary>
        /// 「選択」列のインデックス
        /// </summary>
        private const int idxColCheckBox = 0;

        /// <summary>
        /// 絞込みパネル表示状態
        /// </summary>
        private bool filterDisplay;

        /// <summary>
        /// インポート項目紐付けコントロール
        /// </summary>
        private ucImportLinkToItem importLinkToItem;

        /// <summary>
        /// 画面の終了処理コントロール
        /// </summary>
        private ControlTidyUp ctu;

        /// <summary>
        /// 事業所一覧格納用dt
        /// </summary>
        private DataTable dtJgyList = new DataTable();

        /// <summary>
        /// 漏保都道府県取得用dt
        /// </summary>
        private DataTable dtTodoFuKen = new DataTable();

        /// <summary>
        /// 税務署取得用dt
        /// </summary>
        private DataTable dtZeimusyo = new DataTable();

        /// <summary>
        /// 保険組合取得用dt
        /// </summary>
        private DataTable dtHokenja = new DataTable();

        /// <summary>
        /// 年金事務所取得用dt
        /// </summary>
        private DataTable dtNenkinOffice = new DataTable();

        /// <summary>
        /// 組合取得用dt
        /// </summary>
        private DataTable dtKumiai = new DataTable();

        /// <summary>
        /// 厚生年金基金取得用dt
        /// </summary>
        private DataTable dtKikin = new DataTable();

        /// <summary>
        /// 事業種類取得用dt
        /// </summary>
        private DataTable dtRosaiGyoshu = new DataTable();

        /// <summary>
        /// 事務組合情報格納用dt
        /// </summary>
        private DataTable dtJimu = new DataTable();

        /// <summary>
        /// 各社事業場情報格納用dt
        /// </summary>
        private DataTable dtJigyoba = new DataTable();

        /// <summary>
        /// 監督署情報格納用dt
        /// </summary>
        private DataTable dtRosaiKankatsu = new DataTable();

        /// <summary>
        /// 公共職業安定所情報格納用dt
        /// </summary>
        private DataTable dtJobCenter = new DataTable();

        /// <summary>
        /// 振込銀行情報格納用dt
        /// </summary>
        private DataTable dtTradBank = new DataTable();

        /// <summary>
        /// 事務組合銀行情報格納用dt
        /// </summary>
        private DataTable dtJimuBank = new DataTable();

        /// <summary>
        /// 事務組合労保情報格納用dt
        /// </summary>
        private DataTable dtJimuEndNo = new DataTable();

        /// <summary>
        /// 新規作成画面のタグ
        /// </summary>
        private readonly string EditNewFormTag = "事業所一覧_新規作成";

        /// <summary>
        /// 画面コントロール
        /// </summary>
        private Panel pnScreen;
        /// <summary>
        /// The child controls are used without null checks by ApplyLayout, OnResize and
        /// SetControls, so they must be set before any of those run; the constructor calls
        /// InitializeComponent first.
        /// </summary>
        private ucButton btnShowItemSetting;
        /// <summary>
        /// The establishment list; after the shared spread style it also gets the display item
        /// settings in ShowJgyDataSearch.
        /// </summary>
        private FpSpread spJgyList;
        private ucButton btnFilter;
        private Panel pnSettingButton;
        private Panel pnFilter;
        private ucButton btnOther;
        private ucButton btnIE;
        private ucTextBox txtSearch;
        private GcCheckBox chk;
        private SplitContainer scDetail;
        private ucButton btnNew;
        private ucButton btnPrint;
        private RoundedPanel roundedPanel1;
        private ucButton btnClear;
        private ucButton btnSearch;
        /// <summary>
        /// The labour insurance list; it gets the same spread style as spJgyList but no display
        /// item settings.
        /// </summary>
        private FpSpread spRouhoList;
        private SheetView spRouhoList_Sheet1;
        private ContextMenuStrip cmsPrint;
        /// <summary>
        /// The three hover menus are cast to ToolStrip in SetControls so items can be added to
        /// them; each call adds items to what the menu already holds.
        /// </summary>
        private MouseHoverContextMenuStrip mouseHoverOther;
        private MouseHoverContextMenuStrip mouseHoverIEMenu;
        private MouseHoverContextMenuStrip mouseHoverPrint;
        private SheetView spJgyList_Sheet1;
        #endregion

        #region イベント
        /// <summary>
        /// ユーザーコントロールのマスタを閉じた際に発生するイベントの参照
        /// </summary>
        public event EventHandler JgyMaster_Close;

        /// <summary>
        /// 親画面の終了処理を実行するためのイベントの参照
        /// </summary>
        public event EventHandler<ControlTidyUp> TidyUp;

        /// <summary>
        /// サイズが変更すると、同時に中身全体のコントロールの位置、大きさを変更する
        /// </summary>
        public void ApplyLayout() {
            //コントロールのサイズ
            this.pnScreen.Size = this.Size;

            //ヘッダー
            this.pnSettingButton.Width = this.pnScreen.Width;

            //詳細部分
            this.scDetail.Top = pnSettingButton.Bottom;
            // The detail area sits below the header and takes the full width; e.g. a 600-high
            // screen with a 50-high header gives Top 50 and Height 550.
            this.scDetail.Width = this.pnScreen.Width;
            this.scDetail.Height = this.pnScreen.Height - pnSettingButton.Height;
        }
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucJgyDataSearch() {
            // The constructor only builds the controls; no data is loaded until Initialize is
            // called.
            InitializeComponent();
        }
        #endregion

        #region メソッド
        /// <summary>
        /// サイズ変更時
        /// </summary>
        /// <param name="e">イベント</param>
        protected override void OnResize(EventArgs e) {
            // Only pnScreen follows the new size here; the header and detail area are repositioned
            // only when ApplyLayout is called.
            base.OnResize(e);

            //コントロールのサイズ
            this.pnScreen.Size = this.Size;

        }

        /// <summary>
        /// 初期動作
        /// 外部から呼ばれる初期処理
        /// </summary>
        /// <returns></returns>
        public Task Initialize() {
            // Despite returning Task, the method is synchronous: ShowDialog blocks until the async
            // work ends, and the method returns an already completed task.
            try {
                WaitForm frm = new WaitForm();
                frm.MessageText = "Now Loading...";

                // The log is inserted only after ShowJgyDataSearch finishes, because an exception
                // from the first await skips the log.
                frm.AsyncOperation = async () => {
                    await ShowJgyDataSearch();

                    // 操作ログ登録
                    await OperationLog.Insert(OperationLog.CreateTemplateOperationLog("BELMEMEX"));
                    return;
                };
                using (frm) {
                    frm.ShowDialog();
                    // The wait form keeps the exception from the async work instead of throwing
                    // it; rethrowing it here sends it to the catch below.
                    if (frm.OperationException != null) {
                        throw frm.OperationException;
                    }
                }
            } catch (Exception ex) {
                // The log carries the customer, the user and the selected establishment, so the
                // failure can be traced to its context.
                NsLog.ErrorLog(ex, "TALROTIA：NSM_ucJgyDataSearch", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                // The owner is TopLevelControl cast with "as", so it is null when the top-level
                // control is not a Form.
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004");
                // The exception is rethrown after logging, so the caller still sees that
                // initialization failed.
                throw;
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// 画面表示
        /// </summary>
        /// <returns></returns>
        #region 画面表示
        public async Task ShowJgyDataSearch() {
            //画面コントールをセットする
            await SetControls();

            //画面表示
            await SetScreen();

            // 絞込みパネル表示切替
            ChangeFilterDisplay(this.filterDisplay);

            //表示項目設定作成
            spreadItemSetting = new SpreadItemSetting(new DBAccessProvider());
            // Display item settings are applied to the establishment list only, under the screen
            // code "BELMEMEX" and kind "JG"; the labour insurance list keeps the style set in
            // SetControls.
            await spreadItemSetting.CreateDispItemSetBasic(spJgyList, "BELMEMEX", "JG");

            //画面の終了処理コントロールをセットを呼び出す
            ctu = new ControlTidyUp(this);
            // The new ControlTidyUp is kept in ctu and passed to the parent; with no subscriber
            // the null-conditional call does nothing.
            TidyUp?.Invoke(this, ctu);

            //表示
            this.Show();
            // The control is shown first, and pnScreen is then made visible if it is still hidden.
            if (!pnScreen.Visible) {
                pnScreen.Visible = true;
            }
        }

        /// <summary>
        /// 画面の初期表示のためのコントロールをセットする
        /// </summary>
        /// <returns></returns>
        private async Task SetControls() {
            // Each model below gets only CustomerId set before its query, so all of these lists
            // are scoped to the logged-in customer.
            MasterController conMaster = new MasterController();
            JimuUnionMstModel modelJimu = new JimuUnionMstModel();
            JimuUnionMstController conJimu = new JimuUnionMstController();
            JgyLocationMstModel modelLoca = new JgyLocationMstModel();
            JgyLocationMstController conLoca = new JgyLocationMstController();
            JimuUnionBankUInfoModel modelJimuBank = new JimuUnionBankUInfoModel();
            JimuUnionBankUInfoController conJimuBank = new JimuUnionBankUInfoController();
            JimuUnionRohoInfoModel modelJimuRoho = new JimuUnionRohoInfoModel();
            JimuUnionRohoInfoController conJimuRoho = new JimuUnionRohoInfoController();
            TransBankMstModel modelTrans = new TransBankMstModel();
            TransBankMstController conTrans = new TransBankMstController();


            ((ToolStrip)mouseHoverIEMenu).Items.Add("インポート", null, (s, e) => {
                // Import opens the data input form for the establishment list; the labour
                // insurance import below uses JGY_ROUHO_LIST.
                ShowDataInputForm(ImpExpTargetType.JGY_LIST);
            });
            ((ToolStrip)mouseHoverIEMenu).Items.Add("エクスポート", null, async (s, e) => {
                // Export is passed an empty string as its second argument; the labour insurance
                // export below does the same.
                await ExportEveryInputItem(ImpExpTargetType.JGY_LIST, "");
            });
            ((ToolStrip)mouseHoverIEMenu).Items.Add("労働保険インポート", null, (s, e) => {
                ShowDataInputForm(ImpExpTargetType.JGY_ROUHO_LIST);
            });
            ((ToolStrip)mouseHoverIEMenu).Items.Add("労働保険エクスポート", null, async (s, e) => {
                await ExportEveryInputItem(ImpExpTargetType.JGY_ROUHO_LIST, "");
            });

            //印刷
            ((ToolStrip)mouseHoverPrint).Items.Add("(旧)事業所台帳管理", null, async (s, e) => {
                // Each print entry runs an executable named by a clsJgyDataSearch constant; the
                // same five constants are reused in listmenu0101.
                await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAA02);
            });
            ((ToolStrip)mouseHoverPrint).Items.Add("(旧)事業所一覧表", null, async (s, e) => {
                await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAB01);
            });
            ((ToolStrip)mouseHoverPrint).Items.Add("(旧)業務管理一覧表", null, async (s, e) => {
                await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAB02);
            });
            ((ToolStrip)mouseHoverPrint).Items.Add("(旧)社保新規適用事業所調査票", null, async (s, e) => {
                await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAB03);
            });
            ((ToolStrip)mouseHoverPrint).Items.Add("(旧)宛名ラベル印刷", null, async (s, e) => {
                await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAC01);
            });

            // The three entries are filled by index just below: index 0 gets listmenu0101, 1 gets
            // listmenu0102 and 2 gets listmenu0103, so reordering these lists changes which
            // submenu each entry shows.
            List<ToolStripMenuItem> listmenu01 = new List<ToolStripMenuItem>() {
                new ToolStripMenuItem("01 事業所台帳管理"),
                new ToolStripMenuItem("02 事業所一覧"),
                new ToolStripMenuItem("03 お役立ち資料"),
            };
            // These entries have the same handlers as the print menu items above.
            List<ToolStripMenuItem> listmenu0101 = new List<ToolStripMenuItem>() {
                new ToolStripMenuItem("(旧)事業所台帳管理", null, async (s, e) => {
                    await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAA02);
                }),
                new ToolStripMenuItem("(旧)事業所一覧表", null, async (s, e) => {
                    await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAB01);
                }),
                new ToolStripMenuItem("(旧)業務管理一覧表", null, async (s, e) => {
                    await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAB02);
                }),
                new ToolStripMenuItem("(旧)社保新規適用事業所調査票", null, async (s, e) => {
                    await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAB03);
                }),
                new ToolStripMenuItem("(旧)宛名ラベル印刷", null, async (s, e) => {
                    await RunExeFile(clsJgyDataSearch.EXE_OLD_SHAC01);
                }),
            };
            // These entries and those in listmenu0103 are created with text only.
            List<ToolStripMenuItem> listmenu0102 = new List<ToolStripMenuItem>() {
                new ToolStripMenuItem("事業所一覧表（簡易）"),
                new ToolStripMenuItem("事業所一覧表（詳細）"),
                new ToolStripMenuItem("社保関与先事業所一覧表"),
                new ToolStripMenuItem("労保関与先事業所一覧表"),
                new ToolStripMenuItem("在籍加入者等一覧表"),
                new ToolStripMenuItem("事業所宛名ラベル印刷"),
            };
            List<ToolStripMenuItem> listmenu0103 = new List<ToolStripMenuItem>() {
                new ToolStripMenuItem("賃金データ収集・入力記録管理表"),
                new ToolStripMenuItem("社会保険標準報酬月額変更届管理表"),
                new ToolStripMenuItem("賞与等支払届管理表"),
                new ToolStripMenuItem("社会保険最低基礎届業務進捗管理表"),
                new ToolStripMenuItem("変形労働時間制に関する協定届進捗管理表"),
                new ToolStripMenuItem("36協定届進捗管理表"),
                new ToolStripMenuItem("労働保険料確定・概算申告進捗状況記録表"),
                new ToolStripMenuItem("社保新規適用事業所調査票1"),
                new ToolStripMenuItem("社保新規適用事業所調査票2"),
                new ToolStripMenuItem("社保新規適用手続関係依頼票"),
                new ToolStripMenuItem("社保新規適用事業所個人調査票"),
                new ToolStripMenuItem("加入手続個人宛説明書"),
            };
            ((ToolStripMenuItem)listmenu01[0]).DropDownItems.AddRange(listmenu0101.ToArray());
            ((ToolStripMenuItem)listmenu01[1]).DropDownItems.AddRange(listmenu0102.ToArray());
            ((ToolStripMenuItem)listmenu01[2]).DropDownItems.AddRange(listmenu0103.ToArray());

            //スプレッドのスタイルを設定
            Ns.Spread.FpSpreadExtention.SetSpreadStyle(this.spJgyList, true, true, true, false, false, true, true, false);
            // Both sheets get the same style flags; spJgyList is later changed further by the
            // display item settings.
            Ns.Spread.FpSpreadExtention.SetSpreadStyle(this.spRouhoList, true, true, true, false, false, true, true, false);

            //その他ボタン
            this.mouseHoverOther.Items.Add("その他");

            //データ取得
            dtTodoFuKen = await conMaster.SearchMasterListNowData("都道府県マスタ", "都道府県コード, 都道府県名", "");
            // The loads run one after another; if one throws, the rest are skipped, their fields
            // keep the empty DataTables from the field initializers, and the exception reaches the
            // catch in Initialize.
            dtZeimusyo = await conMaster.SearchMasterListNowData("税務署マスタ", "税務署コード, 税務署名称", "");
            // The insurer master is read with the customer id, 0, and Converter.NullToString(1) as
            // the third argument.
            dtHokenja = await SqlBasic.ReadHokenjaMST(NsConvert.toString(UserInfo.CustomerId), 0, Converter.NullToString(1));
            dtNenkinOffice = await conMaster.SearchMasterListNowData("年金事務所マスタ", "年金事務所コード, 年金事務所名称", "");
            // The union and fund masters are read with the customer id and 0.
            dtKumiai = await SqlBasic.ReadKumiaiMST(NsConvert.toString(UserInfo.CustomerId), 0);
            dtKikin = await SqlBasic.ReadKikinMST(NsConvert.toString(UserInfo.CustomerId), 0);
            // Unlike the other master reads, this one uses SearchMasterList with an explicit
            // filter; rows whose 削除フラグ is NULL count as not deleted and are kept, and only rows
            // whose flag is 1 are dropped.
            dtRosaiGyoshu = await conMaster.SearchMasterList("労災事業種類マスタ", "事業種類コード, 事業種類名称", "WHERE (削除フラグ IS NULL OR 削除フラグ != 1)");
            // The column list names the supervisory office code twice, and the job center list
            // below does the same with its code.
            dtRosaiKankatsu = await conMaster.SearchMasterListNowData("労働基準監督署マスタ", "監督署コード, 監督署コード, 監督署名称", "");
            dtJobCenter = await conMaster.SearchMasterListNowData("公共職業安定所マスタ", "安定所コード, 安定所コード, 安定所名称", "");
            //事務組合取得
            modelJimu.CustomerId = UserInfo.CustomerId;
            // Each controller query here is called with null as its second argument.
            dtJimu = await conJimu.SearchList(modelJimu, null);
            //事務組合労保情報取得
            modelJimuRoho.CustomerId = UserInfo.CustomerId;
            // The labour insurance data of the unions is read for the same customer into
            // dtJimuEndNo.
            dtJimuEndNo = await conJimuRoho.SearchList(modelJimuRoho, null);
            //各社事業場 取得
            modelLoca.CustomerId = UserInfo.CustomerId;
            // Workplaces use SearchForCustList, not SearchList like the other controllers.
            dtJigyoba = await conLoca.SearchForCustList(modelLoca, null);
            //振込銀行取得
            modelTrans.CustomerId = UserInfo.CustomerId;
            // The transfer bank list is read for the same customer into dtTradBank.
            dtTradBank = await conTrans.SearchList(modelTrans, null);
            //事務組合銀行情報取得
            modelJimuBank.CustomerId = UserInfo.CustomerId;
            // This is the last load, so once it returns all the lookup fields are filled before
            // ShowJgyDataSearch goes on to SetScreen.
            dtJimuBank = await conJimuBank.SearchList(modelJimuBank, null);
        }
        #endregion
        #endregion
    }
}
