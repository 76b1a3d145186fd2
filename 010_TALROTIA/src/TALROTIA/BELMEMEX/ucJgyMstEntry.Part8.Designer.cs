using System.Drawing;

namespace TALROTIA.BELMEMEX
{
    public partial class ucJgyMstEntry : System.Windows.Forms.UserControl
    {
        void InitializeComponentPart8()
        {
                this.utxtHouzinNo1.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.utxtHouzinNo1.InputText = "";
                this.utxtHouzinNo1.InputTextFormat = "9";
                this.utxtHouzinNo1.LineSpace = 0;
                this.utxtHouzinNo1.Location = new System.Drawing.Point(12, 1);
                this.utxtHouzinNo1.Mandatory = false;
                this.utxtHouzinNo1.Margin = new System.Windows.Forms.Padding(0);
                this.utxtHouzinNo1.MaxLength = 1;
                this.utxtHouzinNo1.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
                this.utxtHouzinNo1.MultiRow = false;
                this.utxtHouzinNo1.Name = "utxtHouzinNo1";
                this.utxtHouzinNo1.PlaceHolderShow = false;
                this.utxtHouzinNo1.PlaceHolderText = "";
                this.utxtHouzinNo1.ReadOnly = false;
                this.utxtHouzinNo1.ScrollBars = System.Windows.Forms.ScrollBars.None;
                this.utxtHouzinNo1.SelectionLength = 0;
                this.utxtHouzinNo1.SelectionStart = 0;
                this.utxtHouzinNo1.Size = new System.Drawing.Size(22, 30);
                this.utxtHouzinNo1.TabIndex = 24;
                this.utxtHouzinNo1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                this.utxtHouzinNo1.ToolTipMessage = "";
                this.utxtHouzinNo1.UcTextBox_LostFocus += new System.EventHandler(this.utxtHouzinNo_LostFocus);
                // 
                // gcLabel57
                // 
                this.gcLabel57.AutoSize = true;
                this.gcLabel57.Font = new System.Drawing.Font("メイリオ", 12F);
                this.gcLabel57.Location = new System.Drawing.Point(175, 4);
                this.gcLabel57.Name = "gcLabel57";
                this.gcLabel57.Size = new System.Drawing.Size(15, 28);
                this.gcLabel57.TabIndex = 34;
                this.gcLabel57.Text = "-";
                // 
                // utxtHouzinNo3
                // 
                this.utxtHouzinNo3.AllowDataCheck = true;
                this.utxtHouzinNo3.AllowNextBackShortCut = true;
                this.utxtHouzinNo3.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
                this.utxtHouzinNo3.AllowToolTip = true;
                this.utxtHouzinNo3.BgColor = System.Drawing.Color.White;
                this.utxtHouzinNo3.Border = true;
                this.utxtHouzinNo3.BorderColor = System.Drawing.Color.LightGray;
                this.utxtHouzinNo3.CaretHide = false;
                this.utxtHouzinNo3.Disable = false;
                this.utxtHouzinNo3.ErrorMessageShow = true;
                this.utxtHouzinNo3.ErrorMsgFontSize = 9;
                this.utxtHouzinNo3.ExitOnLastChar = true;
                this.utxtHouzinNo3.HelpId = "BELMEMEX_009";
                this.utxtHouzinNo3.HighlightText = true;
                this.utxtHouzinNo3.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.utxtHouzinNo3.InputText = "";
                this.utxtHouzinNo3.InputTextFormat = "9";
                this.utxtHouzinNo3.LineSpace = 0;
                this.utxtHouzinNo3.Location = new System.Drawing.Point(122, 1);
                this.utxtHouzinNo3.Mandatory = false;
                this.utxtHouzinNo3.Margin = new System.Windows.Forms.Padding(0);
                this.utxtHouzinNo3.MaxLength = 4;
                this.utxtHouzinNo3.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
                this.utxtHouzinNo3.MultiRow = false;
                this.utxtHouzinNo3.Name = "utxtHouzinNo3";
                this.utxtHouzinNo3.PlaceHolderShow = false;
                this.utxtHouzinNo3.PlaceHolderText = "";
                this.utxtHouzinNo3.ReadOnly = false;
                this.utxtHouzinNo3.ScrollBars = System.Windows.Forms.ScrollBars.None;
                this.utxtHouzinNo3.SelectionLength = 0;
                this.utxtHouzinNo3.SelectionStart = 0;
                this.utxtHouzinNo3.Size = new System.Drawing.Size(52, 30);
                this.utxtHouzinNo3.TabIndex = 33;
                this.utxtHouzinNo3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                this.utxtHouzinNo3.ToolTipMessage = "";
                this.utxtHouzinNo3.UcTextBox_LostFocus += new System.EventHandler(this.utxtHouzinNo_LostFocus);
                // 
                // gcLabel56
                // 
                this.gcLabel56.AutoSize = true;
                this.gcLabel56.Font = new System.Drawing.Font("メイリオ", 12F);
                this.gcLabel56.Location = new System.Drawing.Point(104, 4);
                this.gcLabel56.Name = "gcLabel56";
                this.gcLabel56.Size = new System.Drawing.Size(15, 28);
                this.gcLabel56.TabIndex = 32;
                this.gcLabel56.Text = "-";
                // 
                // gcLabel6
                // 
                this.gcLabel6.AutoShrink = true;
                this.gcLabel6.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
                this.gcLabel6.Location = new System.Drawing.Point(1, 1);
                this.gcLabel6.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.gcLabel6.Name = "gcLabel6";
                this.gcLabel6.Size = new System.Drawing.Size(250, 35);
                this.gcLabel6.TabIndex = 0;
                this.gcLabel6.Text = "事業形態";
                this.gcLabel6.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
                this.gcLabel6.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                // 
                // horizontalLineSeparator1
                // 
                this.horizontalLineSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.horizontalLineSeparator1.BackColor = System.Drawing.Color.Transparent;
                this.horizontalLineSeparator1.LineColor = System.Drawing.Color.LightGray;
                this.horizontalLineSeparator1.LineMargin = new System.Windows.Forms.Padding(2);
                this.horizontalLineSeparator1.LineThickness = 1;
                this.horizontalLineSeparator1.Location = new System.Drawing.Point(25, 416);
                this.horizontalLineSeparator1.Margin = new System.Windows.Forms.Padding(0);
                this.horizontalLineSeparator1.Name = "horizontalLineSeparator1";
                this.horizontalLineSeparator1.Size = new System.Drawing.Size(890, 6);
                this.horizontalLineSeparator1.TabIndex = 9;
                this.horizontalLineSeparator1.TabStop = false;
                // 
                // panel5
                // 
                this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.panel5.Controls.Add(this.utxtJgyNameRKana);
                this.panel5.Controls.Add(this.gcLabel5);
                this.panel5.Location = new System.Drawing.Point(25, 313);
                this.panel5.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.panel5.Name = "panel5";
                this.panel5.Size = new System.Drawing.Size(905, 50);
                this.panel5.TabIndex = 4;
                // 
                // utxtJgyNameRKana
                // 
                this.utxtJgyNameRKana.AllowDataCheck = true;
                this.utxtJgyNameRKana.AllowNextBackShortCut = true;
                this.utxtJgyNameRKana.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
                this.utxtJgyNameRKana.AllowToolTip = true;
                this.utxtJgyNameRKana.BgColor = System.Drawing.Color.White;
                this.utxtJgyNameRKana.Border = true;
                this.utxtJgyNameRKana.BorderColor = System.Drawing.Color.LightGray;
                this.utxtJgyNameRKana.CaretHide = false;
                this.utxtJgyNameRKana.Disable = false;
                this.utxtJgyNameRKana.ErrorMessageShow = true;
                this.utxtJgyNameRKana.ErrorMsgFontSize = 0;
                this.utxtJgyNameRKana.ExitOnLastChar = true;
                this.utxtJgyNameRKana.HelpId = "BELMEMEX_006";
                this.utxtJgyNameRKana.HighlightText = true;
                this.utxtJgyNameRKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.utxtJgyNameRKana.InputText = "";
                this.utxtJgyNameRKana.InputTextFormat = "";
                this.utxtJgyNameRKana.LineSpace = 0;
                this.utxtJgyNameRKana.Location = new System.Drawing.Point(260, 1);
                this.utxtJgyNameRKana.Mandatory = false;
                this.utxtJgyNameRKana.Margin = new System.Windows.Forms.Padding(0);
                this.utxtJgyNameRKana.MaxLength = 20;
                this.utxtJgyNameRKana.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
                this.utxtJgyNameRKana.MultiRow = false;
                this.utxtJgyNameRKana.Name = "utxtJgyNameRKana";
                this.utxtJgyNameRKana.PlaceHolderShow = false;
                this.utxtJgyNameRKana.PlaceHolderText = "";
                this.utxtJgyNameRKana.ReadOnly = false;
                this.utxtJgyNameRKana.ScrollBars = System.Windows.Forms.ScrollBars.None;
                this.utxtJgyNameRKana.SelectionLength = 0;
                this.utxtJgyNameRKana.SelectionStart = 0;
                this.utxtJgyNameRKana.Size = new System.Drawing.Size(361, 30);
                this.utxtJgyNameRKana.TabIndex = 4;
                this.utxtJgyNameRKana.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                this.utxtJgyNameRKana.ToolTipMessage = "";
                // 
                // gcLabel5
                // 
                this.gcLabel5.AutoShrink = true;
                this.gcLabel5.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
                this.gcLabel5.Location = new System.Drawing.Point(1, 1);
                this.gcLabel5.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.gcLabel5.Name = "gcLabel5";
                this.gcLabel5.Size = new System.Drawing.Size(250, 35);
                this.gcLabel5.TabIndex = 0;
                this.gcLabel5.Text = "　　　　　（略称カナ）";
                this.gcLabel5.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
                this.gcLabel5.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                // 
                // panel4
                // 
                this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.panel4.Controls.Add(this.utxtJgyNameR);
                this.panel4.Controls.Add(this.gcLabel4);
                this.panel4.Location = new System.Drawing.Point(25, 263);
                this.panel4.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.panel4.Name = "panel4";
                this.panel4.Size = new System.Drawing.Size(905, 50);
                this.panel4.TabIndex = 3;
                // 
                // utxtJgyNameR
                // 
                this.utxtJgyNameR.AllowDataCheck = true;
                this.utxtJgyNameR.AllowNextBackShortCut = true;
                this.utxtJgyNameR.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
                this.utxtJgyNameR.AllowToolTip = true;
                this.utxtJgyNameR.BgColor = System.Drawing.Color.White;
                this.utxtJgyNameR.Border = true;
                this.utxtJgyNameR.BorderColor = System.Drawing.Color.LightGray;
                this.utxtJgyNameR.CaretHide = false;
                this.utxtJgyNameR.Disable = false;
                this.utxtJgyNameR.ErrorMessageShow = true;
                this.utxtJgyNameR.ErrorMsgFontSize = 0;
                this.utxtJgyNameR.ExitOnLastChar = true;
                this.utxtJgyNameR.HelpId = "BELMEMEX_005";
                this.utxtJgyNameR.HighlightText = true;
                this.utxtJgyNameR.ImeMode = System.Windows.Forms.ImeMode.On;
                this.utxtJgyNameR.InputText = "";
                this.utxtJgyNameR.InputTextFormat = "";
                this.utxtJgyNameR.LineSpace = 0;
                this.utxtJgyNameR.Location = new System.Drawing.Point(260, 1);
                this.utxtJgyNameR.Mandatory = false;
                this.utxtJgyNameR.Margin = new System.Windows.Forms.Padding(0);
                this.utxtJgyNameR.MaxLength = 20;
                this.utxtJgyNameR.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
                this.utxtJgyNameR.MultiRow = false;
                this.utxtJgyNameR.Name = "utxtJgyNameR";
                this.utxtJgyNameR.PlaceHolderShow = false;
                this.utxtJgyNameR.PlaceHolderText = "";
                this.utxtJgyNameR.ReadOnly = false;
                this.utxtJgyNameR.ScrollBars = System.Windows.Forms.ScrollBars.None;
                this.utxtJgyNameR.SelectionLength = 0;
                this.utxtJgyNameR.SelectionStart = 0;
                this.utxtJgyNameR.Size = new System.Drawing.Size(361, 30);
                this.utxtJgyNameR.TabIndex = 3;
                this.utxtJgyNameR.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                this.utxtJgyNameR.ToolTipMessage = "";
                // 
                // gcLabel4
                // 
                this.gcLabel4.AutoShrink = true;
                this.gcLabel4.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
                this.gcLabel4.Location = new System.Drawing.Point(1, 1);
                this.gcLabel4.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.gcLabel4.Name = "gcLabel4";
                this.gcLabel4.Size = new System.Drawing.Size(250, 35);
                this.gcLabel4.TabIndex = 0;
                this.gcLabel4.Text = "　　　　　（略称）";
                this.gcLabel4.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
                this.gcLabel4.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                // 
                // panel3
                // 
                this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.panel3.Controls.Add(this.utxtJgyNameKana);
                this.panel3.Controls.Add(this.gcLabel3);
                this.panel3.Location = new System.Drawing.Point(25, 213);
                this.panel3.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.panel3.Name = "panel3";
                this.panel3.Size = new System.Drawing.Size(905, 50);
                this.panel3.TabIndex = 2;
                // 
                // utxtJgyNameKana
                // 
                this.utxtJgyNameKana.AllowDataCheck = true;
                this.utxtJgyNameKana.AllowNextBackShortCut = true;
                this.utxtJgyNameKana.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
                this.utxtJgyNameKana.AllowToolTip = true;
                this.utxtJgyNameKana.BgColor = System.Drawing.Color.White;
                this.utxtJgyNameKana.Border = true;
                this.utxtJgyNameKana.BorderColor = System.Drawing.Color.LightGray;
                this.utxtJgyNameKana.CaretHide = false;
                this.utxtJgyNameKana.Disable = false;
                this.utxtJgyNameKana.ErrorMessageShow = true;
                this.utxtJgyNameKana.ErrorMsgFontSize = 9;
                this.utxtJgyNameKana.ExitOnLastChar = true;
                this.utxtJgyNameKana.HelpId = "BELMEMEX_004";
                this.utxtJgyNameKana.HighlightText = true;
                this.utxtJgyNameKana.ImeMode = System.Windows.Forms.ImeMode.KatakanaHalf;
                this.utxtJgyNameKana.InputText = "";
                this.utxtJgyNameKana.InputTextFormat = "";
                this.utxtJgyNameKana.LineSpace = 0;
                this.utxtJgyNameKana.Location = new System.Drawing.Point(260, 1);
                this.utxtJgyNameKana.Mandatory = true;
                this.utxtJgyNameKana.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
                this.utxtJgyNameKana.MaxLength = 100;
                this.utxtJgyNameKana.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
                this.utxtJgyNameKana.MultiRow = false;
                this.utxtJgyNameKana.Name = "utxtJgyNameKana";
                this.utxtJgyNameKana.PlaceHolderShow = false;
                this.utxtJgyNameKana.PlaceHolderText = "";
                this.utxtJgyNameKana.ReadOnly = false;
                this.utxtJgyNameKana.ScrollBars = System.Windows.Forms.ScrollBars.None;
                this.utxtJgyNameKana.SelectionLength = 0;
                this.utxtJgyNameKana.SelectionStart = 0;
                this.utxtJgyNameKana.Size = new System.Drawing.Size(607, 30);
                this.utxtJgyNameKana.TabIndex = 2;
                this.utxtJgyNameKana.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                this.utxtJgyNameKana.ToolTipMessage = "";
                // 
                // gcLabel3
                // 
                this.gcLabel3.AutoShrink = true;
                this.gcLabel3.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
                this.gcLabel3.Location = new System.Drawing.Point(1, 1);
                this.gcLabel3.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.gcLabel3.Name = "gcLabel3";
                this.gcLabel3.Size = new System.Drawing.Size(250, 35);
                this.gcLabel3.TabIndex = 0;
                this.gcLabel3.Text = "　　　　　（カナ）";
                this.gcLabel3.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
                this.gcLabel3.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                // 
                // panel2
                // 
                this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.panel2.Controls.Add(this.utxtJgyName);
                this.panel2.Controls.Add(this.gcLabel2);
                this.panel2.Location = new System.Drawing.Point(25, 163);
                this.panel2.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.panel2.Name = "panel2";
                this.panel2.Size = new System.Drawing.Size(905, 50);
                this.panel2.TabIndex = 1;
                // 
                // utxtJgyName
                // 
                this.utxtJgyName.AllowDataCheck = true;
                this.utxtJgyName.AllowNextBackShortCut = true;
                this.utxtJgyName.AllowSpace = GrapeCity.Win.Editors.AllowSpace.Both;
                this.utxtJgyName.AllowToolTip = true;
                this.utxtJgyName.BgColor = System.Drawing.Color.White;
                this.utxtJgyName.Border = true;
                this.utxtJgyName.BorderColor = System.Drawing.Color.LightGray;
                this.utxtJgyName.CaretHide = false;
                this.utxtJgyName.Disable = false;
                this.utxtJgyName.ErrorMessageShow = true;
                this.utxtJgyName.ErrorMsgFontSize = 9;
                this.utxtJgyName.ExitOnLastChar = true;
                this.utxtJgyName.HelpId = "BELMEMEX_003";
                this.utxtJgyName.HighlightText = true;
                this.utxtJgyName.ImeMode = System.Windows.Forms.ImeMode.On;
                this.utxtJgyName.InputText = "";
                this.utxtJgyName.InputTextFormat = "";
                this.utxtJgyName.LineSpace = 0;
                this.utxtJgyName.Location = new System.Drawing.Point(260, 1);
                this.utxtJgyName.Mandatory = true;
                this.utxtJgyName.Margin = new System.Windows.Forms.Padding(0, 0, 3, 0);
                this.utxtJgyName.MaxLength = 100;
                this.utxtJgyName.MaxLengthUnit = GrapeCity.Win.Editors.LengthUnit.Byte;
                this.utxtJgyName.MultiRow = false;
                this.utxtJgyName.Name = "utxtJgyName";
                this.utxtJgyName.PlaceHolderShow = false;
                this.utxtJgyName.PlaceHolderText = "";
                this.utxtJgyName.ReadOnly = false;
                this.utxtJgyName.ScrollBars = System.Windows.Forms.ScrollBars.None;
                this.utxtJgyName.SelectionLength = 0;
                this.utxtJgyName.SelectionStart = 0;
                this.utxtJgyName.Size = new System.Drawing.Size(607, 30);
                this.utxtJgyName.TabIndex = 1;
                this.utxtJgyName.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
                this.utxtJgyName.ToolTipMessage = "";
                // 
                // gcLabel2
                // 
                this.gcLabel2.AutoShrink = true;
                this.gcLabel2.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
                this.gcLabel2.Location = new System.Drawing.Point(1, 1);
                this.gcLabel2.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.gcLabel2.Name = "gcLabel2";
                this.gcLabel2.Size = new System.Drawing.Size(250, 35);
                this.gcLabel2.TabIndex = 0;
                this.gcLabel2.Text = "事業所名称";
                this.gcLabel2.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
                this.gcLabel2.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                // 
                // panel1
                // 
                this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
                this.panel1.Controls.Add(this.btnCodeChange);
                this.panel1.Controls.Add(this.unumJgyCode);
                this.panel1.Controls.Add(this.gcLabel1);
                this.panel1.Font = new System.Drawing.Font("Yu Gothic UI", 9F);
                this.panel1.Location = new System.Drawing.Point(25, 113);
                this.panel1.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.panel1.Name = "panel1";
                this.panel1.Size = new System.Drawing.Size(905, 50);
                this.panel1.TabIndex = 0;
                // 
                // btnCodeChange
                // 
                this.btnCodeChange.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Normal;
                this.btnCodeChange.AutoShrink = true;
                this.btnCodeChange.BackColorSet.Disable = System.Drawing.Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(37)))), ((int)(((byte)(65)))));
                this.btnCodeChange.BackColorSet.Hover = System.Drawing.Color.FromArgb(((int)(((byte)(54)))), ((int)(((byte)(91)))), ((int)(((byte)(160)))));
                this.btnCodeChange.BackColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
                this.btnCodeChange.BackColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(73)))), ((int)(((byte)(130)))));
                this.btnCodeChange.BorderColorSet.Disable = System.Drawing.Color.Black;
                this.btnCodeChange.BorderColorSet.Hover = System.Drawing.Color.Black;
                this.btnCodeChange.BorderColorSet.Normal = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
                this.btnCodeChange.BorderColorSet.Selected = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(212)))), ((int)(((byte)(235)))));
                this.btnCodeChange.BtnBorder = true;
                this.btnCodeChange.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
                this.btnCodeChange.DebugDisable = true;
                this.btnCodeChange.DialogResult = System.Windows.Forms.DialogResult.None;
                this.btnCodeChange.EnableIcon = false;
                this.btnCodeChange.EnableTitle = true;
                this.btnCodeChange.IconColorSet.Disable = System.Drawing.Color.Gray;
                this.btnCodeChange.IconColorSet.Hover = System.Drawing.Color.Empty;
                this.btnCodeChange.IconColorSet.Normal = System.Drawing.Color.White;
                this.btnCodeChange.IconColorSet.Selected = System.Drawing.Color.Empty;
                this.btnCodeChange.IconKey = Galvetix.Controls.IconKey.None;
                this.btnCodeChange.IconSize = new System.Drawing.Size(20, 20);
                this.btnCodeChange.IconTextSpace = 0;
                this.btnCodeChange.Location = new System.Drawing.Point(351, 1);
                this.btnCodeChange.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
                this.btnCodeChange.Name = "btnCodeChange";
                this.btnCodeChange.Pushable = true;
                this.btnCodeChange.Shortcut = System.Windows.Forms.Keys.None;
                this.btnCodeChange.Size = new System.Drawing.Size(166, 30);
                this.btnCodeChange.TabIndex = 1;
                this.btnCodeChange.Title = "事業所コード変更";
                this.btnCodeChange.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
                this.btnCodeChange.TitleColorSet.Hover = System.Drawing.Color.Empty;
                this.btnCodeChange.TitleColorSet.Normal = System.Drawing.Color.White;
                this.btnCodeChange.TitleColorSet.Selected = System.Drawing.Color.Empty;
                this.btnCodeChange.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.btnCodeChange.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Left;
                this.btnCodeChange.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                this.btnCodeChange.ToolTipMessage = "";
                this.btnCodeChange.Click += new System.EventHandler(this.btnCodeChange_Click);
                // 
                // unumJgyCode
                // 
                this.unumJgyCode.AllowDataCheck = true;
                this.unumJgyCode.AllowNextBackShortCut = true;
                this.unumJgyCode.AllowSpinButton = false;
                this.unumJgyCode.AllowToolTip = true;
                this.unumJgyCode.BgColor = System.Drawing.Color.White;
                this.unumJgyCode.Border = true;
                this.unumJgyCode.BorderColor = System.Drawing.Color.LightGray;
                this.unumJgyCode.Calculator = GrapeCity.Win.Editors.ButtonVisibility.Hide;
                this.unumJgyCode.ContentAlignment = System.Drawing.ContentAlignment.MiddleRight;
                this.unumJgyCode.Disable = false;
                this.unumJgyCode.EditMode = GrapeCity.Win.Editors.EditMode.Insert;
                this.unumJgyCode.ErrorMessageShow = true;
                this.unumJgyCode.ErrorMsgFontSize = 0;
                this.unumJgyCode.ExitOnLastChar = true;
                this.unumJgyCode.FieldFormat = "";
                this.unumJgyCode.FlatStyle = GrapeCity.Win.Editors.FlatStyleEx.Stylish;
                this.unumJgyCode.HelpId = "BELMEMEX_002";
                this.unumJgyCode.HighlightText = true;
                this.unumJgyCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
                this.unumJgyCode.InputOverBehavior = GrapeCity.Win.Editors.MaxMinBehavior.DontInput;
                this.unumJgyCode.InputValue = null;
                this.unumJgyCode.Location = new System.Drawing.Point(260, 1);
                this.unumJgyCode.Mandatory = true;
                this.unumJgyCode.Margin = new System.Windows.Forms.Padding(0);
                this.unumJgyCode.MaxLength = 6;
                this.unumJgyCode.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
                this.unumJgyCode.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
                this.unumJgyCode.Name = "unumJgyCode";
                this.unumJgyCode.NegativeForeColor = System.Drawing.Color.Black;
                this.unumJgyCode.NegativeLength = 0;
                this.unumJgyCode.PlaceHolderShow = false;
                this.unumJgyCode.PlaceHolderText = "";
                this.unumJgyCode.PositiveForeColor = System.Drawing.Color.Black;
                this.unumJgyCode.PositiveLength = 6;
                this.unumJgyCode.ReadOnly = false;
                this.unumJgyCode.RoundType = GrapeCity.Win.Editors.RoundPattern.ToEven;
                this.unumJgyCode.Size = new System.Drawing.Size(81, 30);
                this.unumJgyCode.SpinIncrement = 1;
                this.unumJgyCode.SpinOnKeys = false;
                this.unumJgyCode.SpinOnWheel = false;
                this.unumJgyCode.SpinOnWrap = false;
                this.unumJgyCode.TabIndex = 0;
                this.unumJgyCode.ToolTipMessage = "";
                this.unumJgyCode.ValueSign = GrapeCity.Win.Editors.ValueSignControl.Positive;
                this.unumJgyCode.UcNumber_ValueChanged += new System.EventHandler(this.unumJgyCode_UcNumber_ValueChanged);
                // 
                // gcLabel1
                // 
                this.gcLabel1.AutoShrink = true;
                this.gcLabel1.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Bold);
                this.gcLabel1.Location = new System.Drawing.Point(1, 1);
                this.gcLabel1.Margin = new System.Windows.Forms.Padding(3, 0, 10, 0);
                this.gcLabel1.Name = "gcLabel1";
                this.gcLabel1.Size = new System.Drawing.Size(250, 35);
                this.gcLabel1.TabIndex = 0;
                this.gcLabel1.Text = "事業所コード";
                this.gcLabel1.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
                this.gcLabel1.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                // 
                // pnlTitleBasicInfo
                // 
                this.pnlTitleBasicInfo.Controls.Add(this.lblLine);
                this.pnlTitleBasicInfo.Controls.Add(this.lblBasicInfo);
                this.pnlTitleBasicInfo.Location = new System.Drawing.Point(25, 26);
                this.pnlTitleBasicInfo.Name = "pnlTitleBasicInfo";
                this.pnlTitleBasicInfo.Size = new System.Drawing.Size(191, 80);
                this.pnlTitleBasicInfo.TabIndex = 3;
                // 
                // lblLine
                // 
                this.lblLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(109)))), ((int)(((byte)(191)))));
                this.lblLine.Location = new System.Drawing.Point(4, 22);
                this.lblLine.Name = "lblLine";
                this.lblLine.Size = new System.Drawing.Size(5, 30);
                this.lblLine.TabIndex = 3;
                // 
                // lblBasicInfo
                // 
                this.lblBasicInfo.AutoShrink = true;
                this.lblBasicInfo.BackColor = System.Drawing.Color.Transparent;
                this.lblBasicInfo.Font = new System.Drawing.Font("メイリオ", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
                this.lblBasicInfo.Location = new System.Drawing.Point(12, 18);
                this.lblBasicInfo.Name = "lblBasicInfo";
                this.lblBasicInfo.Size = new System.Drawing.Size(145, 45);
                this.lblBasicInfo.TabIndex = 2;
                this.lblBasicInfo.Text = "基本情報";
                this.lblBasicInfo.TextHAlign = GrapeCity.Win.Common.TextHAlign.Right;
                this.lblBasicInfo.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
                // 
                // ucJgyMstEntry
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Controls.Add(this.pnlWrapper);
                this.Margin = new System.Windows.Forms.Padding(0);
                this.Name = "ucJgyMstEntry";
                this.Size = new System.Drawing.Size(940, 5362);
                this.pnlWrapper.ResumeLayout(false);
                this.pnlRouhoInfo.ResumeLayout(false);
                this.panel91.ResumeLayout(false);
                this.panel90.ResumeLayout(false);
                this.panel89.ResumeLayout(false);
                this.panel88.ResumeLayout(false);
                this.panel87.ResumeLayout(false);
                this.pnlSyahoInfo.ResumeLayout(false);
                this.panel84.ResumeLayout(false);
                this.panel83.ResumeLayout(false);
                this.panel83.PerformLayout();
                this.panel82.ResumeLayout(false);
                this.panel81.ResumeLayout(false);
                this.panel80.ResumeLayout(false);
                this.panel79.ResumeLayout(false);
                this.panel79.PerformLayout();
                this.panel78.ResumeLayout(false);
                this.panel77.ResumeLayout(false);
                this.panel75.ResumeLayout(false);
                this.panel74.ResumeLayout(false);
                this.pnlSHasuKounenSitei.ResumeLayout(false);
                this.pnlKounenHasuKingaku.ResumeLayout(false);
                this.pnlKounenHasuKingaku.PerformLayout();
                this.panel73.ResumeLayout(false);
                this.pnlSHasuKenkoSitei.ResumeLayout(false);
                this.pnlKenpoHasuKingaku.ResumeLayout(false);
                this.pnlKenpoHasuKingaku.PerformLayout();
                this.panel72.ResumeLayout(false);
                this.panel71.ResumeLayout(false);
                this.panel71.PerformLayout();
                this.panel70.ResumeLayout(false);
                this.panel69.ResumeLayout(false);
                this.panel68.ResumeLayout(false);
                this.panel68.PerformLayout();
                this.panel67.ResumeLayout(false);
                this.panel67.PerformLayout();
                this.panel66.ResumeLayout(false);
                this.panel66.PerformLayout();
                this.panel65.ResumeLayout(false);
                this.panel64.ResumeLayout(false);
                this.panel63.ResumeLayout(false);
                this.panel62.ResumeLayout(false);
                this.panel62.PerformLayout();
                this.panel61.ResumeLayout(false);
                this.panel60.ResumeLayout(false);
                this.pnlHokenja.ResumeLayout(false);
                this.panel59.ResumeLayout(false);
                this.pnlPaidInfo.ResumeLayout(false);
                this.panel54.ResumeLayout(false);
                this.panel53.ResumeLayout(false);
                this.panel51.ResumeLayout(false);
                this.pnlKoshinMonth.ResumeLayout(false);
                this.pnlKoshinCount.ResumeLayout(false);
                this.panel50.ResumeLayout(false);
                this.panel50.PerformLayout();
                this.panel49.ResumeLayout(false);
                this.panel49.PerformLayout();
                this.panel48.ResumeLayout(false);
                this.pnlVariousInfo.ResumeLayout(false);
                this.panel58.ResumeLayout(false);
                this.panel58.PerformLayout();
                this.panel57.ResumeLayout(false);
                this.panel57.PerformLayout();
                this.panel56.ResumeLayout(false);
                this.pnlWageInput.ResumeLayout(false);
                this.pnlWageInput.PerformLayout();
                this.pnlTitleVariousSet.ResumeLayout(false);
                this.panel41.ResumeLayout(false);
                this.panel42.ResumeLayout(false);
                this.panel42.PerformLayout();
                this.panel46.ResumeLayout(false);
                this.panel43.ResumeLayout(false);
                this.panel43.PerformLayout();
                this.panel45.ResumeLayout(false);
                this.panel44.ResumeLayout(false);
                this.pnlBasicInfo.ResumeLayout(false);
                this.panel39.ResumeLayout(false);
                this.panel38.ResumeLayout(false);
                this.panel37.ResumeLayout(false);
                this.panel36.ResumeLayout(false);
                this.panel35.ResumeLayout(false);
                this.panel34.ResumeLayout(false);
                this.panel33.ResumeLayout(false);
                this.panel32.ResumeLayout(false);
                this.panel31.ResumeLayout(false);
                this.panel30.ResumeLayout(false);
                this.panel28.ResumeLayout(false);
                this.panel27.ResumeLayout(false);
                this.panel25.ResumeLayout(false);
                this.panel23.ResumeLayout(false);
                this.panel22.ResumeLayout(false);
                this.panel21.ResumeLayout(false);
                this.panel20.ResumeLayout(false);
                this.panel19.ResumeLayout(false);
                this.panel18.ResumeLayout(false);
                this.panel17.ResumeLayout(false);
                this.panel16.ResumeLayout(false);
                this.panel15.ResumeLayout(false);
                this.panel13.ResumeLayout(false);
                this.panel9.ResumeLayout(false);
                this.panel12.ResumeLayout(false);
                this.panel10.ResumeLayout(false);
                this.panel8.ResumeLayout(false);
                this.panel7.ResumeLayout(false);
                this.panel6.ResumeLayout(false);
                this.panel6.PerformLayout();
                this.pnlHouzinNo.ResumeLayout(false);
                this.pnlHouzinNo.PerformLayout();
                this.panel5.ResumeLayout(false);
                this.panel4.ResumeLayout(false);
                this.panel3.ResumeLayout(false);
                this.panel2.ResumeLayout(false);
                this.panel1.ResumeLayout(false);
                this.pnlTitleBasicInfo.ResumeLayout(false);
                this.ResumeLayout(false);

        }
    }
}
