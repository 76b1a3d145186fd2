namespace TALROTIA.BELMEMEX
{
    partial class ucJgyMstEntry
    {
        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlWrapper = new System.Windows.Forms.Panel();
            this.pnlRouhoInfo = new System.Windows.Forms.Panel();
            this.pnlRohoList = new System.Windows.Forms.Panel();
            this.horizontalLineSeparator11 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel91 = new System.Windows.Forms.Panel();
            this.gcLabel122 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel90 = new System.Windows.Forms.Panel();
            this.ucmbKoyoJigyo = new Galvetix.Controls.ucComboBox();
            this.gcLabel121 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel89 = new System.Windows.Forms.Panel();
            this.unumRousaiGyoshu = new Galvetix.Controls.ucNumber();
            this.ucmbRousaiGyoshu = new Galvetix.Controls.ucComboBox();
            this.gcLabel120 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel88 = new System.Windows.Forms.Panel();
            this.ucmbRHasuKoyo = new Galvetix.Controls.ucComboBox();
            this.gcLabel119 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel87 = new System.Windows.Forms.Panel();
            this.gcLabel117 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel118 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlSyahoInfo = new System.Windows.Forms.Panel();
            this.panel84 = new System.Windows.Forms.Panel();
            this.unumKikinOfficeNo = new Galvetix.Controls.ucNumber();
            this.gcLabel115 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel83 = new System.Windows.Forms.Panel();
            this.utxtKikinKigou2 = new Galvetix.Controls.ucTextBox();
            this.gcLabel113 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtKikinKigou1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel112 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel82 = new System.Windows.Forms.Panel();
            this.udtKikinDt = new Galvetix.Controls.ucDate();
            this.gcLabel111 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel81 = new System.Windows.Forms.Panel();
            this.ucmbKikin = new Galvetix.Controls.ucComboBox();
            this.gcLabel109 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator9 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel80 = new System.Windows.Forms.Panel();
            this.unumKumiaiOfficeNo = new Galvetix.Controls.ucNumber();
            this.gcLabel110 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel79 = new System.Windows.Forms.Panel();
            this.utxtKenkumiKigou2 = new Galvetix.Controls.ucTextBox();
            this.gcLabel108 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtKenkumiKigou1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel107 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel78 = new System.Windows.Forms.Panel();
            this.udtKenkumiDt = new Galvetix.Controls.ucDate();
            this.gcLabel106 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel77 = new System.Windows.Forms.Panel();
            this.ucmbSKojoM = new Galvetix.Controls.ucComboBox();
            this.gcLabel105 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel75 = new System.Windows.Forms.Panel();
            this.ucmbSKeisanKaigo = new Galvetix.Controls.ucComboBox();
            this.gcLabel103 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator8 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel74 = new System.Windows.Forms.Panel();
            this.pnlSHasuKounenSitei = new System.Windows.Forms.Panel();
            this.ucmbSHasuKounenSitei = new Galvetix.Controls.ucComboBox();
            this.pnlKounenHasuKingaku = new System.Windows.Forms.Panel();
            this.lblSHasuLbl2 = new System.Windows.Forms.Label();
            this.unumSKounenKingaku = new Galvetix.Controls.ucNumber();
            this.ucmbSHasuKounen = new Galvetix.Controls.ucComboBox();
            this.gcLabel102 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel73 = new System.Windows.Forms.Panel();
            this.pnlSHasuKenkoSitei = new System.Windows.Forms.Panel();
            this.ucmbSHasuKenkoSitei = new Galvetix.Controls.ucComboBox();
            this.pnlKenpoHasuKingaku = new System.Windows.Forms.Panel();
            this.lblSHasuLbl1 = new System.Windows.Forms.Label();
            this.unumSKenpoKingaku = new Galvetix.Controls.ucNumber();
            this.ucmbSHasuKenko = new Galvetix.Controls.ucComboBox();
            this.gcLabel101 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel72 = new System.Windows.Forms.Panel();
            this.ucmbKumiai = new Galvetix.Controls.ucComboBox();
            this.gcLabel100 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator7 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel71 = new System.Windows.Forms.Panel();
            this.gcbTokutei = new GrapeCity.Win.Buttons.GcCheckBox();
            this.gcLabel98 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel70 = new System.Windows.Forms.Panel();
            this.unumKenpoOfficeNo = new Galvetix.Controls.ucNumber();
            this.gcLabel97 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel69 = new System.Windows.Forms.Panel();
            this.utxtNenkinOfficeName = new Galvetix.Controls.ucTextBox();
            this.btnNenkinSearch = new Galvetix.Controls.ucButton();
            this.utxtNenkinOffice = new Galvetix.Controls.ucTextBox();
            this.gcLabel99 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel68 = new System.Windows.Forms.Panel();
            this.gcLabel94 = new GrapeCity.Win.Buttons.GcLabel();
            this.unumKenpoKigou_2_1 = new Galvetix.Controls.ucNumber();
            this.utxtKenpoKigou_2_2 = new Galvetix.Controls.ucTextBox();
            this.gcLabel95 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel96 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel67 = new System.Windows.Forms.Panel();
            this.utxtKenpoKigou_1_2 = new Galvetix.Controls.ucTextBox();
            this.utxtKenpoKigou_1_1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel91 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel92 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel93 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel66 = new System.Windows.Forms.Panel();
            this.utxtKenpoKigou_Kana = new Galvetix.Controls.ucTextBox();
            this.gcLabel90 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtKenpoKigou_Kanji = new Galvetix.Controls.ucTextBox();
            this.gcLabel89 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel88 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator6 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel65 = new System.Windows.Forms.Panel();
            this.udtKonenDt = new Galvetix.Controls.ucDate();
            this.gcLabel87 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel64 = new System.Windows.Forms.Panel();
            this.ucmbKonenTekiyo = new Galvetix.Controls.ucComboBox();
            this.gcLabel86 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel63 = new System.Windows.Forms.Panel();
            this.udtKenpoDt = new Galvetix.Controls.ucDate();
            this.gcLabel85 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel62 = new System.Windows.Forms.Panel();
            this.gcbAutoKenpoFinNo = new GrapeCity.Win.Buttons.GcCheckBox();
            this.panel61 = new System.Windows.Forms.Panel();
            this.unumKenpoFinNo = new Galvetix.Controls.ucNumber();
            this.gcLabel84 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel60 = new System.Windows.Forms.Panel();
            this.pnlHokenja = new System.Windows.Forms.Panel();
            this.ucmbHokenja = new Galvetix.Controls.ucComboBox();
            this.ucmbKenpoTekiyo = new Galvetix.Controls.ucComboBox();
            this.gcLabel83 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel59 = new System.Windows.Forms.Panel();
            this.gcLabel81 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel82 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlPaidInfo = new System.Windows.Forms.Panel();
            this.panel54 = new System.Windows.Forms.Panel();
            this.ucmbYKanriboKijunDay = new Galvetix.Controls.ucComboBox();
            this.gcLabel75 = new GrapeCity.Win.Buttons.GcLabel();
            this.grbYKanribo2 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbYKanribo1 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.gcLabel74 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel53 = new System.Windows.Forms.Panel();
            this.gcLabel73 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel72 = new GrapeCity.Win.Buttons.GcLabel();
            this.unumYDayCount4 = new Galvetix.Controls.ucNumber();
            this.unumYDayCount3 = new Galvetix.Controls.ucNumber();
            this.gcLabel71 = new GrapeCity.Win.Buttons.GcLabel();
            this.unumYDayCount2 = new Galvetix.Controls.ucNumber();
            this.gcLabel70 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel69 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel68 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel67 = new GrapeCity.Win.Buttons.GcLabel();
            this.unumYDayCount1 = new Galvetix.Controls.ucNumber();
            this.gcLabel66 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbYFuyoDayCount = new Galvetix.Controls.ucComboBox();
            this.gcLabel65 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel51 = new System.Windows.Forms.Panel();
            this.pnlKoshinMonth = new System.Windows.Forms.Panel();
            this.ucmbKoshinGetudo = new Galvetix.Controls.ucComboBox();
            this.gcLabel64 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlKoshinCount = new System.Windows.Forms.Panel();
            this.unumKoshinCount = new Galvetix.Controls.ucNumber();
            this.gcLabel63 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel62 = new GrapeCity.Win.Buttons.GcLabel();
            this.ucmbYKoushinWay = new Galvetix.Controls.ucComboBox();
            this.gcLabel61 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel50 = new System.Windows.Forms.Panel();
            this.grbNKurikoshi = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbYKurikoshi = new GrapeCity.Win.Buttons.GcRadioButton();
            this.gcLabel60 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel49 = new System.Windows.Forms.Panel();
            this.grbYukyu2 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbYukyu1 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.gcLabel59 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel48 = new System.Windows.Forms.Panel();
            this.gcLabel54 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel58 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlVariousInfo = new System.Windows.Forms.Panel();
            this.panel58 = new System.Windows.Forms.Panel();
            this.gcbSalaryPayInit = new GrapeCity.Win.Buttons.GcCheckBox();
            this.gcLabel80 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel57 = new System.Windows.Forms.Panel();
            this.gcbDepUse = new GrapeCity.Win.Buttons.GcCheckBox();
            this.gcLabel79 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel56 = new System.Windows.Forms.Panel();
            this.gcLabel78 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator5 = new Galvetix.Controls.HorizontalLineSeparator();
            this.pnlWageInput = new System.Windows.Forms.Panel();
            this.grbWageInput5 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbWageInput4 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbWageInput3 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbWageInput2 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbWageInput1 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.gcLabel76 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlTitleVariousSet = new System.Windows.Forms.Panel();
            this.gcLabel45 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel46 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator4 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel41 = new System.Windows.Forms.Panel();
            this.gcLabel49 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel42 = new System.Windows.Forms.Panel();
            this.grbSettingKyuyo2 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbSettingKyuyo1 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.gcLabel50 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel46 = new System.Windows.Forms.Panel();
            this.utxtZeimusyo = new Galvetix.Controls.ucTextBox();
            this.btnZeimusyoSearch = new Galvetix.Controls.ucButton();
            this.unumZeimusyo = new Galvetix.Controls.ucNumber();
            this.gcLabel52 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel43 = new System.Windows.Forms.Panel();
            this.grbNecho2 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbNecho1 = new GrapeCity.Win.Buttons.GcRadioButton();
            this.gcLabel47 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel45 = new System.Windows.Forms.Panel();
            this.ucmbZeiKeisan = new Galvetix.Controls.ucComboBox();
            this.gcLabel51 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel44 = new System.Windows.Forms.Panel();
            this.gcLabel48 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlBasicInfo = new System.Windows.Forms.Panel();
            this.lblBaseWJChange = new GrapeCity.Win.Buttons.GcLabel();
            this.ubtnBaseWJChange = new Galvetix.Controls.ucButton();
            this.panel39 = new System.Windows.Forms.Panel();
            this.utxtBiko = new Galvetix.Controls.ucTextBox();
            this.gcLabel44 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.utxtSangyoCd = new Galvetix.Controls.ucTextBox();
            this.gcLabel43 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel37 = new System.Windows.Forms.Panel();
            this.utxtChikuCd = new Galvetix.Controls.ucTextBox();
            this.gcLabel42 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.unumSyoriCode = new Galvetix.Controls.ucNumber();
            this.gcLabel41 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator3 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel35 = new System.Windows.Forms.Panel();
            this.ucmbKessan = new Galvetix.Controls.ucComboBox();
            this.gcLabel40 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.udtSetsuritsuDt = new Galvetix.Controls.ucDate();
            this.gcLabel39 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel33 = new System.Windows.Forms.Panel();
            this.utxtHeadMail = new Galvetix.Controls.ucTextBox();
            this.gcLabel38 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.utxtHeadMobile = new Galvetix.Controls.ucTextBox();
            this.gcLabel37 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel31 = new System.Windows.Forms.Panel();
            this.utxtHeadFax = new Galvetix.Controls.ucTextBox();
            this.gcLabel36 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.utxtHeadTel = new Galvetix.Controls.ucTextBox();
            this.gcLabel35 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.utxtHeadAddrKana2 = new Galvetix.Controls.ucTextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.utxtHeadAddrKana1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel32 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel33 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel25 = new System.Windows.Forms.Panel();
            this.utxtHeadAddr2 = new Galvetix.Controls.ucTextBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.utxtHeadAddr1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel27 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.ucmbHeadOfficeCity = new Galvetix.Controls.ucComboBox();
            this.gcLabel28 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel21 = new System.Windows.Forms.Panel();
            this.pnPresidentAddress = new Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo();
            this.ubtnHeadAddrSearch = new Galvetix.Controls.ucButton();
            this.gcLabel25 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel24 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.udtHeadBirthday = new Galvetix.Controls.ucDate();
            this.gcLabel23 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel19 = new System.Windows.Forms.Panel();
            this.utxtHeadJob = new Galvetix.Controls.ucTextBox();
            this.gcLabel22 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.utxtHeadNameKana = new Galvetix.Controls.ucTextBox();
            this.gcLabel20 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel17 = new System.Windows.Forms.Panel();
            this.utxtHeadName = new Galvetix.Controls.ucTextBox();
            this.gcLabel19 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator2 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel16 = new System.Windows.Forms.Panel();
            this.utxtFax = new Galvetix.Controls.ucTextBox();
            this.gcLabel18 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.utxtJgyTel = new Galvetix.Controls.ucTextBox();
            this.gcLabel17 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel13 = new System.Windows.Forms.Panel();
            this.utxtAddrKana2 = new Galvetix.Controls.ucTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.utxtAddr1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel9 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.utxtAddrKana1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel14 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel15 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.utxtAddr2 = new Galvetix.Controls.ucTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.ucmbOfficeCity = new Galvetix.Controls.ucComboBox();
            this.gcLabel10 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.pnAddress = new Galvetix.Controls.DB.UI.Search.PostNoSearch.ucPostNo();
            this.gcLabel8 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel7 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.grbBusinessForm_K = new GrapeCity.Win.Buttons.GcRadioButton();
            this.grbBusinessForm_Cop = new GrapeCity.Win.Buttons.GcRadioButton();
            this.pnlHouzinNo = new System.Windows.Forms.Panel();
            this.gcLabel55 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtHouzinNo2 = new Galvetix.Controls.ucTextBox();
            this.utxtHouzinNo4 = new Galvetix.Controls.ucTextBox();
            this.utxtHouzinNo1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel57 = new GrapeCity.Win.Buttons.GcLabel();
            this.utxtHouzinNo3 = new Galvetix.Controls.ucTextBox();
            this.gcLabel56 = new GrapeCity.Win.Buttons.GcLabel();
            this.gcLabel6 = new GrapeCity.Win.Buttons.GcLabel();
            this.horizontalLineSeparator1 = new Galvetix.Controls.HorizontalLineSeparator();
            this.panel5 = new System.Windows.Forms.Panel();
            this.utxtJgyNameRKana = new Galvetix.Controls.ucTextBox();
            this.gcLabel5 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.utxtJgyNameR = new Galvetix.Controls.ucTextBox();
            this.gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.utxtJgyNameKana = new Galvetix.Controls.ucTextBox();
            this.gcLabel3 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.utxtJgyName = new Galvetix.Controls.ucTextBox();
            this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCodeChange = new Galvetix.Controls.ucButton();
            this.unumJgyCode = new Galvetix.Controls.ucNumber();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnlTitleBasicInfo = new System.Windows.Forms.Panel();
            this.lblLine = new GrapeCity.Win.Buttons.GcLabel();
            this.lblBasicInfo = new GrapeCity.Win.Buttons.GcLabel();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.gcIme1 = new GrapeCity.Win.Editors.GcIme();
            this.pnlWrapper.SuspendLayout();
            this.pnlRouhoInfo.SuspendLayout();
            this.panel91.SuspendLayout();
            this.panel90.SuspendLayout();
            this.panel89.SuspendLayout();
            this.panel88.SuspendLayout();
            this.panel87.SuspendLayout();
            this.pnlSyahoInfo.SuspendLayout();
            this.panel84.SuspendLayout();
            this.panel83.SuspendLayout();
            this.panel82.SuspendLayout();
            this.panel81.SuspendLayout();
            this.panel80.SuspendLayout();
            this.panel79.SuspendLayout();
            this.panel78.SuspendLayout();
            this.panel77.SuspendLayout();
            this.panel75.SuspendLayout();
            this.panel74.SuspendLayout();
            this.pnlSHasuKounenSitei.SuspendLayout();
            this.pnlKounenHasuKingaku.SuspendLayout();
            this.panel73.SuspendLayout();
            this.pnlSHasuKenkoSitei.SuspendLayout();
            this.pnlKenpoHasuKingaku.SuspendLayout();
            this.panel72.SuspendLayout();
            this.panel71.SuspendLayout();
            this.panel70.SuspendLayout();
            this.panel69.SuspendLayout();
            this.panel68.SuspendLayout();
            this.panel67.SuspendLayout();
            this.panel66.SuspendLayout();
            this.panel65.SuspendLayout();
            this.panel64.SuspendLayout();
            this.panel63.SuspendLayout();
            this.panel62.SuspendLayout();
            this.panel61.SuspendLayout();
            this.panel60.SuspendLayout();
            this.pnlHokenja.SuspendLayout();
            this.panel59.SuspendLayout();
            this.pnlPaidInfo.SuspendLayout();
            this.panel54.SuspendLayout();
            this.panel53.SuspendLayout();
            this.panel51.SuspendLayout();
            this.pnlKoshinMonth.SuspendLayout();
            this.pnlKoshinCount.SuspendLayout();
            this.panel50.SuspendLayout();
            this.panel49.SuspendLayout();
            this.panel48.SuspendLayout();
            this.pnlVariousInfo.SuspendLayout();
            this.panel58.SuspendLayout();
            this.panel57.SuspendLayout();
            this.panel56.SuspendLayout();
            this.pnlWageInput.SuspendLayout();
            this.pnlTitleVariousSet.SuspendLayout();
            this.panel41.SuspendLayout();
            this.panel42.SuspendLayout();
            this.panel46.SuspendLayout();
            this.panel43.SuspendLayout();
            this.panel45.SuspendLayout();
            this.panel44.SuspendLayout();
            this.pnlBasicInfo.SuspendLayout();
            this.panel39.SuspendLayout();
            this.panel38.SuspendLayout();
            this.panel37.SuspendLayout();
            this.panel36.SuspendLayout();
            this.panel35.SuspendLayout();
            this.panel34.SuspendLayout();
            this.panel33.SuspendLayout();
            this.panel32.SuspendLayout();
            this.panel31.SuspendLayout();
            this.panel30.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panel27.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel21.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnlHouzinNo.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnlTitleBasicInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWrapper
            // 
            this.pnlWrapper.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlWrapper.Controls.Add(this.pnlRouhoInfo);
            this.pnlWrapper.Controls.Add(this.pnlSyahoInfo);
            this.pnlWrapper.Controls.Add(this.pnlPaidInfo);
            this.pnlWrapper.Controls.Add(this.pnlVariousInfo);
            this.pnlWrapper.Controls.Add(this.pnlBasicInfo);
            this.pnlWrapper.Location = new System.Drawing.Point(0, 0);
            this.pnlWrapper.Margin = new System.Windows.Forms.Padding(0);
            this.pnlWrapper.Name = "pnlWrapper";
            this.pnlWrapper.Size = new System.Drawing.Size(940, 5362);
            this.pnlWrapper.TabIndex = 0;
            // 
            // pnlRouhoInfo
            // 
            this.pnlRouhoInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlRouhoInfo.Controls.Add(this.pnlRohoList);
            this.pnlRouhoInfo.Controls.Add(this.horizontalLineSeparator11);
            this.pnlRouhoInfo.Controls.Add(this.panel91);
            this.pnlRouhoInfo.Controls.Add(this.panel90);
            this.pnlRouhoInfo.Controls.Add(this.panel89);
            this.pnlRouhoInfo.Controls.Add(this.panel88);
            this.pnlRouhoInfo.Controls.Add(this.panel87);
            this.pnlRouhoInfo.Location = new System.Drawing.Point(0, 4643);
            this.pnlRouhoInfo.Name = "pnlRouhoInfo";
            this.pnlRouhoInfo.Size = new System.Drawing.Size(940, 719);
            this.pnlRouhoInfo.TabIndex = 61;
            // 
            // pnlRohoList
            // 
            this.pnlRohoList.BackColor = System.Drawing.SystemColors.Control;
            this.pnlRohoList.Location = new System.Drawing.Point(23, 313);
            this.pnlRohoList.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.pnlRohoList.Name = "pnlRohoList";
            this.pnlRohoList.Size = new System.Drawing.Size(907, 390);
            this.pnlRohoList.TabIndex = 112;
            this.pnlRohoList.TabStop = true;
            // 
            // horizontalLineSeparator11
            // 
            this.horizontalLineSeparator11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.horizontalLineSeparator11.BackColor = System.Drawing.Color.Transparent;
            this.horizontalLineSeparator11.LineColor = System.Drawing.Color.LightGray;
            this.horizontalLineSeparator11.LineMargin = new System.Windows.Forms.Padding(2);
            this.horizontalLineSeparator11.LineThickness = 1;
            this.horizontalLineSeparator11.Location = new System.Drawing.Point(22, 263);
            this.horizontalLineSeparator11.Margin = new System.Windows.Forms.Padding(0);
            this.horizontalLineSeparator11.Name = "horizontalLineSeparator11";
            this.horizontalLineSeparator11.Size = new System.Drawing.Size(892, 6);
            this.horizontalLineSeparator11.TabIndex = 97;
            this.horizontalLineSeparator11.TabStop = false;
            // 
            // panel91
            // 
            this.panel91.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel91.Controls.Add(this.gcLabel122);
            this.panel91.Location = new System.Drawing.Point(23, 283);
            this.panel91.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel91.Name = "panel91";
            this.panel91.Size = new System.Drawing.Size(907, 30);
            this.panel91.TabIndex = 96;
            // 
            // gcLabel122
            // 
            this.gcLabel122.AutoShrink = true;
            this.gcLabel122.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel122.Location = new System.Drawing.Point(1, 1);
            this.gcLabel122.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel122.Name = "gcLabel122";
            this.gcLabel122.Size = new System.Drawing.Size(250, 28);
            this.gcLabel122.TabIndex = 0;
            this.gcLabel122.Text = "労働保険";
            this.gcLabel122.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel122.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel90
            // 
            this.panel90.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel90.Controls.Add(this.ucmbKoyoJigyo);
            this.panel90.Controls.Add(this.gcLabel121);
            this.panel90.Location = new System.Drawing.Point(23, 163);
            this.panel90.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel90.Name = "panel90";
            this.panel90.Size = new System.Drawing.Size(907, 50);
            this.panel90.TabIndex = 78;
            // 
            // ucmbKoyoJigyo
            // 
            this.ucmbKoyoJigyo.AllowNextBackShortCut = true;
            this.ucmbKoyoJigyo.BgColor = System.Drawing.Color.White;
            this.ucmbKoyoJigyo.Border = true;
            this.ucmbKoyoJigyo.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbKoyoJigyo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbKoyoJigyo.Disable = false;
            this.ucmbKoyoJigyo.ErrorMessageShow = true;
            this.ucmbKoyoJigyo.ErrorMsgFontSize = 0;
            this.ucmbKoyoJigyo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbKoyoJigyo.HelpId = "BELMEMEX_086";
            this.ucmbKoyoJigyo.HighlightText = true;
            this.ucmbKoyoJigyo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbKoyoJigyo.ListHeaderShow = false;
            this.ucmbKoyoJigyo.Location = new System.Drawing.Point(260, 1);
            this.ucmbKoyoJigyo.Mandatory = false;
            this.ucmbKoyoJigyo.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbKoyoJigyo.MultiColumnDispIndex = "1";
            this.ucmbKoyoJigyo.MultiColumnSeparator = ":";
            this.ucmbKoyoJigyo.Name = "ucmbKoyoJigyo";
            this.ucmbKoyoJigyo.PlaceHolderShow = false;
            this.ucmbKoyoJigyo.PlaceHolderText = "";
            this.ucmbKoyoJigyo.SelectIndex = -1;
            this.ucmbKoyoJigyo.SelectText = "";
            this.ucmbKoyoJigyo.SelectValue = "";
            this.ucmbKoyoJigyo.ShowColumn = 0;
            this.ucmbKoyoJigyo.Size = new System.Drawing.Size(171, 30);
            this.ucmbKoyoJigyo.SpinOnWheel = false;
            this.ucmbKoyoJigyo.TabIndex = 110;
            this.ucmbKoyoJigyo.ToolTipMessage = "";
            // 
            // gcLabel121
            // 
            this.gcLabel121.AutoShrink = true;
            this.gcLabel121.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel121.Location = new System.Drawing.Point(1, 1);
            this.gcLabel121.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel121.Name = "gcLabel121";
            this.gcLabel121.Size = new System.Drawing.Size(250, 35);
            this.gcLabel121.TabIndex = 0;
            this.gcLabel121.Text = "主となる雇用保険事業種類";
            this.gcLabel121.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel121.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel89
            // 
            this.panel89.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel89.Controls.Add(this.unumRousaiGyoshu);
            this.panel89.Controls.Add(this.ucmbRousaiGyoshu);
            this.panel89.Controls.Add(this.gcLabel120);
            this.panel89.Location = new System.Drawing.Point(23, 113);
            this.panel89.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel89.Name = "panel89";
            this.panel89.Size = new System.Drawing.Size(907, 50);
            this.panel89.TabIndex = 77;
            // 
            // unumRousaiGyoshu
            // 
            this.unumRousaiGyoshu.AllowDataCheck = true;
            this.unumRousaiGyoshu.AllowNextBackShortCut = true;
            this.unumRousaiGyoshu.AllowSpinButton = false;
            this.unumRousaiGyoshu.AllowToolTip = true;
            this.unumRousaiGyoshu.BgColor = System.Drawing.Color.White;
            this.unumRousaiGyoshu.Border = true;
            this.unumRousaiGyoshu.BorderColor = System.Drawing.Color.LightGray;
            this.unumRousaiGyoshu.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumRousaiGyoshu.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumRousaiGyoshu.Disable = false;
            this.unumRousaiGyoshu.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumRousaiGyoshu.ErrorMessageShow = true;
            this.unumRousaiGyoshu.ErrorMsgFontSize = 0;
            this.unumRousaiGyoshu.ExitOnLastChar = true;
            this.unumRousaiGyoshu.FieldFormat = "00,,,-,";
            this.unumRousaiGyoshu.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumRousaiGyoshu.HelpId = "BELMEMEX_084";
            this.unumRousaiGyoshu.HighlightText = true;
            this.unumRousaiGyoshu.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumRousaiGyoshu.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.ConvertByPadding;
            this.unumRousaiGyoshu.InputValue = null;
            this.unumRousaiGyoshu.Location = new System.Drawing.Point(260, 1);
            this.unumRousaiGyoshu.Mandatory = false;
            this.unumRousaiGyoshu.Margin = new System.Windows.Forms.Padding(0);
            this.unumRousaiGyoshu.MaxLength = 2;
            this.unumRousaiGyoshu.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.unumRousaiGyoshu.MinValue = new decimal(new int[] {
            99,
            0,
            0,
            -2147483648});
            this.unumRousaiGyoshu.Name = "unumRousaiGyoshu";
            this.unumRousaiGyoshu.NegativeForeColor = System.Drawing.Color.Black;
            this.unumRousaiGyoshu.NegativeLength = 0;
            this.unumRousaiGyoshu.PlaceHolderShow = false;
            this.unumRousaiGyoshu.PlaceHolderText = "";
            this.unumRousaiGyoshu.PositiveForeColor = System.Drawing.Color.Black;
            this.unumRousaiGyoshu.PositiveLength = 2;
            this.unumRousaiGyoshu.ReadOnly = false;
            this.unumRousaiGyoshu.RoundType = GrapeCity.Win.Editors.RoundPattern.BankersRounding;
            this.unumRousaiGyoshu.Size = new System.Drawing.Size(34, 30);
            this.unumRousaiGyoshu.SpinIncrement = 1;
            this.unumRousaiGyoshu.SpinOnKeys = false;
            this.unumRousaiGyoshu.SpinOnWheel = false;
            this.unumRousaiGyoshu.SpinOnWrap = false;
            this.unumRousaiGyoshu.TabIndex = 108;
            this.unumRousaiGyoshu.ToolTipMessage = "";
            this.unumRousaiGyoshu.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Both;
            this.unumRousaiGyoshu.UcNumber_ValueChanged += new System.EventHandler(this.unumRousaiGyoshu_UcNumber_ValueChanged);
            // 
            // ucmbRousaiGyoshu
            // 
            this.ucmbRousaiGyoshu.AllowNextBackShortCut = true;
            this.ucmbRousaiGyoshu.BgColor = System.Drawing.Color.White;
            this.ucmbRousaiGyoshu.Border = true;
            this.ucmbRousaiGyoshu.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRousaiGyoshu.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRousaiGyoshu.Disable = false;
            this.ucmbRousaiGyoshu.ErrorMessageShow = true;
            this.ucmbRousaiGyoshu.ErrorMsgFontSize = 0;
            this.ucmbRousaiGyoshu.HelpId = "BELMEMEX_085";
            this.ucmbRousaiGyoshu.HighlightText = true;
            this.ucmbRousaiGyoshu.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRousaiGyoshu.ListHeaderShow = false;
            this.ucmbRousaiGyoshu.Location = new System.Drawing.Point(305, 1);
            this.ucmbRousaiGyoshu.Mandatory = false;
            this.ucmbRousaiGyoshu.Margin = new System.Windows.Forms.Padding(0, 0, 14, 0);
            this.ucmbRousaiGyoshu.MultiColumnDispIndex = "1";
            this.ucmbRousaiGyoshu.MultiColumnSeparator = ":";
            this.ucmbRousaiGyoshu.Name = "ucmbRousaiGyoshu";
            this.ucmbRousaiGyoshu.PlaceHolderShow = false;
            this.ucmbRousaiGyoshu.PlaceHolderText = "";
            this.ucmbRousaiGyoshu.SelectIndex = -1;
            this.ucmbRousaiGyoshu.SelectText = "";
            this.ucmbRousaiGyoshu.SelectValue = "";
            this.ucmbRousaiGyoshu.ShowColumn = 0;
            this.ucmbRousaiGyoshu.Size = new System.Drawing.Size(560, 30);
            this.ucmbRousaiGyoshu.SpinOnWheel = false;
            this.ucmbRousaiGyoshu.TabIndex = 109;
            this.ucmbRousaiGyoshu.ToolTipMessage = "";
            this.ucmbRousaiGyoshu.UcComboBox_SelectIndexChanged += new System.EventHandler(this.ucmbRousaiGyoshu_UcComboBox_SelectIndexChanged);
            // 
            // gcLabel120
            // 
            this.gcLabel120.AutoShrink = true;
            this.gcLabel120.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel120.Location = new System.Drawing.Point(1, 1);
            this.gcLabel120.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel120.Name = "gcLabel120";
            this.gcLabel120.Size = new System.Drawing.Size(250, 35);
            this.gcLabel120.TabIndex = 0;
            this.gcLabel120.Text = "主となる労災業種";
            this.gcLabel120.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel120.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel88
            // 
            this.panel88.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel88.Controls.Add(this.ucmbRHasuKoyo);
            this.panel88.Controls.Add(this.gcLabel119);
            this.panel88.Location = new System.Drawing.Point(23, 213);
            this.panel88.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel88.Name = "panel88";
            this.panel88.Size = new System.Drawing.Size(907, 50);
            this.panel88.TabIndex = 79;
            // 
            // ucmbRHasuKoyo
            // 
            this.ucmbRHasuKoyo.AllowNextBackShortCut = true;
            this.ucmbRHasuKoyo.BgColor = System.Drawing.Color.White;
            this.ucmbRHasuKoyo.Border = true;
            this.ucmbRHasuKoyo.BorderColor = System.Drawing.Color.LightGray;
            this.ucmbRHasuKoyo.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ucmbRHasuKoyo.Disable = false;
            this.ucmbRHasuKoyo.ErrorMessageShow = true;
            this.ucmbRHasuKoyo.ErrorMsgFontSize = 0;
            this.ucmbRHasuKoyo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ucmbRHasuKoyo.HelpId = "BELMEMEX_087";
            this.ucmbRHasuKoyo.HighlightText = true;
            this.ucmbRHasuKoyo.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.ucmbRHasuKoyo.ListHeaderShow = false;
            this.ucmbRHasuKoyo.Location = new System.Drawing.Point(260, 1);
            this.ucmbRHasuKoyo.Mandatory = false;
            this.ucmbRHasuKoyo.Margin = new System.Windows.Forms.Padding(0);
            this.ucmbRHasuKoyo.MultiColumnDispIndex = "1";
            this.ucmbRHasuKoyo.MultiColumnSeparator = ":";
            this.ucmbRHasuKoyo.Name = "ucmbRHasuKoyo";
            this.ucmbRHasuKoyo.PlaceHolderShow = false;
            this.ucmbRHasuKoyo.PlaceHolderText = "";
            this.ucmbRHasuKoyo.SelectIndex = -1;
            this.ucmbRHasuKoyo.SelectText = "";
            this.ucmbRHasuKoyo.SelectValue = "";
            this.ucmbRHasuKoyo.ShowColumn = 0;
            this.ucmbRHasuKoyo.Size = new System.Drawing.Size(242, 30);
            this.ucmbRHasuKoyo.SpinOnWheel = false;
            this.ucmbRHasuKoyo.TabIndex = 111;
            this.ucmbRHasuKoyo.ToolTipMessage = "";
            // 
            // gcLabel119
            // 
            this.gcLabel119.AutoShrink = true;
            this.gcLabel119.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel119.Location = new System.Drawing.Point(1, 1);
            this.gcLabel119.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel119.Name = "gcLabel119";
            this.gcLabel119.Size = new System.Drawing.Size(250, 35);
            this.gcLabel119.TabIndex = 0;
            this.gcLabel119.Text = "端数処理　雇用保険料";
            this.gcLabel119.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel119.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel87
            // 
            this.panel87.Controls.Add(this.gcLabel117);
            this.panel87.Controls.Add(this.gcLabel118);
            this.panel87.Location = new System.Drawing.Point(23, 17);
            this.panel87.Name = "panel87";
            this.panel87.Size = new System.Drawing.Size(191, 80);
            this.panel87.TabIndex = 7;
            // 
            // gcLabel117
            // 
            this.gcLabel117.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.gcLabel117.Location = new System.Drawing.Point(4, 22);
            this.gcLabel117.Name = "gcLabel117";
            this.gcLabel117.Size = new System.Drawing.Size(5, 30);
            this.gcLabel117.TabIndex = 3;
            // 
            // gcLabel118
            // 
            this.gcLabel118.AutoShrink = true;
            this.gcLabel118.BackColor = System.Drawing.Color.Transparent;
            this.gcLabel118.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel118.Location = new System.Drawing.Point(12, 18);
            this.gcLabel118.Name = "gcLabel118";
            this.gcLabel118.Size = new System.Drawing.Size(145, 45);
            this.gcLabel118.TabIndex = 2;
            this.gcLabel118.Text = "労働保険";
            this.gcLabel118.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel118.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnlSyahoInfo
            // 
            this.pnlSyahoInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlSyahoInfo.Controls.Add(this.panel84);
            this.pnlSyahoInfo.Controls.Add(this.panel83);
            this.pnlSyahoInfo.Controls.Add(this.panel82);
            this.pnlSyahoInfo.Controls.Add(this.panel81);
            this.pnlSyahoInfo.Controls.Add(this.horizontalLineSeparator9);
            this.pnlSyahoInfo.Controls.Add(this.panel80);
            this.pnlSyahoInfo.Controls.Add(this.panel79);
            this.pnlSyahoInfo.Controls.Add(this.panel78);
            this.pnlSyahoInfo.Controls.Add(this.panel77);
            this.pnlSyahoInfo.Controls.Add(this.panel75);
            this.pnlSyahoInfo.Controls.Add(this.horizontalLineSeparator8);
            this.pnlSyahoInfo.Controls.Add(this.panel74);
            this.pnlSyahoInfo.Controls.Add(this.panel73);
            this.pnlSyahoInfo.Controls.Add(this.panel72);
            this.pnlSyahoInfo.Controls.Add(this.horizontalLineSeparator7);
            this.pnlSyahoInfo.Controls.Add(this.panel71);
            this.pnlSyahoInfo.Controls.Add(this.panel70);
            this.pnlSyahoInfo.Controls.Add(this.panel69);
            this.pnlSyahoInfo.Controls.Add(this.panel68);
            this.pnlSyahoInfo.Controls.Add(this.panel67);
            this.pnlSyahoInfo.Controls.Add(this.panel66);
            this.pnlSyahoInfo.Controls.Add(this.horizontalLineSeparator6);
            this.pnlSyahoInfo.Controls.Add(this.panel65);
            this.pnlSyahoInfo.Controls.Add(this.panel64);
            this.pnlSyahoInfo.Controls.Add(this.panel63);
            this.pnlSyahoInfo.Controls.Add(this.panel62);
            this.pnlSyahoInfo.Controls.Add(this.panel61);
            this.pnlSyahoInfo.Controls.Add(this.panel60);
            this.pnlSyahoInfo.Controls.Add(this.panel59);
            this.pnlSyahoInfo.Location = new System.Drawing.Point(0, 3219);
            this.pnlSyahoInfo.Name = "pnlSyahoInfo";
            this.pnlSyahoInfo.Size = new System.Drawing.Size(940, 1424);
            this.pnlSyahoInfo.TabIndex = 60;
            // 
            // panel84
            // 
            this.panel84.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel84.Controls.Add(this.unumKikinOfficeNo);
            this.panel84.Controls.Add(this.gcLabel115);
            this.panel84.Location = new System.Drawing.Point(22, 1341);
            this.panel84.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel84.Name = "panel84";
            this.panel84.Size = new System.Drawing.Size(908, 50);
            this.panel84.TabIndex = 76;
            // 
            // unumKikinOfficeNo
            // 
            this.unumKikinOfficeNo.AllowDataCheck = true;
            this.unumKikinOfficeNo.AllowNextBackShortCut = true;
            this.unumKikinOfficeNo.AllowSpinButton = false;
            this.unumKikinOfficeNo.AllowToolTip = true;
            this.unumKikinOfficeNo.BgColor = System.Drawing.Color.White;
            this.unumKikinOfficeNo.Border = true;
            this.unumKikinOfficeNo.BorderColor = System.Drawing.Color.LightGray;
            this.unumKikinOfficeNo.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumKikinOfficeNo.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumKikinOfficeNo.Disable = false;
            this.unumKikinOfficeNo.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumKikinOfficeNo.ErrorMessageShow = true;
            this.unumKikinOfficeNo.ErrorMsgFontSize = 0;
            this.unumKikinOfficeNo.ExitOnLastChar = true;
            this.unumKikinOfficeNo.FieldFormat = "#####0,,,,";
            this.unumKikinOfficeNo.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Flat;
            this.unumKikinOfficeNo.HelpId = "BELMEMEX_083";
            this.unumKikinOfficeNo.HighlightText = true;
            this.unumKikinOfficeNo.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumKikinOfficeNo.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.ConvertByPadding;
            this.unumKikinOfficeNo.InputValue = null;
            this.unumKikinOfficeNo.Location = new System.Drawing.Point(260, 1);
            this.unumKikinOfficeNo.Mandatory = false;
            this.unumKikinOfficeNo.Margin = new System.Windows.Forms.Padding(0);
            this.unumKikinOfficeNo.MaxLength = 6;
            this.unumKikinOfficeNo.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.unumKikinOfficeNo.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.unumKikinOfficeNo.Name = "unumKikinOfficeNo";
            this.unumKikinOfficeNo.NegativeForeColor = System.Drawing.Color.Black;
            this.unumKikinOfficeNo.NegativeLength = 0;
            this.unumKikinOfficeNo.PlaceHolderShow = false;
            this.unumKikinOfficeNo.PlaceHolderText = "";
            this.unumKikinOfficeNo.PositiveForeColor = System.Drawing.Color.Black;
            this.unumKikinOfficeNo.PositiveLength = 6;
            this.unumKikinOfficeNo.ReadOnly = false;
            this.unumKikinOfficeNo.RoundType = GrapeCity.Win.Editors.RoundPattern.BankersRounding;
            this.unumKikinOfficeNo.Size = new System.Drawing.Size(83, 30);
            this.unumKikinOfficeNo.SpinIncrement = 1;
            this.unumKikinOfficeNo.SpinOnKeys = false;
            this.unumKikinOfficeNo.SpinOnWheel = false;
            this.unumKikinOfficeNo.SpinOnWrap = false;
            this.unumKikinOfficeNo.TabIndex = 107;
            this.unumKikinOfficeNo.ToolTipMessage = "";
            this.unumKikinOfficeNo.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // gcLabel115
            // 
            this.gcLabel115.AutoShrink = true;
            this.gcLabel115.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
            this.gcLabel115.Location = new System.Drawing.Point(1, 1);
            this.gcLabel115.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.gcLabel115.Name = "gcLabel115";
            this.gcLabel115.Size = new System.Drawing.Size(250, 35);
            this.gcLabel115.TabIndex = 0;
            this.gcLabel115.Text = "　　　　　事業所番号";
            this.gcLabel115.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel115.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // panel83
            // 
            this.panel83.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel83.Controls.Add(this.utxtKikinKigou2);
            this.panel83.Controls.Add(this.gcLabel113);
            this.panel83.Controls.Add(this.utxtKikinKigou1);
            this.panel83.Controls.Add(this.gcLabel112);
            this.panel83.Location = new System.Drawing.Point(22, 1291);
            this.panel83.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
            this.panel83.Name = "panel83";
            this.panel83.Size = new System.Drawing.Size(908, 50);
            this.panel83.TabIndex = 75;
            // 
            // utxtKikinKigou2
            // 
            this.utxtKikinKigou2.AllowDataCheck = true;
            this.utxtKikinKigou2.AllowNextBackShortCut = true;
            this.utxtKikinKigou2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtKikinKigou2.AllowToolTip = true;
            this.utxtKikinKigou2.BgColor = System.Drawing.Color.White;
            this.utxtKikinKigou2.Border = true;
            this.utxtKikinKigou2.BorderColor = System.Drawing.Color.LightGray;
            this.utxtKikinKigou2.CaretHide = false;
            this.utxtKikinKigou2.Disable = false;
            this.utxtKikinKigou2.ErrorMessageShow = true;
            this.utxtKikinKigou2.ErrorMsgFontSize = 0;
            this.utxtKikinKigou2.ExitOnLastChar = true;
            this.utxtKikinKigou2.HelpId = "BELMEMEX_082";
            this.utxtKikinKigou2.HighlightText = true;
            this.utxtKikinKigou2.ImeMode = System.Windows.Forms.ImeMode.On;
            this.utxtKikinKigou2.InputText = "";
            this.utxtKikinKigou2.InputTextFormat = "ＺH";
            this.utxtKikinKigou2.LineSpace = 0;
            this.utxtKikinKigou2.Location = new System.Drawing.Point(362, 1);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }

        #endregion
    }
}
