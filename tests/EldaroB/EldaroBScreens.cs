using System.Reflection;
using System.Windows.Forms;
using Galvetix.Controls;
using Galvetix.Utility;
using Ns.Common.User;

namespace Tests.EldaroB
{
    /// <summary>Reaches a screen's designer fields and private steps, and answers its message boxes with the first button.</summary>
    internal static class Screen
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Field<T>(object screen, string name) => (T)screen.GetType().GetField(name, Any)!.GetValue(screen)!;

        public static async Task<T> Call<T>(object screen, string name, params object[] args) =>
            await (Task<T>)screen.GetType().GetMethod(name, Any)!.Invoke(screen, args)!;

        public static Task Call(object screen, string name, params object[] args) =>
            (Task)screen.GetType().GetMethod(name, Any)!.Invoke(screen, args)!;

        /// <summary>Signs in as a user of the test's customer on office 1.</summary>
        public static void SignIn(string customerId)
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            UserInfo.SetUserInfo(new List<string> { "eldaro-b", "給与 担当", customerId, "eldaro@example.invalid" });
            UserSetting.SelectedJgy = 1;
        }
    }

    /// <summary>Presses the first button (はい / OK) of every message box that opens, and keeps its text.</summary>
    internal sealed class DialogAnswerer : IDisposable
    {
        public readonly List<string> Messages = new();
        private readonly System.Threading.Timer timer;

        public DialogAnswerer() => timer = new System.Threading.Timer(_ => Poll(), null, 200, 200);

        public void Dispose() => timer.Dispose();

        private void Poll()
        {
            Form[] forms;
            try { forms = Application.OpenForms.Cast<Form>().ToArray(); } catch { return; }
            foreach (var form in forms.OfType<NsMessageDialog>())
            {
                if (!form.IsHandleCreated || !form.Visible) continue;
                form.BeginInvoke(new Action(() =>
                {
                    if (form.IsDisposed) return;
                    lock (Messages) Messages.Add(form.MessageLabel.Text);
                    form.Buttons[0].PerformClick();
                }));
            }
            // the menu's record choice (体系グループ): closed, it opens a new record
            foreach (var form in forms.OfType<NSMENU.RecordChoice>().Where(f => f.IsHandleCreated && f.Visible)) form.BeginInvoke(new Action(form.Close));
        }
    }
}
