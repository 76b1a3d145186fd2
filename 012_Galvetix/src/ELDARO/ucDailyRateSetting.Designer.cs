namespace ELDARO
{
    partial class ucDailyRateSetting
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucDailyRateSetting));
            this.pnHeader = new System.Windows.Forms.Panel();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.pnHorizontalLine = new System.Windows.Forms.Panel();
            this.pnScreen = new System.Windows.Forms.Panel();
            this.gcLabel2 = new GrapeCity.Win.Buttons.GcLabel();
            this.numDate = new Galvetix.Controls.ucNumber();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.pnFooter = new System.Windows.Forms.Panel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnOK = new Galvetix.Controls.ucButton();
            this.spCalculationMethodList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnScreen.Controls"));
            this.spCalculationMethodList_Sheet1 = this.spCalculationMethodList.GetSheet(0);
            this.pnCalculationMethod = new System.Windows.Forms.Panel();
            this.optCalendarDay = new GrapeCity.Win.Buttons.GcRadioButton();
            this.optAvgMonthlyPresWorkDay = new GrapeCity.Win.Buttons.GcRadioButton();
            this.optPresWorkDay = new GrapeCity.Win.Buttons.GcRadioButton();
            this.lblCalculationMethod = new GrapeCity.Win.Buttons.GcLabel();
            this.pnHeader.SuspendLayout();
            this.pnScreen.SuspendLayout();
            this.pnFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spCalculationMethodList)).BeginInit();
            this.pnCalculationMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnHeader
            // 
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(750, 70);
            this.pnHeader.TabIndex = 28;
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(225, 230, 242);
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.Calculator;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(30, 14);
            this.picIcon.Margin = new System.Windows.Forms.Padding(30, 20, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 27;
            this.picIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(95, 19);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 30, 10, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(610, 50);
            this.lblTitle.TabIndex = 21;
            this.lblTitle.Text = "日割り計算設定";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // pnHorizontalLine
            // 
            this.pnHorizontalLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHorizontalLine.BackColor = System.Drawing.Color.Silver;
            this.pnHorizontalLine.Location = new System.Drawing.Point(20, 70);
            this.pnHorizontalLine.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.pnHorizontalLine.Name = "pnHorizontalLine";
            this.pnHorizontalLine.Size = new System.Drawing.Size(710, 1);
            this.pnHorizontalLine.TabIndex = 26;
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.gcLabel2);
            this.pnScreen.Controls.Add(this.pnHorizontalLine);
            this.pnScreen.Controls.Add(this.numDate);
            this.pnScreen.Controls.Add(this.gcLabel1);
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.spCalculationMethodList);
            this.pnScreen.Controls.Add(this.pnCalculationMethod);
            this.pnScreen.Controls.Add(this.lblCalculationMethod);
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(750, 600);
            this.pnScreen.TabIndex = 29;
            this.pnScreen.Visible = false;
            // 
            // gcLabel2
            // 
            this.gcLabel2.AutoShrink = true;
            this.gcLabel2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel2.Location = new System.Drawing.Point(180, 130);
            this.gcLabel2.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.gcLabel2.Name = "gcLabel2";
            this.gcLabel2.Size = new System.Drawing.Size(30, 30);
            this.gcLabel2.TabIndex = 35;
            this.gcLabel2.Text = "日";
            this.gcLabel2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // numDate
            // 
            this.numDate.AllowDataCheck = true;
            this.numDate.AllowNextBackShortCut = true;
            this.numDate.AllowSpinButton = false;
            this.numDate.AllowToolTip = true;
            this.numDate.BgColor = System.Drawing.Color.White;
            this.numDate.Border = true;
            this.numDate.BorderColor = System.Drawing.Color.LightGray;
            this.numDate.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.numDate.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numDate.Disable = false;
            this.numDate.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.numDate.ErrorMessageShow = true;
            this.numDate.ErrorMsgFontSize = 0;
            this.numDate.ExitOnLastChar = false;
            this.numDate.FieldFormat = "###,,,,";
            this.numDate.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.numDate.HelpId = "OBVOBEX_033";
            this.numDate.HighlightText = false;
            this.numDate.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.numDate.InputValue = null;
            this.numDate.Location = new System.Drawing.Point(120, 130);
            this.numDate.Mandatory = true;
            this.numDate.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.numDate.MaxLength = 3;
            this.numDate.MaxValue = 999m;
            this.numDate.MinValue = -999m;
            this.numDate.Name = "numDate";
            this.numDate.NegativeForeColor = System.Drawing.Color.Black;
            this.numDate.NegativeLength = 0;
            this.numDate.PlaceHolderShow = false;
            this.numDate.PlaceHolderText = "";
            this.numDate.PositiveForeColor = System.Drawing.Color.Black;
            this.numDate.PositiveLength = 3;
            this.numDate.ReadOnly = false;
            this.numDate.RoundType = GrapeCity.Win.Editors.RoundPattern.AwayFromZero;
            this.numDate.Size = new System.Drawing.Size(60, 30);
            this.numDate.SpinIncrement = 1;
            this.numDate.SpinOnKeys = false;
            this.numDate.SpinOnWheel = false;
            this.numDate.SpinOnWrap = false;
            this.numDate.TabIndex = 34;
            this.numDate.ToolTipMessage = "";
            this.numDate.ValueSign = GrapeCity.Win.Editors.ValueSignControl.NoControl;
            // 
            // gcLabel1
            // 
            this.gcLabel1.AutoShrink = true;
            this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel1.Location = new System.Drawing.Point(20, 130);
            this.gcLabel1.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Size = new System.Drawing.Size(100, 30);
            this.gcLabel1.TabIndex = 33;
            this.gcLabel1.Text = "日割り日数";
            this.gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Controls.Add(this.btnOK);
            this.pnFooter.Location = new System.Drawing.Point(0, 550);
            this.pnFooter.Margin = new System.Windows.Forms.Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new System.Drawing.Size(750, 50);
            this.pnFooter.TabIndex = 32;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            this.btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            this.btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            this.btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            this.btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            this.btnCancel.BtnBorder = true;
            this.btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnCancel.DebugDisable = true;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnCancel.EnableIcon = false;
            this.btnCancel.EnableTitle = true;
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(560, 10);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 1;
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
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnOK.AutoShrink = true;
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnOK.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnOK.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnOK.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnOK.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnOK.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnOK.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnOK.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnOK.BtnBorder = true;
            this.btnOK.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOK.DebugDisable = true;
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOK.EnableIcon = false;
            this.btnOK.EnableTitle = true;
            this.btnOK.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOK.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOK.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnOK.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOK.IconKey = Galvetix.Controls.IconKey.None;
            this.btnOK.IconSize = new System.Drawing.Size(20, 20);
            this.btnOK.IconTextSpace = 0;
            this.btnOK.Location = new System.Drawing.Point(650, 10);
            this.btnOK.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnOK.Name = "btnOK";
            this.btnOK.Pushable = true;
            this.btnOK.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOK.Size = new System.Drawing.Size(80, 30);
            this.btnOK.TabIndex = 0;
            this.btnOK.Title = "OK";
            this.btnOK.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnOK.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOK.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnOK.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOK.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOK.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOK.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnOK.ToolTipMessage = "";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // spCalculationMethodList
            // 
            this.spCalculationMethodList.AccessibleDescription = "spCalculationMethodList, Sheet1, Row 0, Column 0";
            this.spCalculationMethodList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spCalculationMethodList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spCalculationMethodList.Location = new System.Drawing.Point(20, 180);
            this.spCalculationMethodList.Margin = new System.Windows.Forms.Padding(20);
            this.spCalculationMethodList.Name = "spCalculationMethodList";
            this.spCalculationMethodList.Size = new System.Drawing.Size(710, 350);
            this.spCalculationMethodList.TabIndex = 31;
            this.spCalculationMethodList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spCalculationMethodList_CellClick);
            // 
            // pnCalculationMethod
            // 
            this.pnCalculationMethod.Controls.Add(this.optCalendarDay);
            this.pnCalculationMethod.Controls.Add(this.optAvgMonthlyPresWorkDay);
            this.pnCalculationMethod.Controls.Add(this.optPresWorkDay);
            this.pnCalculationMethod.Location = new System.Drawing.Point(120, 90);
            this.pnCalculationMethod.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
            this.pnCalculationMethod.Name = "pnCalculationMethod";
            this.pnCalculationMethod.Size = new System.Drawing.Size(610, 30);
            this.pnCalculationMethod.TabIndex = 30;
            // 
            // optCalendarDay
            // 
            this.optCalendarDay.Font = new System.Drawing.Font("メイリオ", 12F);
            this.optCalendarDay.Location = new System.Drawing.Point(460, 0);
            this.optCalendarDay.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.optCalendarDay.Name = "optCalendarDay";
            this.optCalendarDay.Size = new System.Drawing.Size(120, 30);
            this.optCalendarDay.TabIndex = 35;
            this.optCalendarDay.Text = "暦日を使用";
            this.optCalendarDay.UseVisualStyleBackColor = true;
            this.optCalendarDay.CheckedChanged += new System.EventHandler(this.optCalendarDay_CheckedChanged);
            // 
            // optAvgMonthlyPresWorkDay
            // 
            this.optAvgMonthlyPresWorkDay.Font = new System.Drawing.Font("メイリオ", 12F);
            this.optAvgMonthlyPresWorkDay.Location = new System.Drawing.Point(200, 0);
            this.optAvgMonthlyPresWorkDay.Margin = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.optAvgMonthlyPresWorkDay.Name = "optAvgMonthlyPresWorkDay";
            this.optAvgMonthlyPresWorkDay.Size = new System.Drawing.Size(240, 30);
            this.optAvgMonthlyPresWorkDay.TabIndex = 34;
            this.optAvgMonthlyPresWorkDay.Text = "月平均の所定労働日数を使用";
            this.optAvgMonthlyPresWorkDay.UseVisualStyleBackColor = true;
            this.optAvgMonthlyPresWorkDay.CheckedChanged += new System.EventHandler(this.optAvgMonthlyPresWorkDay_CheckedChanged);
            // 
            // optPresWorkDay
            // 
            this.optPresWorkDay.Checked = true;
            this.optPresWorkDay.Font = new System.Drawing.Font("メイリオ", 12F);
            this.optPresWorkDay.Location = new System.Drawing.Point(0, 0);
            this.optPresWorkDay.Margin = new System.Windows.Forms.Padding(0);
            this.optPresWorkDay.Name = "optPresWorkDay";
            this.optPresWorkDay.Size = new System.Drawing.Size(180, 30);
            this.optPresWorkDay.TabIndex = 33;
            this.optPresWorkDay.TabStop = true;
            this.optPresWorkDay.Text = "所定労働日数を使用";
            this.optPresWorkDay.UseVisualStyleBackColor = true;
            this.optPresWorkDay.CheckedChanged += new System.EventHandler(this.optPresWorkDay_CheckedChanged);
            // 
            // lblCalculationMethod
            // 
            this.lblCalculationMethod.AutoShrink = true;
            this.lblCalculationMethod.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblCalculationMethod.Location = new System.Drawing.Point(20, 90);
            this.lblCalculationMethod.Margin = new System.Windows.Forms.Padding(20, 20, 0, 0);
            this.lblCalculationMethod.Name = "lblCalculationMethod";
            this.lblCalculationMethod.Size = new System.Drawing.Size(80, 30);
            this.lblCalculationMethod.TabIndex = 29;
            this.lblCalculationMethod.Text = "計算方法";
            this.lblCalculationMethod.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // ucDailyRateSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucDailyRateSetting";
            this.Size = new System.Drawing.Size(750, 600);
            this.pnHeader.ResumeLayout(false);
            this.pnScreen.ResumeLayout(false);
            this.pnFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spCalculationMethodList)).EndInit();
            this.pnCalculationMethod.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnHeader;
        private System.Windows.Forms.Panel pnHorizontalLine;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private System.Windows.Forms.Panel pnScreen;
        private GrapeCity.Win.Buttons.GcLabel lblCalculationMethod;
        private System.Windows.Forms.Panel pnCalculationMethod;
        private FarPoint.Win.Spread.FpSpread spCalculationMethodList;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnOK;
        private GrapeCity.Win.Buttons.GcRadioButton optPresWorkDay;
        private GrapeCity.Win.Buttons.GcRadioButton optCalendarDay;
        private GrapeCity.Win.Buttons.GcRadioButton optAvgMonthlyPresWorkDay;
        private FarPoint.Win.Spread.SheetView spCalculationMethodList_Sheet1;
        private Galvetix.Controls.ucNumber numDate;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private GrapeCity.Win.Buttons.GcLabel gcLabel2;
        private Galvetix.Controls.ucCircleIcon picIcon;
    }
}
