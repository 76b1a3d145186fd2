/*
 * Shows a dialog body that lists the differences between a stored payroll calculation and a fresh
 * one, and lets the user pick which result to keep. The caller fills it through
 * ShowCompareResultList and shows it inside a form. After the form closes, the caller reads
 * IsReCulc. Either button sets that flag and closes the hosting form. If the form is closed some
 * other way, the flag keeps its default of false.
 */
using Galvetix.KyUtility;

namespace ELDARO.OBVOBEX.View.KyCalcCompareResultList
{
    /// <summary>
    /// 給与計算データ比較結果。保存済みの計算結果と今回の再計算結果の違いを一覧にし、
    /// どちらを使うかを選ばせる（KyUtilKjnDetail がダイアログで開く）。
    /// </summary>
    public class ucKyCalcCompareResultList : UserControl
    {
        private readonly DataGridView grid = new DataGridView();
        private readonly Label lblTitle = new Label();

        /// <summary>
        /// 再計算結果を使うとき true、保存済みの結果を使うとき false
        /// </summary>
        public bool IsReCulc { get; private set; }

        public ucKyCalcCompareResultList()
        {
            var btnReCalc = new Button { Text = "再計算結果を使う", AutoSize = true };
            var btnPrev = new Button { Text = "前回の結果を使う", AutoSize = true };
            btnReCalc.Click += (s, e) => Choose(true);
            btnPrev.Click += (s, e) => Choose(false);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(btnPrev);
            buttons.Controls.Add(btnReCalc);
            lblTitle.Dock = DockStyle.Top;
            lblTitle.AutoSize = true;
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            // The Fill control is added first. Docking is applied from the back of the z-order, so
            // the title and button bar claim their edges before the grid takes the rest.
            Controls.Add(grid);
            Controls.Add(buttons);
            Controls.Add(lblTitle);
            Size = new Size(640, 400);
        }

        /// <summary>
        /// 比較結果を表示する。違いがなければ false（ダイアログを開く必要はない）。
        /// </summary>
        public bool ShowCompareResultList(List<KyUtilCalcCompareModel> list, int kjnSeq, string payYm, int taikeiGroupSeq, int kySettingSeq)
        {
            if (list == null || list.Count == 0)
            {
                return false;
            }
            lblTitle.Text = $"支給月度 {payYm}　個人SEQ {kjnSeq}　体系グループSEQ {taikeiGroupSeq}　給与設定SEQ {kySettingSeq}";
            grid.DataSource = list.Select(m => new { m.項目分類, m.データ名称, m.変更前, m.変更後 }).ToList();
            return true;
        }

        private void Choose(bool reCalc)
        {
            IsReCulc = reCalc;
            // Closing the form is how the choice is handed back. Without a hosting form, only the
            // flag is set.
            FindForm()?.Close();
        }
    }
}
