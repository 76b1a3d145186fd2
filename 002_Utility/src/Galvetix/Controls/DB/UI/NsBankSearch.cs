using System.Data;
using Galvetix.Utility.Provider.Common;
using Ns.Common;

namespace Galvetix.Controls.DB.UI
{
    /// <summary>
    /// 銀行検索：金融機関マスタ・金融機関支店マスタを名称・カナ・コードで引き、ダブルクリックで選んだ
    /// 全銀コード・支店コードを valueBankCode・valueBranchCode に置いて spDoubleClick_FormClose_Eve を起こす。
    /// </summary>
    public class NsBankSearch : UserControl
    {
        /// <summary>ダブルクリック（確定）でフォームを閉じるイベント</summary>
        public event EventHandler spDoubleClick_FormClose_Eve;

        /// <summary>選んで閉じたとき true（取消は false）</summary>
        public bool booNormalEnd;
        public string valueBankCode = "";
        public string valueBranchCode = "";

        private readonly TextBox txtKey = new TextBox { Location = new Point(8, 8), Width = 300 };
        private readonly Button btnSearch = new Button { Text = "検索", Location = new Point(316, 6), Width = 80 };
        private readonly DataGridView grid = new DataGridView { Location = new Point(8, 40), Size = new Size(584, 352), ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersVisible = false };

        public NsBankSearch()
        {
            Size = new Size(600, 400);
            Controls.AddRange(new Control[] { txtKey, btnSearch, grid });
            btnSearch.Click += async (s, e) => await searchProcess(txtKey.Text);
            Load += async (s, e) => await searchProcess("");
            grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex < 0) return;
                valueBankCode = NsConvert.toString(grid.Rows[e.RowIndex].Cells["全銀コード"].Value);
                valueBranchCode = NsConvert.toString(grid.Rows[e.RowIndex].Cells["全銀支店コード"].Value);
                booNormalEnd = true;
                spDoubleClick_FormClose_Eve?.Invoke(this, EventArgs.Empty);
            };
        }

        /// <summary>
        /// 有効な支店を銀行名・支店名・カナ・コードの部分一致で検索する（空なら全件）
        /// </summary>
        public async Task searchProcess(string key)
        {
            const string sql = @"SELECT B.全銀コード, B.金融機関名称, C.全銀支店コード, C.金融機関支店名称
FROM 金融機関支店マスタ AS C INNER JOIN 金融機関マスタ AS B ON B.全銀コード = C.全銀コード
WHERE (B.削除フラグ IS NULL OR B.削除フラグ != '1') AND (C.削除フラグ IS NULL OR C.削除フラグ != '1')
AND (@key = '' OR B.金融機関名称 LIKE @like OR B.金融機関カナ名 LIKE @like OR C.金融機関支店名称 LIKE @like
     OR C.金融機関支店カナ名 LIKE @like OR B.全銀コード LIKE @like OR C.全銀支店コード LIKE @like)
ORDER BY B.全銀コード, C.全銀支店コード";
            key = (key ?? "").Trim();
            var dbCon = new DBCommon();
            await dbCon.Open(false);
            try
            {
                grid.DataSource = await dbCon.GetDataAsync(sql, new Dictionary<string, object> { { "@key", key }, { "@like", "%" + key + "%" } });
            }
            finally
            {
                dbCon.Close(true);
            }
        }
    }
}
