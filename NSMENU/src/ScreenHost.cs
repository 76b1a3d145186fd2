/*
 * Hosts one screen at a time in a content panel. OpenAsync closes the current screen, builds the
 * new one directly or through a factory, wires its close and tidy-up events, and docks it. It then
 * runs the entry's Start or Initialize and applies the layout. Close undoes the wiring and
 * disposes the screen. A close event from a screen that is no longer current is ignored.
 */
using Galvetix.Controls;
using Galvetix.Controls.Interface;
using Galvetix.Controls.Util;
using Ns.Common.User;

namespace NSMENU
{
    /// <summary>
    /// 内容パネルに画面を一つ開く。画面を作ってパネルに置き、Initialize() を待ち、ApplyLayout() を呼ぶ。
    /// 画面が閉じるイベントを出したら閉じる。画面が TidyUp を出したら、受け取った ControlTidyUp に倍率（UserSetting.LayoutScaleFactor）を適用させる。
    /// </summary>
    internal sealed class ScreenHost
    {
        private readonly Control _panel;
        private ControlTidyUp? _ctu;

        public ScreenHost(Control panel)
        {
            _panel = panel;
            // A panel resize re-runs the current screen's layout; screens without IDetailContent
            // are left alone.
            _panel.Resize += (s, e) => (Current as IDetailContent)?.ApplyLayout();
        }

        /// <summary>表示中の画面</summary>
        public Control? Current { get; private set; }

        /// <summary>表示中の画面を開いたメニュー項目</summary>
        public MenuEntry? Entry { get; private set; }

        public async Task<Control> OpenAsync(MenuEntry entry)
        {
            Type type = entry.ScreenType ?? throw new InvalidOperationException(entry.Title + " の画面はまだ構築されていません。");
            // The old screen is closed only after the type resolves, so an unbuilt entry leaves
            // the current screen open.
            Close();

            Control screen;
            bool byFactory = typeof(IControlFactory).IsAssignableFrom(type);
            if (byFactory)
            {
                // ファクトリが作った画面は、ファクトリが表示まで済ませる
                var factory = (IControlFactory)Activator.CreateInstance(type);
                try
                {
                    // A factory that lacks the async path throws NotImplementedException and falls
                    // back to Create.
                    screen = await factory.CreateAsync(null!);
                }
                catch (NotImplementedException)
                {
                    screen = factory.Create(null!);
                }
            }
            else
            {
                screen = (Control)Activator.CreateInstance(type);
            }

            if (screen is IEventHandlerTidyUp tidy) tidy.TidyUp += Screen_TidyUp;
            // 画面が自分を閉じるイベント（○○_Close・FormClose_Eve など）を出したら閉じる
            foreach (var ev in screen.GetType().GetEvents().Where(ev => ev.EventHandlerType == typeof(EventHandler)
                && (ev.Name.EndsWith("Close", StringComparison.OrdinalIgnoreCase) || ev.Name.EndsWith("Close_Eve"))))
                ev.AddEventHandler(screen, new EventHandler((s, e) => { if (Current == screen) Close(); }));
            screen.Dock = DockStyle.Fill;
            _panel.Controls.Add(screen);
            Current = screen;
            Entry = entry;

            // Start takes precedence. Initialize runs only for a screen created directly, never
            // for one made by a factory.
            if (entry.Start != null) await entry.Start(screen);
            else if (!byFactory && screen is ISubContent sub) await sub.Initialize();
            (screen as IDetailContent)?.ApplyLayout();
            return screen;
        }

        /// <summary>表示中の画面を閉じる</summary>
        public void Close()
        {
            // Any held ControlTidyUp is disposed first, even when no screen is current.
            _ctu?.Dispose();
            _ctu = null;
            if (Current == null) return;
            if (Current is IEventHandlerTidyUp tidy) tidy.TidyUp -= Screen_TidyUp;
            // 先に隠す（入力中の項目が外したときの検証表示を、パネルから外れた画面に出さない）
            Current.Visible = false;
            _panel.Controls.Remove(Current);
            Current.Dispose();
            Current = null;
        }

        private void Screen_TidyUp(object sender, ControlTidyUp ctu)
        {
            // A new ControlTidyUp replaces and disposes the previous one. The same instance raised
            // again is kept and run again.
            if (_ctu != ctu) _ctu?.Dispose();
            _ctu = ctu;
            ctu.SetScaleFactor(UserSetting.LayoutScaleFactor);
            ctu.TidyUp();
        }
    }
}
