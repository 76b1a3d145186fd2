/*
 * A WinForms user control for entering and viewing the labour insurance details of one office.
 * viewProcess is the entry point. It awaits setCmbBoxDataAll, which fills the fixed combo boxes
 * and caches lookup tables in the dt* fields. It then uses DispType to choose a path: for New it
 * applies default selections, and for Edit or View it loads the record through getData and copies
 * each field into its control. Last, it makes sure the site table has a placeholder row with code
 * "00", binds it, and picks a site. The host must set IsWareki before calling viewProcess, and any
 * failure is logged, shown as a dialog and rethrown.
 */
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;
using Ns.Common;
using Ns.Common.User;
using Galvetix.Controls;
using Galvetix.Utility;
using WELROREX.Controller;
using WELROREX.Model;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using static TALROTIA.Common.ConstCommon;
using DataCommon = WELROREX.DataCommon;

namespace WELROREX
{
    /// <summary>
    /// 概要: 労働保険詳細情報入力画面
    /// </summary>
    public partial class WELROREX_Entry : UserControl
    {
        /// <summary>
        /// Lookup tables filled by setCmbBoxDataAll on each viewProcess call; some are bound to
        /// combo boxes there, and others are only held in these fields.
        /// </summary>
        private DataTable dtJimu = null;
        private DataTable dtJimuEndNo = null;
        private DataTable dtJigyoba = null;
        private DataTable dtTradBank = null;
        private DataTable dtJimuBank = null;
        private DataTable dtRosaiKankatsu = null;
        private DataTable dtKohoKankatsu = null;
        private Control errorCtrl = null;
        /// <summary>
        /// In New mode this holds the parameter model passed to viewProcess; in Edit and View mode
        /// it holds the record loaded by getData, which later decides the site selection.
        /// </summary>
        public WELROREX.Model.JgyRouhoMstModel GlModel { get => glModel; set => glModel = value; }
        private JgyRouhoMstModel glModel = null;
        /// <summary>
        /// DispType decides how the controls are filled, while MainDispType only decides whether
        /// the site panel is shown and whether the placeholder site gets an empty name or the
        /// office name.
        /// </summary>
        public TALROTIA.Common.ConstCommon.DisplayType DispType { get => dispType; set => dispType = value; }
        private TALROTIA.Common.ConstCommon.DisplayType dispType;
        public TALROTIA.Common.ConstCommon.DisplayType MainDispType { get => mainDispType; set => mainDispType = value; }
        private TALROTIA.Common.ConstCommon.DisplayType mainDispType;
        /// <summary>
        /// Read only inside viewProcess, before the date controls are configured, so changing it
        /// after viewProcess has run does not update the dates already shown.
        /// </summary>
        public bool IsWareki { get => isWareki; set => isWareki = value; }
        private bool isWareki = false;
        public string StrPrefCode { get => strPrefCode; set => strPrefCode = value; }
        private string strPrefCode;
        public bool IsErrorPop { get => isErrorPop; set => isErrorPop = value; }
        private bool isErrorPop = true;

        private Panel pnlWrap;
        private ucTextBox utxtRohoTantoName;
        private ucComboBox ucmbRohoSyometsuRea;
        private ucComboBox ucmbRohoTransAcc;
        private ucComboBox ucmbRohoCalcKbn;
        private ucComboBox ucmbRohoPayment;
        private ucComboBox ucmbRohoJigyoba;
        private ucComboBox ucmbRohoTekiyoKbn;
        private ucComboBox ucmbRohoAdmin;
        private GcLabel lblRoho;
        private ucComboBox ucmbRohoSeiritsuKbn;
        private GcMask unumRohoNo;
        private ucComboBox ucmbKohoKbn;
        private GcShortcut gcShortcut;
        private ucComboBox ucmbRosaiTekiyo;
        private ucTextBox utxtRosaiGaiyo;
        private GcLabel gcLabel1;
        private ucNumber unumRohoCode;
        private ucTextBox utxtRohoName;
        private ucNumber unumRosaiDtlCode;
        private ucDate udatRohoSeiritsu;
        private GcLabel gcLabel4;
        private GcLabel gcLabel6;
        private GcLabel gcLabel5;
        private ucDate udatRohoSyometsu;
        private GcLabel lblKohoJgyNo1;
        private ucTextBox utxtRohoNo1;
        private ucTextBox utxtRohoNo4;
        private ucTextBox utxtRohoNo3;
        private ucTextBox utxtRohoNo2;
        private ucTextBox utxtRohoEndKbn;
        private ucTextBox utxtRohoBranchNo;
        private ucTextBox utxtKohoJgyNo1;
        private ucTextBox utxtKohoJgyNo3;
        private GcLabel lblKohoJgyNo2;
        private ucTextBox utxtKohoJgyNo2;
        private ucNumber unumRosaiKankatsu;
        private ucNumber unumKohoKankatsu;
        private Panel pnlContents;
        private Panel panel4;
        private Panel panel24;
        private GcLabel lblLine;
        private Panel panel5;
        private Panel panel6;
        private GcLabel gcLabel7;
        private Panel panel7;
        private GcLabel gcLabel8;
        private Panel panel8;
        private GcLabel gcLabel9;
        private Panel panel9;
        private GcLabel gcLabel10;
        private Panel panel10;
        private GcLabel gcLabel11;
        private Panel panel11;
        private GcLabel gcLabel12;
        private Panel panel12;
        private GcLabel gcLabel13;
        private Panel panel13;
        private GcLabel gcLabel14;
        private Panel pnlJigyoba;
        private GcLabel gcLabel2;
        private Panel pnlJgbUnder;
        private Panel panel14;
        private GcLabel gcLabel15;
        private Panel panel15;
        private GcLabel gcLabel16;
        private Panel panel16;
        private GcLabel gcLabel17;
        private Panel panel17;
        private GcLabel gcLabel18;
        private Panel panel18;
        private GcLabel gcLabel19;
        private Panel panel19;
        private GcLabel gcLabel20;
        private Panel panel22;
        private GcLabel gcLabel21;
        private Panel panel20;
        private Panel panel21;
        private GcLabel gcLabel22;
        private HorizontalLineSeparator horizontalLineSeparator1;
        private Panel panel25;
        private GcLabel gcLabel24;
        private Panel panel23;
        private GcLabel gcLabel23;
        private Panel panel1;
        private GcLabel gcLabel25;
        private HorizontalLineSeparator horizontalLineSeparator2;
        private Panel panel28;
        private GcLabel gcLabel26;
        private Panel panel26;
        private Panel panel27;
        private GcLabel gcLabel3;
        private Panel panel30;
        private GcLabel gcLabel28;
        private Panel panel29;
        private GcLabel gcLabel27;
        private ucButton ubtnSyometsuReaClear;
        private ucTextBox utxtRosaiKankatsu;
        private ucButton btnRosaiSearch;
        private ucTextBox utxtKohoKankatsu;
        private ucButton btnKohoSearch;

        /// <summary>
        /// 画面初期化
        /// </summary>
        public WELROREX_Entry()
        {
            InitializeComponent();
            // 画面ロード時
            this.HandleCreated += (s, e) =>
            {
                // BeginInvoke posts the focus call to the message queue, so it runs after handle
                // creation has finished instead of inside the HandleCreated event.
                this.BeginInvoke(new System.Action(() =>
                {
                    // 労働保険番号にフォーカスを当てる
                    this.unumRohoCode.SetForcus();
                }));
            };
        }

        /// <summary>
        /// コンボボックス入力情報取得
        /// </summary>
        public async Task setCmbBoxDataAll(JgyRouhoMstModel param)
        {
            JgyLocationMstModel modelLoca = new JgyLocationMstModel();
            JgyLocationMstController conLoca = new JgyLocationMstController();

            JimuUnionMstModel modelJimu = new JimuUnionMstModel();
            JimuUnionMstController conJimu = new JimuUnionMstController();

            JimuUnionBankUInfoModel modelJimuBank = new JimuUnionBankUInfoModel();
            JimuUnionBankUInfoController conJimuBank = new JimuUnionBankUInfoController();

            JimuUnionRohoInfoModel modelJimuRoho = new JimuUnionRohoInfoModel();
            JimuUnionRohoInfoController conJimuRoho = new JimuUnionRohoInfoController();

            TransBankMstModel modelTrans = new TransBankMstModel();
            TransBankMstController conTrans = new TransBankMstController();

            MasterController conMaster = new MasterController();

            CodeCommon codeCommon = new CodeCommon();
            // Awaited outside the try block, so a failure here reaches the caller without this
            // method's logging; the code list read for 雇保区分 depends on this initialization.
            await codeCommon.Initialize("ja");

            try
            {
                //コンボ
                //労保成立区分
                this.ucmbRohoSeiritsuKbn.ShowControl(DataCommon.getRouhoStartIdList());

                //労保適用区分
                this.ucmbRohoTekiyoKbn.ShowControl(DataCommon.getRouhoApplyIdList());

                //事務組合
                modelJimu.CustomerId = UserInfo.CustomerId;
                //　検索からデータ取得
                DataTable dtJimuBasic1 = await conJimu.SearchList(modelJimu);
                // The union table is both cached and bound, so the union combo and the later
                // lookups use the same rows.
                dtJimu = dtJimuBasic1;
                //　表示
                this.ucmbRohoAdmin.ShowControl(dtJimu);

                //事務組合労保情報
                modelJimuRoho.CustomerId = UserInfo.CustomerId;
                DataTable dtJimuRoho = await conJimuRoho.SearchList(modelJimuRoho);
                // Union labour-insurance rows are only stored here and are not bound to any
                // control in this method.
                dtJimuEndNo = dtJimuRoho;

                //事業場
                modelLoca.CustomerId = UserInfo.CustomerId;
                // The site search is narrowed to the office in param, so param must not be null.
                modelLoca.事業所SEQ = param.事業所SEQ;
                //　検索
                DataTable JgyLocation = await conLoca.SearchList(modelLoca);
                dtJigyoba = JgyLocation;
                // The name column limit is set on the fetched table before viewProcess adds its
                // placeholder row, so the office name stored later is held to 100 characters.
                dtJigyoba.Columns["事業場名称"].MaxLength = 100;

                //労保支払区分
                this.ucmbRohoPayment.ShowControl(DataCommon.getRouhoPayIdList());

                //労保計算区分
                this.ucmbRohoCalcKbn.ShowControl(DataCommon.getRouhoCalcIdList());

                //取引銀行
                modelTrans.CustomerId = UserInfo.CustomerId;
                // Trade banks are filtered by the office selected in UserSetting, not by
                // param.事業所SEQ as the site search is.
                modelTrans.事業所SEQ = UserSetting.SelectedJgy;
                DataTable TransBank = await conTrans.SearchList(modelTrans);
                dtTradBank = TransBank;

                //事務組合銀行
                modelJimuBank.CustomerId = UserInfo.CustomerId;
                // Union bank accounts are fetched for the whole customer; viewProcess later
                // narrows them to one union when the payment type is the union.
                DataTable dtJimuBank1 = await conJimuBank.SearchList(modelJimuBank);
                dtJimuBank = dtJimuBank1;

                //労保消滅理由
                this.ucmbRohoSyometsuRea.ShowControl(DataCommon.getRouhoEndReasonList());

                // 労働基準監督署
                DataTable dt = await conMaster.searchMasterList("労働基準監督署マスタ", "監督署コード, 監督署コード, 監督署名称");
                // The supervisory office table is only cached; the same dt variable is reused for
                // the employment security office table below.
                dtRosaiKankatsu = dt;

                // 労災事業種類
                this.ucmbRosaiTekiyo.ShowControl(await conMaster.searchMasterList("労災事業種類マスタ", "事業種類コード, 事業種類コード, 事業種類名称"));

                // 雇保区分
                this.ucmbKohoKbn.ShowControl(codeCommon.GetCodeList("koho_id", false, "全て"));

                // 所轄安定所
                dt = await conMaster.searchMasterList("公共職業安定所マスタ", "安定所コード, 安定所コード, 安定所名称");
                dtKohoKankatsu = dt;
            }
            catch (Exception ex)
            {
                // After logging and showing the dialog the exception is rethrown, so viewProcess's
                // own catch logs it and shows E000004 again.
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_Entry", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
                throw;
            }
        }

        /// <summary>
        /// システム制御
        /// </summary>
        public async Task viewProcess(JgyRouhoMstModel param, TALROTIA.Common.ConstCommon.DisplayType displayType, TALROTIA.Common.ConstCommon.DisplayType mainDispType)
        {
            MasterController conMaster = new MasterController();
            string jgyName = "";
            try
            {
                //事業所情報ロード
                await setCmbBoxDataAll(param);

                this.DispType = displayType;
                this.MainDispType = mainDispType;

                //和暦表示
                if (this.IsWareki)
                {
                    this.udatRohoSeiritsu.SetYearDisplayType(this.IsWareki);
                    this.udatRohoSyometsu.SetYearDisplayType(this.IsWareki);
                }

                //新規登録処理
                if (this.DispType == TALROTIA.Common.ConstCommon.DisplayType.New)
                {
                    // A new entry keeps the caller's model as GlModel, and each of the three
                    // divisions starts at "1".
                    this.GlModel = param;
                    this.ucmbRohoSeiritsuKbn.SelectValue = "1";
                    this.ucmbRohoTekiyoKbn.SelectValue = "1";
                    this.ucmbRohoCalcKbn.SelectValue = "1";
                    this.setAllControl();
                }
                //修正登録OR照会処理
                else if (this.DispType == TALROTIA.Common.ConstCommon.DisplayType.Edit || this.DispType == TALROTIA.Common.ConstCommon.DisplayType.View)
                {
                    // Edit calls setAllControl before the values are loaded, and View calls
                    // setDisableCtrl(false, true) instead.
                    if (this.DispType == TALROTIA.Common.ConstCommon.DisplayType.Edit)
                    {
                        this.setAllControl();
                    }
                    else
                    {
                        this.setDisableCtrl(false, true);
                    }
                    this.GlModel = await this.getData(param);
                    // A missing record shows W000011 and then throws; the catch below also logs it
                    // and shows E000004.
                    if (this.GlModel == null)
                    {
                        NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000011", null, null);
                        throw new Exception("SYSCOMMON_W000011");
                    }
                    //各項目に値を入力
                    this.unumRohoCode.InputValue = NsConvert.toInt(GlModel.事業所労保コード);
                    this.utxtRohoName.InputText = NsConvert.toString(GlModel.労働保険名称);
                    this.ucmbRohoSeiritsuKbn.SelectValue = NsConvert.toString(GlModel.労保関係成立区分);
                    this.ucmbRohoTekiyoKbn.SelectValue = NsConvert.toString(GlModel.労保関係適用区分);
                    this.ucmbRohoAdmin.SelectValue = NsConvert.toString(GlModel.事務組合SEQ);

                    //成立年月日
                    if (NsConvert.toDateTime(GlModel.労保関係成立年月日, "D") != NsConvert.toDateTime("1800-01-01 00:00:00.000", "D"))
                    {
                        this.udatRohoSeiritsu.Value = NsConvert.toDateTime(GlModel.労保関係成立年月日, "D");
                    }
                    if (NsConvert.toString(GlModel.労保末尾番号) != "")
                    {
                        this.utxtRohoEndKbn.InputText = NsConvert.toString(GlModel.労保末尾番号);
                    }
                    else
                    {
                        this.utxtRohoEndKbn.InputText = "";
                    }
                    this.utxtRohoNo1.InputText = NsConvert.toString(GlModel.労保番号1);
                    this.utxtRohoNo2.InputText = NsConvert.toString(GlModel.労保番号2);
                    this.utxtRohoNo3.InputText = NsConvert.toString(GlModel.労保番号3);
                    this.utxtRohoNo4.InputText = NsConvert.toString(GlModel.労保番号4);
                    if (NsConvert.toString(GlModel.労保枝番号) != "")
                    {
                        this.utxtRohoBranchNo.InputText = NsConvert.toString(GlModel.労保枝番号);
                    }
                    else
                    {
                        this.utxtRohoBranchNo.InputText = "";
                    }
                    this.ucmbRohoPayment.SelectValue = NsConvert.toString(GlModel.労保保険料支払区分);
                    this.ucmbRohoCalcKbn.SelectValue = NsConvert.toString(GlModel.労保関係計算区分);
                    // The transfer-account combo is rebuilt only for these two payment types; for
                    // any other value it keeps whatever list it already has.
                    if (NsConvert.toString(GlModel.労保保険料支払区分) == ConstWELROREX.paymentKbn.Direct)
                    {
                        this.ucmbRohoTransAcc.ComboBoxClear();
                        this.ucmbRohoTransAcc.ShowControl(dtTradBank);
                        this.ucmbRohoTransAcc.SelectValue = NsConvert.toString(GlModel.取引銀行SEQ);
                    }
                    else if (NsConvert.toString(GlModel.労保保険料支払区分) == ConstWELROREX.paymentKbn.Jimu && NsConvert.toString(GlModel.事務組合SEQ) != "")
                    {

                        // Field<int> expects 事務組合SEQ to be a non-null int column; only accounts of
                        // the record's union are kept.
                        EnumerableRowCollection<DataRow> query = from row in this.dtJimuBank.AsEnumerable()
                                                                 where row.Field<int>("事務組合SEQ") == NsConvert.toInt(GlModel.事務組合SEQ)
                                                                 select row;
                        // Clone copies only the schema, so ImportRow is needed to copy each
                        // matching row into the narrowed table.
                        DataTable dtJimuBankNarrow = this.dtJimuBank.Clone();

                        foreach (DataRow row in query)
                        {
                            dtJimuBankNarrow.ImportRow(row);
                        }

                        // ToTable with distinct set to false keeps every row but only these three
                        // columns, in this order, for the combo.
                        dtJimuBankNarrow = dtJimuBankNarrow.DefaultView.ToTable(
                                           false, "事務組合口座SEQ", "事務組合口座コード", "金融機関");
                        this.ucmbRohoTransAcc.ComboBoxClear();
                        this.ucmbRohoTransAcc.ShowControl(dtJimuBankNarrow);
                        this.ucmbRohoTransAcc.SelectValue = NsConvert.toString(GlModel.事務組合銀行SEQ);
                    }

                    //消滅年月日
                    if (NsConvert.toDateTime(GlModel.労保関係消滅年月日, "D") != NsConvert.toDateTime("1800-01-01 00:00:00.000", "D"))
                    {
                        this.udatRohoSyometsu.Value = NsConvert.toDateTime(GlModel.労保関係消滅年月日, "D");
                    }
                    this.ucmbRohoSyometsuRea.SelectValue = NsConvert.toString(GlModel.労保関係消滅理由);
                    this.utxtRohoTantoName.InputText = NsConvert.toString(GlModel.労保担当者氏名);
                    // A code of 0 leaves the supervisory office field empty.
                    if (NsConvert.toInt(GlModel.監督署コード) != 0)
                    {
                        this.unumRosaiKankatsu.InputValue = NsConvert.toInt(GlModel.監督署コード);
                    }

                    this.utxtRosaiGaiyo.InputText = NsConvert.toString(GlModel.事業概要);
                    this.ucmbRosaiTekiyo.SelectValue = NsConvert.toString(GlModel.事業種類コード);
                    if (NsConvert.toString(GlModel.事業種類細目コード) != "")
                    {
                        // For a code longer than two characters only the third and fourth
                        // characters are shown; for example "0102" becomes "02", which is shown as
                        // 2, while "5" is shown as 5.
                        if (NsConvert.toString(GlModel.事業種類細目コード).Length > 2)
                        {
                            this.unumRosaiDtlCode.InputValue = NsConvert.toInt(GlModel.事業種類細目コード.Substring(2, 2));
                        }
                        else
                        {
                            this.unumRosaiDtlCode.InputValue = NsConvert.toInt(GlModel.事業種類細目コード);
                        }

                    }
                    else
                    {
                        this.unumRosaiDtlCode.InputValue = null;
                    }
                    this.utxtKohoJgyNo1.InputText = NsConvert.toString(GlModel.雇保事業所番号1);
                    this.utxtKohoJgyNo2.InputText = NsConvert.toString(GlModel.雇保事業所番号2);
                    this.utxtKohoJgyNo3.InputText = NsConvert.toString(GlModel.雇保事業所番号3);
                    this.ucmbKohoKbn.SelectValue = NsConvert.toString(GlModel.雇保区分);
                    // A code of 0 leaves the employment security office field empty.
                    if (NsConvert.toInt(GlModel.安定所コード) != 0)
                    {
                        this.unumKohoKankatsu.InputValue = NsConvert.toInt(GlModel.安定所コード);
                    }
                }
                else
                {
                    // Any display type other than New, Edit or View is rejected with W000012
                    // before any site data is bound.
                    NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_W000012", null, null);
                    throw new Exception("SYSCOMMON_W000012");
                }

                // When the main screen is in New mode, the site panel is hidden and the lower
                // panel is moved up to y = 499. The content panel and this control both shrink by
                // 50 pixels. A placeholder site with SEQ 0, code "00" and an empty name is added.
                if (this.MainDispType == TALROTIA.Common.ConstCommon.DisplayType.New)
                {
                    this.pnlJigyoba.Visible = false;
                    this.pnlJgbUnder.Location = new System.Drawing.Point(0, 447 + 52);
                    this.pnlContents.Height = this.pnlContents.Height - 50;
                    this.Height = this.Height - 50;

                    //事業場情報のロード
                    DataRow dr = dtJigyoba.NewRow();
                    dr["事業場SEQ"] = 0;
                    dr["事業場コード"] = "00";
                    dr["事業場名称"] = "";
                    dtJigyoba.Rows.Add(dr);
                    // Sorting on 事業場SEQ puts the SEQ 0 placeholder first, and ToTable replaces
                    // dtJigyoba with that sorted copy.
                    DataView dv = dtJigyoba.DefaultView;
                    dv.Sort = "事業場SEQ ASC";
                    dtJigyoba = dv.ToTable();
                }
                else
                {
                    // The placeholder is added only when no row with code "00" exists, so a stored
                    // "00" site is never duplicated.
                    if (dtJigyoba.AsEnumerable().FirstOrDefault(row => NsConvert.toString(row.Field<string>("事業場コード")) == "00") == null)
                    {
                        OfficeBasicModel mdl = new OfficeBasicModel
                        {
                            CustomerId = param.CustomerId,
                            事業所SEQ = param.事業所SEQ
                        };

                        // The office name is used only when the read result is Exsist; otherwise
                        // the default site gets an empty name.
                        if (await OfficeBasicController.ReadAsync(mdl) == TALROTIA.Utils.AppEnums.ReadResult.Exsist)
                        {
                            jgyName = NsConvert.toString(mdl.事業所名称);
                        }

                        // The placeholder gets the same SEQ 0 and code "00" as in the New-main
                        // path, but its name is the office name read above, or "" when the read
                        // fails.
                        DataRow dr = dtJigyoba.NewRow();
                        dr["事業場SEQ"] = 0;
                        dr["事業場コード"] = "00";
                        dr["事業場名称"] = jgyName;
                        dtJigyoba.Rows.Add(dr);
                        DataView dv = dtJigyoba.DefaultView;
                        dv.Sort = "事業場SEQ ASC";
                        dtJigyoba = dv.ToTable();
                    }
                }

                // Bound only after the placeholder step, so the "0" selected below for a new entry
                // matches the SEQ 0 row.
                ucmbRohoJigyoba.ShowControl(dtJigyoba);

                if (this.DispType == TALROTIA.Common.ConstCommon.DisplayType.New)
                {
                    this.ucmbRohoJigyoba.SelectValue = "0";
                }
                else if (this.DispType == TALROTIA.Common.ConstCommon.DisplayType.Edit || this.DispType == TALROTIA.Common.ConstCommon.DisplayType.View)
                {
                    // When 成立区分 is "0" no site is selected, and the combo keeps whatever selection
                    // ShowControl left.
                    if (NsConvert.toString(GlModel.労保関係成立区分) != "0")
                    {
                        this.ucmbRohoJigyoba.SelectValue = NsConvert.toString(GlModel.事業場SEQ);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any step above, including the W000011 and W000012 exceptions thrown
                // here, are logged, shown as E000004 and rethrown to the caller.
                NsLog.ErrorLog(ex, "TALROTIA：WELROREX_Entry", Galvetix.Utility.UserInfo.CustomerId, Galvetix.Utility.UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy), "", "", "", "", "", "");
                NsMessageBox.ShowCustomDialog((Form)TopLevelControl, "SYSCOMMON_E000004", null, null);
                throw;
            }
        }

        /// <summary>
        /// モデルデータ取得
        /// </summary>
        private async Task<JgyRouhoMstModel> getData(JgyRouhoMstModel param = null)
        {
            JgyRouhoMstController controller = new JgyRouhoMstController();
            JgyRouhoMstModel result = new JgyRouhoMstModel();

            // 労働保険情報取得
            result = (JgyRouhoMstModel)controller.getPrimarySearchModel(await controller.searchForModel(param), true);
            if (result == null)
            {
                return null;
            }
            return result;
        }
    }
}
