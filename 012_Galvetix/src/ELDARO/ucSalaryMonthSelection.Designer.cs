namespace ELDARO
{
    partial class ucSalaryMonthSelection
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

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSalaryMonthSelection));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.datCloseDateStart = new Galvetix.Controls.ucDate();
            this.datCloseDateEnd = new Galvetix.Controls.ucDate();
            this.spPayrollItemList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnScreen.Controls"));
            this.spKjnList_Sheet1 = this.spPayrollItemList.GetSheet(0);
            this.btnShowItemSetting = new Galvetix.Controls.ucButton();
            this.btnFilterApply = new Galvetix.Controls.ucButton();
            this.lblPunctuation = new GrapeCity.Win.Buttons.GcLabel();
            this.lblCloseDate = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbPayrollSystem = new Galvetix.Controls.ucComboBox();
            this.lblPayrollSystem = new GrapeCity.Win.Buttons.GcLabel();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.datCloseDateStart);
            this.pnScreen.Controls.Add(this.datCloseDateEnd);
            this.pnScreen.Controls.Add(this.spPayrollItemList);
            this.pnScreen.Controls.Add(this.btnShowItemSetting);
            this.pnScreen.Controls.Add(this.btnFilterApply);
            this.pnScreen.Controls.Add(this.lblPunctuation);
            this.pnScreen.Controls.Add(this.lblCloseDate);
            this.pnScreen.Controls.Add(this.cmbPayrollSystem);
            this.pnScreen.Controls.Add(this.lblPayrollSystem);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(1220, 550);
            this.pnScreen.TabIndex = 1;
            this.pnScreen.Visible = false;
            // 
            // datCloseDateStart
            // 
            this.datCloseDateStart.AllowCalendar = true;
            this.datCloseDateStart.AllowDataCheck = true;
            this.datCloseDateStart.AllowToolTip = true;
            this.datCloseDateStart.AllowYearDisplayTypeChange = false;
            this.datCloseDateStart.BackColor = System.Drawing.Color.White;
            this.datCloseDateStart.BgColor = System.Drawing.Color.White;
            this.datCloseDateStart.Border = true;
            this.datCloseDateStart.BorderColor = System.Drawing.Color.LightGray;
            this.datCloseDateStart.CalendarZoom = true;
            this.datCloseDateStart.ChkBackColor = System.Drawing.Color.White;
            this.datCloseDateStart.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datCloseDateStart.CustomFormat = "yyyy年 MM月 dd日";
            this.datCloseDateStart.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datCloseDateStart.DayFormat = "";
            this.datCloseDateStart.DirectBgColor = System.Drawing.Color.White;
            this.datCloseDateStart.Disable = false;
            this.datCloseDateStart.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datCloseDateStart.ErrorMessageShow = true;
            this.datCloseDateStart.ErrorMsgFontSize = 0;
            this.datCloseDateStart.ExitOnLastChar = false;
            this.datCloseDateStart.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datCloseDateStart.FieldsEditMode = default(GrapeCity.Win.Editors.FieldsEditMode);
            this.datCloseDateStart.HelpId = "OBVOBEX_002";
            this.datCloseDateStart.HelpMessage = "";
            this.datCloseDateStart.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.datCloseDateStart.Location = new System.Drawing.Point(425, 20);
            this.datCloseDateStart.Mandatory = false;
            this.datCloseDateStart.Margin = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.datCloseDateStart.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datCloseDateStart.MaxMinBehavior = default(GrapeCity.Win.Editors.MaxMinBehavior);
            this.datCloseDateStart.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datCloseDateStart.MonthFormat = "MM月";
            this.datCloseDateStart.Name = "datCloseDateStart";
            this.datCloseDateStart.PlaceHolderShow = false;
            this.datCloseDateStart.PlaceHolderText = "";
            this.datCloseDateStart.PromptChar = ' ';
            this.datCloseDateStart.ReadOnly = false;
            this.datCloseDateStart.SideButtonDisp = true;
            this.datCloseDateStart.Size = new System.Drawing.Size(140, 30);
            this.datCloseDateStart.TabIndex = 29;
            this.datCloseDateStart.ToolTipMessage = "";
            this.datCloseDateStart.Value = null;
            this.datCloseDateStart.ValueString = "";
            this.datCloseDateStart.ValueYmd = "";
            this.datCloseDateStart.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
            this.datCloseDateStart.YearFormat = "ggg ee年";
            // 
            // datCloseDateEnd
            // 
            this.datCloseDateEnd.AllowCalendar = true;
            this.datCloseDateEnd.AllowDataCheck = true;
            this.datCloseDateEnd.AllowToolTip = true;
            this.datCloseDateEnd.AllowYearDisplayTypeChange = false;
            this.datCloseDateEnd.BackColor = System.Drawing.Color.White;
            this.datCloseDateEnd.BgColor = System.Drawing.Color.White;
            this.datCloseDateEnd.Border = true;
            this.datCloseDateEnd.BorderColor = System.Drawing.Color.LightGray;
            this.datCloseDateEnd.CalendarZoom = true;
            this.datCloseDateEnd.ChkBackColor = System.Drawing.Color.White;
            this.datCloseDateEnd.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datCloseDateEnd.CustomFormat = "yyyy年 MM月 dd日";
            this.datCloseDateEnd.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datCloseDateEnd.DayFormat = " dd";
            this.datCloseDateEnd.DirectBgColor = System.Drawing.Color.White;
            this.datCloseDateEnd.Disable = false;
            this.datCloseDateEnd.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datCloseDateEnd.ErrorMessageShow = true;
            this.datCloseDateEnd.ErrorMsgFontSize = 0;
            this.datCloseDateEnd.ExitOnLastChar = false;
            this.datCloseDateEnd.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datCloseDateEnd.FieldsEditMode = default(GrapeCity.Win.Editors.FieldsEditMode);
            this.datCloseDateEnd.HelpId = "OBVOBEX_003";
            this.datCloseDateEnd.HelpMessage = "";
            this.datCloseDateEnd.HighlightText = GrapeCity.Win.Editors.HighlightText.None;
            this.datCloseDateEnd.Location = new System.Drawing.Point(615, 20);
            this.datCloseDateEnd.Mandatory = false;
            this.datCloseDateEnd.Margin = new System.Windows.Forms.Padding(0, 20, 0, 20);
            this.datCloseDateEnd.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datCloseDateEnd.MaxMinBehavior = default(GrapeCity.Win.Editors.MaxMinBehavior);
            this.datCloseDateEnd.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datCloseDateEnd.MonthFormat = "MM月";
            this.datCloseDateEnd.Name = "datCloseDateEnd";
            this.datCloseDateEnd.PlaceHolderShow = false;
            this.datCloseDateEnd.PlaceHolderText = "";
            this.datCloseDateEnd.PromptChar = ' ';
            this.datCloseDateEnd.ReadOnly = false;
            this.datCloseDateEnd.SideButtonDisp = true;
            this.datCloseDateEnd.Size = new System.Drawing.Size(140, 30);
            this.datCloseDateEnd.TabIndex = 28;
            this.datCloseDateEnd.ToolTipMessage = "";
            this.datCloseDateEnd.Value = null;
            this.datCloseDateEnd.ValueString = "";
            this.datCloseDateEnd.ValueYmd = "";
            this.datCloseDateEnd.YearDisplayType = Galvetix.Controls.YearDisplayType.Wareki;
            this.datCloseDateEnd.YearFormat = "ggg ee年";
            // 
            // spPayrollItemList
            // 
            this.spPayrollItemList.AccessibleDescription = "spPayrollItemList, Sheet1, Row 0, Column 0";
            this.spPayrollItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spPayrollItemList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spPayrollItemList.Location = new System.Drawing.Point(0, 85);
            this.spPayrollItemList.Margin = new System.Windows.Forms.Padding(0, 0, 20, 20);
            this.spPayrollItemList.Name = "spPayrollItemList";
            this.spPayrollItemList.Size = new System.Drawing.Size(1200, 445);
            this.spPayrollItemList.TabIndex = 26;
            this.spPayrollItemList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollItemList_CellClick);
            this.spPayrollItemList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollItemList_CellDoubleClick);
            // 
            // btnShowItemSetting
            // 
            this.btnShowItemSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowItemSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Link;
            this.btnShowItemSetting.AutoShrink = true;
            this.btnShowItemSetting.BackColor = System.Drawing.Color.White;
            this.btnShowItemSetting.BackColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BackColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BackColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnShowItemSetting.BackColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BorderColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BorderColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BorderColorSet.Normal = System.Drawing.Color.Transparent;
            this.btnShowItemSetting.BorderColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShowItemSetting.BtnBorder = false;
            this.btnShowItemSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnShowItemSetting.DebugDisable = true;
            this.btnShowItemSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnShowItemSetting.EnableIcon = true;
            this.btnShowItemSetting.EnableTitle = true;
            this.btnShowItemSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnShowItemSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnShowItemSetting.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnShowItemSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnShowItemSetting.IconKey = Galvetix.Controls.IconKey.Setting;
            this.btnShowItemSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnShowItemSetting.IconTextSpace = 0;
            this.btnShowItemSetting.Location = new System.Drawing.Point(1060, 50);
            this.btnShowItemSetting.Margin = new System.Windows.Forms.Padding(0, 0, 20, 5);
            this.btnShowItemSetting.Name = "btnShowItemSetting";
            this.btnShowItemSetting.Pushable = true;
            this.btnShowItemSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnShowItemSetting.Size = new System.Drawing.Size(140, 30);
            this.btnShowItemSetting.TabIndex = 11;
            this.btnShowItemSetting.Title = "表示項目設定";
            this.btnShowItemSetting.TitleColorSet.Disable = System.Drawing.Color.Empty;
            this.btnShowItemSetting.TitleColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnShowItemSetting.TitleColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnShowItemSetting.TitleColorSet.Selected = System.Drawing.Color.Black;
            this.btnShowItemSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnShowItemSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnShowItemSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnShowItemSetting.ToolTipMessage = "";
            this.btnShowItemSetting.Click += new System.EventHandler(this.btnShowItemSetting_Click);
            // 
            // btnFilterApply
            // 
            this.btnFilterApply.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnFilterApply.AutoShrink = true;
            this.btnFilterApply.BackColor = System.Drawing.Color.White;
            this.btnFilterApply.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnFilterApply.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnFilterApply.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnFilterApply.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnFilterApply.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnFilterApply.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnFilterApply.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnFilterApply.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnFilterApply.BtnBorder = true;
            this.btnFilterApply.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnFilterApply.DebugDisable = true;
            this.btnFilterApply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFilterApply.EnableIcon = true;
            this.btnFilterApply.EnableTitle = true;
            this.btnFilterApply.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnFilterApply.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnFilterApply.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnFilterApply.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnFilterApply.IconKey = Galvetix.Controls.IconKey.Search;
            this.btnFilterApply.IconSize = new System.Drawing.Size(20, 20);
            this.btnFilterApply.IconTextSpace = 0;
            this.btnFilterApply.Location = new System.Drawing.Point(775, 20);
            this.btnFilterApply.Margin = new System.Windows.Forms.Padding(20, 20, 510, 0);
            this.btnFilterApply.Name = "btnFilterApply";
            this.btnFilterApply.Pushable = true;
            this.btnFilterApply.Shortcut = System.Windows.Forms.Keys.None;
            this.btnFilterApply.Size = new System.Drawing.Size(80, 30);
            this.btnFilterApply.TabIndex = 10;
            this.btnFilterApply.Title = "検索";
            this.btnFilterApply.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnFilterApply.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnFilterApply.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnFilterApply.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnFilterApply.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnFilterApply.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnFilterApply.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnFilterApply.ToolTipMessage = "";
            this.btnFilterApply.Click += new System.EventHandler(this.btnFilterApply_Click);
            // 
            // lblPunctuation
            // 
            this.lblPunctuation.AutoShrink = true;
            this.lblPunctuation.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblPunctuation.Location = new System.Drawing.Point(575, 20);
            this.lblPunctuation.Margin = new System.Windows.Forms.Padding(10);
            this.lblPunctuation.Name = "lblPunctuation";
            this.lblPunctuation.Size = new System.Drawing.Size(30, 30);
            this.lblPunctuation.TabIndex = 5;
            this.lblPunctuation.Text = "～";
            this.lblPunctuation.TextHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.lblPunctuation.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblCloseDate
            // 
            this.lblCloseDate.AutoShrink = true;
            this.lblCloseDate.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblCloseDate.Location = new System.Drawing.Point(340, 20);
            this.lblCloseDate.Margin = new System.Windows.Forms.Padding(20, 20, 10, 10);
            this.lblCloseDate.Name = "lblCloseDate";
            this.lblCloseDate.Size = new System.Drawing.Size(80, 30);
            this.lblCloseDate.TabIndex = 2;
            this.lblCloseDate.Text = "給与月度";
            this.lblCloseDate.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // cmbPayrollSystem
            // 
            this.cmbPayrollSystem.AllowNextBackShortCut = true;
            this.cmbPayrollSystem.BgColor = System.Drawing.Color.White;
            this.cmbPayrollSystem.Border = true;
            this.cmbPayrollSystem.BorderColor = System.Drawing.Color.LightGray;
            this.cmbPayrollSystem.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPayrollSystem.Disable = false;
            this.cmbPayrollSystem.ErrorMessageShow = true;
            this.cmbPayrollSystem.ErrorMsgFontSize = 0;
            this.cmbPayrollSystem.HelpId = "OBVOBEX_001";
            this.cmbPayrollSystem.HighlightText = false;
            this.cmbPayrollSystem.ListHeaderShow = false;
            this.cmbPayrollSystem.Location = new System.Drawing.Point(100, 20);
            this.cmbPayrollSystem.Mandatory = false;
            this.cmbPayrollSystem.Margin = new System.Windows.Forms.Padding(0, 20, 20, 20);
            this.cmbPayrollSystem.MultiColumnDispIndex = "1";
            this.cmbPayrollSystem.MultiColumnSeparator = ":";
            this.cmbPayrollSystem.Name = "cmbPayrollSystem";
            this.cmbPayrollSystem.PlaceHolderShow = false;
            this.cmbPayrollSystem.PlaceHolderText = "";
            this.cmbPayrollSystem.SelectIndex = -1;
            this.cmbPayrollSystem.SelectText = "";
            this.cmbPayrollSystem.SelectValue = "";
            this.cmbPayrollSystem.ShowColumn = 0;
            this.cmbPayrollSystem.Size = new System.Drawing.Size(200, 30);
            this.cmbPayrollSystem.SpinOnWheel = false;
            this.cmbPayrollSystem.TabIndex = 1;
            this.cmbPayrollSystem.ToolTipMessage = "";
            // 
            // lblPayrollSystem
            // 
            this.lblPayrollSystem.AutoShrink = true;
            this.lblPayrollSystem.Font = new System.Drawing.Font("メイリオ", 12F);
            this.lblPayrollSystem.Location = new System.Drawing.Point(50, 20);
            this.lblPayrollSystem.Margin = new System.Windows.Forms.Padding(20, 20, 10, 10);
            this.lblPayrollSystem.Name = "lblPayrollSystem";
            this.lblPayrollSystem.Size = new System.Drawing.Size(40, 30);
            this.lblPayrollSystem.TabIndex = 0;
            this.lblPayrollSystem.Text = "体系";
            this.lblPayrollSystem.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucSalaryMonthSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSalaryMonthSelection";
            this.Size = new System.Drawing.Size(1220, 550);
            this.pnScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollItemList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnScreen;
        private GrapeCity.Win.Buttons.GcLabel lblPunctuation;
        private GrapeCity.Win.Buttons.GcLabel lblCloseDate;
        private Galvetix.Controls.ucComboBox cmbPayrollSystem;
        private GrapeCity.Win.Buttons.GcLabel lblPayrollSystem;
        private Galvetix.Controls.ucButton btnFilterApply;
        private Galvetix.Controls.ucButton btnShowItemSetting;
        private FarPoint.Win.Spread.FpSpread spPayrollItemList;
        private Galvetix.Controls.ucDate datCloseDateStart;
        private Galvetix.Controls.ucDate datCloseDateEnd;
        private FarPoint.Win.Spread.SheetView spPayrollItemList_Sheet1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private FarPoint.Win.Spread.SheetView spKjnList_Sheet1;
    }
}
