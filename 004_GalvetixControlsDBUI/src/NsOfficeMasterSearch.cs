/*
 * A search control for office masters, made of a prefecture drop-down, a name box and a result
 * list. Each subclass passes a table name and the names of its code and name columns. These names
 * become the list's column labels and, through SetSpreadColumnSetting, the DataField used to bind
 * data and the Tag used to find the cells again. setScreen loads the prefectures and runs the
 * first search, and the search button runs it again. Double-clicking a data row stores the code
 * and name, sets booNormalEnd and raises spDoubleClick_FormClose_Eve for the host.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls.DB.UI.Search.JobCenterSearch.Controller;
using Galvetix.Controls.DB.UI.Search.JobCenterSearch.Model;
using Ns.Common;
using Ns.Spread;

namespace Galvetix.Controls.DB.UI
{
    /// <summary>
    /// 官署マスタ（年金事務所・税務署・労働基準監督署）の検索：都道府県で絞って名称であいまい検索し、
    /// 一覧のダブルクリックでコードと名称を返す（安定所検索 NsJobCenterSearch と同じ使い方）。
    /// </summary>
    public abstract class NsOfficeMasterSearch : UserControl
    {
        /// <summary>
        /// Set once by the subclass. codeColumn also orders the query, and nameColumn is the only
        /// column searched by name.
        /// </summary>
        private readonly string tableName;
        private readonly string codeColumn;
        private readonly string nameColumn;

        private readonly ucComboBox cmbPref = new ucComboBox { Dock = DockStyle.Left, Width = 160 };
        private readonly ucTextBox txtName = new ucTextBox { Dock = DockStyle.Left, Width = 220 };
        private readonly ucButton btnSearch = new ucButton { Title = "検索", Dock = DockStyle.Left, Width = 70, IconKey = IconKey.Search };
        private FarPoint.Win.Spread.FpSpread spList = new FarPoint.Win.Spread.FpSpread(FarPoint.Win.Spread.LegacyBehaviors.None, "Sheet1") { Dock = DockStyle.Fill };

        /// <summary>ダブルクリックで選んだ（閉じた理由がそれ以外なら false）</summary>
        public bool booNormalEnd;
        public string valuePrefCode = "";
        protected string valueCode = "";
        protected string valueName = "";

        /// <summary>一覧をダブルクリックして選んだ</summary>
        public event EventHandler spDoubleClick_FormClose_Eve;

        protected NsOfficeMasterSearch(string tableName, string codeColumn, string nameColumn)
        {
            this.tableName = tableName;
            this.codeColumn = codeColumn;
            this.nameColumn = nameColumn;
            Size = new System.Drawing.Size(640, 480);
            var top = new Panel { Dock = DockStyle.Top, Height = 36 };
            top.Controls.Add(btnSearch);
            top.Controls.Add(txtName);
            top.Controls.Add(cmbPref);
            Controls.Add(spList);
            Controls.Add(top);
            var sheet = spList.ActiveSheet;
            // Each label must equal a column name of the query result, since
            // SetSpreadColumnSetting turns labels into DataField. Column 0 takes the prefecture
            // name joined from the prefecture master.
            sheet.ColumnCount = 3;
            sheet.Columns[0].Label = "都道府県名";
            sheet.Columns[1].Label = codeColumn;
            sheet.Columns[2].Label = nameColumn;
            sheet.Columns[2].Width = 300;
            sheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            btnSearch.Click += async (s, e) => await searchProcess();
            spList.CellDoubleClick += spList_CellDoubleClick;
        }

        /// <summary>都道府県の一覧を出し、指定の都道府県で初回検索する</summary>
        public async Task setScreen(string prefCode = "")
        {
            var dtPref = await new MasterController().searchMasterListNowData(TableName: "都道府県マスタ", TableFields: "都道府県コード, 都道府県名", OrderBy: "CAST(都道府県コード AS INT)");
            cmbPref.ShowControl(dtPref);
            // An empty prefCode skips the selection, so the first search uses whatever the
            // drop-down holds after ShowControl.
            if (prefCode != "") cmbPref.SelectValue = NsConvert.toString(prefCode);
            await searchProcess();
        }

        private async Task searchProcess()
        {
            // An empty prefecture value means no prefecture condition, so all prefectures are
            // listed, ordered by the code column.
            var dt = await new MasterController().searchMasterListJoinPref(
                ketsugoJoken: new MasterModel { 都道府県コード = NsConvert.toString(cmbPref.SelectValue) },
                TableName: tableName, TableFields: "A.*, B.都道府県名", JoinString: "", OrderBy: "A." + codeColumn);
            // null means the query failed and was logged. The list keeps the rows it already
            // shows.
            if (dt == null) return;
            // The name filter runs in memory on the fetched rows; an empty name box keeps every
            // row.
            dt = NsSpread.SearchFuzzy(dt, new List<string> { nameColumn }, NsConvert.toString(txtName.InputText));
            // Run before every bind. Later calls change nothing because existing DataField and Tag
            // values are kept.
            NsSpread.SetSpreadColumnSetting(ref spList);
            NsSpread.SetSpreadData(ref spList, dt, 0);
        }

        private void spList_CellDoubleClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
        {
            // Clicks on the column header or outside the rows leave the stored values and
            // booNormalEnd unchanged.
            if (e.ColumnHeader || e.Row < 0) return;
            var sheet = spList.ActiveSheet;
            valuePrefCode = "";
            foreach (FarPoint.Win.Spread.Column col in sheet.Columns)
            {
                string text = NsConvert.toString(sheet.Cells[e.Row, col.Index].Text);
                // Cells are found by Tag, which equals the column label, and their display text is
                // stored.
                if (Equals(col.Tag, codeColumn)) valueCode = text;
                else if (Equals(col.Tag, nameColumn)) valueName = text;
            }
            // Set before raising the event so the handler can tell a selection from another way of
            // closing.
            booNormalEnd = true;
            spDoubleClick_FormClose_Eve?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>管轄年金事務所検索</summary>
    public class NsNenkinOfficeSearch : NsOfficeMasterSearch
    {
        /// <summary>
        /// The subclasses only supply the table and column names and expose valueCode and valueName
        /// under their own property names.
        /// </summary>
        public NsNenkinOfficeSearch() : base("年金事務所マスタ", "年金事務所コード", "年金事務所名称") { }
        public string valueNenkinCode => valueCode;
        public string valueNenkinName => valueName;
    }

    /// <summary>管轄税務署検索</summary>
    public class NsTaxOfficeSearch : NsOfficeMasterSearch
    {
        public NsTaxOfficeSearch() : base("税務署マスタ", "税務署コード", "税務署名称") { }
        public string valueTaxCode => valueCode;
        public string valueTaxName => valueName;
    }

    /// <summary>管轄労働基準監督署検索</summary>
    public class NsLabourStdSearch : NsOfficeMasterSearch
    {
        public NsLabourStdSearch() : base("労働基準監督署マスタ", "監督署コード", "監督署名称") { }
        public string valueLabourStdCode => valueCode;
        public string valueLabourStdName => valueName;
    }
}
