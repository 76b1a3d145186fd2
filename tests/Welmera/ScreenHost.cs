using Ns.Common.Interface;
using Ns.Common.UiExecution;

namespace Tests.Welmera
{
    /// <summary>
    /// Hosts a screen as the menu does: Run creates the host form on a thread of its own that runs the message loop
    /// (Application.Run), and the screen's awaits resume on that thread (FormContext), as in the menu; NsMessageBox's
    /// Invoke onto its owner is served. (The list test hung before: its owner form lived on the test thread, which runs no
    /// message loop. Mono's WindowsFormsSynchronizationContext posts to a control made on the thread that first
    /// touched the class, here the test thread, so it is not used.) The work a handler hands to UiExecution.Context can be awaited (Done), its errors are kept, and
    /// a window that opens (message box, dialog) is answered by the step given for its type.
    /// </summary>
    internal sealed class ScreenHost : IUiExecutionContext, IDisposable
    {
        readonly IUiExecutionContext inner = UiExecution.Context;
        readonly List<Task> running = new();
        readonly System.Threading.Timer timer;
        readonly List<(Func<Form, bool> match, Action<Form> answer)> answers = new();
        readonly HashSet<Form> answered = new();
        public readonly List<Exception> Errors = new();
        public readonly List<string> Messages = new();

        public ScreenHost()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            ((UiExecutionContext)inner).ReportError = ex => { lock (Errors) Errors.Add(ex); };
            UiExecution.Context = this;
            Galvetix.Controls.NsMessageBox.Initialize(new Galvetix.Controls.DBMessageProvider());
            // message boxes: keep the text and press the first button (OK / はい)
            Answer<Galvetix.Controls.NsMessageDialog>(d => { lock (Messages) Messages.Add(d.MessageLabel.Text); d.Buttons[0].PerformClick(); });
            // System.Windows.Forms.MessageBox (Mono's MessageBoxForm)
            answers.Add((f => f.GetType().Name == "MessageBoxForm", f =>
            {
                var text = f.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(f));
                lock (Messages) Messages.Add(string.Join(" ", text));
                f.Close();
            }));
            timer = new System.Threading.Timer(_ => Poll(), null, 200, 200);
        }

        /// <summary>Runs body with a shown host form on a UI thread of its own; ends when body ends.</summary>
        public static Task Run(Func<Form, Task> body)
        {
            var done = new TaskCompletionSource<bool>();
            var thread = new Thread(() =>
            {
                var form = new Form { Width = 1200, Height = 700 };
                form.Shown += async (s, e) =>
                {
                    SynchronizationContext.SetSynchronizationContext(new FormContext(form));
                    try { await body(form); done.TrySetResult(true); }
                    catch (Exception ex) { done.TrySetException(ex); }
                    finally { form.Close(); }
                };
                Application.Run(form);
                form.Dispose();
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            return done.Task;
        }

        /// <summary>When a form of type T opens, run step on it (on its own thread) once.</summary>
        public void Answer<T>(Action<T> step) where T : Form => answers.Insert(0, (f => f is T, f => step((T)f)));

        /// <summary>Waits for the work the screen's handlers started through UiExecution.Context.</summary>
        public async Task Done()
        {
            while (true)
            {
                Task[] now;
                lock (running) { now = running.ToArray(); running.Clear(); }
                if (now.Length == 0) return;
                await Task.WhenAll(now);
            }
        }

        void Poll()
        {
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch { return; }
            foreach (var form in forms)
            {
                var answer = answers.FirstOrDefault(a => a.match(form)).answer;
                if (answer == null || !form.IsHandleCreated || !form.Visible) continue;
                lock (answered) if (!answered.Add(form)) continue;
                form.BeginInvoke(new Action(() => { if (!form.IsDisposed) answer(form); }));
            }
        }

        /// <summary>Moves the real pointer (xdotool on the test's display) to the middle of c, or of area in c, and clicks there
        /// (unless only moving); the point is taken at once, on c's thread.</summary>
        public static Task Mouse(Control c, Rectangle? area = null, bool click = true)
        {
            var r = area ?? c.ClientRectangle;
            var p = c.PointToScreen(new Point(r.X + r.Width / 2, r.Y + r.Height / 2));
            return Task.Run(() => System.Diagnostics.Process.Start("xdotool", $"mousemove {p.X} {p.Y}" + (click ? " click 1" : ""))!.WaitForExit());
        }

        Task Track(Task t) { lock (running) running.Add(t); return t; }

        public Task ExecuteAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null) => Track(inner.ExecuteAsync(action, options));
        public Task<T> ExecuteAsync<T>(Func<CancellationToken, Task<T>> action, UiExecutionOptions? options = null) { var t = inner.ExecuteAsync(action, options); Track(t); return t; }
        public Task ExecuteWithWaitAsync(Func<CancellationToken, Task> action, UiExecutionOptions? options = null) => Track(inner.ExecuteWithWaitAsync(action, options));

        public void Dispose()
        {
            timer.Dispose();
            UiExecution.Context = inner;
            ((UiExecutionContext)inner).ReportError = null;
        }
    }

    /// <summary>Continues awaits on the thread of the form (its message loop runs them).</summary>
    internal sealed class FormContext : SynchronizationContext
    {
        readonly Control control;
        public FormContext(Control control) => this.control = control;
        // Mono runs an invoked delegate in the poster's execution context, whose synchronization context may be
        // none (a pool thread): set this one again, so the next await comes back here too.
        public override void Post(SendOrPostCallback d, object? state) => control.BeginInvoke(new Action(() => Run(d, state)));
        public override void Send(SendOrPostCallback d, object? state) => control.Invoke(new Action(() => Run(d, state)));

        void Run(SendOrPostCallback d, object? state)
        {
            SetSynchronizationContext(this);
            d(state);
        }
        public override SynchronizationContext CreateCopy() => this;
    }
}
