namespace Galvetix.Controls.DB.UI
{
    partial class NsSearchPostNo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NsSearchPostNo));
            this.pnlWrapper = new System.Windows.Forms.Panel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnDecision = new Galvetix.Controls.ucButton();
            this.spContainer = new System.Windows.Forms.SplitContainer();
            this.pnlRoundedSearch = new Galvetix.Controls.RoundedPanel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblNotData = new GrapeCity.Win.Buttons.GcLabel();
            this.txtPostNo2 = new Galvetix.Controls.ucTextBox();
            this.lblHyphen = new GrapeCity.Win.Buttons.GcLabel();
            this.txtPostNo1 = new Galvetix.Controls.ucTextBox();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.btnSearch = new Galvetix.Controls.ucButton();
            this.spList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("spContainer.Panel2.Controls"));
            this.spList_Sheet1 = this.spList.GetSheet(0);
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnlWrapper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spContainer)).BeginInit();
            this.spContainer.Panel1.SuspendLayout();
            this.spContainer.Panel2.SuspendLayout();
            this.spContainer.SuspendLayout();
            this.pnlRoundedSearch.SuspendLayout();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlWrapper
            // 
            this.pnlWrapper.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlWrapper.BackColor = System.Drawing.Color.White;
            this.pnlWrapper.Controls.Add(this.btnCancel);
            this.pnlWrapper.Controls.Add(this.btnDecision);
            this.pnlWrapper.Controls.Add(this.spContainer);
            this.pnlWrapper.Location = new System.Drawing.Point(0, 0);
            this.pnlWrapper.Name = "pnlWrapper";
            this.pnlWrapper.Size = new System.Drawing.Size(750, 550);
            this.pnlWrapper.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Cancel;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnCancel.BtnBorder = true;
            this.btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancel.DebugDisable = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.EnableIcon = false;
            this.btnCancel.EnableTitle = true;
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.none;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(195, 510);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(120, 30);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnDecision
            // 
            this.btnDecision.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDecision.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.OK;
            this.btnDecision.AutoShrink = true;
            this.btnDecision.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnDecision.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnDecision.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnDecision.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnDecision.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnDecision.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnDecision.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnDecision.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnDecision.BtnBorder = true;
            this.btnDecision.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnDecision.DebugDisable = true;
            this.btnDecision.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnDecision.EnableIcon = false;
            this.btnDecision.EnableTitle = true;
            this.btnDecision.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnDecision.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDecision.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnDecision.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDecision.IconKey = Galvetix.Controls.IconKey.none;
            this.btnDecision.IconSize = new System.Drawing.Size(20, 20);
            this.btnDecision.IconTextSpace = 0;
            this.btnDecision.Location = new System.Drawing.Point(35, 510);
            this.btnDecision.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnDecision.Name = "btnDecision";
            this.btnDecision.Pushable = true;
            this.btnDecision.Shortcut = System.Windows.Forms.Keys.None;
            this.btnDecision.Size = new System.Drawing.Size(150, 30);
            this.btnDecision.TabIndex = 10;
            this.btnDecision.Title = "選択を決定する";
            this.btnDecision.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnDecision.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnDecision.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnDecision.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnDecision.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnDecision.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnDecision.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnDecision.ToolTipMessage = "";
            this.btnDecision.Click += new System.EventHandler(this.btnDecision_Click);
            // 
            // spContainer
            // 
            this.spContainer.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.spContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spContainer.Location = new System.Drawing.Point(0, 14);
            this.spContainer.Name = "spContainer";
            this.spContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // spContainer.Panel1
            // 
            this.spContainer.Panel1.Controls.Add(this.pnlRoundedSearch);
            // 
            // spContainer.Panel2
            // 
            this.spContainer.Panel2.Controls.Add(this.spList);
            this.spContainer.Size = new System.Drawing.Size(750, 488);
            this.spContainer.SplitterDistance = 82;
            this.spContainer.TabIndex = 9;
            this.spContainer.TabStop = false;
            // 
            // pnlRoundedSearch
            // 
            this.pnlRoundedSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlRoundedSearch.BorderColor = System.Drawing.Color.LightGray;
            this.pnlRoundedSearch.BorderThin = 1;
            this.pnlRoundedSearch.Controls.Add(this.pnlSearch);
            this.pnlRoundedSearch.CornerRadius = 3;
            this.pnlRoundedSearch.Location = new System.Drawing.Point(35, 4);
            this.pnlRoundedSearch.Name = "pnlRoundedSearch";
            this.pnlRoundedSearch.Size = new System.Drawing.Size(681, 73);
            this.pnlRoundedSearch.TabIndex = 8;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.pnlSearch.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlSearch.Controls.Add(this.lblNotData);
            this.pnlSearch.Controls.Add(this.txtPostNo2);
            this.pnlSearch.Controls.Add(this.lblHyphen);
            this.pnlSearch.Controls.Add(this.txtPostNo1);
            this.pnlSearch.Controls.Add(this.gcLabel1);
            this.pnlSearch.Controls.Add(this.btnSearch);
            this.pnlSearch.Location = new System.Drawing.Point(1, 1);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(679, 71);
            this.pnlSearch.TabIndex = 0;
            // 
            // lblNotData
            // 
            this.lblNotData.AutoShrink = true;
            this.lblNotData.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblNotData.ForeColor = System.Drawing.Color.Red;
            this.lblNotData.Location = new System.Drawing.Point(463, 26);
            this.lblNotData.Name = "lblNotData";
            this.lblNotData.Size = new System.Drawing.Size(202, 23);
            this.lblNotData.TabIndex = 9;
            this.lblNotData.Text = "該当の郵便番号はありません。";
            this.lblNotData.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
            this.lblNotData.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.lblNotData.Visible = false;
            // 
            // txtPostNo2
            // 
            this.txtPostNo2.AllowDataCheck = true;
            this.txtPostNo2.AllowNextBackShortCut = true;
            this.txtPostNo2.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtPostNo2.AllowToolTip = true;
            this.txtPostNo2.BgColor = System.Drawing.Color.White;
            this.txtPostNo2.Border = true;
            this.txtPostNo2.BorderColor = System.Drawing.Color.LightGray;
            this.txtPostNo2.CaretHide = false;
            this.txtPostNo2.Disable = false;
            this.txtPostNo2.ErrorMessageShow = true;
            this.txtPostNo2.ErrorMsgFontSize = 9F; // ErrMesSize.Small: ucInputBase takes the size in points
            this.txtPostNo2.ExitOnLastChar = true;
            this.txtPostNo2.HelpId = "CMN010_002";
            this.txtPostNo2.HighlightText = true;
            this.txtPostNo2.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPostNo2.InputText = "";
            this.txtPostNo2.InputTextFormat = "9";
            this.txtPostNo2.LineSpace = 0;
            this.txtPostNo2.Location = new System.Drawing.Point(157, 21);
            this.txtPostNo2.Mandatory = false;
            this.txtPostNo2.Margin = new System.Windows.Forms.Padding(0);
            this.txtPostNo2.MaxLength = 4;
            this.txtPostNo2.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtPostNo2.MultiRow = false;
            this.txtPostNo2.Name = "txtPostNo2";
            this.txtPostNo2.PlaceHolderShow = false;
            this.txtPostNo2.PlaceHolderText = "";
            this.txtPostNo2.ReadOnly = false;
            this.txtPostNo2.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPostNo2.SelectionLength = 0;
            this.txtPostNo2.SelectionStart = 0;
            this.txtPostNo2.Size = new System.Drawing.Size(54, 30);
            this.txtPostNo2.TabIndex = 8;
            this.txtPostNo2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPostNo2.ToolTipMessage = "";
            // 
            // lblHyphen
            // 
            this.lblHyphen.AutoShrink = true;
            this.lblHyphen.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblHyphen.Location = new System.Drawing.Point(139, 26);
            this.lblHyphen.Name = "lblHyphen";
            this.lblHyphen.Size = new System.Drawing.Size(15, 23);
            this.lblHyphen.TabIndex = 7;
            this.lblHyphen.Text = "-";
            this.lblHyphen.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblHyphen.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // txtPostNo1
            // 
            this.txtPostNo1.AllowDataCheck = true;
            this.txtPostNo1.AllowNextBackShortCut = true;
            this.txtPostNo1.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.txtPostNo1.AllowToolTip = true;
            this.txtPostNo1.BgColor = System.Drawing.Color.White;
            this.txtPostNo1.Border = true;
            this.txtPostNo1.BorderColor = System.Drawing.Color.LightGray;
            this.txtPostNo1.CaretHide = false;
            this.txtPostNo1.Disable = false;
            this.txtPostNo1.ErrorMessageShow = true;
            this.txtPostNo1.ErrorMsgFontSize = 9F; // ErrMesSize.Small: ucInputBase takes the size in points
            this.txtPostNo1.ExitOnLastChar = true;
            this.txtPostNo1.HelpId = "CMN010_001";
            this.txtPostNo1.HighlightText = true;
            this.txtPostNo1.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txtPostNo1.InputText = "";
            this.txtPostNo1.InputTextFormat = "9";
            this.txtPostNo1.LineSpace = 0;
            this.txtPostNo1.Location = new System.Drawing.Point(92, 21);
            this.txtPostNo1.Mandatory = false;
            this.txtPostNo1.Margin = new System.Windows.Forms.Padding(0);
            this.txtPostNo1.MaxLength = 3;
            this.txtPostNo1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.txtPostNo1.MultiRow = false;
            this.txtPostNo1.Name = "txtPostNo1";
            this.txtPostNo1.PlaceHolderShow = false;
            this.txtPostNo1.PlaceHolderText = "";
            this.txtPostNo1.ReadOnly = false;
            this.txtPostNo1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtPostNo1.SelectionLength = 0;
            this.txtPostNo1.SelectionStart = 0;
            this.txtPostNo1.Size = new System.Drawing.Size(44, 30);
            this.txtPostNo1.TabIndex = 6;
            this.txtPostNo1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtPostNo1.ToolTipMessage = "";
            // 
            // gcLabel1
            // 
            this.gcLabel1.AutoShrink = true;
            this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel1.Location = new System.Drawing.Point(15, 24);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Size = new System.Drawing.Size(80, 29);
            this.gcLabel1.TabIndex = 0;
            this.gcLabel1.Text = "郵便番号";
            this.gcLabel1.TextHAlign = GrapeCity.Win.Common.TextHAlign.Left;
            this.gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // btnSearch
            // 
            this.btnSearch.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.OK;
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
            this.btnSearch.IconKey = Galvetix.Controls.IconKey.Search;
            this.btnSearch.IconSize = new System.Drawing.Size(20, 20);
            this.btnSearch.IconTextSpace = 0;
            this.btnSearch.Location = new System.Drawing.Point(231, 21);
            this.btnSearch.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Pushable = true;
            this.btnSearch.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSearch.Size = new System.Drawing.Size(80, 30);
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Title = "検索";
            this.btnSearch.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSearch.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSearch.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSearch.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSearch.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSearch.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSearch.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSearch.ToolTipMessage = "";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // spList
            // 
            this.spList.AccessibleDescription = "spList, Sheet1, Row 0, Column 0";
            this.spList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right));
            this.spList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spList.Location = new System.Drawing.Point(0, 0);
            this.spList.Name = "spList";
            this.spList.Size = new System.Drawing.Size(750, 402);
            this.spList.TabIndex = 4;
            this.spList.TabStop = false;
            this.spList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spBankList_CellClick);
            this.spList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spBankList_CellDoubleClick);
            // 
            // NsSearchPostNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWrapper);
            this.Name = "NsSearchPostNo";
            this.Size = new System.Drawing.Size(750, 550);
            this.pnlWrapper.ResumeLayout(false);
            this.spContainer.Panel1.ResumeLayout(false);
            this.spContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spContainer)).EndInit();
            this.spContainer.ResumeLayout(false);
            this.pnlRoundedSearch.ResumeLayout(false);
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel pnlWrapper;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private FarPoint.Win.Spread.FpSpread spList;
        private ucButton btnSearch;
        private System.Windows.Forms.Panel pnlSearch;
        private RoundedPanel pnlRoundedSearch;
        private System.Windows.Forms.SplitContainer spContainer;
        private ucTextBox txtPostNo1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private ucTextBox txtPostNo2;
        private GrapeCity.Win.Buttons.GcLabel lblHyphen;
        private FarPoint.Win.Spread.SheetView spList_Sheet1;
        private ucButton btnCancel;
        private ucButton btnDecision;
        private GrapeCity.Win.Buttons.GcLabel lblNotData;
    }
}
