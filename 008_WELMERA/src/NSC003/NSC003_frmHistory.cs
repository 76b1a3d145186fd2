/*
 * Shows the rate history for one fund organisation and lets the user pick one entry; the customer
 * and organisation keys are read from the shared static ConstParams. The constructor builds the
 * controls, then calls SetHistory. SetHistory fills the spread's first column with "yyyy年MM月" text
 * and keeps each row's rate SEQ in the cell Tag. Select or a double-click writes that SEQ, its
 * start date and a flag back into ConstParams, raises History_Close and closes the form. Back
 * closes without raising the event or changing ConstParams. The caller gets the result only
 * through ConstParams, so ConstParams._CustId and _KikinSeq must be set before this form is
 * created.
 */
using Ns.Common;
using Galvetix.Controls;
using FarPoint.Win.Spread;
using Galvetix.Utility;
using System.Data;
using JALSAVEX.NSC003;
using NSC003.Controller;
using NSC003.Model;
using System.ComponentModel;

namespace NSC003
{
    public class NSC003_frmHistory : Form
    {
        /// <summary>
        /// 適用開始日
        /// </summary>
        private string? _startDate;
        /// <summary>
        /// NewDate
        /// </summary>
        private bool _newDate;

        private IContainer? components;
        private FpSpread spHistory;
        private ucButton btnSelect;
        private ucButton btnBack;
        private SheetView spHistory_Sheet1;

        /// <summary>
        /// StartDate
        /// </summary>
        public string StartDate
        {
            get { return _startDate; }
            set { _startDate = value; }
        }

        /// <summary>
        /// NewDate
        /// </summary>
        public bool NewDate
        {
            get { return _newDate; }
            set { _newDate = value; }
        }


        /// <summary>
        /// Raised only by ThisClose(true), which runs after a row is selected. It is invoked
        /// without a null check, so a handler must be subscribed before the user can make a
        /// selection.
        /// </summary>
        public event EventHandler History_Close;
        /// <summary>
        /// Default Constructor
        /// </summary>
        public NSC003_frmHistory()
        {
            // SetHistory is async void, so the constructor returns as soon as SetHistory reaches
            // its first await. SetHistory has its own catch, so this handler mainly covers
            // failures in InitializeComponent.
            try
            {
                // 画面初期化
                InitializeComponent();

                //Method_Start
                SetHistory();
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_frmHistory",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "",
                    "",
                    "",
                    "",
                    "",
                    "");
                NsMessageBox.ShowCustomDialog(TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
        }


        /// <summary>
        /// Set history daa
        /// </summary>
        public async void SetHistory()
        {
            //基金団体料率MSTテーブルデータ取得コントローラーの初期化
            KikinOrgRateMstController _KikinOrgRateMstController = new();

            //基金団体料率MSTテーブルデータ取得にモデルの初期化
            KikinOrgRateMstModel _KikinOrgRateMstmodel = new();

            // The controller and model are created fresh on each call, and nothing is cached
            // between loads.
            try
            {
                //1. Get sheet
                SheetView spViewHistory = spHistory.ActiveSheet;

                //2. Clear rows
                spViewHistory.RowCount = 0;

                //3. Set spread style
                Ns.Spread.FpSpreadExtention.SetSpreadStyle(spHistory, NoHeader: true);

                //4. Lấy dữ liệu từ Database
                _KikinOrgRateMstmodel.CustomerId = ConstParams._CustId;
                // These two keys select every rate period of the current fund organisation.
                _KikinOrgRateMstmodel.基金団体SEQ = ConstParams._KikinSeq;

                // Rows are appended in the order the controller returns them, and nothing here
                // sorts them.
                foreach (DataRow dr in (await _KikinOrgRateMstController.GetKikinRateList(_KikinOrgRateMstmodel)).Rows)
                {
                    // RowCount is raised first so that RowCount - 1 points at the new row. For
                    // example, on the third data row RowCount becomes 3 and the cells at index 2
                    // are written.
                    spViewHistory.RowCount++;
                    spViewHistory.Cells[spViewHistory.RowCount - 1, 0].Value = ConvertToDisplayFromEffectiveDateStart(NsConvert.toDateTime(dr["適用開始日"], "D"));
                    // The Tag holds the rate SEQ as a string. The select and double-click handlers
                    // read it back with NsConvert.toInt.
                    spViewHistory.Cells[spViewHistory.RowCount - 1, 0].Tag = NsConvert.toString(dr["基金団体料率SEQ"]);
                }
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_frmHistory",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "",
                    "",
                    "",
                    "",
                    "",
                    "");
                NsMessageBox.ShowCustomDialog(TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
        }

        /// <summary>
        /// Converts the effective date start for displaying in the UI
        /// </summary>
        /// <remarks>
        /// Displays the value as year and month ("yyyy年MM月").
        /// </remarks>
        /// <param name="value">Value of DataBase</param>
        /// <param name="check">If true and the yyyyMM formatting is wrong, an "empty" string is returned.</param>
        /// <returns></returns>
        private static string ConvertToDisplayFromEffectiveDateStart(DateTime value, bool check = false)
        {
            string strReturn = "";
            // For example, 2023-04-01 gives "202304", which the Substring calls below turn into
            // "2023年04月".
            string StartDate = value.ToString("yyyyMM");

            try
            {
                //CHECK SHOULD BE RELATED TO WHAT YOU`RE GOING TO DO. IF YOU`RE USING 
                //THE DISPLAY VALUE, TO DO SOME OPERATION, THEN YOU SHOULD POSITIVE THE CHECK
                //BUT, IF YOU`RE SIMPLY NEED A DISPLAY VALUE HERE, THEN FALSE WILL BE THE CORRECT
                //BEHVIOR
                if ((check && (StartDate.Length != 6)))
                {
                    //THE FORMMATING FOR DATE IS WRONG, WILL BE RETURNED "empty" STRING.
                    return strReturn;
                }

                //CHANGE THE DEFAULT IMPLEMENTATION TO DISPLAY YEAR AND MONTH ONLY 
                strReturn = $"{StartDate.Substring(0, 4)}年{StartDate.Substring(4, 2)}月";
            }
            catch
            {
                throw;
            }
            return strReturn;
        }
        /// <summary>
        /// Thin Close
        /// </summary>
        private void ThisClose(bool invoke = true)
        {
            try
            {
                if (invoke)
                {
                    // The event fires before Close. Subscribers therefore see ConstParams already
                    // updated while this form still exists.
                    History_Close(this, EventArgs.Empty);
                }
                Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region "event function"

        /// <summary>
        ///  Event occurs when the control is clicked: Select button
        /// </summary>
        private async void BtnSelect_Click(object sender, EventArgs e)
        {
            try
            {
                //1. 対象行の幅超えチェック処理
                SheetView spViewHistory = spHistory.ActiveSheet;
                // Despite its name, rowCount holds the active row's index. The range check below
                // ends the click silently when that index falls outside the loaded rows, for
                // example when no rows were loaded.
                int rowCount = spViewHistory.ActiveCell.Row.Index;

                if (rowCount < 0 || rowCount >= spViewHistory.RowCount)
                {
                    return;
                }

                //2. Set selected rate data
                ConstParams._RateSeq = NsConvert.toInt(spViewHistory.Cells[rowCount, 0].Tag);

                ConstParams._StartMonth = await GetStartDateFromRateSEQ();

                // This flag is set only after both the SEQ and the start month are stored. The
                // flag therefore marks a complete selection.
                ConstParams._SelectHistoryDate = true;

                //3. this close
                ThisClose(true);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_frmHistory",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "",
                    "",
                    "",
                    "",
                    "",
                    "");
                NsMessageBox.ShowCustomDialog(TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
        }


        /// <summary>
        ///  Event occurs when the control is clicked: Back button
        /// </summary>
        private void BtnBack_Click(object sender, EventArgs e)
        {
            // Passing false closes the form without raising History_Close and without writing
            // anything to ConstParams.
            try
            {
                //1. this close
                ThisClose(false);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_frmHistory",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "",
                    "",
                    "",
                    "",
                    "",
                    "");
                NsMessageBox.ShowCustomDialog(TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
        }
        /// <summary>
        ///  Event occurs when the control is clicked: Double Click
        /// </summary>
        private async void SpHistory_CellDoubleClick(object sender, CellClickEventArgs e)
        {
            try
            {
                //1. Check column header
                if (e.ColumnHeader)
                {
                    // A double-click on a header is ignored, so only data cells lead to a
                    // selection.
                    return;
                }

                //2. Set selected rate data
                ConstParams._RateSeq = NsConvert.toInt(spHistory.ActiveSheet.Cells[e.Row, 0].Tag);

                ConstParams._StartMonth = await GetStartDateFromRateSEQ();

                ConstParams._SelectHistoryDate = true;

                //3. this close
                ThisClose(true);
            }
            catch (Exception ex)
            {
                NsLog.ErrorLog(ex, "JALSAVEX：NSC003_frmHistory",
                    UserInfo.CustomerId,
                    UserInfo.UserId,
                    NsConvert.toString(Ns.Common.User.UserSetting.SelectedJgy),
                    "",
                    "",
                    "",
                    "",
                    "",
                    "");
                NsMessageBox.ShowCustomDialog(TopLevelControl, "SYSCOMMON_E000004");
                return;
            }
        }
        #endregion

        /// <summary>
        /// Looks up the rate row by customer, fund organisation SEQ and rate SEQ, all taken from
        /// ConstParams. It returns the first matching row's 適用開始日. When the table is null or empty,
        /// it returns default(DateTime), which is 0001-01-01.
        /// </summary>
        private async static Task<DateTime> GetStartDateFromRateSEQ()
        {
            KikinOrgRateMstController _KikinOrgRateMstController = new();

            KikinOrgRateMstModel _KikinOrgRateMstModel = new()
            {
                CustomerId = ConstParams._CustId,
                基金団体SEQ = ConstParams._KikinSeq,
                基金団体料率SEQ = ConstParams._RateSeq
            };

            DataTable dt = await _KikinOrgRateMstController.Search(_KikinOrgRateMstModel);

            if (dt == null || dt.Rows.Count == 0)
                return new();

            return NsConvert.toDateTime(dt.Rows[0]["適用開始日"], "D");
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer's component container only when disposing is true; the base
            // form then releases its own controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The spread is created from the embedded resource "resource1", and its first sheet is
        /// kept in spHistory_Sheet1. The Click and CellDoubleClick handlers are wired here, so the
        /// selection logic depends on this method running.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NSC003_frmHistory));
            spHistory = new FpSpread(LegacyBehaviors.None, resources.GetObject("resource1"));
            spHistory_Sheet1 = spHistory.GetSheet(0);
            btnSelect = new ucButton();
            btnBack = new ucButton();
            ((ISupportInitialize)spHistory).BeginInit();
            SuspendLayout();
            // 
            // spHistory
            // 
            spHistory.AccessibleDescription = "fpSpread1, Sheet1, Row 0, Column 0";
            spHistory.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            spHistory.Font = new Font("メイリオ", 11.25F);
            spHistory.Location = new Point(29, 19);
            spHistory.Margin = new Padding(20, 10, 20, 10);
            spHistory.Name = "spHistory";
            spHistory.Size = new Size(254, 177);
            spHistory.TabIndex = 0;
            spHistory.CellDoubleClick += SpHistory_CellDoubleClick;
            // 
            // btnSelect
            // 
            btnSelect.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSelect.ApplyStyle = ucButton.ButtonStyle.Primary;
            btnSelect.AutoShrink = true;
            btnSelect.BackColorSet.Disable = Color.FromArgb(35, 37, 65);
            btnSelect.BackColorSet.Hover = Color.FromArgb(54, 91, 160);
            btnSelect.BackColorSet.Normal = Color.FromArgb(65, 109, 191);
            btnSelect.BackColorSet.Selected = Color.FromArgb(42, 73, 130);
            btnSelect.BorderColorSet.Disable = Color.FromArgb(35, 37, 65);
            btnSelect.BorderColorSet.Hover = Color.FromArgb(115, 159, 238);
            btnSelect.BorderColorSet.Normal = Color.FromArgb(65, 109, 191);
            btnSelect.BorderColorSet.Selected = Color.FromArgb(200, 212, 235);
            btnSelect.BtnBorder = true;
            btnSelect.ContentMargin = new Padding(3, 0, 3, 0);
            btnSelect.DebugDisable = true;
            btnSelect.DialogResult = DialogResult.None;
            btnSelect.EnableIcon = false;
            btnSelect.EnableTitle = true;
            btnSelect.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnSelect.IconColorSet.Disable = Color.Gray;
            btnSelect.IconColorSet.Hover = Color.Empty;
            btnSelect.IconColorSet.Normal = Color.White;
            btnSelect.IconColorSet.Selected = Color.Empty;
            btnSelect.IconKey = IconKey.None;
            btnSelect.IconSize = new Size(20, 20);
            btnSelect.IconTextSpace = 0;
            btnSelect.Location = new Point(203, 206);
            btnSelect.Margin = new Padding(0);
            btnSelect.Name = "btnSelect";
            btnSelect.Pushable = true;
            btnSelect.Shortcut = Keys.None;
            btnSelect.Size = new Size(80, 30);
            btnSelect.TabIndex = 1;
            btnSelect.Title = "選択する";
            btnSelect.TitleColorSet.Disable = SystemColors.GrayText;
            btnSelect.TitleColorSet.Hover = Color.Empty;
            btnSelect.TitleColorSet.Normal = Color.White;
            btnSelect.TitleColorSet.Selected = Color.Empty;
            btnSelect.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnSelect.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnSelect.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnSelect.ToolTipMessage = "";
            btnSelect.Click += BtnSelect_Click;
            // 
            // btnBack
            // 
            btnBack.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnBack.ApplyStyle = ucButton.ButtonStyle.Default;
            btnBack.AutoShrink = true;
            btnBack.BackColorSet.Disable = SystemColors.ControlDark;
            btnBack.BackColorSet.Hover = Color.FromArgb(240, 243, 250);
            btnBack.BackColorSet.Normal = Color.White;
            btnBack.BackColorSet.Selected = Color.FromArgb(200, 212, 235);
            btnBack.BorderColorSet.Disable = SystemColors.ControlDark;
            btnBack.BorderColorSet.Hover = Color.FromArgb(225, 230, 242);
            btnBack.BorderColorSet.Normal = Color.LightGray;
            btnBack.BorderColorSet.Selected = Color.FromArgb(115, 159, 238);
            btnBack.BtnBorder = true;
            btnBack.ContentMargin = new Padding(3, 0, 3, 0);
            btnBack.DebugDisable = true;
            btnBack.DialogResult = DialogResult.None;
            btnBack.EnableIcon = false;
            btnBack.EnableTitle = true;
            btnBack.Font = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnBack.IconColorSet.Disable = Color.Gray;
            btnBack.IconColorSet.Hover = Color.Empty;
            btnBack.IconColorSet.Normal = Color.FromArgb(65, 109, 191);
            btnBack.IconColorSet.Selected = Color.Empty;
            btnBack.IconKey = IconKey.None;
            btnBack.IconSize = new Size(20, 20);
            btnBack.IconTextSpace = 0;
            btnBack.Location = new Point(29, 206);
            btnBack.Margin = new Padding(0);
            btnBack.Name = "btnBack";
            btnBack.Pushable = true;
            btnBack.Shortcut = Keys.None;
            btnBack.Size = new Size(80, 30);
            btnBack.TabIndex = 2;
            btnBack.Title = "戻る";
            btnBack.TitleColorSet.Disable = Color.Gray;
            btnBack.TitleColorSet.Hover = Color.Empty;
            btnBack.TitleColorSet.Normal = Color.Black;
            btnBack.TitleColorSet.Selected = Color.Empty;
            btnBack.TitleFont = new Font("メイリオ", 12F, FontStyle.Regular, GraphicsUnit.Point, 128);
            btnBack.TitleHAlign = GrapeCity.Win.Common.TextHAlign.Center;
            btnBack.TitleVAlign = GrapeCity.Win.Common.TextVAlign.Middle;
            btnBack.ToolTipMessage = "";
            btnBack.Click += BtnBack_Click;
            // 
            // NSC003_frmHistory
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(312, 245);
            Controls.Add(btnBack);
            Controls.Add(btnSelect);
            Controls.Add(spHistory);
            Name = "NSC003_frmHistory";
            StartPosition = FormStartPosition.CenterParent;
            Text = "履歴";
            ((ISupportInitialize)spHistory).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
