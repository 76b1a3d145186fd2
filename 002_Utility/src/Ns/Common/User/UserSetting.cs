/*
 * Keeps the logged-in user's shared screen state, centered on the selected 事業所. Assigning
 * SelectedJgy runs a fixed sequence: consume IsSkipClose, stop if unchanged, let
 * SelectedJgyChanging subscribers veto, close open detail forms, store the value, record
 * SelectedJgyResult and raise SelectedJgyChanged. Evacuate and Restore save and bring back the
 * selection around a temporary switch; Restore writes the field directly, bypassing the veto, form
 * closing and SelectedJgyResult.
 */
using Galvetix.Controls;
using System.ComponentModel;

namespace Ns.Common.User
{
    /// <summary>契約情報（サービス種別と利用できるメニュー）</summary>
    public class UserContract
    {
        /// <summary>サービス種別（"ASP" など）</summary>
        public string ServiceKind { get; set; } = string.Empty;
        /// <summary>利用できるメニューID</summary>
        public List<int> ActivatedMenuIds { get; set; } = new();
    }

    /// <summary>
    /// ログイン中の利用者の画面共通の状態。選択中の事業所（SelectedJgy）は画面全体で一つで、
    /// 変える前に SelectedJgyChanging を出し、どれかの購読者が Cancel にすれば変えない
    /// （編集中の画面が切替を止める。E0000023 を出す）。
    /// </summary>
    public static class UserSetting
    {
        /// <summary>SelectedJgyResult：値が同じで何もしなかった</summary>
        public const int JgyUnchanged = 0;
        /// <summary>SelectedJgyResult：切り替えた</summary>
        public const int JgyChanged = 1;
        /// <summary>SelectedJgyResult：SelectedJgyChanging で取り消された</summary>
        public const int JgyCancelled = 2;

        private static int _selectedJgy;
        private static int? _evacuatedJgy;
        private static string _evacuatedJgyName = string.Empty;

        /// <summary>事業所を切り替える前（Cancel = true で切替を止める）</summary>
        public static event EventHandler<CancelEventArgs>? SelectedJgyChanging;
        /// <summary>事業所を切り替えた後（ホストが表示中の画面・メニューを合わせる）</summary>
        public static event EventHandler? SelectedJgyChanged;
        /// <summary>事業所名が変わった（ホストのメニュー表示を作り直す）</summary>
        public static event EventHandler? JgyNameChanged;

        /// <summary>選択中の事業所SEQ（0 は未選択）</summary>
        public static int SelectedJgy
        {
            get => _selectedJgy;
            set
            {
                // IsSkipClose は今回の代入だけに効く（切り替わらなくても戻す）
                bool skipClose = IsSkipClose;
                IsSkipClose = false;
                // An equal value raises no events and shows no message, and IsSkipConfirm stays as
                // it was.
                if (value == _selectedJgy)
                {
                    SelectedJgyResult = JgyUnchanged;
                    return;
                }
                var e = new CancelEventArgs();
                // All subscribers get a null sender and one shared CancelEventArgs, so a Cancel
                // from any of them stops the switch.
                SelectedJgyChanging?.Invoke(null, e);
                if (e.Cancel)
                {
                    SelectedJgyResult = JgyCancelled;
                    // 止めた画面がいくつあっても、どこから切り替えても（メニュー・101）ここで一度だけ知らせる
                    NsMessageBox.ShowCustomDialog(NsMessageBox.MainForm, "SYSCOMMON_E0000023");
                    return;
                }
                // Forms are closed before the new value is stored and before SelectedJgyChanged
                // runs; the loop walks a ToList copy so closing a form can change DetailForms
                // without breaking it.
                if (!skipClose)
                {
                    // 開いている詳細画面は元の事業所のものなので閉じる（編集中の画面は上で切替を止めている）
                    foreach (var frm in NsModalManager.Instance.DetailForms.ToList()) frm.CloseForm(true);
                }
                _selectedJgy = value;
                SelectedJgyResult = JgyChanged;
                SelectedJgyChanged?.Invoke(null, EventArgs.Empty);
                // IsSkipConfirm is reset only after a real change and after the Changed handlers
                // ran, so they can still read it.
                IsSkipConfirm = false;
            }
        }

        /// <summary>最後に SelectedJgy へ代入した結果（JgyUnchanged / JgyChanged / JgyCancelled）</summary>
        public static int SelectedJgyResult { get; private set; }

        /// <summary>選択中の事業所名</summary>
        public static string SelectedJgyName { get; set; } = string.Empty;

        /// <summary>次の事業所切替で、開いている詳細画面を自動で閉じない（切替後に戻る）</summary>
        public static bool IsSkipClose { get; set; }

        /// <summary>次の事業所切替で、切替の確認・通知メッセージを出さない（切替後に戻る）</summary>
        public static bool IsSkipConfirm { get; set; }

        /// <summary>契約情報</summary>
        public static UserContract? UserContract { get; set; }

        /// <summary>画面レイアウトの拡大率（1 = 100%）</summary>
        public static float LayoutScaleFactor { get; set; } = 1f;

        /// <summary>退避中の事業所がある（新規作成中の画面が閉じたら戻す）</summary>
        public static bool EnableEvacuation { get; set; }

        /// <summary>選択中の事業所を退避する（新規作成用に一時的に切り替える前）</summary>
        public static void EvacuateSelectedJgySeq()
        {
            // A second call overwrites the earlier saved value; EnableEvacuation is not set here.
            _evacuatedJgy = _selectedJgy;
            _evacuatedJgyName = SelectedJgyName;
        }

        /// <summary>退避した事業所に戻す。退避が無ければ何もしない</summary>
        public static void RestoreSelectedJgySeq()
        {
            if (_evacuatedJgy == null) return;
            int jgy = _evacuatedJgy.Value;
            string name = _evacuatedJgyName;
            // The saved values go to locals first because dropping clears them; dropping also sets
            // EnableEvacuation to false before the Changed event fires.
            DropEvacuattionSelectedJgySeq();
            SelectedJgyName = name;
            // 戻すのは新規作成を取り消した画面自身なので、編集中の画面（SelectedJgyChanging）にも止めさせない
            _selectedJgy = jgy;
            // Handlers see the restored value, but SelectedJgyResult keeps the last setter result
            // and open detail forms stay open.
            SelectedJgyChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>退避を捨てる（いまの事業所のままにする）</summary>
        public static void DropEvacuattionSelectedJgySeq()
        {
            _evacuatedJgy = null;
            _evacuatedJgyName = string.Empty;
            EnableEvacuation = false;
        }

        /// <summary>選択中の事業所名を変える（保存で名称が変わったとき）</summary>
        public static void RenameJgy(string name)
        {
            SelectedJgyName = name;
            // RenameJgy stores the name before raising JgyNameChanged so handlers read the new
            // one; ChangeConTextMenuName raises the same event without a rename.
            JgyNameChanged?.Invoke(null, EventArgs.Empty);
        }

        /// <summary>事業所の一覧（メニュー表示）を作り直させる</summary>
        public static void ChangeConTextMenuName()
        {
            JgyNameChanged?.Invoke(null, EventArgs.Empty);
        }
    }
}
