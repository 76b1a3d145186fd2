namespace NSCNV_MEMO
{
    partial class frmMemoConverter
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
            panel1 = new System.Windows.Forms.Panel();
            btnCopy = new Galvetix.Controls.ucButton();
            txtDetail = new Galvetix.Controls.ucTextBox();
            lblMessage = new GrapeCity.Win.Buttons.GcLabel();
            pnFooter = new System.Windows.Forms.Panel();
            btnCancel = new Galvetix.Controls.ucButton();
            btnSave = new Galvetix.Controls.ucButton();
            pnHeader = new System.Windows.Forms.Panel();
            horizontalLineSeparator1 = new Galvetix.Controls.HorizontalLineSeparator();
            lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            icSetting = new Galvetix.Controls.ucCircleIcon();
            panel1.SuspendLayout();
            pnFooter.SuspendLayout();
            pnHeader.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = System.Drawing.Color.White;
            panel1.Controls.Add(btnCopy);
            panel1.Controls.Add(txtDetail);
            panel1.Controls.Add(lblMessage);
            panel1.Controls.Add(pnFooter);
            panel1.Controls.Add(pnHeader);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(554, 313);
            panel1.TabIndex = 1;
            // 
            // btnCopy
            // 
            btnCopy.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCopy.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            btnCopy.AutoShrink = true;
            btnCopy.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnCopy.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnCopy.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnCopy.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnCopy.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnCopy.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnCopy.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnCopy.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnCopy.BtnBorder = true;
            btnCopy.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnCopy.DebugDisable = true;
            btnCopy.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCopy.EnableIcon = false;
            btnCopy.EnableTitle = true;
            btnCopy.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnCopy.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnCopy.IconColorSet.Normal = System.Drawing.Color.White;
            btnCopy.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnCopy.IconKey = Galvetix.Controls.IconKey.None;
            btnCopy.IconSize = new System.Drawing.Size(20, 20);
            btnCopy.IconTextSpace = 0;
            btnCopy.Location = new System.Drawing.Point(369, 133);
            btnCopy.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            btnCopy.Name = "btnCopy";
            btnCopy.Pushable = true;
            btnCopy.Shortcut = System.Windows.Forms.Keys.None;
            btnCopy.Size = new System.Drawing.Size(161, 30);
            btnCopy.TabIndex = 12;
            btnCopy.Title = "クリップボードにコピー";
            btnCopy.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnCopy.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnCopy.TitleColorSet.Normal = System.Drawing.Color.White;
            btnCopy.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnCopy.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnCopy.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnCopy.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnCopy.ToolTipMessage = "";
            btnCopy.Click += btnCopy_Click;
            // 
            // txtDetail
            // 
            txtDetail.AllowDataCheck = true;
            txtDetail.AllowNextBackShortCut = false;
            txtDetail.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
            txtDetail.AllowToolTip = true;
            txtDetail.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDetail.BgColor = System.Drawing.Color.White;
            txtDetail.Border = true;
            txtDetail.BorderColor = System.Drawing.Color.LightGray;
            txtDetail.CaretHide = false;
            txtDetail.Disable = false;
            txtDetail.ErrorMessageShow = true;
            txtDetail.ErrorMsgFontSize = 0;
            txtDetail.ExitOnLastChar = false;
            txtDetail.HelpId = "";
            txtDetail.HighlightText = false;
            txtDetail.InputText = "";
            txtDetail.InputTextFormat = "";
            txtDetail.LineSpace = 0;
            txtDetail.Location = new System.Drawing.Point(29, 173);
            txtDetail.Mandatory = false;
            txtDetail.Margin = new System.Windows.Forms.Padding(0);
            txtDetail.MaxLength = 0;
            txtDetail.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Char;
            txtDetail.MultiRow = true;
            txtDetail.Name = "txtDetail";
            txtDetail.PlaceHolderShow = false;
            txtDetail.PlaceHolderText = "";
            txtDetail.ReadOnly = true;
            txtDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDetail.SelectionLength = 0;
            txtDetail.SelectionStart = 0;
            txtDetail.Size = new System.Drawing.Size(501, 79);
            txtDetail.TabIndex = 11;
            txtDetail.TextAlignment = System.Drawing.ContentAlignment.TopLeft;
            txtDetail.ToolTipMessage = "";
            // 
            // lblMessage
            // 
            lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblMessage.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblMessage.Location = new System.Drawing.Point(29, 81);
            lblMessage.Margin = new System.Windows.Forms.Padding(20, 10, 0, 10);
            lblMessage.Name = "lblMessage";
            lblMessage.Size = new System.Drawing.Size(501, 32);
            lblMessage.TabIndex = 3;
            lblMessage.Text = "メッセージ";
            lblMessage.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnFooter
            // 
            pnFooter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnFooter.BackColor = System.Drawing.SystemColors.Control;
            pnFooter.Controls.Add(btnCancel);
            pnFooter.Controls.Add(btnSave);
            pnFooter.Location = new System.Drawing.Point(0, 261);
            pnFooter.Margin = new System.Windows.Forms.Padding(0);
            pnFooter.Name = "pnFooter";
            pnFooter.Size = new System.Drawing.Size(554, 52);
            pnFooter.TabIndex = 2;
            // 
            // btnCancel
            // 
            btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnCancel.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Default;
            btnCancel.AutoShrink = true;
            btnCancel.BackColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnCancel.BackColorSet.Hover = System.Drawing.Color.FromArgb(240, 243, 250);
            btnCancel.BackColorSet.Normal = System.Drawing.Color.White;
            btnCancel.BackColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnCancel.BorderColorSet.Disable = System.Drawing.SystemColors.ControlDark;
            btnCancel.BorderColorSet.Hover = System.Drawing.Color.FromArgb(115, 159, 238);
            btnCancel.BorderColorSet.Normal = System.Drawing.Color.LightGray;
            btnCancel.BorderColorSet.Selected = System.Drawing.Color.FromArgb(115, 159, 238);
            btnCancel.BtnBorder = true;
            btnCancel.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnCancel.DebugDisable = true;
            btnCancel.DialogResult = System.Windows.Forms.DialogResult.None;
            btnCancel.EnableIcon = false;
            btnCancel.EnableTitle = true;
            btnCancel.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnCancel.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnCancel.IconColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnCancel.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnCancel.IconKey = Galvetix.Controls.IconKey.None;
            btnCancel.IconSize = new System.Drawing.Size(20, 20);
            btnCancel.IconTextSpace = 0;
            btnCancel.Location = new System.Drawing.Point(364, 10);
            btnCancel.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            btnCancel.Name = "btnCancel";
            btnCancel.Pushable = true;
            btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            btnCancel.Size = new System.Drawing.Size(80, 30);
            btnCancel.TabIndex = 3;
            btnCancel.Title = "キャンセル";
            btnCancel.TitleColorSet.Disable = System.Drawing.Color.Gray;
            btnCancel.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnCancel.TitleColorSet.Normal = System.Drawing.Color.Black;
            btnCancel.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnCancel.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnCancel.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnCancel.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnCancel.ToolTipMessage = "";
            btnCancel.Click += btnCancel_Click;
            // 
            // btnSave
            // 
            btnSave.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSave.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            btnSave.AutoShrink = true;
            btnSave.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            btnSave.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            btnSave.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnSave.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            btnSave.BorderColorSet.Disable = System.Drawing.Color.Black;
            btnSave.BorderColorSet.Hover = System.Drawing.Color.Black;
            btnSave.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            btnSave.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            btnSave.BtnBorder = true;
            btnSave.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            btnSave.DebugDisable = true;
            btnSave.DialogResult = System.Windows.Forms.DialogResult.None;
            btnSave.EnableIcon = false;
            btnSave.EnableTitle = true;
            btnSave.IconColorSet.Disable = System.Drawing.Color.Gray;
            btnSave.IconColorSet.Hover = System.Drawing.Color.Empty;
            btnSave.IconColorSet.Normal = System.Drawing.Color.White;
            btnSave.IconColorSet.Selected = System.Drawing.Color.Empty;
            btnSave.IconKey = Galvetix.Controls.IconKey.None;
            btnSave.IconSize = new System.Drawing.Size(20, 20);
            btnSave.IconTextSpace = 0;
            btnSave.Location = new System.Drawing.Point(454, 10);
            btnSave.Margin = new System.Windows.Forms.Padding(0, 10, 20, 10);
            btnSave.Name = "btnSave";
            btnSave.Pushable = true;
            btnSave.Shortcut = System.Windows.Forms.Keys.None;
            btnSave.Size = new System.Drawing.Size(80, 30);
            btnSave.TabIndex = 2;
            btnSave.Title = "実行";
            btnSave.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            btnSave.TitleColorSet.Hover = System.Drawing.Color.Empty;
            btnSave.TitleColorSet.Normal = System.Drawing.Color.White;
            btnSave.TitleColorSet.Selected = System.Drawing.Color.Empty;
            btnSave.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            btnSave.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnSave.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnSave.ToolTipMessage = "";
            btnSave.Click += btnSave_Click;
            // 
            // pnHeader
            // 
            pnHeader.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnHeader.Controls.Add(horizontalLineSeparator1);
            pnHeader.Controls.Add(lblTitle);
            pnHeader.Controls.Add(icSetting);
            pnHeader.Location = new System.Drawing.Point(0, 0);
            pnHeader.Margin = new System.Windows.Forms.Padding(0);
            pnHeader.Name = "pnHeader";
            pnHeader.Size = new System.Drawing.Size(554, 71);
            pnHeader.TabIndex = 1;
            // 
            // horizontalLineSeparator1
            // 
            horizontalLineSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            horizontalLineSeparator1.BackColor = System.Drawing.Color.Transparent;
            horizontalLineSeparator1.LineColor = System.Drawing.Color.LightGray;
            horizontalLineSeparator1.LineMargin = new System.Windows.Forms.Padding(2);
            horizontalLineSeparator1.LineThickness = 1;
            horizontalLineSeparator1.Location = new System.Drawing.Point(20, 64);
            horizontalLineSeparator1.Margin = new System.Windows.Forms.Padding(0);
            horizontalLineSeparator1.Name = "horizontalLineSeparator1";
            horizontalLineSeparator1.Size = new System.Drawing.Size(514, 6);
            horizontalLineSeparator1.TabIndex = 2;
            // 
            // lblTitle
            // 
            lblTitle.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblTitle.Font = new System.Drawing.Font("メイリオ", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            lblTitle.Location = new System.Drawing.Point(80, 10);
            lblTitle.Margin = new System.Windows.Forms.Padding(0, 10, 10, 10);
            lblTitle.Name = "lblTitle";
            lblTitle.Size = new System.Drawing.Size(450, 50);
            lblTitle.TabIndex = 1;
            lblTitle.Text = "メモデータ移行";
            lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // icSetting
            // 
            icSetting.CircleColor = System.Drawing.Color.FromArgb(240, 243, 250);
            icSetting.CircleSize = 50;
            icSetting.Icon = Galvetix.Controls.IconKey.Setting;
            icSetting.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            icSetting.IconSize = new System.Drawing.Size(30, 30);
            icSetting.Location = new System.Drawing.Point(20, 10);
            icSetting.Margin = new System.Windows.Forms.Padding(20, 10, 10, 10);
            icSetting.Name = "icSetting";
            icSetting.Size = new System.Drawing.Size(50, 50);
            icSetting.TabIndex = 0;
            // 
            // frmMemoConverter
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(554, 313);
            Controls.Add(panel1);
            Name = "frmMemoConverter";
            Text = "メモデータ移行";
            panel1.ResumeLayout(false);
            pnFooter.ResumeLayout(false);
            pnHeader.ResumeLayout(false);
            ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel pnHeader;
        private Galvetix.Controls.HorizontalLineSeparator horizontalLineSeparator1;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private Galvetix.Controls.ucCircleIcon icSetting;
        private System.Windows.Forms.Panel pnFooter;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnSave;
        private GrapeCity.Win.Buttons.GcLabel lblMessage;
        private Galvetix.Controls.ucButton btnCopy;
        private Galvetix.Controls.ucTextBox txtDetail;
    }
}
