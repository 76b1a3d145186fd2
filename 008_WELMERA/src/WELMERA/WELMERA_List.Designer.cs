using FarPoint.Win.Spread;
using Galvetix.Controls;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WELMERA
{

    public partial class WELMERA_List : UserControl
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary> 
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WELMERA_List));
            this.pnlBase = new System.Windows.Forms.Panel();
            this.scDetail = new System.Windows.Forms.SplitContainer();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.btnClear = new Galvetix.Controls.ucButton();
            this.txtSearch = new Galvetix.Controls.ucTextBox();
            this.btnSearch = new Galvetix.Controls.ucButton();
            this.pnlList = new System.Windows.Forms.Panel();
            this.spJimuUnionMst = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnlList.Controls"));
            this.spJimuUnionMst_Sheet1 = this.spJimuUnionMst.GetSheet(0);
            this.btnFilter = new Galvetix.Controls.ucButton();
            this.btnListSet = new Galvetix.Controls.ucButton();
            this.btnNew = new Galvetix.Controls.ucButton();
            this.btnImEx = new Galvetix.Controls.ucButton();
            this.mouseHoverCustom = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.mouseHoverContextMenu = new Galvetix.Controls.MouseHoverContextMenuStrip(this.components);
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).BeginInit();
            this.scDetail.Panel1.SuspendLayout();
            this.scDetail.Panel2.SuspendLayout();
            this.scDetail.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            this.pnlList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spJimuUnionMst)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlBase.BackColor = System.Drawing.Color.White;
            this.pnlBase.Controls.Add(this.scDetail);
            this.pnlBase.Controls.Add(this.btnFilter);
            this.pnlBase.Controls.Add(this.btnListSet);
            this.pnlBase.Controls.Add(this.btnNew);
            this.pnlBase.Controls.Add(this.btnImEx);
            this.pnlBase.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Margin = new System.Windows.Forms.Padding(0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(1020, 550);
            this.pnlBase.TabIndex = 0;
            this.pnlBase.Visible = false;
            // 
            // scDetail
            // 
            this.scDetail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.scDetail.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scDetail.Location = new System.Drawing.Point(0, 80);
            this.scDetail.Margin = new System.Windows.Forms.Padding(20, 0, 20, 20);
            this.scDetail.Name = "scDetail";
            this.scDetail.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scDetail.Panel1
            // 
            this.scDetail.Panel1.Controls.Add(this.pnlSearch);
            // 
            // scDetail.Panel2
            // 
            this.scDetail.Panel2.Controls.Add(this.pnlList);
            this.scDetail.Size = new System.Drawing.Size(1000, 450);
            this.scDetail.SplitterDistance = 62;
            this.scDetail.TabIndex = 8;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSearch.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSearch.Controls.Add(this.btnClear);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Location = new System.Drawing.Point(20, 0);
            this.pnlSearch.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(980, 60);
            this.pnlSearch.TabIndex = 3;
            this.pnlSearch.Paint += new System.Windows.Forms.PaintEventHandler(this.panel_Paint);
            this.pnlSearch.Resize += new System.EventHandler(this.panel_Resize);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClear.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Original;
            this.btnClear.AutoShrink = true;
            this.btnClear.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnClear.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnClear.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnClear.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnClear.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnClear.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnClear.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnClear.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnClear.BtnBorder = true;
            this.btnClear.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnClear.DebugDisable = true;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClear.EnableIcon = false;
            this.btnClear.EnableTitle = true;
            this.btnClear.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnClear.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnClear.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnClear.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnClear.IconKey = Galvetix.Controls.IconKey._Undefined;
            this.btnClear.IconSize = new System.Drawing.Size(20, 20);
            this.btnClear.IconTextSpace = 0;
            this.btnClear.Location = new System.Drawing.Point(868, 14);
            this.btnClear.Margin = new System.Windows.Forms.Padding(10, 15, 30, 0);
            this.btnClear.Name = "btnClear";
            this.btnClear.Pushable = true;
            this.btnClear.Shortcut = System.Windows.Forms.Keys.None;
            this.btnClear.Size = new System.Drawing.Size(80, 30);
            this.btnClear.TabIndex = 38;
            this.btnClear.Title = "クリア";
            this.btnClear.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnClear.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnClear.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnClear.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnClear.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnClear.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnClear.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnClear.ToolTipMessage = "";
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // txtSearch
            // 
            this.txtSearch.AllowDataCheck = true;
            this.txtSearch.AllowNextBackShortCut = true;
            this.txtSearch.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtSearch.AllowToolTip = true;
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSearch.BgColor = System.Drawing.Color.White;
            this.txtSearch.Border = true;
            this.txtSearch.BorderColor = System.Drawing.Color.LightGray;
            this.txtSearch.CaretHide = false;
            this.txtSearch.Disable = false;
            this.txtSearch.ErrorMessageShow = true;
            this.txtSearch.ErrorMsgFontSize = 0;
            this.txtSearch.ExitOnLastChar = false;
            this.txtSearch.HelpId = "WELMERA_001";
            this.txtSearch.HighlightText = false;
            this.txtSearch.InputText = "";
            this.txtSearch.InputTextFormat = "";
            this.txtSearch.LineSpace = 0;
            this.txtSearch.Location = new System.Drawing.Point(30, 15);
            this.txtSearch.Mandatory = false;
            this.txtSearch.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.txtSearch.MaxLength = 0;
            this.txtSearch.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Character;
            this.txtSearch.MultiRow = false;
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.PlaceHolderShow = false;
            this.txtSearch.PlaceHolderText = "";
            this.txtSearch.ReadOnly = false;
            this.txtSearch.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSearch.SelectionLength = 0;
            this.txtSearch.SelectionStart = 0;
            this.txtSearch.Size = new System.Drawing.Size(728, 30);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtSearch.ToolTipMessage = "";
            // 
            // btnSearch
            // 
            this.btnSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnSearch.AutoShrink = true;
            this.btnSearch.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnSearch.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnSearch.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearch.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnSearch.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSearch.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSearch.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSearch.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnSearch.BtnBorder = true;
            this.btnSearch.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSearch.DebugDisable = true;
            this.btnSearch.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSearch.EnableIcon = true;
            this.btnSearch.EnableTitle = true;
            this.btnSearch.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSearch.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.IconKey = Galvetix.Controls.IconKey.search;
            this.btnSearch.IconSize = new System.Drawing.Size(20, 20);
            this.btnSearch.IconTextSpace = 0;
            this.btnSearch.Location = new System.Drawing.Point(778, 15);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Pushable = true;
            this.btnSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Title = "検索";
            this.btnSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSearch.ToolTipMessage = "";
            this.btnSearch.Click += new System.EventHandler(this.BtnSearch_Click);
            // 
            // pnlList
            // 
            this.pnlList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlList.Controls.Add(this.spJimuUnionMst);
            this.pnlList.Location = new System.Drawing.Point(0, 0);
            this.pnlList.Margin = new System.Windows.Forms.Padding(0);
            this.pnlList.Name = "pnlList";
            this.pnlList.Size = new System.Drawing.Size(1000, 380);
            this.pnlList.TabIndex = 2;
            // 
            // spJimuUnionMst
            // 
            this.spJimuUnionMst.AccessibleDescription = "spJimuUnionMst, Sheet1, Row 0, Column 0";
            this.spJimuUnionMst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spJimuUnionMst.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spJimuUnionMst.Location = new System.Drawing.Point(0, 0);
            this.spJimuUnionMst.Name = "spJimuUnionMst";
            this.spJimuUnionMst.Size = new System.Drawing.Size(1000, 380);
            this.spJimuUnionMst.TabIndex = 1;
            this.spJimuUnionMst.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpJimuUnionMst_CellClick);
            this.spJimuUnionMst.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpJimuUnionMst_CellDoubleClick);
            // 
            // btnFilter
            // 
            this.btnFilter.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Original;
            this.btnFilter.AutoShrink = true;
            this.btnFilter.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnFilter.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnFilter.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnFilter.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnFilter.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnFilter.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnFilter.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnFilter.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnFilter.BtnBorder = true;
            this.btnFilter.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnFilter.DebugDisable = true;
            this.btnFilter.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFilter.EnableIcon = true;
            this.btnFilter.EnableTitle = true;
            this.btnFilter.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnFilter.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnFilter.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnFilter.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnFilter.IconKey = Galvetix.Controls.IconKey.arrowDown;
            this.btnFilter.IconSize = new System.Drawing.Size(20, 20);
            this.btnFilter.IconTextSpace = 0;
            this.btnFilter.Location = new System.Drawing.Point(20, 50);
            this.btnFilter.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.btnFilter.Name = "btnFilter";
            this.btnFilter.Pushable = true;
            this.btnFilter.Shortcut = System.Windows.Forms.Keys.None;
            this.btnFilter.Size = new System.Drawing.Size(80, 30);
            this.btnFilter.TabIndex = 7;
            this.btnFilter.Title = "フィルタ";
            this.btnFilter.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnFilter.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnFilter.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnFilter.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnFilter.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFilter.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnFilter.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnFilter.ToolTipMessage = "";
            this.btnFilter.Click += new System.EventHandler(this.BtnFilter_Click);
            // 
            // btnListSet
            // 
            this.btnListSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnListSet.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Original;
            this.btnListSet.AutoShrink = true;
            this.btnListSet.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnListSet.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnListSet.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnListSet.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnListSet.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnListSet.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnListSet.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnListSet.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnListSet.BtnBorder = true;
            this.btnListSet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnListSet.DebugDisable = true;
            this.btnListSet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnListSet.EnableIcon = true;
            this.btnListSet.EnableTitle = true;
            this.btnListSet.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnListSet.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnListSet.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnListSet.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnListSet.IconKey = Galvetix.Controls.IconKey.setting;
            this.btnListSet.IconSize = new System.Drawing.Size(20, 20);
            this.btnListSet.IconTextSpace = 0;
            this.btnListSet.Location = new System.Drawing.Point(882, 47);
            this.btnListSet.Margin = new System.Windows.Forms.Padding(0);
            this.btnListSet.Name = "btnListSet";
            this.btnListSet.Pushable = true;
            this.btnListSet.Shortcut = System.Windows.Forms.Keys.None;
            this.btnListSet.Size = new System.Drawing.Size(117, 30);
            this.btnListSet.TabIndex = 6;
            this.btnListSet.Title = "表示項目設定";
            this.btnListSet.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnListSet.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnListSet.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnListSet.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnListSet.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnListSet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnListSet.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnListSet.ToolTipMessage = "";
            this.btnListSet.Click += new System.EventHandler(this.BtnListSet_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            this.btnNew.AutoShrink = true;
            this.btnNew.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnNew.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnNew.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNew.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnNew.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnNew.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnNew.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnNew.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnNew.BtnBorder = true;
            this.btnNew.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnNew.DebugDisable = true;
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNew.EnableIcon = true;
            this.btnNew.EnableTitle = true;
            this.btnNew.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnNew.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNew.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnNew.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNew.IconKey = Galvetix.Controls.IconKey.create;
            this.btnNew.IconSize = new System.Drawing.Size(20, 20);
            this.btnNew.IconTextSpace = 0;
            this.btnNew.Location = new System.Drawing.Point(900, 12);
            this.btnNew.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.btnNew.Name = "btnNew";
            this.btnNew.Pushable = true;
            this.btnNew.Shortcut = System.Windows.Forms.Keys.None;
            this.btnNew.Size = new System.Drawing.Size(100, 30);
            this.btnNew.TabIndex = 5;
            this.btnNew.Title = "新規登録";
            this.btnNew.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnNew.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnNew.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnNew.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnNew.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnNew.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnNew.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnNew.ToolTipMessage = "";
            this.btnNew.Click += new System.EventHandler(this.BtnNew_Click);
            // 
            // btnImEx
            // 
            this.btnImEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImEx.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Original;
            this.btnImEx.AutoShrink = true;
            this.btnImEx.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnImEx.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnImEx.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnImEx.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnImEx.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnImEx.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnImEx.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnImEx.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnImEx.BtnBorder = true;
            this.btnImEx.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnImEx.ContextMenuStrip = this.mouseHoverCustom;
            this.btnImEx.DebugDisable = true;
            this.btnImEx.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnImEx.EnableIcon = true;
            this.btnImEx.EnableTitle = true;
            this.btnImEx.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnImEx.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnImEx.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnImEx.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnImEx.IconKey = Galvetix.Controls.IconKey.impex;
            this.btnImEx.IconSize = new System.Drawing.Size(20, 20);
            this.btnImEx.IconTextSpace = 0;
            this.btnImEx.Location = new System.Drawing.Point(670, 12);
            this.btnImEx.Margin = new System.Windows.Forms.Padding(0);
            this.btnImEx.Name = "btnImEx";
            this.btnImEx.Pushable = true;
            this.btnImEx.Shortcut = System.Windows.Forms.Keys.None;
            this.btnImEx.Size = new System.Drawing.Size(220, 30);
            this.btnImEx.TabIndex = 4;
            this.btnImEx.Title = "インポート／エクスポート";
            this.btnImEx.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnImEx.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnImEx.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnImEx.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnImEx.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnImEx.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnImEx.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnImEx.ToolTipMessage = "";
            // 
            // mouseHoverCustom
            // 
            this.mouseHoverCustom.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverCustom.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverCustom.Name = "mouseHoverCustom";
            this.mouseHoverCustom.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverCustom.ShowImageMargin = false;
            this.mouseHoverCustom.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverCustom.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.mouseHoverCustom.Size = new System.Drawing.Size(36, 4);
            // 
            // mouseHoverContextMenu
            // 
            this.mouseHoverContextMenu.MenuItemFont = new System.Drawing.Font("メイリオ", 9F);
            this.mouseHoverContextMenu.MenuItemIconSize = new System.Drawing.Size(22, 22);
            this.mouseHoverContextMenu.Name = "mouseHoverContextMenu";
            this.mouseHoverContextMenu.ShowDirection = System.Windows.Forms.ToolStripDropDownDirection.Default;
            this.mouseHoverContextMenu.ShowOffset = new System.Drawing.Point(0, 0);
            this.mouseHoverContextMenu.ShowPivot = Galvetix.Controls.MouseHoverContextMenuStrip.ContextMenuPivot.BottomLeft;
            this.mouseHoverContextMenu.Size = new System.Drawing.Size(61, 4);
            // 
            // WELMERA_List
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBase);
            this.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "WELMERA_List";
            this.Size = new System.Drawing.Size(1020, 550);
            this.pnlBase.ResumeLayout(false);
            this.scDetail.Panel1.ResumeLayout(false);
            this.scDetail.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scDetail)).EndInit();
            this.scDetail.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            this.pnlList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spJimuUnionMst)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private FarPoint.Win.Spread.SheetView spJimuUnionMst_Sheet1;
        private Galvetix.Controls.ucButton btnImEx;
        private Panel pnlBase;

        private Panel pnlList;
        private FpSpread spJimuUnionMst;
        private Panel pnlSearch;
        private Galvetix.Controls.ucButton btnSearch;
        private Galvetix.Controls.ucTextBox txtSearch;
        private ucButton btnFilter;
        private ucButton btnListSet;
        private ucButton btnNew;
        private SplitContainer scDetail;
        private MouseHoverContextMenuStrip mouseHoverContextMenu;
        private MouseHoverContextMenuStrip mouseHoverCustom;
        private ucButton btnClear;
    }
}
