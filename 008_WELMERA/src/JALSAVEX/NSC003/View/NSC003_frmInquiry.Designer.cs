namespace JALSAVEX.NSC003.View
{
    partial class NSC003_frmInquiry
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.gcShortcut1 = new GrapeCity.Win.Editors.GcShortcut(this.components);
            this.btnStart = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.datEffective = new Galvetix.Controls.ucDate();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(38, 44);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "適用開始月";
            // 
            // btnStart
            // 
            this.btnStart.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnStart.AutoShrink = true;
            this.btnStart.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnStart.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnStart.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnStart.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnStart.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnStart.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnStart.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnStart.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnStart.BtnBorder = true;
            this.btnStart.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnStart.DebugDisable = true;
            this.btnStart.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnStart.EnableIcon = false;
            this.btnStart.EnableTitle = true;
            this.btnStart.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStart.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnStart.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnStart.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnStart.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnStart.IconKey = Galvetix.Controls.IconKey.None;
            this.btnStart.IconSize = new System.Drawing.Size(29, 32);
            this.btnStart.IconTextSpace = 0;
            this.btnStart.Location = new System.Drawing.Point(182, 93);
            this.btnStart.Margin = new System.Windows.Forms.Padding(0);
            this.btnStart.Name = "btnStart";
            this.btnStart.Pushable = true;
            this.btnStart.Shortcut = System.Windows.Forms.Keys.None;
            this.btnStart.Size = new System.Drawing.Size(123, 30);
            this.btnStart.TabIndex = 4;
            this.btnStart.Title = "設定を開始する";
            this.btnStart.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnStart.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnStart.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnStart.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnStart.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStart.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnStart.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnStart.ToolTipMessage = "";
            this.btnStart.Click += new System.EventHandler(this.BtnSet_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
            this.btnCancel.AutoShrink = true;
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
            this.btnCancel.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            this.btnCancel.IconSize = new System.Drawing.Size(29, 32);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(9, 93);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            this.btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            this.btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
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
            this.datEffective.DateDisplayType = Galvetix.Controls.DateDisplayType.YearMonth;
            this.datEffective.DayFormat = "d日";
            this.datEffective.DirectBgColor = System.Drawing.Color.White;
            this.datEffective.Disable = false;
            this.datEffective.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.datEffective.ErrorMessageShow = true;
            this.datEffective.ErrorMsgFontSize = 0;
            this.datEffective.ExitOnLastChar = false;
            this.datEffective.ExitOnLeftRightKey = GrapeCity.Win.Editors.ExitOnLeftRightKey.None;
            this.datEffective.FieldsEditMode = GrapeCity.Win.Editors.FieldsEditMode.Unrestricted;
            this.datEffective.HelpId = "NSC003_012";
            this.datEffective.HelpMessage = "";
            this.datEffective.HighlightText = GrapeCity.Win.Editors.HighlightText.All;
            this.datEffective.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.datEffective.Location = new System.Drawing.Point(130, 39);
            this.datEffective.Mandatory = false;
            this.datEffective.Margin = new System.Windows.Forms.Padding(0);
            this.datEffective.MaxDate = new System.DateTime(9999, 12, 31, 0, 0, 0, 0);
            this.datEffective.MaxMinBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Restore;
            this.datEffective.MinDate = new System.DateTime(1800, 1, 1, 0, 0, 0, 0);
            this.datEffective.MonthFormat = "M月";
            this.datEffective.Name = "datEffective";
            this.datEffective.PlaceHolderShow = false;
            this.datEffective.PlaceHolderText = "";
            this.datEffective.PromptChar = ' ';
            this.datEffective.ReadOnly = false;
            this.datEffective.Size = new System.Drawing.Size(128, 30);
            this.datEffective.TabIndex = 8;
            this.datEffective.ToolTipMessage = "";
            this.datEffective.Value = null;
            this.datEffective.ValueString = "";
            this.datEffective.ValueYmd = "";
            this.datEffective.YearDisplayType = Galvetix.Controls.YearDisplayType.Western;
            this.datEffective.YearFormat = "yyyy年";
            // 
            // NSC003_frmInquiry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 132);
            this.Controls.Add(this.datEffective);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Yu Gothic UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.Name = "NSC003_frmInquiry";
            this.Text = "料率を変更する";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private GrapeCity.Win.Editors.GcShortcut gcShortcut1;
        private Galvetix.Controls.ucButton btnStart;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucDate datEffective;
    }
}
