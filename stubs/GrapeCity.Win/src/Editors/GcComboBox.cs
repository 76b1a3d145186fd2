// Stand-in for GrapeCity.Win.Editors.GcComboBox (InputMan combo box) with its ListHeaderPane and side buttons
// (SideButtonBase, DropDownButton): a WinForms ComboBox, so Items, DataSource, DisplayMember, ValueMember,
// SelectedValue and SelectedIndex look values up as a ComboBox does. SelectedText is the text of the
// selected item, as the printer dialog reads it. The header pane and side buttons only style the list.
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace GrapeCity.Win.Editors
{
    public class GcComboBox : ComboBox, ISupportInitialize
    {
        public GcComboBox() { }

        public GcComboBox(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ListHeaderPane ListHeaderPane { get; } = new ListHeaderPane();

        public SideButtonCollection SideButtons { get; } = new SideButtonCollection();

        /// <summary>選択中の項目の表示文字列（未選択は ""）</summary>
        public new string SelectedText => SelectedIndex < 0 ? "" : GetItemText(SelectedItem);

        void ISupportInitialize.BeginInit() => BeginUpdate();

        void ISupportInitialize.EndInit() => EndUpdate();
    }

    /// <summary>ドロップダウン一覧の見出し欄</summary>
    public class ListHeaderPane
    {
        public int Height { get; set; }
    }

    public class SideButtonCollection : Collection<SideButtonBase>
    {
        public void AddRange(SideButtonBase[] buttons)
        {
            foreach (var b in buttons) Add(b);
        }
    }

    /// <summary>エディタ横のボタン</summary>
    public abstract class SideButtonBase : Component
    {
        public string Name { get; set; } = "";
    }

    /// <summary>一覧を開くボタン（ComboBox の矢印が同じ働きをする）</summary>
    public class DropDownButton : SideButtonBase { }
}
