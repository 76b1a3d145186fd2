using System.Data;
using Galvetix.Utility.Provider.Common;
using GrapeCity.Win.Editors;
using Ns.Common;

namespace Galvetix.Controls.DB.UI.Search.PostNoSearch
{
    /// <summary>
    /// 郵便番号入力（前3桁・後4桁）と住所の取得。7桁そろってフォーカスが離れると郵便番号マスタを引き、
    /// 1件なら result に入れて Address_Selected（Result1Only）、複数なら一覧から選んでもらう（Selected）。
    /// 検索ボタン（AllowSearch）は入力中の桁で前方一致検索し、選んだ住所の郵便番号に置き換える（NotZip）。
    /// Address_Selected を受ける画面が無ければ、住所を AddressControl1・AddressKanaControl1 に入れ、2・3 は空にする。
    /// </summary>
    public class ucPostNo : ucInputBase
    {
        /// <summary>住所が決まった理由</summary>
        public enum AddressSelectedReason
        {
            /// <summary>入力した郵便番号の住所が1件だけ</summary>
            Result1Only,
            /// <summary>入力した郵便番号の複数の住所から選んだ</summary>
            Selected,
            /// <summary>検索で選んだ住所（郵便番号も置き換わる）</summary>
            NotZip,
        }

        public class AddressSelectedEventArgs : EventArgs
        {
            public AddressSelectedEventArgs(AddressSelectedReason reason) { Reason = reason; }

            public AddressSelectedReason Reason { get; }
        }

        /// <summary>郵便番号マスタの1行</summary>
        public class PostNoAddress
        {
            public string 郵便番号 { get; set; } = "";
            public string 都道府県コード { get; set; } = "";
            public string 都道府県名 { get; set; } = "";
            public string 都道府県カナ名 { get; set; } = "";
            public string 住所1 { get; set; } = "";
            public string 住所2 { get; set; } = "";
            public string 住所 { get; set; } = "";
            public string 住所カナ1 { get; set; } = "";
            public string 住所カナ2 { get; set; } = "";
            public string 住所カナ { get; set; } = "";
            public string 団体コード { get; set; } = "";
        }

        private const string SelectSql =
            "SELECT 郵便番号, 都道府県コード, 都道府県名, 都道府県カナ名, 住所1, 住所2, 住所カナ1, 住所カナ2, 団体コード " +
            "FROM 郵便番号マスタ WHERE 郵便番号 LIKE @郵便番号 AND 削除フラグ = '0' ORDER BY 郵便番号, 郵便番号SEQ";

        private readonly GcTextBox txtFront = new GcTextBox { BorderStyle = BorderStyle.None, MaxLength = 3, Format = "9", Width = 40, Dock = DockStyle.Left, ExitOnLastChar = true };
        private readonly Label lblHyphen = new Label { Text = "-", Width = 14, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleCenter };
        private readonly GcTextBox txtRear = new GcTextBox { BorderStyle = BorderStyle.None, MaxLength = 4, Format = "9", Width = 50, Dock = DockStyle.Left };
        private readonly Button btnSearch = new Button { Text = "検索", Width = 48, Dock = DockStyle.Right, FlatStyle = FlatStyle.Flat };
        private readonly Label lblHelp = new Label { Text = "?", Width = 18, Dock = DockStyle.Right, TextAlign = ContentAlignment.MiddleCenter, Visible = false };
        private string lookedUp = "";

        public event EventHandler<AddressSelectedEventArgs> Address_Selected;

        public ucPostNo()
        {
            var area = new Panel();
            area.Controls.Add(txtRear);
            area.Controls.Add(lblHyphen);
            area.Controls.Add(txtFront);
            area.Controls.Add(lblHelp);
            area.Controls.Add(btnSearch);
            SetInputArea(area);
            Size = new Size(200, 30);
            area.Leave += async (s, e) => await LookUpTypedAsync();
            btnSearch.Click += async (s, e) => await SearchAsync();
        }

        /// <summary>決まった住所（まだ無ければ空の行）</summary>
        public PostNoAddress result { get; private set; } = new PostNoAddress();

        /// <summary>前3桁</summary>
        public string FrontValue { get => txtFront.Text; set => txtFront.Text = value ?? ""; }

        /// <summary>後4桁</summary>
        public string RearValue { get => txtRear.Text; set => txtRear.Text = value ?? ""; }

        /// <summary>郵便番号（7桁、"-" は付けても付けなくてもよい）</summary>
        public string Value
        {
            get => FrontValue + RearValue;
            set
            {
                string v = (value ?? "").Replace("-", "").Trim();
                FrontValue = v.Length > 3 ? v.Substring(0, 3) : v;
                RearValue = v.Length > 3 ? v.Substring(3, Math.Min(4, v.Length - 3)) : "";
                lookedUp = Value;
            }
        }

        public bool AllowSearch { get => btnSearch.Visible; set => btnSearch.Visible = value; }

        public bool HelpIconVisible { get => lblHelp.Visible; set => lblHelp.Visible = value; }

        public ucTextBox AddressControl1 { get; set; }
        public ucTextBox AddressControl2 { get; set; }
        public ucTextBox AddressControl3 { get; set; }
        public ucTextBox AddressKanaControl1 { get; set; }
        public ucTextBox AddressKanaControl2 { get; set; }
        public ucTextBox AddressKanaControl3 { get; set; }

        public override bool DataCheck()
        {
            string v = Value;
            if (v.Length == 0)
            {
                if (Mandatory)
                {
                    SetMessage(MandatoryMessage, true);
                    return false;
                }
            }
            else if (FrontValue.Length != 3 || RearValue.Length != 4)
            {
                SetMessage("郵便番号は7桁で入力してください。", true);
                return false;
            }
            SetMessage("", false);
            return true;
        }

        /// <summary>郵便番号マスタを引く（pattern は LIKE の形）</summary>
        internal static async Task<List<PostNoAddress>> FindAsync(string pattern)
        {
            var list = new List<PostNoAddress>();
            var db = new DBCommon();
            try
            {
                await db.Open(false);
                DataTable dt = await db.GetDataAsync(SelectSql, new Dictionary<string, object> { { "@郵便番号", NsConvert.ToDBString(pattern) } });
                foreach (DataRow row in dt.Rows)
                {
                    var a = new PostNoAddress
                    {
                        郵便番号 = NsConvert.toString(row["郵便番号"]),
                        都道府県コード = NsConvert.toString(row["都道府県コード"]),
                        都道府県名 = NsConvert.toString(row["都道府県名"]),
                        都道府県カナ名 = NsConvert.toString(row["都道府県カナ名"]),
                        住所1 = NsConvert.toString(row["住所1"]),
                        住所2 = NsConvert.toString(row["住所2"]),
                        住所カナ1 = NsConvert.toString(row["住所カナ1"]),
                        住所カナ2 = NsConvert.toString(row["住所カナ2"]),
                        団体コード = NsConvert.toString(row["団体コード"]),
                    };
                    // 「以下に掲載がない場合」は町域の無い住所
                    a.住所 = a.住所1 + (a.住所2 == "以下に掲載がない場合" ? "" : a.住所2);
                    a.住所カナ = a.住所カナ1 + (a.住所カナ2 == "ｲｶﾆｹｲｻｲｶﾞﾅｲﾊﾞｱｲ" ? "" : a.住所カナ2);
                    list.Add(a);
                }
            }
            finally
            {
                db.Close(true);
            }
            return list;
        }

        /// <summary>7桁そろった郵便番号の住所を引く（同じ番号はもう一度引かない）</summary>
        internal async Task LookUpTypedAsync()
        {
            string zip = Value;
            if (FrontValue.Length != 3 || RearValue.Length != 4 || zip == lookedUp) return;
            lookedUp = zip;
            var found = await FindAsync(zip);
            if (found.Count == 0)
            {
                SetMessage("該当する住所がありません。", true);
                return;
            }
            SetMessage("", false);
            if (found.Count == 1)
            {
                Select(found[0], AddressSelectedReason.Result1Only);
            }
            else
            {
                ShowChoices(found, AddressSelectedReason.Selected);
            }
        }

        private async Task SearchAsync()
        {
            var found = await FindAsync(Value + "%");
            if (found.Count == 0)
            {
                SetMessage("該当する住所がありません。", true);
                return;
            }
            SetMessage("", false);
            ShowChoices(found, AddressSelectedReason.NotZip);
        }

        private void ShowChoices(List<PostNoAddress> found, AddressSelectedReason reason)
        {
            var menu = new ContextMenuStrip();
            foreach (var a in found.Take(200))
            {
                var item = menu.Items.Add($"{a.郵便番号.Substring(0, Math.Min(3, a.郵便番号.Length))}-{(a.郵便番号.Length > 3 ? a.郵便番号.Substring(3) : "")}  {a.都道府県名}{a.住所}");
                item.Click += (s, e) => Select(a, reason);
            }
            menu.Closed += (s, e) => BeginInvoke(new Action(menu.Dispose));
            menu.Show(this, new Point(0, Height));
        }

        private void Select(PostNoAddress address, AddressSelectedReason reason)
        {
            result = address;
            if (reason == AddressSelectedReason.NotZip) Value = address.郵便番号;
            if (Address_Selected != null)
            {
                Address_Selected(this, new AddressSelectedEventArgs(reason));
                return;
            }
            if (AddressControl1 != null) AddressControl1.InputText = address.住所;
            if (AddressControl2 != null) AddressControl2.InputText = "";
            if (AddressControl3 != null) AddressControl3.InputText = "";
            if (AddressKanaControl1 != null) AddressKanaControl1.InputText = address.住所カナ;
            if (AddressKanaControl2 != null) AddressKanaControl2.InputText = "";
            if (AddressKanaControl3 != null) AddressKanaControl3.InputText = "";
        }
    }
}
