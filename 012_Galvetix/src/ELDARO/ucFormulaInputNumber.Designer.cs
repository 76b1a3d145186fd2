namespace ELDARO
{
    partial class ucFormulaInputNumber
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnHeader = new System.Windows.Forms.Panel();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.numFormulaNumber = new Galvetix.Controls.ucNumber();
            this.btnOk = new Galvetix.Controls.ucButton();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnHeader.SuspendLayout();
            this.pnScreen.SuspendLayout();
            this.SuspendLayout();
            //
            // pnHeader
            //
            this.pnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHeader.Controls.Add(this.picIcon);
            this.pnHeader.Controls.Add(this.lblTitle);
            this.pnHeader.Location = new System.Drawing.Point(0, 0);
            this.pnHeader.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pnHeader.Name = "pnHeader";
            this.pnHeader.Size = new System.Drawing.Size(380, 60);
            this.pnHeader.TabIndex = 0;
            //
            // picIcon
            //
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(230)))), ((int)(((byte)(242)))));
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.Number;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(20, 3);
            this.picIcon.Margin = new System.Windows.Forms.Padding(30, 3, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            //
            // lblTitle
            //
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblTitle.Location = new System.Drawing.Point(80, 5);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(80, 5, 0, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(283, 50);
            this.lblTitle.TabIndex = 1;
            this.lblTitle.Text = "計算式設定（数値）";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Center;
            //
            // numFormulaNumber
            //
            this.numFormulaNumber.AllowDataCheck = true;
            this.numFormulaNumber.AllowNextBackShortCut = false;
            this.numFormulaNumber.AllowSpinButton = false;
            this.numFormulaNumber.AllowToolTip = true;
            this.numFormulaNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numFormulaNumber.BgColor = System.Drawing.Color.White;
            this.numFormulaNumber.Border = true;
            this.numFormulaNumber.BorderColor = System.Drawing.Color.LightGray;
            this.numFormulaNumber.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Hide;
            this.numFormulaNumber.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
            this.numFormulaNumber.Disable = false;
            this.numFormulaNumber.EditMode = GrapeCity.Win.Editors.EditMode.Static;
            this.numFormulaNumber.ErrorMessageShow = true;
            this.numFormulaNumber.ErrorMsgFontSize = 0;
            this.numFormulaNumber.ExitOnLastChar = false;
            this.numFormulaNumber.FieldFormat = "########0.00,,,-,";
            this.numFormulaNumber.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Popup;
            this.numFormulaNumber.HelpId = "CALVERIA_114";
            this.numFormulaNumber.HighlightText = false;
            this.numFormulaNumber.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.Ignore;
            this.numFormulaNumber.InputValue = null;
            this.numFormulaNumber.Location = new System.Drawing.Point(60, 80);
            this.numFormulaNumber.Mandatory = false;
            this.numFormulaNumber.Margin = new System.Windows.Forms.Padding(60, 20, 60, 0);
            this.numFormulaNumber.MaxLength = 28;
            this.numFormulaNumber.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            131072});
            this.numFormulaNumber.MinValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            -2147352576});
            this.numFormulaNumber.Name = "numFormulaNumber";
            this.numFormulaNumber.NegativeForeColor = System.Drawing.Color.Black;
            this.numFormulaNumber.NegativeLength = 2;
            this.numFormulaNumber.PlaceHolderShow = false;
            this.numFormulaNumber.PlaceHolderText = "";
            this.numFormulaNumber.PositiveForeColor = System.Drawing.Color.Black;
            this.numFormulaNumber.PositiveLength = 9;
            this.numFormulaNumber.ReadOnly = false;
            this.numFormulaNumber.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
            this.numFormulaNumber.Size = new System.Drawing.Size(260, 30);
            this.numFormulaNumber.SpinIncrement = 1;
            this.numFormulaNumber.SpinOnKeys = false;
            this.numFormulaNumber.SpinOnWheel = false;
            this.numFormulaNumber.SpinOnWrap = false;
            this.numFormulaNumber.TabIndex = 1;
            this.numFormulaNumber.ToolTipMessage = "";
            this.numFormulaNumber.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
            //
            // btnOk
            //
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Blue;
            this.btnOk.AutoShrink = true;
            this.btnOk.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
            this.btnOk.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
            this.btnOk.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOk.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
            this.btnOk.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnOk.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnOk.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
            this.btnOk.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
            this.btnOk.BtnBorder = true;
            this.btnOk.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnOk.DebugDisable = true;
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnOk.EnableIcon = false;
            this.btnOk.EnableTitle = true;
            this.btnOk.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnOk.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOk.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnOk.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOk.IconKey = Galvetix.Controls.IconKey.Nothing;
            this.btnOk.IconSize = new System.Drawing.Size(20, 20);
            this.btnOk.IconTextSpace = 0;
            this.btnOk.Location = new System.Drawing.Point(290, 140);
            this.btnOk.Margin = new System.Windows.Forms.Padding(5, 10, 10, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Pushable = true;
            this.btnOk.Shortcut = System.Windows.Forms.Keys.None;
            this.btnOk.Size = new System.Drawing.Size(80, 30);
            this.btnOk.TabIndex = 3;
            this.btnOk.Title = "OK";
            this.btnOk.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnOk.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnOk.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnOk.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnOk.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnOk.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnOk.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            this.btnOk.ToolTipMessage = "";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            //
            // btnCancel
            //
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.White;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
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
            this.btnCancel.IconKey = Galvetix.Controls.IconKey.Nothing;
            this.btnCancel.IconSize = new System.Drawing.Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new System.Drawing.Point(200, 140);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(10, 10, 5, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 2;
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
            // pnScreen
            //
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Controls.Add(this.btnCancel);
            this.pnScreen.Controls.Add(this.btnOk);
            this.pnScreen.Controls.Add(this.numFormulaNumber);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(380, 180);
            this.pnScreen.TabIndex = 0;
            this.pnScreen.Visible = false;
            //
            // ucFormulaInputNumber
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 0);
            this.Name = "ucFormulaInputNumber";
            this.Size = new System.Drawing.Size(380, 180);
            this.pnHeader.ResumeLayout(false);
            this.pnScreen.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnHeader;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucNumber numFormulaNumber;
        private Galvetix.Controls.ucButton btnOk;
        private Galvetix.Controls.ucButton btnCancel;
        private System.Windows.Forms.Panel pnScreen;
        private Galvetix.Controls.ucCircleIcon picIcon;
    }
}
