// Written for the build: the rounding-digit popup ucDetailFormulaSetting opens when a rounding
// function's group is closed. The user picks 0-4 decimal places; SelectRoundingDigit is the chosen
// count (stored as 式まるめ区分 and shown as ",n）"). Same close protocol as ucFormulaInputNumber.
using System;
using System.Windows.Forms;
using Galvetix.Controls;

namespace ELDARO
{
    public partial class ucFormulaRoundingDigit : UserControl
    {
        private bool normalClosing = false;
        private readonly ucComboBox cmbRoundingDigit = new ucComboBox();
        private readonly ucButton btnOk = new ucButton();
        private readonly ucButton btnCancel = new ucButton();

        public event EventHandler FormulaRoundingDigit_Close;

        /// <summary>選んだ小数部桁数（0 は整数）</summary>
        public int SelectRoundingDigit => NsConvertDigit(cmbRoundingDigit.SelectValue);

        public bool NormalClosing => normalClosing;

        public ucButton AcceptButton => btnOk;
        public ucButton CancelButton => btnCancel;

        public ucFormulaRoundingDigit()
        {
            var dt = new System.Data.DataTable();
            dt.Columns.Add("Value");
            dt.Columns.Add("Text");
            dt.Rows.Add("0", "整数");
            for (int i = 1; i <= 4; i++) dt.Rows.Add(i.ToString(), "小数第" + i + "位");
            cmbRoundingDigit.ShowControl(dt);
            cmbRoundingDigit.SelectIndex = 0;
            btnOk.Title = "OK";
            btnCancel.Title = "キャンセル";
            btnOk.Click += (s, e) => ThisClose(true);
            btnCancel.Click += (s, e) => ThisClose();
            var pn = new FlowLayoutPanel { Dock = DockStyle.Fill };
            pn.Controls.AddRange(new Control[] { cmbRoundingDigit, btnOk, btnCancel });
            Controls.Add(pn);
            Size = new System.Drawing.Size(360, 120);
        }

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public void ShowDetailFormulaSettings()
        {
            this.Show();
        }

        private static int NsConvertDigit(string value) => int.TryParse(value, out int v) ? v : 0;

        /// <summary>
        /// Cancel leaves NormalClosing false; only OK sets it.
        /// </summary>
        private void ThisClose(bool result = false)
        {
            if (result) this.normalClosing = true;
            FormulaRoundingDigit_Close?.Invoke(this, EventArgs.Empty);
            this.TopLevelControl?.Dispose();
        }
    }
}
