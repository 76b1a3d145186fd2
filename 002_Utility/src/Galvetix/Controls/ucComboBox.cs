using System.ComponentModel;
using System.Data;
using GrapeCity.Win.Editors;

namespace Galvetix.Controls
{
    /// <summary>
    /// 選択リスト（GcComboBox を包む）。ShowControl(DataTable) で行を並べる：
    /// 値は ShowColumn 列（既定 0 列目）、表示は MultiColumnDispIndex の列（"1" や "1,2"）を MultiColumnSeparator でつないだもの。
    /// DataCheck は必須（未選択）を確かめる。
    /// </summary>
    [DefaultEvent("UcComboBox_SelectIndexChanged")]
    public class ucComboBox : ucInputBase
    {
        private sealed class Item
        {
            public string Value;
            public string Text;
            public override string ToString() => Text;
        }

        private readonly GcComboBox combo = new GcComboBox { FlatStyle = System.Windows.Forms.FlatStyle.Flat, DropDownStyle = ComboBoxStyle.DropDownList };

        public event EventHandler UcComboBox_SelectIndexChanged;
        public event EventHandler UcComboBox_LostFocus;

        public ucComboBox()
        {
            SetInputArea(combo);
            combo.SelectedIndexChanged += (s, e) => { if (!filling) UcComboBox_SelectIndexChanged?.Invoke(this, e); };
            combo.LostFocus += (s, e) => UcComboBox_LostFocus?.Invoke(this, e);
        }

        /// <summary>値の列</summary>
        public int ShowColumn { get; set; }

        /// <summary>表示する列（カンマ区切り）</summary>
        public string MultiColumnDispIndex { get; set; } = "1";

        public string MultiColumnSeparator { get; set; } = ":";

        public bool ListHeaderShow { get; set; }

        public ComboBoxStyle DDLStyle { get => combo.DropDownStyle; set => combo.DropDownStyle = value; }

        /// <summary>マウスホイールで選択を変える</summary>
        public bool SpinOnWheel { get; set; }

        /// <summary>ShowControl の間（選択の変化を画面に知らせない）</summary>
        private bool filling;

        /// <summary>行を並べる（前の行は消え、先頭行を選ぶ）。並べることは利用者の選択ではないので UcComboBox_SelectIndexChanged は起こさない</summary>
        public void ShowControl(DataTable dt)
        {
            filling = true;
            combo.BeginUpdate();
            combo.Items.Clear();
            if (dt != null)
            {
                var dispIndexes = (MultiColumnDispIndex ?? "").Split(',')
                    .Select(s => int.TryParse(s.Trim(), out int i) ? i : -1)
                    .Where(i => i >= 0 && i < dt.Columns.Count).ToList();
                if (dispIndexes.Count == 0) dispIndexes.Add(dt.Columns.Count > 1 ? 1 : 0);
                int valueIndex = ShowColumn >= 0 && ShowColumn < dt.Columns.Count ? ShowColumn : 0;
                foreach (DataRow row in dt.Rows)
                {
                    combo.Items.Add(new Item
                    {
                        Value = Convert.ToString(row[valueIndex]) ?? "",
                        Text = string.Join(MultiColumnSeparator ?? "", dispIndexes.Select(i => Convert.ToString(row[i]))),
                    });
                }
            }
            combo.EndUpdate();
            combo.SelectedIndex = combo.Items.Count > 0 ? 0 : -1;
            filling = false;
        }

        /// <summary>行を全て消す</summary>
        public void ComboBoxClear()
        {
            combo.Items.Clear();
            combo.SelectedIndex = -1;
            combo.Text = "";
        }

        /// <summary>選択行の値（未選択は ""）。値の無い行を指定すると未選択。</summary>
        public string SelectValue
        {
            get => (combo.SelectedItem as Item)?.Value ?? "";
            set
            {
                string v = value ?? "";
                combo.SelectedIndex = combo.Items.Cast<Item>().ToList().FindIndex(i => i.Value == v);
            }
        }

        /// <summary>選択行の位置（未選択は -1）</summary>
        public int SelectIndex
        {
            get => combo.SelectedIndex;
            set => combo.SelectedIndex = value >= -1 && value < combo.Items.Count ? value : -1;
        }

        /// <summary>選択行の表示文字列</summary>
        public string SelectText
        {
            get => (combo.SelectedItem as Item)?.Text ?? "";
            set
            {
                string t = value ?? "";
                combo.SelectedIndex = combo.Items.Cast<Item>().ToList().FindIndex(i => i.Text == t);
            }
        }

        public GcComboBox getInputArea() => combo;

        public override bool DataCheck()
        {
            if (Mandatory && SelectValue.Length == 0)
            {
                SetMessage(MandatoryMessage, true);
                return false;
            }
            SetMessage("", false);
            return true;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (SpinOnWheel) base.OnMouseWheel(e);
        }
    }
}
