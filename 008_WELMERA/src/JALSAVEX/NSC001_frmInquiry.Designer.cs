namespace JALSAVEX
{
    partial class NSC001_frmInquiry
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.chkCoppy = new GrapeCity.Win.Buttons.GcCheckBox();
            this.cmbInsurer = new Galvetix.Controls.ucComboBox();
            this.cmbSyahoRatePtn = new Galvetix.Controls.ucComboBox();
            this.btnSet = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.gcLabel1 = new GrapeCity.Win.Buttons.GcLabel();
            this.datEffective = new Galvetix.Controls.ucDate();
            this.SuspendLayout();
            // 
            // chkCoppy
            // 
            this.chkCoppy.AutoSize = true;
            this.chkCoppy.Location = new System.Drawing.Point(19, 79);
            this.chkCoppy.Margin = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.chkCoppy.Name = "chkCoppy";
            this.chkCoppy.Size = new System.Drawing.Size(153, 23);
            this.chkCoppy.TabIndex = 5;
            this.chkCoppy.Text = "他の料率をコピーする";
            this.chkCoppy.UseVisualStyleBackColor = true;
            this.chkCoppy.Visible = false;
            this.chkCoppy.CheckedChanged += new System.EventHandler(this.chkCoppy_CheckedChanged);
            // 
            // cmbInsurer
            // 
            this.cmbInsurer.AllowNextBackShortCut = true;
            this.cmbInsurer.BgColor = System.Drawing.Color.White;
            this.cmbInsurer.Border = true;
            this.cmbInsurer.BorderColor = System.Drawing.Color.LightGray;
            this.cmbInsurer.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInsurer.Disable = false;
            this.cmbInsurer.Enabled = false;
            this.cmbInsurer.ErrorMessageShow = true;
            this.cmbInsurer.ErrorMsgFontSize = 9;
            this.cmbInsurer.HelpId = "NSC001_003";
            this.cmbInsurer.HighlightText = false;
            this.cmbInsurer.ListHeaderShow = false;
            this.cmbInsurer.Location = new System.Drawing.Point(19, 123);
            this.cmbInsurer.Mandatory = false;
            this.cmbInsurer.Margin = new System.Windows.Forms.Padding(10, 20, 0, 0);
            this.cmbInsurer.MultiColumnDispIndex = "1";
            this.cmbInsurer.MultiColumnSeparator = ":";
            this.cmbInsurer.Name = "cmbInsurer";
            this.cmbInsurer.PlaceHolderShow = false;
            this.cmbInsurer.PlaceHolderText = "";
            this.cmbInsurer.SelectIndex = -1;
            this.cmbInsurer.SelectText = "";
            this.cmbInsurer.SelectValue = "";
            this.cmbInsurer.ShowColumn = 0;
            this.cmbInsurer.Size = new System.Drawing.Size(153, 29);
            this.cmbInsurer.SpinOnWheel = false;
            this.cmbInsurer.TabIndex = 6;
            this.cmbInsurer.ToolTipMessage = "";
            this.cmbInsurer.Visible = false;
            this.cmbInsurer.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbInsurer_SelectIndexChanged);
            // 
            // cmbSyahoRatePtn
            // 
            this.cmbSyahoRatePtn.AllowNextBackShortCut = true;
            this.cmbSyahoRatePtn.BgColor = System.Drawing.Color.White;
            this.cmbSyahoRatePtn.Border = true;
            this.cmbSyahoRatePtn.BorderColor = System.Drawing.Color.LightGray;
            this.cmbSyahoRatePtn.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSyahoRatePtn.Disable = false;
            this.cmbSyahoRatePtn.Enabled = false;
            this.cmbSyahoRatePtn.ErrorMessageShow = true;
            this.cmbSyahoRatePtn.ErrorMsgFontSize = 9;
            this.cmbSyahoRatePtn.HelpId = "NSC001_004";
            this.cmbSyahoRatePtn.HighlightText = false;
            this.cmbSyahoRatePtn.ListHeaderShow = false;
            this.cmbSyahoRatePtn.Location = new System.Drawing.Point(193, 123);
            this.cmbSyahoRatePtn.Mandatory = false;
            this.cmbSyahoRatePtn.Margin = new System.Windows.Forms.Padding(10, 20, 10, 0);
            this.cmbSyahoRatePtn.MultiColumnDispIndex = "1";
            this.cmbSyahoRatePtn.MultiColumnSeparator = ":";
            this.cmbSyahoRatePtn.Name = "cmbSyahoRatePtn";
            this.cmbSyahoRatePtn.PlaceHolderShow = false;
            this.cmbSyahoRatePtn.PlaceHolderText = "";
            this.cmbSyahoRatePtn.SelectIndex = -1;
            this.cmbSyahoRatePtn.SelectText = "";
            this.cmbSyahoRatePtn.SelectValue = "";
            this.cmbSyahoRatePtn.ShowColumn = 0;
            this.cmbSyahoRatePtn.Size = new System.Drawing.Size(170, 29);
            this.cmbSyahoRatePtn.SpinOnWheel = false;
            this.cmbSyahoRatePtn.TabIndex = 7;
            this.cmbSyahoRatePtn.ToolTipMessage = "";
            this.cmbSyahoRatePtn.Visible = false;
            // 
            // btnSet
            // 
            this.btnSet.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnSet.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Custom;
            this.btnSet.AutoShrink = true;
            this.btnSet.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnSet.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnSet.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSet.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnSet.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSet.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSet.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnSet.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnSet.BtnBorder = true;
            this.btnSet.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSet.DebugDisable = true;
            this.btnSet.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSet.EnableIcon = false;
            this.btnSet.EnableTitle = true;
            this.btnSet.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSet.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSet.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSet.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSet.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSet.IconSize = new System.Drawing.Size(146, 1505);
            this.btnSet.IconTextSpace = 0;
            this.btnSet.Location = new System.Drawing.Point(283, 172);
            this.btnSet.Margin = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.btnSet.Name = "btnSet";
            this.btnSet.Pushable = true;
            this.btnSet.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSet.Size = new System.Drawing.Size(80, 30);
            this.btnSet.TabIndex = 8;
            this.btnSet.Title = "設定する";
            this.btnSet.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSet.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSet.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSet.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSet.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSet.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSet.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnSet.ToolTipMessage = "";
            this.btnSet.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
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
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(146, 1505);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(19, 172);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // gcLabel1
            // 
            this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.gcLabel1.Location = new System.Drawing.Point(19, 29);
            this.gcLabel1.Name = "gcLabel1";
            this.gcLabel1.Size = new System.Drawing.Size(90, 30);
            this.gcLabel1.TabIndex = 10;
            this.gcLabel1.Text = "適用開始月";
            // 
            // datEffective
            // 
            this.datEffective.AllowCalendar = false;
            this.datEffective.AllowDataCheck = true;
            this.datEffective.AllowToolTip = true;
            this.datEffective.AllowYearDisplayTypeChange = false;
            this.datEffective.BackColor = System.Drawing.Color.White;
            this.datEffective.BgColor = System.Drawing.Color.White;
            this.datEffective.Border = true;
            this.datEffective.BorderColor = System.Drawing.Color.LightGray;
            this.datEffective.CalendarZoom = true;
            this.datEffective.ChkBackColor = System.Drawing.Color.White;
            this.datEffective.ContentAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.datEffective.CustomFormat = "yyyy年 MM月 dd日";
            this.datEffective.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonthDay;
            this.datEffective.DayFormat = "dd日";
            this.datEffective.DirectBgColor = System.Drawing.Color.White;
            this.datEffective.Disable = false;
            this.datEffective.EditMode = GrapeCity.Win.Editors.EditMode.Overwrite;
            this.datEffective.ErrorMessageShow = true;
            this.datEffective.ErrorMsgFontSize = 0;
            this.datEffective.ExitOnLastChar = false;
            this.datEffective.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datEffective.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Continue;
            this.datEffective.HelpId = "NSC001_002";
            this.datEffective.HelpMessage = "";
            this.datEffective.HighlightText = GrapeCity.Win.Editors.HighlightText.WhenFocused;
            this.datEffective.Location = new System.Drawing.Point(112, 29);
            this.datEffective.Mandatory = false;
            this.datEffective.Margin = new System.Windows.Forms.Padding(0);
            this.datEffective.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datEffective.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Stop;
            this.datEffective.MinDate = new System.DateTime(1800, 1, 2, 0, 0, 0, 0);
            this.datEffective.MonthFormat = "MM月";
            this.datEffective.Name = "datEffective";
            this.datEffective.PlaceHolderShow = false;
            this.datEffective.PlaceHolderText = "";
            this.datEffective.PromptChar = ' ';
            this.datEffective.ReadOnly = false;
            this.datEffective.Size = new System.Drawing.Size(120, 30);
            this.datEffective.TabIndex = 11;
            this.datEffective.ToolTipMessage = "";
            this.datEffective.Value = null;
            this.datEffective.ValueString = "";
            this.datEffective.ValueYmd = "";
            this.datEffective.YearDisplayType = Galvetix.Controls.YearDisplayType.East;
            this.datEffective.YearFormat = "yyyy年";
            // 
            // NSC001_frmInquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(382, 211);
            this.Controls.Add(this.datEffective);
            this.Controls.Add(this.gcLabel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.cmbSyahoRatePtn);
            this.Controls.Add(this.cmbInsurer);
            this.Controls.Add(this.chkCoppy);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "NSC001_frmInquiry";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "料率を変更する";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private GrapeCity.Win.Buttons.GcCheckBox chkCoppy;
        private Galvetix.Controls.ucComboBox cmbInsurer;
        private Galvetix.Controls.ucComboBox cmbSyahoRatePtn;
        private Galvetix.Controls.ucButton btnSet;
        private Galvetix.Controls.ucButton btnCancel;
        private GrapeCity.Win.Buttons.GcLabel gcLabel1;
        private Galvetix.Controls.ucDate datEffective;
    }
}
