/*
 * Lets the user choose an installed printer as the default. On load the combo box is filled with
 * installed printers and the current default is preselected. The settings button passes the combo
 * box text to PrintCommon.SetDefaultPrinter and disposes the form only when that succeeds.
 */
using Galvetix.ActiveReports;
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace test.Views
{
    public partial class frmPrinterSetting : Form
    {
        public frmPrinterSetting()
        {
            InitializeComponent();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // フォームを破却
            this.Dispose();
        }

        private void btnSuccess_Click(object sender, EventArgs e)
        {
            if (PrintCommon.SetDefaultPrinter(ddlPrinterName.Text))
            {
                MessageBox.Show("設定を保存しました。");
                // フォームを破却
                this.Dispose();
                return;
            }
            // On failure the form stays open so another printer can be picked and tried.
            MessageBox.Show("設定が保存できませんでした。");
        }

        private void frmPrinterSetting_Load(object sender, EventArgs e)
        {
            string defaultPrinter = new PrinterSettings().PrinterName;
            foreach (string instalblPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
            {
                ddlPrinterName.Items.Add(instalblPrinter);
                if (instalblPrinter == defaultPrinter)
                {
                    // The printer just added is the last item, so Count - 1 is its index; e.g.
                    // when the third printer added is the default, index 2 is selected.
                    ddlPrinterName.SelectedIndex = ddlPrinterName.Items.Count - 1;
                }
            }

        }

    }
}
