// Stand-in for GrapeCity.Win.Editors.GcShortcut and ShortcutCollection (InputMan shortcut extender): keys set
// on a control with SetShortcuts run the named action of the target when pressed in that control. The
// screens name the actions "NextControl" and "PreviousControl" of the GcShortcut itself, which move the
// focus forward or back in tab order. ShortcutKeys keeps the keys the designer lists.
using System.Collections;
using System.ComponentModel;

namespace GrapeCity.Win.Editors
{
    [ProvideProperty("Shortcuts", typeof(Control))]
    public class GcShortcut : Component, IExtenderProvider
    {
        private readonly Dictionary<Control, ShortcutCollection> _shortcuts = new Dictionary<Control, ShortcutCollection>();

        public GcShortcut() { }

        public GcShortcut(IContainer container) : this()
        {
            container?.Add(this);
        }

        public List<Keys> ShortcutKeys { get; } = new List<Keys>();

        public bool CanExtend(object extendee) => extendee is Control;

        public ShortcutCollection GetShortcuts(Control control) =>
            _shortcuts.TryGetValue(control, out var s) ? s : new ShortcutCollection();

        public void SetShortcuts(Control control, ShortcutCollection shortcuts)
        {
            if (!_shortcuts.ContainsKey(control))
            {
                control.PreviewKeyDown += (s, e) => { if (Find(control, e.KeyData) != null) e.IsInputKey = true; };
                control.KeyDown += (s, e) =>
                {
                    var item = Find(control, e.KeyData);
                    if (item == null) return;
                    e.Handled = e.SuppressKeyPress = Run(control, item.Value);
                };
            }
            _shortcuts[control] = shortcuts;
        }

        private (Keys Key, object Target, string Action)? Find(Control control, Keys key)
        {
            if (_shortcuts.TryGetValue(control, out var list))
                foreach (var item in list)
                    if (item.Key == key) return item;
            return null;
        }

        /// <summary>キーに割り当てた動作を行う。行えば true。</summary>
        private bool Run(Control control, (Keys Key, object Target, string Action) item)
        {
            // Only the NextControl and PreviousControl actions aimed at this component run in this
            // stub. A key bound to another target or action is left unhandled and goes on to the
            // control as usual. InputMan also runs actions of the editors themselves, such as
            // clearing them.
            if (item.Target != this) return false;
            bool forward = item.Action == "NextControl";
            if (!forward && item.Action != "PreviousControl") return false;
            Control container = control.FindForm() ?? control.TopLevelControl ?? control.Parent;
            return container != null && container.SelectNextControl(control, forward, true, true, true);
        }
    }

    /// <summary>キーと動作（対象と動作名）の並び</summary>
    public class ShortcutCollection : IEnumerable<(Keys Key, object Target, string Action)>
    {
        private readonly List<(Keys, object, string)> _items = new List<(Keys, object, string)>();

        public ShortcutCollection() { }

        public ShortcutCollection(Keys[] keys, object[] targets, string[] actions)
        {
            for (int i = 0; i < keys.Length; i++) Add(keys[i], targets[i], actions[i]);
        }

        public void Add(Keys key, object target, string action) => _items.Add((key, target, action));

        public IEnumerator<(Keys Key, object Target, string Action)> GetEnumerator() => _items.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
