using System;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using Galvetix.Controls.DB.UI.Search.PostNoSearch.Model;
using Ns.Common;

namespace Galvetix.Controls.DB.UI.Search.PostNoSearch
{
    /// <summary>
    /// 郵便番号入力（前3桁・後4桁）と郵便番号検索。7桁入力で郵便番号マスタを引き、
    /// 1件ならその住所を、複数件か検索ボタンなら郵便番号検索(NsSearchPostNo)で選んだ住所を result に入れて Address_Selected を上げる。
    /// </summary>
    public class ucPostNo : ucInputBase
    {
        /// <summary>住所が決まった理由</summary>
        public enum AddressSelectedReason
        {
            /// <summary>入力した郵便番号に住所が1件だけ</summary>
            Result1Only,
            /// <summary>入力した郵便番号の候補から検索画面で選んだ</summary>
            Selected,
            /// <summary>郵便番号なしで検索画面から選んだ（郵便番号も置き換わる）</summary>
            NotZip,
        }

        public class AddressSelectedEventArgs : EventArgs
        {
            public AddressSelectedReason Reason { get; }
            public AddressSelectedEventArgs(AddressSelectedReason reason) { Reason = reason; }
        }

        public event EventHandler<AddressSelectedEventArgs> Address_Selected;

        private readonly ucTextBox txtFront = new ucTextBox { MaxLength = 3, Width = 50, Dock = DockStyle.Left };
        private readonly Label lblHyphen = new Label { Text = "-", Width = 12, Dock = DockStyle.Left, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ucTextBox txtRear = new ucTextBox { MaxLength = 4, Width = 60, Dock = DockStyle.Left };
        private readonly ucButton btnSearch = new ucButton { Text = "検索", Width = 50, Dock = DockStyle.Left };

        /// <summary>選ばれた住所</summary>
        public PostNumberSearchModel result = new PostNumberSearchModel();

        public ucTextBox AddressControl1 { get; set; }
        public ucTextBox AddressControl2 { get; set; }
        public ucTextBox AddressControl3 { get; set; }
        public ucTextBox AddressKanaControl1 { get; set; }
        public ucTextBox AddressKanaControl2 { get; set; }
        public ucTextBox AddressKanaControl3 { get; set; }
        public bool AllowSearch { get => btnSearch.Visible; set => btnSearch.Visible = value; }
        public bool HelpIconVisible { get; set; }

        public string FrontValue { get => txtFront.InputText; set => txtFront.InputText = value ?? ""; }
        public string RearValue { get => txtRear.InputText; set => txtRear.InputText = value ?? ""; }

        /// <summary>郵便番号7桁（前3桁＋後4桁）</summary>
        public string Value
        {
            get => FrontValue + RearValue;
            set
            {
                var v = (value ?? "").Replace("-", "");
                FrontValue = v.Length > 3 ? v.Substring(0, 3) : v;
                RearValue = v.Length > 3 ? v.Substring(3) : "";
            }
        }

        public ucPostNo()
        {
            Controls.Add(btnSearch);
            Controls.Add(txtRear);
            Controls.Add(lblHyphen);
            Controls.Add(txtFront);
            btnSearch.Click += async (s, e) => await searchAddress(false);
            txtRear.UcTextBox_LostFocus += async (s, e) => { if (Value.Length == 7) await searchAddress(true); };
        }

        public override bool DataCheck()
        {
            if (Mandatory && Value == "") { SetMessage("必須項目です。", true); return false; }
            if (Value != "" && Value.Length != 7) { SetMessage("郵便番号は7桁で入力してください。", true); return false; }
            SetMessage("", false);
            return true;
        }

        /// <summary>
        /// 入力した郵便番号で引く（byInput）か、検索画面を開いて住所を選ぶ
        /// </summary>
        private async Task searchAddress(bool byInput)
        {
            var search = new NsSearchPostNo();
            if (byInput || Value != "")
            {
                await search.searchProcess(FrontValue, RearValue, direct: true);
                if (search.directResult != null && search.directResult.Count == 1)
                {
                    result = search.directResult[0];
                    Address_Selected?.Invoke(this, new AddressSelectedEventArgs(AddressSelectedReason.Result1Only));
                    return;
                }
                if (byInput) return;
            }
            var reason = Value == "" ? AddressSelectedReason.NotZip : AddressSelectedReason.Selected;
            search.FormClose_Eve += (s, e) =>
            {
                NsModalManager.Instance.CloseModalWindow(search.TopLevelControl as Form, true);
                if (search.booNormalEnd && search.selectBtn == "1" && search.result != null)
                {
                    result = search.result;
                    Address_Selected?.Invoke(this, new AddressSelectedEventArgs(reason));
                }
            };
            if (Value != "") await search.searchProcess(FrontValue, RearValue);
            NsModalManager.Instance.PopupDialogWindow(search, "郵便番号検索");
        }
    }
}
