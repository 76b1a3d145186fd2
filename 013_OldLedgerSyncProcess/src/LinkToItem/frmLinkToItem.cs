/*
 * Lets the user give each payroll item of one 体系グループ a legacy item number in a grid, writing the
 * numbers back only when all are valid. ShowImportLinkToItem must run before the form is shown: it
 * stores the model and adds one grid row per ItemList entry, so row i pairs with ItemList[i]. The
 * OK handler checks every row, rejects repeats within a 項目分類, then writes back. The caller reads
 * DispCloseType to learn whether anything was applied.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Galvetix.Controls;
using PrileZoModel;
using static OldLedgerSyncProcess.Common.ConstCommon;

namespace OldLedgerSyncProcess.LinkToItem
{
    /// <summary>
    /// 項目リンク画面：体系グループの給与項目に旧システムの項目番号（1～SR_ITEMCOUNT、0 はリンクなし）を付ける
    /// </summary>
    public class frmLinkToItem : Form
    {
        private TaikeiGroupModel taikei;
        /// <summary>
        /// Stays CLOSE_DISPOSE when the form is closed any other way, since only the two button
        /// handlers change it.
        /// </summary>
        private DisplayCloseType dispCloseType = DisplayCloseType.CLOSE_DISPOSE;
        private readonly DataGridView spLink = new DataGridView { Location = new Point(10, 40), Size = new Size(560, 330), AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false };
        private readonly Label lblTitle = new Label { AutoSize = true, Location = new Point(10, 12) };
        private readonly ucButton btnOK = new ucButton { Title = "OK", ApplyStyle = ucButton.ButtonStyle.Primary, Location = new Point(400, 380), Size = new Size(80, 30) };
        private readonly ucButton btnCancel = new ucButton { Title = "キャンセル", ApplyStyle = ucButton.ButtonStyle.Normal, Location = new Point(490, 380), Size = new Size(80, 30) };

        /// <summary>画面閉じ方</summary>
        public DisplayCloseType DispCloseType => this.dispCloseType;

        public frmLinkToItem()
        {
            this.Text = "給与項目リンク設定";
            this.ClientSize = new Size(580, 420);
            this.StartPosition = FormStartPosition.CenterParent;
            spLink.Columns.Add("項目区分", "項目区分");
            spLink.Columns.Add("項目名", "項目名");
            spLink.Columns.Add("旧システム項目番号", "旧システム項目番号");
            spLink.Columns[0].ReadOnly = true;
            spLink.Columns[1].ReadOnly = true;
            spLink.Columns[1].Width = 250;
            spLink.Columns[2].Width = 150;
            this.Controls.AddRange(new Control[] { lblTitle, spLink, btnOK, btnCancel });
            btnOK.Click += btnOK_Click;
            btnCancel.Click += (s, e) => { dispCloseType = DisplayCloseType.CLOSE_CANCEL; Close(); };
        }

        /// <summary>
        /// 体系グループの給与項目を一覧に出す
        /// </summary>
        public void ShowImportLinkToItem(TaikeiGroupModel model)
        {
            taikei = model;
            lblTitle.Text = $"{model.体系グループコード} {model.体系グループ名称}";
            spLink.Rows.Clear();
            foreach (var item in model.ItemList)
            {
                // Numbers go in as text and the OK handler parses them back by row index, so rows
                // must stay in ItemList order.
                spLink.Rows.Add(clsLinkToItem.ConvertItemClassValue(item.項目分類), item.項目名称, item.旧システム項目番号.ToString());
            }
        }

        /// <summary>
        /// 【OK】：項目番号を確かめて給与項目に書き戻す（同じ項目区分で同じ番号は不可）
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            var numbers = new int[spLink.Rows.Count];
            for (int i = 0; i < spLink.Rows.Count; i++)
            {
                // Convert.ToString turns a null cell into an empty string, which fails TryParse,
                // so a blank cell is rejected rather than read as 0.
                if (!int.TryParse(Convert.ToString(spLink.Rows[i].Cells[2].Value), out numbers[i]) || numbers[i] < 0 || numbers[i] > SRSync.SR_ITEMCOUNT)
                {
                    NsMessageBox.Error(this, $"旧システム項目番号は0～{SRSync.SR_ITEMCOUNT}で入力して下さい", string.Empty, string.Empty);
                    return;
                }
            }
            // Pairs each item's 項目分類 with its number by index, drops 0 (no link) and groups on the
            // pair; two rows of one 項目分類 both set to 5 form a group of two, while 5 under two
            // different 項目分類 passes.
            var dup = taikei.ItemList.Select((item, i) => (item.項目分類, no: numbers[i])).Where(x => x.no != 0)
                .GroupBy(x => x).FirstOrDefault(g => g.Count() > 1);
            if (dup != null)
            {
                NsMessageBox.Error(this, $"{clsLinkToItem.ConvertItemClassValue(dup.Key.項目分類)}の項目番号{dup.Key.no}が重複しています", string.Empty, string.Empty);
                return;
            }
            // Reached only after every row passed both checks, so ItemList is never left partly
            // updated.
            for (int i = 0; i < numbers.Length; i++) { taikei.ItemList[i].旧システム項目番号 = numbers[i]; }
            dispCloseType = DisplayCloseType.CLOSE_APPLY;
            Close();
        }
    }
}
