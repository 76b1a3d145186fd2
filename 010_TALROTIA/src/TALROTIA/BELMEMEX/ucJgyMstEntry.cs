/*
 * Holds the state behind an office entry screen: the designer-built input controls, four data
 * models that the constructor creates empty and callers can replace through public properties,
 * empty lookup tables and control lists, and boolean flags, one for each master model, that start
 * as false. A host gets five inner panels through read-only properties and places them as it
 * needs. It reads the office code straight from the code input box and the office name from
 * whichever office-master model is currently assigned. After the window handle exists, an initial
 * focus call is queued on the UI message loop rather than run at once.
 */
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Editors;
using Ns.Common;
using Galvetix.Controls;
using Galvetix.Controls.DB.UI.Search.PostNoSearch;
using Galvetix.Utility;
using BELMEMEX.Model;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using static TALROTIA.Common.ConstCommon;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : UserControl
    {
        #region フィールド

        /// <summary>郵便番号(事業所所在地)セーブワーク</summary>
        private string savePostNoJgy = "";
        /// <summary>郵便番号(事業主)セーブワーク</summary>
        private string savePostNoHead = "";

        /// <summary>Displayメソッドで呼ばれて事業主コード</summary>
        private string _customerId;

        /// <summary>事業所連番</summary>
        private int _jgySeq;

        /// <summary>
        /// No assignment appears in the constructor, so this holds the enum's default (the member
        /// whose value is zero) until other code sets it.
        /// </summary>
        private DisplayType _displayType;

        /// <summary>対象コントロール</summary>
        private Control errorCtrl { get; set; }

        /// <summary>既存の事業所マスタの有無</summary>
        private bool existsJgyMst { get; set; }

        /// <summary>既存の事業所基本設定マスタの有無</summary>
        private bool existsBasicSet { get; set; }

        /// <summary>既存の社会保険マスタの有無</summary>
        private bool existsSyahoMst { get; set; }

        /// <summary>既存の雇用保険設定マスタの有無</summary>
        private bool existsRouhoSet { get; set; }

        /// <summary>登録呼出引数の格納用リストの取得で使用したクラス</summary>
        WELROREX.WELROREX_List WELROREX_Info;

        /// <summary>事業所マスタのデータモデル</summary>
        private JgyMasterModel glModelJgyMst { get; set; }

        /// <summary>事業所基本設定マスタのデータモデル</summary>
        private JgyBasicSetMstModel glModelBasicSet { get; set; }

        /// <summary>社会保険設定マスタのデータモデル</summary>
        private JgySyahoMstModel glModelSyahoMst { get; set; }

        /// <summary>雇用保険設定マスタのデータモデル</summary>
        private JgyRouhoSetMstModel glModelRouhoSet { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null, so a loop over it before anything is added
        /// simply does nothing. The two lists below follow the same rule.
        /// </summary>
        private List<Control> _grbControl = new List<Control>();

        /// <summary>
        /// Typed as List&lt;Control&gt;, so an item must be cast back to its concrete control type
        /// before any type-specific member can be used.
        /// </summary>
        private List<Control> _gcbControl = new List<Control>();

        private List<Control> _myDateControl = new List<Control>();

        /// <summary>
        /// Created empty by the field initializer, so binding to it or searching its rows before
        /// any load sees zero rows instead of a null reference. The other lookup tables below are
        /// created the same way.
        /// </summary>
        private DataTable dtTodoFuKen = new DataTable();

        /// <summary>税務署</summary>
        private DataTable dtZeimusyo = new DataTable();

        /// <summary>年金事務所</summary>
        private DataTable dtNenkinOffice = new DataTable();

        /// <summary>
        /// Each instance of this control gets its own new table from the initializer, so two entry
        /// controls on screen never share loaded rows.
        /// </summary>
        private DataTable dtRosaiGyoshu = new DataTable();

        private DataTable dtHokenja = new DataTable();

        /// <summary>和暦表示フラグ</summary>
        private bool isWareki = true;
        #endregion

        #region コントロール

        /// <summary>
        /// In the standard WinForms designer pattern, this is the container where non-visual
        /// components are registered, so they are disposed along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel pnlWrapper;
        private Panel pnlBasicInfo;
        private Panel pnlTitleBasicInfo;
        private GcLabel lblLine;
        private GcLabel lblBasicInfo;
        private Panel panel1;
        private GcLabel gcLabel1;
        private Panel panel2;
        private GcLabel gcLabel2;
        private ucTextBox utxtJgyName;
        private Panel panel3;
        private GcLabel gcLabel3;
        private ucTextBox utxtJgyNameKana;
        private Panel panel4;
        private GcLabel gcLabel4;
        private ucTextBox utxtJgyNameR;
        private Panel panel5;
        private GcLabel gcLabel5;
        private ucTextBox utxtJgyNameRKana;
        private HorizontalLineSeparator horizontalLineSeparator1;
        private Panel panel6;
        private GcLabel gcLabel6;
        private Panel pnlHouzinNo;
        private ucTextBox utxtHouzinNo2;
        private ucTextBox utxtHouzinNo4;
        private ucTextBox utxtHouzinNo1;
        private GcLabel gcLabel57;
        private GcLabel gcLabel55;
        private ucTextBox utxtHouzinNo3;
        private GcLabel gcLabel56;
        private Panel panel7;
        private GcLabel gcLabel7;
        private GcLabel gcLabel8;
        private Panel panel8;
        private GcLabel gcLabel10;
        private ucComboBox ucmbOfficeCity;
        private Panel panel9;
        private GcLabel gcLabel9;
        private ucTextBox utxtAddr1;
        private Panel panel10;
        private ucTextBox utxtAddr2;
        private Panel panel12;
        private GcLabel gcLabel14;
        private GcLabel gcLabel15;
        private ucTextBox utxtAddrKana1;
        private Panel panel13;
        private ucTextBox utxtAddrKana2;
        private Panel panel15;
        private GcLabel gcLabel17;
        private ucTextBox utxtJgyTel;
        private Panel panel16;
        private GcLabel gcLabel18;
        private ucTextBox utxtFax;
        private HorizontalLineSeparator horizontalLineSeparator2;
        private Panel panel17;
        private GcLabel gcLabel19;
        private ucTextBox utxtHeadName;
        private Panel panel18;
        private GcLabel gcLabel20;
        private ucTextBox utxtHeadNameKana;
        private Panel panel19;
        private GcLabel gcLabel22;
        private ucTextBox utxtHeadJob;
        private Panel panel20;
        private GcLabel gcLabel23;
        private ucDate udtHeadBirthday;
        private Panel panel21;
        private GcLabel gcLabel24;
        private GcLabel gcLabel25;
        private Panel panel22;
        private GcLabel gcLabel28;
        private ucComboBox ucmbHeadOfficeCity;
        private Panel panel23;
        private GcLabel gcLabel27;
        private ucTextBox utxtHeadAddr1;
        private Panel panel25;
        private ucTextBox utxtHeadAddr2;
        private Panel panel27;
        private GcLabel gcLabel32;
        private GcLabel gcLabel33;
        private ucTextBox utxtHeadAddrKana1;
        private Panel panel28;
        private ucTextBox utxtHeadAddrKana2;
        private Panel panel30;
        private GcLabel gcLabel35;
        private ucTextBox utxtHeadTel;
        private Panel panel32;
        private GcLabel gcLabel37;
        private Panel panel31;
        private GcLabel gcLabel36;
        private ucTextBox utxtHeadFax;
        private ucTextBox utxtHeadMobile;
        private Panel panel33;
        private GcLabel gcLabel38;
        private ucTextBox utxtHeadMail;
        private Panel panel34;
        private GcLabel gcLabel39;
        private ucDate udtSetsuritsuDt;
        private HorizontalLineSeparator horizontalLineSeparator3;
        private Panel panel35;
        private GcLabel gcLabel40;
        private ucComboBox ucmbKessan;
        private Panel panel36;
        private GcLabel gcLabel41;
        private ucNumber unumSyoriCode;
        private Panel panel38;
        private GcLabel gcLabel43;
        private Panel panel37;
        private GcLabel gcLabel42;
        private Panel panel39;
        private GcLabel gcLabel44;
        private ucTextBox utxtChikuCd;
        private ucTextBox utxtSangyoCd;
        private ucTextBox utxtBiko;
        private Panel pnlTitleVariousSet;
        private GcLabel gcLabel45;
        private GcLabel gcLabel46;
        private Panel panel41;
        private GcLabel gcLabel49;
        private Panel panel42;
        private GcRadioButton grbSettingKyuyo2;
        private GcRadioButton grbSettingKyuyo1;
        private Panel panel43;
        private GcLabel gcLabel47;
        private GcRadioButton grbNecho2;
        private GcRadioButton grbNecho1;
        private Panel panel44;
        private GcLabel gcLabel48;
        private Panel panel45;
        private GcLabel gcLabel51;
        private Panel panel46;
        private GcLabel gcLabel52;
        private ucComboBox ucmbZeiKeisan;
        private ucNumber unumZeimusyo;
        private HorizontalLineSeparator horizontalLineSeparator4;
        private Panel pnlVariousInfo;
        private Panel pnlPaidInfo;
        private Panel panel48;
        private GcLabel gcLabel54;
        private GcLabel gcLabel58;
        private Panel panel49;
        private GcLabel gcLabel59;
        private Panel panel50;
        private GcLabel gcLabel60;
        private GcRadioButton grbYukyu2;
        private GcRadioButton grbYukyu1;
        private GcRadioButton grbNKurikoshi;
        private GcRadioButton grbYKurikoshi;
        private Panel panel51;
        private GcLabel gcLabel61;
        private ucComboBox ucmbYKoushinWay;
        private Panel pnlKoshinCount;
        private GcLabel gcLabel62;
        private GcLabel gcLabel63;
        private ucNumber unumKoshinCount;
        private Panel pnlKoshinMonth;
        private GcLabel gcLabel64;
        private ucComboBox ucmbKoshinGetudo;
        private Panel panel53;
        private GcLabel gcLabel65;
        private ucComboBox ucmbYFuyoDayCount;
        private GcLabel gcLabel66;
        private ucNumber unumYDayCount1;
        private GcLabel gcLabel67;
        private GcLabel gcLabel70;
        private GcLabel gcLabel69;
        private GcLabel gcLabel68;
        private GcLabel gcLabel71;
        private ucNumber unumYDayCount2;
        private ucNumber unumYDayCount3;
        private GcLabel gcLabel73;
        private GcLabel gcLabel72;
        private ucNumber unumYDayCount4;
        private Panel panel54;
        private GcLabel gcLabel74;
        private ucComboBox ucmbYKanriboKijunDay;
        private GcLabel gcLabel75;
        private GcRadioButton grbYKanribo2;
        private GcRadioButton grbYKanribo1;
        private Panel pnlSyahoInfo;
        private Panel pnlWageInput;
        private GcRadioButton grbWageInput5;
        private GcRadioButton grbWageInput4;
        private GcRadioButton grbWageInput3;
        private GcRadioButton grbWageInput2;
        private GcRadioButton grbWageInput1;
        private GcLabel gcLabel76;
        private Panel panel57;
        private Panel panel58;
        private GcLabel gcLabel80;
        private GcLabel gcLabel79;
        private Panel panel56;
        private GcLabel gcLabel78;
        private HorizontalLineSeparator horizontalLineSeparator5;
        private GcCheckBox gcbDepUse;
        private GcCheckBox gcbSalaryPayInit;
        private Panel panel59;
        private GcLabel gcLabel81;
        private GcLabel gcLabel82;
        private Panel panel60;
        private GcLabel gcLabel83;
        private ucComboBox ucmbHokenja;
        private ucComboBox ucmbKenpoTekiyo;
        private Panel panel61;
        private GcLabel gcLabel84;
        private ucNumber unumKenpoFinNo;
        private Panel panel62;
        private GcCheckBox gcbAutoKenpoFinNo;
        private Panel panel63;
        private GcLabel gcLabel85;
        private ucDate udtKenpoDt;
        private Panel panel64;
        private GcLabel gcLabel86;
        private ucComboBox ucmbKonenTekiyo;
        private Panel panel65;
        private GcLabel gcLabel87;
        private ucDate udtKonenDt;
        private HorizontalLineSeparator horizontalLineSeparator6;
        private Panel panel66;
        private GcLabel gcLabel88;
        private GcLabel gcLabel89;
        private ucTextBox utxtKenpoKigou_Kana;
        private GcLabel gcLabel90;
        private ucTextBox utxtKenpoKigou_Kanji;
        private Panel panel67;
        private GcLabel gcLabel92;
        private GcLabel gcLabel93;
        private ucTextBox utxtKenpoKigou_1_2;
        private ucTextBox utxtKenpoKigou_1_1;
        private GcLabel gcLabel91;
        private Panel panel68;
        private GcLabel gcLabel95;
        private GcLabel gcLabel96;
        private GcLabel gcLabel94;
        private ucNumber unumKenpoKigou_2_1;
        private ucTextBox utxtKenpoKigou_2_2;
        private Panel panel69;
        private GcLabel gcLabel99;
        private ucTextBox utxtNenkinOffice;
        private Panel panel70;
        private GcLabel gcLabel97;
        private ucNumber unumKenpoOfficeNo;
        private Panel panel71;
        private GcLabel gcLabel98;
        private GcCheckBox gcbTokutei;
        private HorizontalLineSeparator horizontalLineSeparator7;
        private Panel panel72;
        private GcLabel gcLabel100;
        private ucComboBox ucmbKumiai;
        private Panel panel73;
        private GcLabel gcLabel101;
        private ucComboBox ucmbSHasuKenko;
        private Panel panel74;
        private GcLabel gcLabel102;
        private ucComboBox ucmbSHasuKounen;
        private Panel pnlKenpoHasuKingaku;
        private ucComboBox ucmbSHasuKenkoSitei;
        private System.Windows.Forms.Label lblSHasuLbl1;
        private ucNumber unumSKenpoKingaku;
        private Panel pnlKounenHasuKingaku;
        private System.Windows.Forms.Label lblSHasuLbl2;
        private ucNumber unumSKounenKingaku;
        private ucComboBox ucmbSHasuKounenSitei;
        private HorizontalLineSeparator horizontalLineSeparator8;
        private Panel panel75;
        private GcLabel gcLabel103;
        private ucComboBox ucmbSKeisanKaigo;
        private Panel panel77;
        private GcLabel gcLabel105;
        private ucComboBox ucmbSKojoM;
        private Panel panel78;
        private GcLabel gcLabel106;
        private ucDate udtKenkumiDt;
        private Panel panel79;
        private GcLabel gcLabel107;
        private ucTextBox utxtKenkumiKigou2;
        private GcLabel gcLabel108;
        private ucTextBox utxtKenkumiKigou1;
        private Panel panel80;
        private GcLabel gcLabel110;
        private ucNumber unumKumiaiOfficeNo;
        private HorizontalLineSeparator horizontalLineSeparator9;
        private Panel panel81;
        private GcLabel gcLabel109;
        private ucComboBox ucmbKikin;
        private Panel panel82;
        private GcLabel gcLabel111;
        private ucDate udtKikinDt;
        private Panel panel83;
        private GcLabel gcLabel112;
        private ucTextBox utxtKikinKigou2;
        private GcLabel gcLabel113;
        private ucTextBox utxtKikinKigou1;
        private Panel panel84;
        private GcLabel gcLabel115;
        private ucNumber unumKikinOfficeNo;
        private Panel pnlRouhoInfo;
        private Panel panel87;
        private GcLabel gcLabel117;
        private GcLabel gcLabel118;
        private Panel panel88;
        private GcLabel gcLabel119;
        private ucComboBox ucmbRHasuKoyo;
        private Panel panel89;
        private GcLabel gcLabel120;
        private ucNumber unumRousaiGyoshu;
        private ucComboBox ucmbRousaiGyoshu;
        private Panel panel90;
        private GcLabel gcLabel121;
        private ucComboBox ucmbKoyoJigyo;
        private Panel panel91;
        private GcLabel gcLabel122;
        private HorizontalLineSeparator horizontalLineSeparator11;
        private Panel pnlRohoList;
        /// <summary>
        /// gcShortcut1 and gcIme1 are non-visual GrapeCity components. They do not sit in the
        /// visible panel hierarchy, so they are not reached by walking the Controls collections of
        /// the panels.
        /// </summary>
        private GcShortcut gcShortcut1;
        private GcIme gcIme1;
        /// <summary>
        /// The JgyCode property parses this box's InputText. The code a caller gets is therefore
        /// whatever is typed at that moment, not a value held in the office-master model.
        /// </summary>
        private ucNumber unumJgyCode;
        private Panel pnlHokenja;
        private Panel pnlSHasuKounenSitei;
        private Panel pnlSHasuKenkoSitei;
        private GcRadioButton grbBusinessForm_K;
        private GcRadioButton grbBusinessForm_Cop;
        private GcLabel lblBaseWJChange;
        private ucButton ubtnBaseWJChange;
        private ucButton ubtnHeadAddrSearch;
        /// <summary>
        /// Two postal-code entry controls exist, one beside each address block, the office block
        /// and the owner block, and each block has its own city combo box and address text boxes.
        /// </summary>
        private ucPostNo pnAddress;
        private ucPostNo pnPresidentAddress;
        private ucButton btnCodeChange;
        private GcLabel gcLabel50;
        private ucButton btnNenkinSearch;
        private ucTextBox utxtNenkinOfficeName;
        private ucTextBox utxtZeimusyo;
        private ucButton btnZeimusyoSearch;
        #endregion

        #region プロパティ

        /// <summary>
        /// 事業所基本・各種設定入力パネル
        /// </summary>
        public Panel BasicInfo
        {
            // Returns the live panel reference, not a copy. Adding it to another parent's Controls
            // removes it from this control, because a WinForms control can have only one parent,
            // and the input controls inside move with it.
            get
            {
                // The panel comes from the designer fields, so this returns null if it is read
                // before InitializeComponent has run.
                return this.pnlBasicInfo;
            }
        }

        /// <summary>
        /// 事業所各種設定情報パネル
        /// </summary>
        public Panel VariousInfo
        {
            // Same live-reference behavior as BasicInfo: whoever places this panel owns where it
            // is shown.
            get
            {
                return this.pnlVariousInfo;
            }
        }

        /// <summary>
        /// 給与支払情報入力パネル
        /// </summary>
        public Panel PaidInfo
        {
            // Returns the same panel instance on every read, so repeated reads do not create extra
            // controls.
            get
            {
                return this.pnlPaidInfo;
            }
        }

        /// <summary>
        /// 社会保険情報入力パネル
        /// </summary>
        public Panel SyahoInfo
        {
            // As with the other panel properties, the host decides the visibility and position of
            // this panel. The getter only hands it out.
            get
            {
                return this.pnlSyahoInfo;
            }
        }

        /// <summary>
        /// 労災情報入力パネル
        /// </summary>
        public Panel RouhoInfo
        {
            // There is no setter, so a host can move or hide this panel but cannot swap in a
            // different panel instance.
            get
            {
                return this.pnlRouhoInfo;
            }
        }

        /// <summary>
        /// 事業所マスタのデータモデル
        /// </summary>
        public JgyMasterModel GlModelJgyMst
        {
            // The getter and setter pass straight through to the private auto-property. There is
            // no change notification, so swapping the model does not by itself refresh any input
            // control.
            get
            {
                return this.glModelJgyMst;
            }
            // Assigning a model here changes what JgyName returns, because that property reads
            // through this model on every call.
            set
            {
                this.glModelJgyMst = value;
            }
        }

        /// <summary>
        /// 事業所基本設定マスタのデータモデル
        /// </summary>
        public JgyBasicSetMstModel GlModelBasicSet
        {
            // The constructor seeds an empty instance, so reading this before any assignment
            // returns that empty model.
            get
            {
                return this.glModelBasicSet;
            }
            // Stores only the reference, so later changes made to the caller's object are visible
            // here too, since both point to the same instance.
            set
            {
                this.glModelBasicSet = value;
            }
        }

        /// <summary>
        /// 社会保険マスタのデータモデル
        /// </summary>
        public JgySyahoMstModel GlModelSyahoMst
        {
            // Behaves like the other model properties: a plain pass-through with the constructor's
            // empty instance as the starting value.
            get
            {
                return this.glModelSyahoMst;
            }
            set
            {
                this.glModelSyahoMst = value;
            }
        }

        /// <summary>
        /// 雇用保険設定マスタのデータモデル
        /// </summary>
        public JgyRouhoSetMstModel GlModelRouhoSet
        {
            get
            {
                return this.glModelRouhoSet;
            }
            // Replacing this model leaves the other three untouched, so callers that load a
            // different office must assign each model themselves.
            set
            {
                this.glModelRouhoSet = value;
            }
        }

        /// <summary>
        /// 和暦表示フラグ
        /// </summary>
        public bool IsWareki
        {
            // Defaults to true through the field initializer when no caller sets it.
            get
            {
                return this.isWareki;
            }
            // The setter only stores the flag and touches no control, so date fields already on
            // screen are not reformatted by this assignment alone.
            set
            {
                this.isWareki = value;
            }
        }

        /// <summary>事業所コード</summary>
        public int JgyCode
        {
            // Parsed again on each read rather than cached, so it always reflects the current text
            // of unumJgyCode.
            get
            {
                // NsConvert.toInt does the parsing, so what a blank or non-numeric entry yields
                // depends on that helper.
                return NsConvert.toInt(unumJgyCode.InputText);
            }
        }

        /// <summary>事業所名称</summary>
        public string JgyName
        {
            // Read from the current office-master model each time, not from the name text box.
            // Unsaved edits in the box therefore do not show here until they are copied into the
            // model.
            get
            {
                // NsConvert.toString turns the model field into a string, so callers get a string
                // even if the field holds another type.
                return NsConvert.toString(GlModelJgyMst.事業所名称);
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucJgyMstEntry()
        {
            // In the standard designer pattern, this creates and lays out the controls held in the
            // fields above. It runs first so those controls exist before the models are set up and
            // the handle event is hooked.
            InitializeComponent();

            // Each model gets a fresh instance, so the four properties do not return null before a
            // caller assigns its own. This also lets JgyName read its field right after
            // construction.
            GlModelJgyMst = new JgyMasterModel();
            GlModelBasicSet = new JgyBasicSetMstModel();
            GlModelSyahoMst = new JgySyahoMstModel();
            GlModelRouhoSet = new JgyRouhoSetMstModel();

            // HandleCreated fires on each handle creation, including a later recreation of the
            // handle, so the focus call can run more than once in the control's lifetime.
            this.HandleCreated += (s, e) =>
            {
                // BeginInvoke queues the call on the UI message loop instead of running it inside
                // the event. Handle creation and any pending layout finish first, so focus is not
                // set on controls that are not ready to receive it.
                this.BeginInvoke(new Action(() =>
                {
                    setFocus("1");
                }));
            };
        }
        #endregion
    }
}
