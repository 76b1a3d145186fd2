/*
 * Hosts a number-entry field with OK and Cancel buttons. ShowDetailFormulaSettings shows the
 * control and reveals its screen panel. OK or Enter, and Cancel or Escape, all go through
 * ThisClose, which records whether the input was accepted, raises FormulaInputNumber_Close and
 * then disposes the hosting top-level control.
 */
using System;
using System.Windows.Forms;

namespace ELDARO
{
    public partial class ucFormulaInputNumber : UserControl
    {

        #region 内部変数

        /// <summary>
        /// Only an accepting close sets this, and nothing resets it.
        /// </summary>
        private bool normalClosing = false;

        #endregion

        #region イベント

        public event EventHandler FormulaInputNumber_Close;

        #endregion

        #region プロパティ

        public decimal? InputNumber => this.numFormulaNumber.InputValue;

        public bool NormalClosing => normalClosing;

        public Galvetix.Controls.ucButton AcceptButton => btnOk;
        public Galvetix.Controls.ucButton CancelButton => btnCancel;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ucFormulaInputNumber()
        {
            // Must run before the KeyDown hookup below, because numFormulaNumber is created here.
            InitializeComponent();

            ((Galvetix.Controls.ucNumber)this.numFormulaNumber).InputNumberControl.KeyDown += new KeyEventHandler(numFormulaNumber_KeyDown);
        }

        #endregion

        #region  Public メソッド

        /// <summary>
        /// ダイアログ表示
        /// </summary>
        public void ShowDetailFormulaSettings()
        {
            this.Show();

            // The designer leaves pnScreen hidden.
            if (!this.pnScreen.Visible)
            {
                this.pnScreen.Visible = true;
            }
        }

        #endregion

        #region 内部メソッド

        private void ThisClose(bool result = false)
        {
            if (result)
            {
                this.normalClosing = true;
            }

            // Raised before disposal, so handlers already see NormalClosing set.
            FormulaInputNumber_Close?.Invoke(this, EventArgs.Empty);

            // Disposes the whole top-level window, not just this control.
            this.TopLevelControl.Dispose();
        }

        #endregion

        #region コントロールイベント

        private void btnCancel_Click(object sender, EventArgs e)
        {
            ThisClose();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ThisClose(true);
        }

        private void numFormulaNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys are ignored.
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ThisClose(true);
                    break;
                case Keys.Escape:
                    ThisClose();
                    break;
            }
        }

        #endregion
    }
}
