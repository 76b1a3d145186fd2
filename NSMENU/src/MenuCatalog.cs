/*
 * Lists the screens the main menu can open and filters them by contract. Each MenuEntry resolves
 * its screen type from an assembly-qualified name when asked. An entry whose type or assembly
 * can't be found stays listed but is shown as unbuilt. ForContract keeps the order of Entries and
 * returns only the entries whose MenuId is among the contract's activated IDs, and an empty list
 * for a null contract. Three entries carry a Start step that asks RecordChoice for a new or saved
 * record and then calls the screen's own show method.
 */
using Ns.Common.User;

namespace NSMENU
{
    /// <summary>
    /// メニューの一項目。画面の型は TypeName（"名前空間.型, アセンブリ"）で、プログラムのフォルダにある
    /// アセンブリから引く。まだ作られていない型の項目は「未構築」として出す。
    /// 型が IControlFactory なら、その Create / CreateAsync で画面を作る。
    /// Start が無ければ、画面が ISubContent のとき Initialize() を待つ。
    /// </summary>
    internal sealed class MenuEntry
    {
        /// <summary>
        /// Start is optional. ScreenHost runs it after the screen is placed in the panel, in place
        /// of Initialize.
        /// </summary>
        public MenuEntry(int menuId, string title, string typeName, Func<Control, Task>? start = null)
        {
            MenuId = menuId;
            Title = title;
            TypeName = typeName;
            Start = start;
        }

        public int MenuId { get; }
        public string Title { get; }
        public string TypeName { get; }
        /// <summary>画面を開いた後の処理（ISubContent でない画面の表示メソッドなど）</summary>
        public Func<Control, Task>? Start { get; }

        /// <summary>画面（または画面を作るファクトリ）の型。未構築なら null</summary>
        public Type? ScreenType => Type.GetType(TypeName, throwOnError: false);

        /// <summary>
        /// Each read resolves the type name again through ScreenType.
        /// </summary>
        public bool IsAvailable => ScreenType != null;

        /// <summary>
        /// The menu list box shows this text, so unbuilt entries carry a suffix.
        /// </summary>
        public override string ToString() => IsAvailable ? Title : Title + "（未構築）";
    }

    /// <summary>
    /// メインメニューに並ぶ画面（リポジトリ内のどこからも開かれない最上位の画面）。
    /// メニューID は UsageTypeMenu / UsageOptionMenu の MenuId（契約で使えるもの＝UserSetting.UserContract.ActivatedMenuIds）。
    /// </summary>
    internal static class MenuCatalog
    {
        /// <summary>
        /// The order here is the order shown in the menu list.
        /// </summary>
        internal static readonly List<MenuEntry> Entries = new()
        {
            // 010 TALROTIA
            new MenuEntry(101, "事業所", "TALROTIA.ucJgyDataSearch, TALROTIA"),
            new MenuEntry(102, "所定労働", "TALROTIA.NSJ002.ucSyoteiMstDetail, TALROTIA"),
            new MenuEntry(103, "役職一覧", "TALROTIA.FacJobPostMstList, TALROTIA"),
            new MenuEntry(104, "役職登録", "TALROTIA.FacJobPostMstDetail, TALROTIA"),
            // 008 WELMERA
            new MenuEntry(201, "事務組合", "WELMERA.WELMERA_List, WELMERA"),
            // 健保組合・基金団体・体系グループは、新規か保存済みの一件を選んで開く（RecordChoice）
            new MenuEntry(202, "健保組合", "SELRABEX.SELRABEX_Entry, WELMERA", async c =>
            {
                // The list is queried for the signed-in customer. Choose returns the chosen
                // 健保組合SEQ, or null for a new record.
                int? seq = RecordChoice.Choose(c, "健保組合", await new SELRABEX.Controller.KenpoUnionMstController().SearchList(new SELRABEX.Model.KenpoUnionMstModel { CustomerId = Galvetix.Utility.UserInfo.CustomerId }), "健保組合コード", "健保組合名称", "健保組合SEQ");
                // The cast holds because Start receives the screen built from this entry's type.
                // Null opens the Add display with SEQ 0; otherwise the Edit display opens with the
                // chosen SEQ.
                await ((SELRABEX.SELRABEX_Entry)c).ShowDetail(seq == null ? JALSAVEX.Utils.Common.ConstCommon.DisplayType.Add : JALSAVEX.Utils.Common.ConstCommon.DisplayType.Edit,
                    new SELRABEX.Model.KenpoUnionMstModel { CustomerId = Galvetix.Utility.UserInfo.CustomerId, 健保組合SEQ = seq ?? 0 });
            }),
            new MenuEntry(203, "基金団体", "NSC003.NSC003_Entry, WELMERA", async c =>
            {
                int? seq = RecordChoice.Choose(c, "基金団体", await new NSC003.Controller.KikinOrgMstController().SearchList(new NSC003.Model.KikinOrgMstModel { CustomerId = Galvetix.Utility.UserInfo.CustomerId }), "基金団体コード", "基金団体名称", "基金団体SEQ");
                // Same pattern as the health insurance entry, but a new record opens the Entry
                // display type.
                await ((NSC003.NSC003_Entry)c).ShowDetail(seq == null ? JALSAVEX.Utils.Common.ConstCommon.DisplayType.Entry : JALSAVEX.Utils.Common.ConstCommon.DisplayType.Edit,
                    new NSC003.Model.KikinOrgMstModel { CustomerId = Galvetix.Utility.UserInfo.CustomerId, 基金団体SEQ = seq ?? 0 });
            }),
            // 012 Galvetix.Ky（ELDARO）
            new MenuEntry(301, "給与項目設定", "ELDARO.ucPayrollItemSettings, Galvetix.Ky"),
            new MenuEntry(302, "給与処理月", "ELDARO.ucSalaryMonthSelection, Galvetix.Ky"),
            new MenuEntry(303, "給与データ検索", "ELDARO.ucPayrollDataSearch, Galvetix.Ky"),
            new MenuEntry(304, "給与明細備考", "ELDARO.ucKyMeisaiComment, Galvetix.Ky"),
            new MenuEntry(305, "体系グループ", "ELDARO.ucPayrollSystemDetail, Galvetix.Ky", async c =>
            {
                // One key object serves the list query for the selected office and then, once its
                // SEQ is set, the detail display.
                var key = new NSA001.Model.CloseTaikeiModel { CustomerId = Galvetix.Utility.UserInfo.CustomerId, 事業所SEQ = UserSetting.SelectedJgy };
                int? seq = RecordChoice.Choose(c, "体系グループ", await new NSA001.Controller.KyItemTaikeiController().GetPayrollSystemList(key), "体系グループコード", "体系グループ名称", "体系グループSEQ");
                key.体系グループSEQ = seq ?? 0;
                await ((ELDARO.ucPayrollSystemDetail)c).ShowPayrollSystemDetail(seq == null ? NSA001.View.DisplayType.New : NSA001.View.DisplayType.Edit, key);
            }),
            new MenuEntry(306, "不就労控除", "ELDARO.ucUnemployedMstDetail, Galvetix.Ky"),
        };

        /// <summary>契約で使えるメニュー（契約が無ければ無し）</summary>
        internal static List<MenuEntry> ForContract(UserContract? contract)
            => Entries.Where(e => contract?.ActivatedMenuIds.Contains(e.MenuId) == true).ToList();
    }
}
