namespace TALROTIA.BELMEMEX
{
    partial class ucJgyCodeChange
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
            this.pnlWrapper = new System.Windows.Forms.Panel();
            this.utxtJgyNameBefore = new Galvetix.Controls.ucTextBox();
            this.unumJgyCodeBefore = new Galvetix.Controls.ucNumber();
            this.lblChangeAfter = new GrapeCity.Win.Buttons.GcLabel();
            this.lblChangeBefore = new GrapeCity.Win.Buttons.GcLabel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnSave = new Galvetix.Controls.ucButton();
            this.lblAnnotation2 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblAnnotation1 = new GrapeCity.Win.Buttons.GcLabel();
            this.lblArrow = new GrapeCity.Win.Buttons.GcLabel();
            this.unumJgyCodeAfter = new Galvetix.Controls.ucNumber();
            this.pnlWrapper.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlWrapper
            // 
            this.pnlWrapper.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlWrapper.Controls.Add(this.utxtJgyNameBefore);
            this.pnlWrapper.Controls.Add(this.unumJgyCodeBefore);
            this.pnlWrapper.Controls.Add(this.lblChangeAfter);
            this.pnlWrapper.Controls.Add(this.lblChangeBefore);
            this.pnlWrapper.Controls.Add(this.btnCancel);
            this.pnlWrapper.Controls.Add(this.btnSave);
            this.pnlWrapper.Controls.Add(this.lblAnnotation2);
            this.pnlWrapper.Controls.Add(this.lblAnnotation1);
            this.pnlWrapper.Controls.Add(this.lblArrow);
            this.pnlWrapper.Controls.Add(this.unumJgyCodeAfter);
            this.pnlWrapper.Location = new System.Drawing.Point(0, 0);
            this.pnlWrapper.Name = "pnlWrapper";
            this.pnlWrapper.Size = new System.Drawing.Size(900, 260);
            this.pnlWrapper.TabIndex = 0;
            // 
            // utxtJgyNameBefore
            // 
            this.utxtJgyNameBefore.AllowDataCheck = true;
            this.utxtJgyNameBefore.AllowNextBackShortCut = true;
            this.utxtJgyNameBefore.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            this.utxtJgyNameBefore.AllowToolTip = true;
            this.utxtJgyNameBefore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.utxtJgyNameBefore.BgColor = System.Drawing.Color.White;
            this.utxtJgyNameBefore.Border = true;
            this.utxtJgyNameBefore.BorderColor = System.Drawing.Color.LightGray;
            this.utxtJgyNameBefore.CaretHide = false;
            this.utxtJgyNameBefore.Disable = true;
            this.utxtJgyNameBefore.ErrorMessageShow = true;
            this.utxtJgyNameBefore.ErrorMsgFontSize = 9;
            this.utxtJgyNameBefore.ExitOnLastChar = true;
            this.utxtJgyNameBefore.HelpId = "BELMEMEX_097";
            this.utxtJgyNameBefore.HighlightText = true;
            this.utxtJgyNameBefore.InputText = "";
            this.utxtJgyNameBefore.InputTextFormat = "";
            this.utxtJgyNameBefore.LineSpace = 0;
            this.utxtJgyNameBefore.Location = new System.Drawing.Point(301, 89);
            this.utxtJgyNameBefore.Mandatory = true;
            this.utxtJgyNameBefore.Margin = new System.Windows.Forms.Padding(10, 0, 3, 0);
            this.utxtJgyNameBefore.MaxLength = 100;
            this.utxtJgyNameBefore.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
            this.utxtJgyNameBefore.MultiRow = false;
            this.utxtJgyNameBefore.Name = "utxtJgyNameBefore";
            this.utxtJgyNameBefore.PlaceHolderShow = false;
            this.utxtJgyNameBefore.PlaceHolderText = "";
            this.utxtJgyNameBefore.ReadOnly = false;
            this.utxtJgyNameBefore.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.utxtJgyNameBefore.SelectionLength = 0;
            this.utxtJgyNameBefore.SelectionStart = 0;
            this.utxtJgyNameBefore.Size = new System.Drawing.Size(572, 30);
            this.utxtJgyNameBefore.TabIndex = 6;
            this.utxtJgyNameBefore.TabStop = false;
            this.utxtJgyNameBefore.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.utxtJgyNameBefore.ToolTipMessage = "";
            // 
            // unumJgyCodeBefore
            // 
            this.unumJgyCodeBefore.AllowDataCheck = true;
            this.unumJgyCodeBefore.AllowNextBackShortCut = true;
            this.unumJgyCodeBefore.AllowSpinButton = false;
            this.unumJgyCodeBefore.AllowToolTip = true;
            this.unumJgyCodeBefore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.unumJgyCodeBefore.BgColor = System.Drawing.Color.White;
            this.unumJgyCodeBefore.Border = true;
            this.unumJgyCodeBefore.BorderColor = System.Drawing.Color.LightGray;
            this.unumJgyCodeBefore.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumJgyCodeBefore.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumJgyCodeBefore.Disable = true;
            this.unumJgyCodeBefore.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumJgyCodeBefore.ErrorMessageShow = true;
            this.unumJgyCodeBefore.ErrorMsgFontSize = 0;
            this.unumJgyCodeBefore.ExitOnLastChar = true;
            this.unumJgyCodeBefore.FieldFormat = "";
            this.unumJgyCodeBefore.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumJgyCodeBefore.HelpId = "BELMEMEX_096";
            this.unumJgyCodeBefore.HighlightText = true;
            this.unumJgyCodeBefore.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumJgyCodeBefore.InputValue = null;
            this.unumJgyCodeBefore.Location = new System.Drawing.Point(210, 89);
            this.unumJgyCodeBefore.Mandatory = true;
            this.unumJgyCodeBefore.Margin = new System.Windows.Forms.Padding(0);
            this.unumJgyCodeBefore.MaxLength = 6;
            this.unumJgyCodeBefore.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.unumJgyCodeBefore.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.unumJgyCodeBefore.Name = "unumJgyCodeBefore";
            this.unumJgyCodeBefore.NegativeForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeBefore.NegativeLength = 0;
            this.unumJgyCodeBefore.PlaceHolderShow = false;
            this.unumJgyCodeBefore.PlaceHolderText = "";
            this.unumJgyCodeBefore.PositiveForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeBefore.PositiveLength = 6;
            this.unumJgyCodeBefore.ReadOnly = false;
            this.unumJgyCodeBefore.RoundType = GrapeCity.Win.Editors.RoundPattern.Round;
            this.unumJgyCodeBefore.Size = new System.Drawing.Size(81, 30);
            this.unumJgyCodeBefore.SpinIncrement = 1;
            this.unumJgyCodeBefore.SpinOnKeys = false;
            this.unumJgyCodeBefore.SpinOnWheel = false;
            this.unumJgyCodeBefore.SpinOnWrap = false;
            this.unumJgyCodeBefore.TabIndex = 5;
            this.unumJgyCodeBefore.TabStop = false;
            this.unumJgyCodeBefore.ToolTipMessage = "";
            this.unumJgyCodeBefore.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // lblChangeAfter
            // 
            this.lblChangeAfter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChangeAfter.AutoShrink = true;
            this.lblChangeAfter.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChangeAfter.Location = new System.Drawing.Point(29, 161);
            this.lblChangeAfter.Name = "lblChangeAfter";
            this.lblChangeAfter.Size = new System.Drawing.Size(178, 30);
            this.lblChangeAfter.TabIndex = 15;
            this.lblChangeAfter.Text = "変更後\u3000事業所コード";
            this.lblChangeAfter.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblChangeBefore
            // 
            this.lblChangeBefore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblChangeBefore.AutoShrink = true;
            this.lblChangeBefore.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblChangeBefore.Location = new System.Drawing.Point(29, 91);
            this.lblChangeBefore.Name = "lblChangeBefore";
            this.lblChangeBefore.Size = new System.Drawing.Size(178, 30);
            this.lblChangeBefore.TabIndex = 14;
            this.lblChangeBefore.Text = "変更対象事業所コード";
            this.lblChangeBefore.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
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
            this.btnCancel.Location = new System.Drawing.Point(683, 210);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 13;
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
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSave.AutoShrink = true;
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnSave.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnSave.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSave.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnSave.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSave.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSave.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSave.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnSave.BtnBorder = true;
            this.btnSave.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSave.DebugDisable = true;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSave.EnableIcon = false;
            this.btnSave.EnableTitle = true;
            this.btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSave.IconSize = new System.Drawing.Size(20, 20);
            this.btnSave.IconTextSpace = 0;
            this.btnSave.Location = new System.Drawing.Point(793, 210);
            this.btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            this.btnSave.Name = "btnSave";
            this.btnSave.Pushable = true;
            this.btnSave.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSave.Size = new System.Drawing.Size(80, 30);
            this.btnSave.TabIndex = 12;
            this.btnSave.Title = "保存する";
            this.btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSave.ToolTipMessage = "";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblAnnotation2
            // 
            this.lblAnnotation2.AutoShrink = true;
            this.lblAnnotation2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation2.ForeColor = System.Drawing.Color.Red;
            this.lblAnnotation2.Location = new System.Drawing.Point(29, 49);
            this.lblAnnotation2.Name = "lblAnnotation2";
            this.lblAnnotation2.Size = new System.Drawing.Size(859, 30);
            this.lblAnnotation2.TabIndex = 11;
            this.lblAnnotation2.Text = "保存完了後に、社労法務システムの事業所コード変更画面が起動します。";
            this.lblAnnotation2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblAnnotation1
            // 
            this.lblAnnotation1.AutoShrink = true;
            this.lblAnnotation1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation1.ForeColor = System.Drawing.Color.Red;
            this.lblAnnotation1.Location = new System.Drawing.Point(29, 23);
            this.lblAnnotation1.Name = "lblAnnotation1";
            this.lblAnnotation1.Size = new System.Drawing.Size(859, 30);
            this.lblAnnotation1.TabIndex = 10;
            this.lblAnnotation1.Text = "こちらの画面で事業所コードを変更した場合は、社労法務システムで\r\n同様の事業所コードも必ず\r\n変更してください。";
            this.lblAnnotation1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            // 
            // lblArrow
            // 
            this.lblArrow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblArrow.AutoShrink = true;
            this.lblArrow.Font = new System.Drawing.Font("Yu Gothic UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblArrow.Location = new System.Drawing.Point(232, 121);
            this.lblArrow.Name = "lblArrow";
            this.lblArrow.Size = new System.Drawing.Size(35, 37);
            this.lblArrow.TabIndex = 9;
            this.lblArrow.Text = "↓";
            // 
            // unumJgyCodeAfter
            // 
            this.unumJgyCodeAfter.AllowDataCheck = true;
            this.unumJgyCodeAfter.AllowNextBackShortCut = true;
            this.unumJgyCodeAfter.AllowSpinButton = false;
            this.unumJgyCodeAfter.AllowToolTip = true;
            this.unumJgyCodeAfter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.unumJgyCodeAfter.BgColor = System.Drawing.Color.White;
            this.unumJgyCodeAfter.Border = true;
            this.unumJgyCodeAfter.BorderColor = System.Drawing.Color.LightGray;
            this.unumJgyCodeAfter.Calculator = GrapeCity.Win.Editors.ButtonVisibility.NotShown;
            this.unumJgyCodeAfter.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.unumJgyCodeAfter.Disable = false;
            this.unumJgyCodeAfter.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
            this.unumJgyCodeAfter.ErrorMessageShow = true;
            this.unumJgyCodeAfter.ErrorMsgFontSize = 0;
            this.unumJgyCodeAfter.ExitOnLastChar = true;
            this.unumJgyCodeAfter.FieldFormat = "";
            this.unumJgyCodeAfter.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Standard;
            this.unumJgyCodeAfter.HelpId = "BELMEMEX_098";
            this.unumJgyCodeAfter.HighlightText = true;
            this.unumJgyCodeAfter.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.unumJgyCodeAfter.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.CancelInput;
            this.unumJgyCodeAfter.InputValue = null;
            this.unumJgyCodeAfter.Location = new System.Drawing.Point(210, 159);
            this.unumJgyCodeAfter.Mandatory = true;
            this.unumJgyCodeAfter.Margin = new System.Windows.Forms.Padding(0);
            this.unumJgyCodeAfter.MaxLength = 6;
            this.unumJgyCodeAfter.MaxValue = new decimal(new int[] { 999999, 0, 0, 0 });
            this.unumJgyCodeAfter.MinValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.unumJgyCodeAfter.Name = "unumJgyCodeAfter";
            this.unumJgyCodeAfter.NegativeForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeAfter.NegativeLength = 0;
            this.unumJgyCodeAfter.PlaceHolderShow = false;
            this.unumJgyCodeAfter.PlaceHolderText = "";
            this.unumJgyCodeAfter.PositiveForeColor = System.Drawing.Color.Black;
            this.unumJgyCodeAfter.PositiveLength = 6;
            this.unumJgyCodeAfter.ReadOnly = false;
            this.unumJgyCodeAfter.RoundType = GrapeCity.Win.Editors.RoundPattern.Round;
            this.unumJgyCodeAfter.Size = new System.Drawing.Size(81, 30);
            this.unumJgyCodeAfter.SpinIncrement = 1;
            this.unumJgyCodeAfter.SpinOnKeys = false;
            this.unumJgyCodeAfter.SpinOnWheel = false;
            this.unumJgyCodeAfter.SpinOnWrap = false;
            this.unumJgyCodeAfter.TabIndex = 0;
            this.unumJgyCodeAfter.ToolTipMessage = "";
            this.unumJgyCodeAfter.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            // 
            // ucJgyCodeChange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlWrapper);
            this.Name = "ucJgyCodeChange";
            this.Size = new System.Drawing.Size(900, 260);
            this.Load += new System.EventHandler(this.ucJgyCodeChange_Load);
            this.pnlWrapper.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlWrapper;
        private Galvetix.Controls.ucNumber unumJgyCodeBefore;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation1;
        private GrapeCity.Win.Buttons.GcLabel lblArrow;
        private Galvetix.Controls.ucNumber unumJgyCodeAfter;
        private Galvetix.Controls.ucTextBox utxtJgyNameBefore;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation2;
        private Galvetix.Controls.ucButton btnSave;
        private Galvetix.Controls.ucButton btnCancel;
        private GrapeCity.Win.Buttons.GcLabel lblChangeBefore;
        private GrapeCity.Win.Buttons.GcLabel lblChangeAfter;
    }
}
