/*
 * Asks the user how the pay item settings screen should be shown and reports the answer through
 * two properties. The checkbox state is inverted into KySettingDisp each time it changes, so the
 * checked default leaves it false. Cancel and Next each record a close type in dispCloseType
 * before closing. Closing any other way keeps CLOSE_DISPOSE, which DispCloseType exposes once the
 * form has closed.
 */
using GrapeCity.Win.Buttons;
using GrapeCity.Win.Common;
using GrapeCity.Win.Editors;
using Galvetix.Controls;
using OldLedgerSyncProcess.Common;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static OldLedgerSyncProcess.Common.ConstCommon;

namespace OldLedgerSyncProcess.KyItemDispSetting
{
    /// <summary>
    /// 給与項目設定表示方法選択画面
    /// </summary>
    public class frmKyItemDispSetting : Form
    {
        /// <summary>
        /// 給与同期処理
        /// </summary>
        private PrileZo.KySyncToShReport kySync;

        /// <summary>
        /// 給与項目設定表示フラグ
        /// </summary>
        public bool KySettingDisp{ get; set; } = false;

        /// <summary>
        /// 画面閉じ方
        /// </summary>
        private DisplayCloseType dispCloseType = DisplayCloseType.CLOSE_DISPOSE;

        /// <summary>
        /// 画面閉じ方
        /// </summary>
        public DisplayCloseType DispCloseType
        { get { return this.dispCloseType; } }

        private IContainer components;
        private Panel pnScreen;
        private GcLabel lblTitle;
        private ucButton btnNext;
        private GcShortcut gcShortcut1;
        private ucButton btnCancel;
        private ucCircleIcon picPay;
        private GcCheckBox chkDispKyItemSetting;
        private Panel pnFooter;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmKyItemDispSetting()
        {
            InitializeComponent();

            // Runs after InitializeComponent so the checkbox already exists; re-applying the
            // checked default leaves KySettingDisp false whether or not the change handler fires.
            SetScreen();
        }

        /// <summary>
        /// 画面設定
        /// </summary>
        private void SetScreen()
        {
            chkDispKyItemSetting.Checked = true;
        }

        /// <summary>
        /// 【キャンセル】ボタン クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Set before Close so the recorded choice is already in place when DispCloseType is
            // read after the form closes.
            dispCloseType = DisplayCloseType.CLOSE_CANCEL;
            Close();
        }

        /// <summary>
        /// 【次へ】ボタン クリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // At this point KySettingDisp already holds the checkbox result, because the change
            // handler updates it on every toggle.
            dispCloseType = DisplayCloseType.CLOSE_APPLY;
            Close();
        }

        /// <summary>
        /// 変更されている場合のみ給与項目設定画面を表示する チェック状態
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkDispKyItemSetting_CheckedChanged(object sender, EventArgs e)
        {
            // Inverted because checked means "show only when changed"; for example, clearing the
            // box sets KySettingDisp to true.
            KySettingDisp = !chkDispKyItemSetting.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds non-control parts such as gcShortcut1, while the child controls are
            // disposed through base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The size is fixed because the minimum and maximum are both 590x230, and both buttons sit
        /// in pnFooter anchored bottom-right.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.pnScreen = new Panel();
            this.chkDispKyItemSetting = new GcCheckBox();
            this.picPay = new ucCircleIcon();
            this.btnCancel = new ucButton();
            this.btnNext = new ucButton();
            this.lblTitle = new GcLabel();
            this.gcShortcut1 = new GcShortcut(this.components);
            this.pnFooter = new Panel();
            this.pnScreen.SuspendLayout();
            this.pnFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnScreen
            // 
            this.pnScreen.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnScreen.Controls.Add(this.pnFooter);
            this.pnScreen.Controls.Add(this.chkDispKyItemSetting);
            this.pnScreen.Controls.Add(this.picPay);
            this.pnScreen.Controls.Add(this.lblTitle);
            this.pnScreen.Location = new Point(0, 0);
            this.pnScreen.Margin = new Padding(0);
            this.pnScreen.Name = "pnScreen";
            this.pnScreen.Size = new Size(574, 191);
            this.pnScreen.TabIndex = 0;
            // 
            // chkDispKyItemSetting
            // 
            this.chkDispKyItemSetting.AutoSize = true;
            this.chkDispKyItemSetting.Checked = true;
            this.chkDispKyItemSetting.CheckState = CheckState.Checked;
            this.chkDispKyItemSetting.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.chkDispKyItemSetting.Location = new Point(49, 80);
            this.chkDispKyItemSetting.Margin = new Padding(40, 20, 0, 20);
            this.chkDispKyItemSetting.Name = "chkDispKyItemSetting";
            this.chkDispKyItemSetting.Size = new Size(416, 27);
            this.chkDispKyItemSetting.TabIndex = 6;
            this.chkDispKyItemSetting.Text = "変更されている場合のみ給与項目設定画面を表示する";
            this.chkDispKyItemSetting.UseVisualStyleBackColor = true;
            this.chkDispKyItemSetting.CheckedChanged += new EventHandler(this.chkDispKyItemSetting_CheckedChanged);
            // 
            // picPay
            // 
            this.picPay.CircleColor = Color.FromArgb(225, 230, 242);
            this.picPay.CircleSize = 45;
            this.picPay.Icon = IconKey.Pay;
            this.picPay.IconColor = Color.FromArgb(65, 109, 191);
            this.picPay.IconSize = new Size(28, 28);
            this.picPay.Location = new Point(10, 10);
            this.picPay.Margin = new Padding(10);
            this.picPay.Name = "picPay";
            this.picPay.Size = new Size(50, 50);
            this.picPay.TabIndex = 5;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.ApplyStyle = ucButton.ButtonStyle.Normal;
            this.btnCancel.AutoShrink = true;
            this.btnCancel.BackColorSet.Disable = SystemColors.ControlDark;
            this.btnCancel.BackColorSet.Hover = Color.FromArgb(240, 243, 250);
            this.btnCancel.BackColorSet.Normal = Color.White;
            this.btnCancel.BackColorSet.Selected = Color.FromArgb(200, 212, 235);
            this.btnCancel.BorderColorSet.Disable = SystemColors.ControlDark;
            this.btnCancel.BorderColorSet.Hover = Color.FromArgb(115, 159, 238);
            this.btnCancel.BorderColorSet.Normal = Color.LightGray;
            this.btnCancel.BorderColorSet.Selected = Color.FromArgb(115, 159, 238);
            this.btnCancel.BtnBorder = true;
            this.btnCancel.ContentMargin = new Padding(3, 0, 3, 0);
            this.btnCancel.DebugDisable = true;
            this.btnCancel.DialogResult = DialogResult.None;
            this.btnCancel.EnableIcon = false;
            this.btnCancel.EnableTitle = true;
            this.btnCancel.IconColorSet.Disable = Color.Gray;
            this.btnCancel.IconColorSet.Hover = Color.Empty;
            this.btnCancel.IconColorSet.Normal = Color.FromArgb(65, 109, 191);
            this.btnCancel.IconColorSet.Selected = Color.Empty;
            this.btnCancel.IconKey = IconKey.None;
            this.btnCancel.IconSize = new Size(20, 20);
            this.btnCancel.IconTextSpace = 0;
            this.btnCancel.Location = new Point(384, 10);
            this.btnCancel.Margin = new Padding(0, 20, 10, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Pushable = true;
            this.btnCancel.Shortcut = Keys.None;
            this.btnCancel.Size = new Size(80, 30);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Title = "キャンセル";
            this.btnCancel.TitleColorSet.Disable = Color.Gray;
            this.btnCancel.TitleColorSet.Hover = Color.Empty;
            this.btnCancel.TitleColorSet.Normal = Color.Black;
            this.btnCancel.TitleColorSet.Selected = Color.Empty;
            this.btnCancel.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.btnCancel.TitleHAlign = TextHAlign.Center;
            this.btnCancel.TitleVAlign = TextVAlign.Middle;
            this.btnCancel.ToolTipMessage = "";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnNext.ApplyStyle = ucButton.ButtonStyle.Primary;
            this.btnNext.AutoShrink = true;
            this.btnNext.BackColorSet.Disable = Color.FromArgb(35, 37, 65);
            this.btnNext.BackColorSet.Hover = Color.FromArgb(54, 91, 160);
            this.btnNext.BackColorSet.Normal = Color.FromArgb(65, 109, 191);
            this.btnNext.BackColorSet.Selected = Color.FromArgb(42, 73, 130);
            this.btnNext.BorderColorSet.Disable = Color.Black;
            this.btnNext.BorderColorSet.Hover = Color.Black;
            this.btnNext.BorderColorSet.Normal = Color.FromArgb(65, 109, 191);
            this.btnNext.BorderColorSet.Selected = Color.FromArgb(200, 212, 235);
            this.btnNext.BtnBorder = true;
            this.btnNext.ContentMargin = new Padding(3, 0, 3, 0);
            this.btnNext.DebugDisable = true;
            this.btnNext.DialogResult = DialogResult.None;
            this.btnNext.EnableIcon = false;
            this.btnNext.EnableTitle = true;
            this.btnNext.IconColorSet.Disable = Color.Gray;
            this.btnNext.IconColorSet.Hover = Color.Empty;
            this.btnNext.IconColorSet.Normal = Color.White;
            this.btnNext.IconColorSet.Selected = Color.Empty;
            this.btnNext.IconKey = IconKey.None;
            this.btnNext.IconSize = new Size(20, 20);
            this.btnNext.IconTextSpace = 0;
            this.btnNext.Location = new Point(474, 10);
            this.btnNext.Margin = new Padding(0, 10, 20, 10);
            this.btnNext.Name = "btnNext";
            this.btnNext.Pushable = true;
            this.btnNext.Shortcut = Keys.None;
            this.btnNext.Size = new Size(80, 30);
            this.btnNext.TabIndex = 3;
            this.btnNext.Title = "次へ";
            this.btnNext.TitleColorSet.Disable = SystemColors.GrayText;
            this.btnNext.TitleColorSet.Hover = Color.Empty;
            this.btnNext.TitleColorSet.Normal = Color.White;
            this.btnNext.TitleColorSet.Selected = Color.Empty;
            this.btnNext.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.btnNext.TitleHAlign = TextHAlign.Center;
            this.btnNext.TitleVAlign = TextVAlign.Middle;
            this.btnNext.ToolTipMessage = "";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.AutoShrink = true;
            this.lblTitle.Font = new Font("メイリオ", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 128);
            this.lblTitle.Location = new Point(70, 10);
            this.lblTitle.Margin = new Padding(0, 10, 10, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(494, 50);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "給与項目設定の表示方法を選択して下さい";
            this.lblTitle.TextVAlign = TextVAlign.Bottom;
            // 
            // pnFooter
            // 
            this.pnFooter.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.pnFooter.BackColor = SystemColors.Control;
            this.pnFooter.Controls.Add(this.btnNext);
            this.pnFooter.Controls.Add(this.btnCancel);
            this.pnFooter.Location = new Point(0, 141);
            this.pnFooter.Margin = new Padding(0);
            this.pnFooter.Name = "pnFooter";
            this.pnFooter.Size = new Size(574, 50);
            this.pnFooter.TabIndex = 7;
            // 
            // frmKyItemDispSetting
            // 
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(574, 191);
            this.Controls.Add(this.pnScreen);
            this.MaximumSize = new Size(590, 230);
            this.MinimumSize = new Size(590, 230);
            this.Name = "frmKyItemDispSetting";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "給与項目設定表示方法選択";
            this.pnScreen.ResumeLayout(false);
            this.pnScreen.PerformLayout();
            this.pnFooter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
