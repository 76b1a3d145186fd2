namespace NSC003
{
    partial class NSC003_Rate
    {
        /// <summary>必要なデザイナー変数です。</summary>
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NSC003_Rate));
            this.pnlBase = new System.Windows.Forms.Panel();
            this.spBonus = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnlBase.Controls"));
            this.spBonus_Sheet1 = this.spBonus.GetSheet(0);
            this.chkOver65Rate = new GrapeCity.Win.Buttons.GcCheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.datStart = new Galvetix.Controls.ucDate();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnHistory = new Galvetix.Controls.ucButton();
            this.btnRateUpdate = new Galvetix.Controls.ucButton();
            this.spKikinRate = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnlBase.Controls1"));
            this.spKikinRate_Sheet1 = this.spKikinRate.GetSheet(0);
            this.chkShoyo = new GrapeCity.Win.Buttons.GcCheckBox();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spBonus)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spKikinRate)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBase
            // 
            this.pnlBase.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlBase.Controls.Add(this.spBonus);
            this.pnlBase.Controls.Add(this.chkOver65Rate);
            this.pnlBase.Controls.Add(this.panel1);
            this.pnlBase.Controls.Add(this.spKikinRate);
            this.pnlBase.Controls.Add(this.chkShoyo);
            this.pnlBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBase.Location = new System.Drawing.Point(0, 0);
            this.pnlBase.Name = "pnlBase";
            this.pnlBase.Size = new System.Drawing.Size(630, 480);
            this.pnlBase.TabIndex = 4;
            // 
            // spBonus
            // 
            this.spBonus.AccessibleDescription = "spEPI, Sheet1, Row 0, Column 0";
            this.spBonus.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spBonus.Location = new System.Drawing.Point(0, 380);
            this.spBonus.Name = "spBonus";
            this.spBonus.Size = new System.Drawing.Size(595, 90);
            this.spBonus.TabIndex = 2;
            this.spBonus.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpKikinRate_CellClick);
            this.spBonus.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpKikinRate_CellDoubleClick);
            // 
            // chkOver65Rate
            // 
            this.chkOver65Rate.Font = new System.Drawing.Font("メイリオ", 12F);
            this.chkOver65Rate.Location = new System.Drawing.Point(15, 10);
            this.chkOver65Rate.Name = "chkOver65Rate";
            this.chkOver65Rate.Size = new System.Drawing.Size(420, 30);
            this.chkOver65Rate.TabIndex = 17;
            this.chkOver65Rate.Text = "65歳以上の加入者の基金掛け金料率を別に設定する";
            this.chkOver65Rate.UseVisualStyleBackColor = true;
            this.chkOver65Rate.CheckedChanged += new System.EventHandler(this.ChkOver65Rate_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.datStart);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnHistory);
            this.panel1.Controls.Add(this.btnRateUpdate);
            this.panel1.Location = new System.Drawing.Point(0, 40);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(615, 50);
            this.panel1.TabIndex = 16;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label4.Location = new System.Drawing.Point(15, 12);
            this.label4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 24);
            this.label4.TabIndex = 7;
            this.label4.Text = "適用開始月 :";
            // 
            // datStart
            // 
            this.datStart.AllowCalendar = false;
            this.datStart.AllowDataCheck = true;
            this.datStart.AllowToolTip = true;
            this.datStart.AllowYearDisplayTypeChange = false;
            this.datStart.BackColor = System.Drawing.Color.White;
            this.datStart.BgColor = System.Drawing.Color.White;
            this.datStart.Border = true;
            this.datStart.BorderColor = System.Drawing.Color.LightGray;
            this.datStart.CalendarZoom = true;
            this.datStart.ChkBackColor = System.Drawing.Color.White;
            this.datStart.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datStart.CustomFormat = "yyyy年 MM月 dd日";
            this.datStart.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonth;
            this.datStart.DayFormat = "dd日";
            this.datStart.DirectBgColor = System.Drawing.Color.White;
            this.datStart.Disable = false;
            this.datStart.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datStart.ErrorMessageShow = true;
            this.datStart.ErrorMsgFontSize = 0;
            this.datStart.ExitOnLastChar = false;
            this.datStart.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datStart.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Unfixed;
            this.datStart.HelpId = "NSC003_002";
            this.datStart.HelpMessage = "";
            this.datStart.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.datStart.Location = new System.Drawing.Point(117, 9);
            this.datStart.Mandatory = false;
            this.datStart.Margin = new System.Windows.Forms.Padding(0);
            this.datStart.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datStart.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.AdjustToMaxMin;
            this.datStart.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.datStart.MonthFormat = "MM月";
            this.datStart.Name = "datStart";
            this.datStart.PlaceHolderShow = false;
            this.datStart.PlaceHolderText = "";
            this.datStart.PromptChar = ' ';
            this.datStart.ReadOnly = false;
            this.datStart.Size = new System.Drawing.Size(120, 30);
            this.datStart.TabIndex = 0;
            this.datStart.ToolTipMessage = "";
            this.datStart.Value = null;
            this.datStart.ValueString = "";
            this.datStart.ValueYmd = "";
            this.datStart.YearDisplayType = Galvetix.Controls.YearDisplayType.Seireki;
            this.datStart.YearFormat = "yyyy年";
            this.datStart.UcDate_LostFocus += new System.EventHandler(this.DatStart_UcDate_LostFocus);
            // 
            // btnCancel
            // 
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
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
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(377, 9);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // btnHistory
            // 
            this.btnHistory.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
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
            this.btnHistory.IconKey = Galvetix.Controls.IconKey.None;
            this.btnHistory.IconSize = new System.Drawing.Size(20, 20);
            this.btnHistory.IconTextSpace = 0;
            this.btnHistory.Location = new System.Drawing.Point(247, 9);
            this.btnHistory.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnHistory.Name = "btnHistory";
            this.btnHistory.Pushable = true;
            this.btnHistory.Shortcut = System.Windows.Forms.Keys.None;
            this.btnHistory.Size = new System.Drawing.Size(80, 30);
            this.btnHistory.TabIndex = 9;
            this.btnHistory.Title = "履歴表示";
            this.btnHistory.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnHistory.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnHistory.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnHistory.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnHistory.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnHistory.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnHistory.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnHistory.ToolTipMessage = "";
            this.btnHistory.Visible = false;
            this.btnHistory.Click += new System.EventHandler(this.BtnHistory_Click);
            // 
            // btnRateUpdate
            // 
            this.btnRateUpdate.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnRateUpdate.AutoShrink = true;
            this.btnRateUpdate.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnRateUpdate.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnRateUpdate.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnRateUpdate.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnRateUpdate.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnRateUpdate.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnRateUpdate.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnRateUpdate.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnRateUpdate.BtnBorder = true;
            this.btnRateUpdate.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnRateUpdate.DebugDisable = true;
            this.btnRateUpdate.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRateUpdate.EnableIcon = false;
            this.btnRateUpdate.EnableTitle = true;
            this.btnRateUpdate.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnRateUpdate.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnRateUpdate.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnRateUpdate.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnRateUpdate.IconKey = Galvetix.Controls.IconKey.None;
            this.btnRateUpdate.IconSize = new System.Drawing.Size(20, 20);
            this.btnRateUpdate.IconTextSpace = 0;
            this.btnRateUpdate.Location = new System.Drawing.Point(467, 9);
            this.btnRateUpdate.Margin = new System.Windows.Forms.Padding(0);
            this.btnRateUpdate.Name = "btnRateUpdate";
            this.btnRateUpdate.Pushable = true;
            this.btnRateUpdate.Shortcut = System.Windows.Forms.Keys.None;
            this.btnRateUpdate.Size = new System.Drawing.Size(128, 30);
            this.btnRateUpdate.TabIndex = 1;
            this.btnRateUpdate.Title = "料率を登録する";
            this.btnRateUpdate.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnRateUpdate.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnRateUpdate.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnRateUpdate.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnRateUpdate.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnRateUpdate.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnRateUpdate.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnRateUpdate.ToolTipMessage = "";
            this.btnRateUpdate.Visible = false;
            this.btnRateUpdate.Click += new System.EventHandler(this.BtnRateUpdate_Click);
            // 
            // spKikinRate
            // 
            this.spKikinRate.AccessibleDescription = "spEPI, Sheet1, Row 0, Column 0";
            this.spKikinRate.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spKikinRate.Location = new System.Drawing.Point(0, 91);
            this.spKikinRate.Name = "spKikinRate";
            this.spKikinRate.Size = new System.Drawing.Size(615, 235);
            this.spKikinRate.TabIndex = 1;
            this.spKikinRate.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpKikinRate_CellClick);
            this.spKikinRate.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.SpKikinRate_CellDoubleClick);
            // 
            // chkShoyo
            // 
            this.chkShoyo.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.chkShoyo.Location = new System.Drawing.Point(355, 350);
            this.chkShoyo.Name = "chkShoyo";
            this.chkShoyo.Size = new System.Drawing.Size(240, 30);
            this.chkShoyo.TabIndex = 3;
            this.chkShoyo.Text = "賞与の料率を手動で設定する";
            this.chkShoyo.UseVisualStyleBackColor = true;
            this.chkShoyo.CheckedChanged += new System.EventHandler(this.ChkShoyo_CheckedChanged);
            // 
            // NSC003_Rate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlBase);
            this.Name = "NSC003_Rate";
            this.Size = new System.Drawing.Size(630, 480);
            this.pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spBonus)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spKikinRate)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlBase;
        private Galvetix.Controls.ucButton btnRateUpdate;
        private GrapeCity.Win.Buttons.GcCheckBox chkShoyo;
        private Galvetix.Controls.ucButton btnHistory;
        private System.Windows.Forms.Label label4;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucDate datStart;
        private FarPoint.Win.Spread.FpSpread spKikinRate;
        private FarPoint.Win.Spread.SheetView spEPI_Sheet1;
        private System.Windows.Forms.Panel panel1;
        private GrapeCity.Win.Buttons.GcCheckBox chkOver65Rate;
        private FarPoint.Win.Spread.FpSpread spBonus;
        private FarPoint.Win.Spread.SheetView spBonus_Sheet1;
        private FarPoint.Win.Spread.SheetView spKikinRate_Sheet1;
    }
}
