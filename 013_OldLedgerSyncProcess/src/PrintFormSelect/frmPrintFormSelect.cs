/*
 * Lets the user pick which old-system pay-slip form to print and whether the pay-item and print
 * setting screens should follow. The constructor fills the list from the sync object and
 * preselects its last chosen list ID. Next writes the chosen ID back into that same sync object
 * and copies the two check boxes into public flags. The caller then reads DispCloseType:
 * CLOSE_APPLY after Next, CLOSE_CANCEL after Cancel, and CLOSE_DISPOSE if the form was closed any
 * other way.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Galvetix.Controls;
using PrileZo;
using static OldLedgerSyncProcess.Common.ConstCommon;

namespace OldLedgerSyncProcess.PrintFormSelect
{
    /// <summary>
    /// 印刷帳票選択画面：旧システムの明細台紙（帳票）を選び、給与項目設定・印刷設定の画面を出すかを決める
    /// </summary>
    public class frmPrintFormSelect : Form
    {
        private readonly KySyncToShReport kySync;
        /// <summary>
        /// Starts as CLOSE_DISPOSE so that closing from the title bar is told apart from Next and
        /// Cancel.
        /// </summary>
        private DisplayCloseType dispCloseType = DisplayCloseType.CLOSE_DISPOSE;
        private readonly ComboBox cmbPaper = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(20, 50), Size = new Size(420, 27) };
        private readonly CheckBox chkKySettingDisp = new CheckBox { Text = "給与項目設定画面を表示する", AutoSize = true, Location = new Point(20, 90) };
        private readonly CheckBox chkPrintSettingDisp = new CheckBox { Text = "印刷設定画面を表示する", AutoSize = true, Location = new Point(20, 120) };
        private readonly ucButton btnNext = new ucButton { Title = "次へ", ApplyStyle = ucButton.ButtonStyle.Primary, Location = new Point(270, 160), Size = new Size(80, 30) };
        private readonly ucButton btnCancel = new ucButton { Title = "キャンセル", ApplyStyle = ucButton.ButtonStyle.Normal, Location = new Point(360, 160), Size = new Size(80, 30) };

        /// <summary>給与項目設定表示フラグ</summary>
        public bool KySettingDisp { get; set; } = false;
        /// <summary>印刷設定表示フラグ</summary>
        public bool PrintSettingDisp { get; set; } = false;
        /// <summary>画面閉じ方</summary>
        public DisplayCloseType DispCloseType => this.dispCloseType;

        public frmPrintFormSelect(KySyncToShReport sync)
        {
            this.kySync = sync;
            this.Text = "印刷帳票選択";
            this.ClientSize = new Size(460, 205);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Controls.AddRange(new Control[] { new Label { Text = "印刷する帳票を選択して下さい", AutoSize = true, Location = new Point(20, 15) },
                cmbPaper, chkKySettingDisp, chkPrintSettingDisp, btnNext, btnCancel });

            // 帳票の一覧（CODE = リストID, VALUE = リスト名称）。前回選んだ帳票を初期選択
            cmbPaper.DisplayMember = "VALUE";
            cmbPaper.ValueMember = "CODE";
            // DisplayMember and ValueMember are set before DataSource, so SelectedValue yields the
            // list ID from the first binding on.
            cmbPaper.DataSource = sync.GetShKyMeisaiPaperListForScreen();
            // Preselection has to come after binding, because SelectedValue can only match rows
            // that are already in the data source.
            if (!string.IsNullOrEmpty(sync.SelectListId)) { cmbPaper.SelectedValue = sync.SelectListId; }

            btnNext.Click += btnNext_Click;
            btnCancel.Click += (s, e) => { dispCloseType = DisplayCloseType.CLOSE_CANCEL; Close(); };
        }

        /// <summary>
        /// 【次へ】：選んだ帳票のリストIDを同期処理に渡して閉じる
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // With an empty list nothing is selected, so Next shows an error and leaves the form
            // open instead of closing with no ID.
            if (cmbPaper.SelectedValue == null)
            {
                NsMessageBox.Error(this, "帳票を選択して下さい", string.Empty, string.Empty);
                return;
            }
            // The choice is stored on the shared sync object, which is also where this form reads
            // its preselection the next time it is opened with that object.
            kySync.SelectListId = cmbPaper.SelectedValue.ToString();
            KySettingDisp = chkKySettingDisp.Checked;
            PrintSettingDisp = chkPrintSettingDisp.Checked;
            dispCloseType = DisplayCloseType.CLOSE_APPLY;
            Close();
        }
    }
}
