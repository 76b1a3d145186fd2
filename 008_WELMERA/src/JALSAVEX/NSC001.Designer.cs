namespace JALSAVEX
{
    partial class NSC001
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を破棄しない場合は false。</param>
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NSC001));
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnScreen = new System.Windows.Forms.Panel();
            this.spSocialInsurance = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnScreen.Controls"));
            this.fpSocialInsurance_Sheet1 = this.spSocialInsurance.GetSheet(0);
            this.gcLabel4 = new GrapeCity.Win.Buttons.GcLabel();
            this.datStart = new Galvetix.Controls.ucDate();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnChangeApply = new Galvetix.Controls.ucButton();
            this.btnHistory = new Galvetix.Controls.ucButton();
            this.pnScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spSocialInsurance)).BeginInit();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.Controls.Add(this.spSocialInsurance);
            this.pnScreen.Controls.Add(this.gcLabel4);
            this.pnScreen.Controls.Add(this.datStart);
            this.pnScreen.Controls.Add(this.btnCancel);
            this.pnScreen.Controls.Add(this.btnChangeApply);
            this.pnScreen.Controls.Add(this.btnHistory);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(725, 350);
            this.pnScreen.TabIndex = 0;
            // 
            // spSocialInsurance
            // 
            this.spSocialInsurance.AccessibleDescription = "spSocialInsurance, Sheet1, Row 0, Column 0";
            this.spSocialInsurance.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spSocialInsurance.Location = new System.Drawing.Point(0, 45);
            this.spSocialInsurance.Name = "spSocialInsurance";
            this.spSocialInsurance.Size = new System.Drawing.Size(725, 283);
            this.spSocialInsurance.TabIndex = 9;
            this.spSocialInsurance.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spSocialInsurance_CellClick);
            this.spSocialInsurance.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spSocialInsurance_CellDoubleClick);
            // 
            // gcLabel4
            // 
            this.gcLabel4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel4.Location = new System.Drawing.Point(3, 5);
            this.gcLabel4.Name = "gcLabel4";
            this.gcLabel4.Size = new System.Drawing.Size(100, 30);
            this.gcLabel4.TabIndex = 7;
            this.gcLabel4.Text = "適用開始月";
            this.gcLabel4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // datStart
            // 
            this.datStart.AllowCalendar = false;
            this.datStart.AllowDataCheck = true;
            this.datStart.AllowToolTip = true;
            this.datStart.AllowYearDisplayTypeChange = true;
            this.datStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.datStart.BgColor = System.Drawing.Color.White;
            this.datStart.Border = true;
            this.datStart.BorderColor = System.Drawing.Color.WhiteSmoke;
            this.datStart.CalendarZoom = true;
            this.datStart.ChkBackColor = System.Drawing.Color.WhiteSmoke;
            this.datStart.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datStart.CustomFormat = "yyyy年 MM月 dd日";
            this.datStart.DateDisplayType = Galvetix.Controls.DateDisplayType.Month;
            this.datStart.DayFormat = "dd日";
            this.datStart.DirectBgColor = System.Drawing.Color.White;
            this.datStart.Disable = false;
            this.datStart.EditMode = GrapeCity.Win.Editors.EditMode.InsertMode;
            this.datStart.ErrorMessageShow = true;
            this.datStart.ErrorMsgFontSize = 0;
            this.datStart.ExitOnLastChar = false;
            this.datStart.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datStart.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Continue;
            this.datStart.HelpId = "NSC001_001";
            this.datStart.HelpMessage = "";
            this.datStart.HighlightText = GrapeCity.Win.Editors.HighlightText.Always;
            this.datStart.Location = new System.Drawing.Point(106, 5);
            this.datStart.Mandatory = false;
            this.datStart.Margin = new System.Windows.Forms.Padding(0);
            this.datStart.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datStart.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.RollOver;
            this.datStart.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.datStart.MonthFormat = "MM月";
            this.datStart.Name = "datStart";
            this.datStart.PlaceHolderShow = false;
            this.datStart.PlaceHolderText = "";
            this.datStart.PromptChar = ' ';
            this.datStart.ReadOnly = false;
            this.datStart.Size = new System.Drawing.Size(180, 30);
            this.datStart.TabIndex = 6;
            this.datStart.ToolTipMessage = "";
            this.datStart.Value = null;
            this.datStart.ValueString = "";
            this.datStart.ValueYmd = "";
            this.datStart.YearDisplayType = Galvetix.Controls.YearDisplayType.Seireki;
            this.datStart.YearFormat = "ggg ee年";
            // 
            // btnCancel
            // 
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.None;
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
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.Back;
            this.btnCancel.IconSize = new System.Drawing.Size(326, 8457);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(512, 5);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnChangeApply
            // 
            this.btnChangeApply.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnChangeApply.AutoShrink = true;
            this.btnChangeApply.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnChangeApply.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnChangeApply.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnChangeApply.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnChangeApply.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnChangeApply.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnChangeApply.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnChangeApply.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnChangeApply.BtnBorder = true;
            this.btnChangeApply.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnChangeApply.DebugDisable = true;
            this.btnChangeApply.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnChangeApply.EnableIcon = false;
            this.btnChangeApply.EnableTitle = true;
            this.btnChangeApply.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnChangeApply.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnChangeApply.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnChangeApply.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnChangeApply.IconKey = Galvetix.Controls.IconKey.Back;
            this.btnChangeApply.IconSize = new System.Drawing.Size(285, 6343);
            this.btnChangeApply.IconTextSpace = 0;
            this.btnChangeApply.Location = new System.Drawing.Point(625, 5);
            this.btnChangeApply.Margin = new System.Windows.Forms.Padding(0);
            this.btnChangeApply.Name = "btnChangeApply";
            this.btnChangeApply.Pushable = true;
            this.btnChangeApply.Shortcut = System.Windows.Forms.Keys.None;
            this.btnChangeApply.Size = new System.Drawing.Size(100, 30);
            this.btnChangeApply.TabIndex = 1;
            this.btnChangeApply.Title = "料率を変更する";
            this.btnChangeApply.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnChangeApply.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnChangeApply.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnChangeApply.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnChangeApply.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnChangeApply.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnChangeApply.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnChangeApply.ToolTipMessage = "";
            this.btnChangeApply.Visible = false;
            this.btnChangeApply.Click += new System.EventHandler(this.BtnChangeApply_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.None;
            this.btnHistory.AutoShrink = true;
            this.btnHistory.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnHistory.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(243)))), ((int)(((byte)(250)))));
            this.btnHistory.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnHistory.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnHistory.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnHistory.BorderColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnHistory.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnHistory.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(159)))), ((int)(((byte)(238)))));
            this.btnHistory.BtnBorder = true;
            this.btnHistory.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnHistory.DebugDisable = true;
            this.btnHistory.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnHistory.EnableIcon = false;
            this.btnHistory.EnableTitle = true;
            this.btnHistory.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnHistory.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHistory.IconColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnHistory.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHistory.IconKey = Galvetix.Controls.IconKey.Back;
            this.btnHistory.IconSize = new System.Drawing.Size(285, 6343);
            this.btnHistory.IconTextSpace = 0;
            this.btnHistory.Location = new System.Drawing.Point(306, 5);
            this.btnHistory.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Pushable = true;
            this.btnHistory.Shortcut = System.Windows.Forms.Keys.None;
            this.btnHistory.Size = new System.Drawing.Size(90, 30);
            this.btnHistory.TabIndex = 2;
            this.btnHistory.Title = "履歴表示";
            this.btnHistory.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnHistory.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHistory.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnHistory.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHistory.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHistory.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnHistory.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnHistory.ToolTipMessage = "";
            this.btnHistory.Visible = false;
            this.btnHistory.Click += new System.EventHandler(this.BtnHistory_Click);
            // 
            // NSC001
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "NSC001";
            this.Size = new System.Drawing.Size(725, 350);
            this.pnScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spSocialInsurance)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private System.Windows.Forms.Panel pnScreen;
        private Galvetix.Controls.ucButton btnHistory;
        private Galvetix.Controls.ucButton btnChangeApply;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucDate datStart;
        private GrapeCity.Win.Buttons.GcLabel gcLabel4;
        private FarPoint.Win.Spread.FpSpread spSocialInsurance;
        private FarPoint.Win.Spread.SheetView fpSocialInsurance_Sheet1;
    }
}
