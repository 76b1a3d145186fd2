/*
 * Lists the job posts of the selected office in a spread and opens the detail screen in a modal
 * child form. Initialize fills dtList and the spread together, with their rows in the same order,
 * which lets a double-clicked row index read 役職SEQ from dtList. openDetail builds the detail
 * through FacJobPostMstDetail, waits for the dialog to close, then reloads the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using FarPoint.Win.Spread;
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Utility;
using JobPostMst.Controller;
using JobPostMst.Model;
using Ns.Common;
using Ns.Common.User;
using Ns.Spread;

namespace TALROTIA
{
    /// <summary>
    /// 役職マスタ 一覧（FacJobPostMstList が作る）。選択中の事業所の役職をコード順に並べ、
    /// ダブルクリックで FacJobPostMstDetail の詳細（役職SEQ）、[新規作成] で空の詳細を子画面に開く。
    /// </summary>
    public partial class ucJobPostMstList : UserControl, ISubContent, IDetailContent
    {
        private readonly FpSpread sprdList = new FpSpread(LegacyBehaviors.None, "Sheet1;Labels=役職コード,役職名称,役職手当") { Location = new Point(10, 50) };
        private readonly ucButton btnNew = new ucButton { Title = "新規作成", ApplyStyle = ucButton.ButtonStyle.Primary, Location = new Point(10, 10), Size = new Size(100, 30) };

        /// <summary>一覧に出している役職（行の並びは表示と同じ）</summary>
        private DataTable dtList = new DataTable();

        public ucJobPostMstList()
        {
            Size = new Size(800, 500);
            Controls.Add(btnNew);
            Controls.Add(sprdList);
            // Clicking selects whole rows.
            sprdList.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            sprdList.SetSpreadStyle(lockAllColumns: true);
            var spread = sprdList;
            NsSpread.SetSpreadColumnSetting(ref spread);
            sprdList.CellDoubleClick += sprdList_CellDoubleClick;
            // A null 役職SEQ opens an empty detail for a new post.
            btnNew.Click += async (s, e) => await openDetail(null);
            ApplyLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            ApplyLayout();
        }

        public void ApplyLayout()
        {
            // Math.Max keeps the size from going negative when the control is smaller than the
            // 20×60 margins; a width of 10 gives 0 instead of -10.
            sprdList.Size = new Size(Math.Max(0, Width - 20), Math.Max(0, Height - 60));
        }

        /// <summary>
        /// 一覧表示（選択中の事業所の、削除されていない役職）
        /// </summary>
        public async Task Initialize()
        {
            try
            {
                // A null search result becomes an empty table, so the loop and the later row-range
                // check still work.
                dtList = await new JobPostMstController().searchList(new JobPostMstModel { CustomerId = UserInfo.CustomerId, 事業所SEQ = UserSetting.SelectedJgy }) ?? new DataTable();
                var view = new DataTable();
                view.Columns.Add("役職コード");
                view.Columns.Add("役職名称");
                // Only the three visible columns are copied, and 役職SEQ stays in dtList; the
                // allowance is converted to int for the typed column.
                view.Columns.Add("役職手当", typeof(int));
                foreach (DataRow r in dtList.Rows)
                {
                    view.Rows.Add(r["役職コード"], r["役職名称"], NsConvert.toInt(r["役職手当"]));
                }
                // A readonly field cannot be passed by ref outside a constructor, so the spread
                // goes through a local.
                var spread = sprdList;
                NsSpread.SetSpreadData(ref spread, view, 30);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：ucJobPostMstList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
        }

        private async void sprdList_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            // Header clicks and rows outside dtList are ignored, so an empty or shorter list is
            // never indexed past its end.
            if (e.ColumnHeader || e.Row < 0 || e.Row >= dtList.Rows.Count)
            {
                return;
            }
            await openDetail(NsConvert.toInt(dtList.Rows[e.Row]["役職SEQ"]));
        }

        /// <summary>
        /// 詳細を子画面で開き、閉じたら一覧を読み直す（役職SEQ が null なら新規）
        /// </summary>
        private async Task openDetail(int? jobPostSeq)
        {
            try
            {
                // The factory receives the boxed 役職SEQ, or null for a new entry, and returns the
                // detail control.
                var detail = (ucJobPostMstDetail)await new FacJobPostMstDetail().CreateAsync(jobPostSeq.HasValue ? (object)jobPostSeq.Value : null);
                DetailForm frm = NsModalManager.Instance.CreateForm(TopLevelControl as Form, detail, "役職登録", 0, 0, false);
                // ShowDialog blocks until the child closes; the list is reloaded whether the user
                // saved, deleted or cancelled.
                frm.ShowDialog();
                await Initialize();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "TALROTIA：ucJobPostMstList", UserInfo.CustomerId, UserInfo.UserId, NsConvert.toString(UserSetting.SelectedJgy));
                NsMessageBox.ShowCustomDialog(TopLevelControl as Form, "SYSCOMMON_E000004", null, null);
            }
        }
    }
}
