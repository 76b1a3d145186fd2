using System.Drawing;
using System.Windows.Forms;
using Galvetix.Controls;

namespace ELDARO
{
    partial class ucSortOrderSetting
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucSortOrderSetting));
            this.pnScreen = new System.Windows.Forms.Panel();
            this.pnHeader = new System.Windows.Forms.Panel();
            this.picIcon = new Galvetix.Controls.ucCircleIcon();
            this.lblTitle = new GrapeCity.Win.Buttons.GcLabel();
            this.btnCancel = new Galvetix.Controls.ucButton();
            this.btnSetting = new Galvetix.Controls.ucButton();
            this.spPayrollItemList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, resources.GetObject("pnScreen.Controls"));
            this.spPayrollItemList_Sheet1 = this.spPayrollItemList.GetSheet(0);
            this.cmbItemClass = new Galvetix.Controls.ucComboBox();
            this.lblItemClass = new GrapeCity.Win.Buttons.GcLabel();
            this.cmbPayrollSystem = new Galvetix.Controls.ucComboBox();
            this.lblPayrollSystem = new GrapeCity.Win.Buttons.GcLabel();
            this.pnHorizontalLine = new System.Windows.Forms.Panel();
            this.lblAnnotation = new GrapeCity.Win.Buttons.GcLabel();
            this.pnScreen.SuspendLayout();
            this.pnHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollItemList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnScreen.BackColor = System.Drawing.Color.White;
            this.pnScreen.Controls.Add(this.pnHeader);
            this.pnScreen.Controls.Add(this.btnCancel);
            this.pnScreen.Controls.Add(this.btnSetting);
            this.pnScreen.Controls.Add(this.spPayrollItemList);
            this.pnScreen.Controls.Add(this.cmbItemClass);
            this.pnScreen.Controls.Add(this.lblItemClass);
            this.pnScreen.Controls.Add(this.cmbPayrollSystem);
            this.pnScreen.Controls.Add(this.lblPayrollSystem);
            this.pnScreen.Controls.Add(this.pnHorizontalLine);
            this.pnScreen.Controls.Add(this.lblAnnotation);
            this.pnScreen.Location = new System.Drawing.Point(0, 0);
            this.pnScreen.Margin = new System.Windows.Forms.Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new System.Drawing.Size(750, 600);
            this.pnScreen.TabIndex = 0;
            this.pnScreen.Visible = false;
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
            this.pnHeader.TabIndex = 29;
            // 
            // picIcon
            // 
            this.picIcon.CircleColor = System.Drawing.Color.FromArgb(225, 230, 242);
            this.picIcon.CircleSize = 48;
            this.picIcon.Icon = Galvetix.Controls.IconKey.Sort;
            this.picIcon.IconColor = System.Drawing.Color.FromArgb(65, 109, 191);
            this.picIcon.IconSize = new System.Drawing.Size(28, 28);
            this.picIcon.Location = new System.Drawing.Point(20, 14);
            this.picIcon.Margin = new System.Windows.Forms.Padding(20, 15, 0, 0);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(55, 55);
            this.picIcon.TabIndex = 28;
            this.picIcon.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new System.Drawing.Font("メイリオ", 20.25F);
            this.lblTitle.Location = new System.Drawing.Point(85, 19);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(10, 20, 20, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(640, 50);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "給与項目設定：並び順設定";
            this.lblTitle.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.btnCancel.Location = new System.Drawing.Point(560, 560);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(10, 10, 5, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = System.Windows.Forms.Keys.None;
            this.btnCancel.Size = new System.Drawing.Size(80, 30);
            this.btnCancel.TabIndex = 27;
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
            // btnSetting
            // 
            this.btnSetting.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetting.ApplyStyle = Galvetix.Controls.ucButton.ButtonStyle.Primary;
            this.btnSetting.AutoShrink = true;
            this.btnSetting.BackColorSet.Disable = System.Drawing.Color.FromArgb(35, 37, 65);
            this.btnSetting.BackColorSet.Hover = System.Drawing.Color.FromArgb(54, 91, 160);
            this.btnSetting.BackColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSetting.BackColorSet.Selected = System.Drawing.Color.FromArgb(42, 73, 130);
            this.btnSetting.BorderColorSet.Disable = System.Drawing.Color.Black;
            this.btnSetting.BorderColorSet.Hover = System.Drawing.Color.Black;
            this.btnSetting.BorderColorSet.Normal = System.Drawing.Color.FromArgb(65, 109, 191);
            this.btnSetting.BorderColorSet.Selected = System.Drawing.Color.FromArgb(200, 212, 235);
            this.btnSetting.BtnBorder = true;
            this.btnSetting.ContentMargin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.btnSetting.DebugDisable = true;
            this.btnSetting.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSetting.EnableIcon = false;
            this.btnSetting.EnableTitle = true;
            this.btnSetting.IconColorSet.Disable = System.Drawing.Color.Gray;
            this.btnSetting.IconColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSetting.IconColorSet.Normal = System.Drawing.Color.White;
            this.btnSetting.IconColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSetting.IconKey = Galvetix.Controls.IconKey.None;
            this.btnSetting.IconSize = new System.Drawing.Size(20, 20);
            this.btnSetting.IconTextSpace = 0;
            this.btnSetting.Location = new System.Drawing.Point(650, 560);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(5, 10, 20, 10);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Pushable = true;
            this.btnSetting.Shortcut = System.Windows.Forms.Keys.None;
            this.btnSetting.Size = new System.Drawing.Size(80, 30);
            this.btnSetting.TabIndex = 26;
            this.btnSetting.Title = "設定する";
            this.btnSetting.TitleColorSet.Disable = System.Drawing.SystemColors.GrayText;
            this.btnSetting.TitleColorSet.Hover = System.Drawing.Color.Empty;
            this.btnSetting.TitleColorSet.Normal = System.Drawing.Color.White;
            this.btnSetting.TitleColorSet.Selected = System.Drawing.Color.Empty;
            this.btnSetting.TitleFont = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnSetting.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            this.btnSetting.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            this.btnSetting.ToolTipMessage = "";
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // spPayrollItemList
            // 
            this.spPayrollItemList.AccessibleDescription = "spPayrollItemList, Sheet1, Row 0, Column 0";
            this.spPayrollItemList.AllowDrop = true;
            this.spPayrollItemList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.spPayrollItemList.Font = new System.Drawing.Font("ＭＳ Ｐゴシック", 11F);
            this.spPayrollItemList.Location = new System.Drawing.Point(20, 170);
            this.spPayrollItemList.Margin = new System.Windows.Forms.Padding(20, 20, 20, 0);
            this.spPayrollItemList.Name = "spPayrollItemList";
            this.spPayrollItemList.Size = new System.Drawing.Size(710, 380);
            this.spPayrollItemList.TabIndex = 25;
            this.spPayrollItemList.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollItemList_CellMouseDown);
            this.spPayrollItemList.CellDoubleClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spPayrollItemList_CellDoubleClick);
            this.spPayrollItemList.DragDrop += new System.Windows.Forms.DragEventHandler(this.spPayrollItemList_DragDrop);
            this.spPayrollItemList.DragEnter += new System.Windows.Forms.DragEventHandler(this.spPayrollItemList_DragEnter);
            // 
            // cmbItemClass
            // 
            this.cmbItemClass.AllowNextBackShortCut = true;
            this.cmbItemClass.BgColor = System.Drawing.Color.White;
            this.cmbItemClass.Border = true;
            this.cmbItemClass.BorderColor = System.Drawing.Color.LightGray;
            this.cmbItemClass.DDLStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemClass.Disable = false;
            this.cmbItemClass.ErrorMessageShow = true;
            this.cmbItemClass.ErrorMsgFontSize = 0;
            this.cmbItemClass.HelpId = "CALVERIA_098";
            this.cmbItemClass.HighlightText = false;
            this.cmbItemClass.ListHeaderShow = false;
            this.cmbItemClass.Location = new System.Drawing.Point(440, 120);
            this.cmbItemClass.Mandatory = false;
            this.cmbItemClass.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
            this.cmbItemClass.MultiColumnDispIndex = "1";
            this.cmbItemClass.MultiColumnSeparator = ":";
            this.cmbItemClass.Name = "cmbItemClass";
            this.cmbItemClass.PlaceHolderShow = false;
            this.cmbItemClass.PlaceHolderText = "";
            this.cmbItemClass.SelectIndex = -1;
            this.cmbItemClass.SelectText = "";
            this.cmbItemClass.SelectValue = "";
            this.cmbItemClass.ShowColumn = 0;
            this.cmbItemClass.Size = new System.Drawing.Size(136, 30);
            this.cmbItemClass.SpinOnWheel = false;
            this.cmbItemClass.TabIndex = 7;
            this.cmbItemClass.ToolTipMessage = "";
            this.cmbItemClass.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbItemClass_UcComboBox_SelectIndexChanged);
            // 
            // lblItemClass
            // 
            this.lblItemClass.AutoShrink = true;
            this.lblItemClass.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblItemClass.Location = new System.Drawing.Point(350, 120);
            this.lblItemClass.Margin = new System.Windows.Forms.Padding(20, 10, 10, 10);
            this.lblItemClass.Name = "lblItemClass";
            this.lblItemClass.Size = new System.Drawing.Size(80, 30);
            this.lblItemClass.TabIndex = 6;
            this.lblItemClass.Text = "項目分類";
            this.lblItemClass.TextVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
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
            this.cmbPayrollSystem.HelpId = "CALVERIA_097";
            this.cmbPayrollSystem.HighlightText = false;
            this.cmbPayrollSystem.ListHeaderShow = false;
            this.cmbPayrollSystem.Location = new System.Drawing.Point(130, 120);
            this.cmbPayrollSystem.Mandatory = false;
            this.cmbPayrollSystem.Margin = new System.Windows.Forms.Padding(0, 10, 0, 0);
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
            this.cmbPayrollSystem.TabIndex = 5;
            this.cmbPayrollSystem.ToolTipMessage = "";
            this.cmbPayrollSystem.UcComboBox_SelectIndexChanged += new System.EventHandler(this.cmbPayrollSystem_UcComboBox_SelectIndexChanged);
            // 
            // lblPayrollSystem
            // 
            this.lblPayrollSystem.AutoShrink = true;
            this.lblPayrollSystem.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblPayrollSystem.Location = new System.Drawing.Point(20, 120);
            this.lblPayrollSystem.Margin = new System.Windows.Forms.Padding(20, 10, 10, 0);
            this.lblPayrollSystem.Name = "lblPayrollSystem";
            this.lblPayrollSystem.Size = new System.Drawing.Size(100, 30);
            this.lblPayrollSystem.TabIndex = 4;
            this.lblPayrollSystem.Text = "体系グループ";
            this.lblPayrollSystem.TextVAlign = GrapeCity.Win.Common.TextVAlign.Bottom;
            // 
            // pnHorizontalLine
            // 
            this.pnHorizontalLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnHorizontalLine.BackColor = System.Drawing.Color.DarkGray;
            this.pnHorizontalLine.Location = new System.Drawing.Point(20, 110);
            this.pnHorizontalLine.Margin = new System.Windows.Forms.Padding(20, 0, 20, 0);
            this.pnHorizontalLine.Name = "pnHorizontalLine";
            this.pnHorizontalLine.Size = new System.Drawing.Size(710, 1);
            this.pnHorizontalLine.TabIndex = 3;
            // 
            // lblAnnotation
            // 
            this.lblAnnotation.AutoShrink = true;
            this.lblAnnotation.Font = new System.Drawing.Font("メイリオ", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblAnnotation.Location = new System.Drawing.Point(20, 80);
            this.lblAnnotation.Margin = new System.Windows.Forms.Padding(20, 10, 20, 10);
            this.lblAnnotation.Name = "lblAnnotation";
            this.lblAnnotation.Size = new System.Drawing.Size(660, 30);
            this.lblAnnotation.TabIndex = 2;
            this.lblAnnotation.Text = "並び順を変更したい項目をマウスのドラッグ＆ドロップで移動してください。";
            // 
            // ucSortOrderSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnScreen);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucSortOrderSetting";
            this.Size = new System.Drawing.Size(750, 600);
            this.pnScreen.ResumeLayout(false);
            this.pnHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spPayrollItemList)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnScreen;
        private GrapeCity.Win.Buttons.GcLabel lblTitle;
        private GrapeCity.Win.Buttons.GcLabel lblAnnotation;
        private System.Windows.Forms.Panel pnHorizontalLine;
        private GrapeCity.Win.Buttons.GcLabel lblPayrollSystem;
        private Galvetix.Controls.ucComboBox cmbItemClass;
        private GrapeCity.Win.Buttons.GcLabel lblItemClass;
        private Galvetix.Controls.ucComboBox cmbPayrollSystem;
        private Galvetix.Controls.ucButton btnCancel;
        private Galvetix.Controls.ucButton btnSetting;
        internal FarPoint.Win.Spread.FpSpread spPayrollItemList;
        private FarPoint.Win.Spread.SheetView spPayrollItemList_Sheet1;
        private Galvetix.Controls.ucCircleIcon picIcon;
        private System.Windows.Forms.Panel pnHeader;
    }
}
