/*
 * Hosts an ActiveReports report designer in a modal WinForms dialog whose side panels and editing
 * rights a caller can restrict before showing it. The public Set methods only record choices in
 * designerSettingMap, except that two of them also drop a tab page at once. ShowDesigner then
 * stores the report path and opens the dialog. The Load handler wires the toolbox, property grid,
 * explorer and layer list to the designer, loads the file, applies each recorded choice and
 * resizes neighbouring controls to fill the space left by hidden panels. Closing goes through
 * ExitProcess, which asks for confirmation, saves back to the same path on Save and sets exitFlg
 * so FormClosing does not ask again; FormClosed then clears the path, flag and settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Design;
using GrapeCity.Win.Buttons;

namespace ActiveReportsSample
{
    /// <summary>
    /// デザイナー画面
    /// </summary>
    public class frmSampleMultiDesigner : Form
    {
        /// <summary>
        /// レポート定義ファイルのパス
        /// </summary>
        private string rpPath;
        /// <summary>
        /// 終了処理フラグ
        /// </summary>
        private bool exitFlg;
        /// <summary>
        /// デザイナーの画面表示設定map
        /// </summary>
        private Dictionary<int, bool> designerSettingMap = new Dictionary<int, bool>();

        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Central report designer; Load attaches the toolbox, property grid, report explorer and
        /// layer list to it, and its Left and Width are adjusted there when side panels are hidden.
        /// </summary>
        private GrapeCity.ActiveReports.Design.Designer MultiDesigner;
        private GrapeCity.ActiveReports.Design.Toolbox.Toolbox DesignerToolBox;
        private GrapeCity.ActiveReports.Design.ReportExplorer.ReportExplorer DesignerReportExplorer;
        /// <summary>
        /// Holds the report explorer and layer list as two tab pages; its Visible state is read by
        /// the PropertyGrid case in Load to decide what to stretch.
        /// </summary>
        private System.Windows.Forms.TabControl DesignerTabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private GrapeCity.ActiveReports.Design.LayerList DesignerLayerList;
        private System.Windows.Forms.PropertyGrid DesignerProperty;
        private GrapeCity.Win.Buttons.GcButton btnSave;
        private GrapeCity.Win.Buttons.GcButton btnCancel;
        /// <summary>
        /// Added to tabPage2 before the layer list, so it sits in front of the layer list's top
        /// strip of 189 by 28 pixels; it is hidden by default and shown through the
        /// LayerListAddAuthority setting.
        /// </summary>
        private System.Windows.Forms.Panel pnBrock;

        /// <summary>
        /// デザイナーの表示オプション
        /// </summary>
        public enum DesignerOption : int
        {
            /// <summary>
            /// Each value is used as an int key in designerSettingMap, and each public setter
            /// writes exactly one key.
            /// </summary>
            ToolBox = 0,
            TabControl = 1,
            ReportExplorer = 2,
            LayerList = 3,
            PropertyGrid = 4,
            /// <summary>
            /// Controls MultiDesigner.Visible; the three values that follow map to designer
            /// properties rather than separate controls.
            /// </summary>
            Designer = 5,
            Designer_Preview = 6,
            Designer_Scripting = 7,
            Designer_TabsPanel = 8,
            /// <summary>
            /// Applied to MultiDesigner.LockControls when Load runs.
            /// </summary>
            LockControl = 9,
            /// <summary>
            /// True makes Load subscribe MultiDesigner_LayoutChanging, which vetoes deletes; false
            /// or an absent key leaves deletion allowed.
            /// </summary>
            DeleteAuthority = 10,
            /// <summary>
            /// Stored inverted by SetLayerListAddAuthority, so true here means the blocking panel
            /// pnBrock is shown.
            /// </summary>
            LayerListAddAuthority = 11
        }

        /// <summary>
        /// 終了処理の種別
        /// </summary>
        public enum ProcessType : int
        {
            /// <summary>
            /// ExitProcess asks to quit without saving and writes nothing.
            /// </summary>
            Cancel = 0,
            /// <summary>
            /// ExitProcess asks to save and writes the report back to rpPath.
            /// </summary>
            Save = 1
        }

        /// <summary>
        /// デザイナー起動
        /// </summary>
        /// <param name="path">帳票定義</param>
        public void ShowDesigner(string path)
        {
            // Read by Load to open the report and by ExitProcess to save it; null opens an empty
            // designer and makes Save a no-op that keeps the dialog open.
            rpPath = path;
            // Blocks until the dialog closes; every Set call must come before this, because Load
            // reads designerSettingMap only once, when the form first appears.
            ShowDialog();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frmSampleMultiDesigner()
        {
            // Builds all child controls and hooks the Load, FormClosing and FormClosed handlers.
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSampleMultiDesigner_Load(object sender, EventArgs e)
        {
            try
            {
                // プロパティ設定
                MultiDesigner.Toolbox = DesignerToolBox;
                // Linking the property grid lets it show the properties of whatever is selected in
                // the designer.
                MultiDesigner.PropertyGrid = DesignerProperty;
                //デザイナー初期化
                DesignerReportExplorer.ReportDesigner = MultiDesigner;
                // Both the explorer and the layer list are bound to the same designer, so they
                // reflect the report that LoadReport opens below.
                DesignerLayerList.ReportDesigner = MultiDesigner;
                // ファイルパス指定時はファイルの読込
                if (rpPath != null)
                {
                    // Loading comes before the visibility settings are applied; a missing or
                    // unreadable file throws into the catch below, which closes the form.
                    this.MultiDesigner.LoadReport(new FileInfo(rpPath));
                }
                // 設定情報からコントロールの表示設定
                foreach (int key in designerSettingMap.Keys)
                {
                    // Only options whose setter was called are in the map; absent options keep
                    // their designer-time state, and with an empty map no control is changed.
                    // Several cases read the Visible state of other controls, so the layout result
                    // depends on which keys were applied before the current one.
                    switch (key)
                    {
                        // ツールボックスの設定
                        case (int)DesignerOption.ToolBox:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.ToolBox))
                            { DesignerToolBox.Visible = designerSettingMap[(int)DesignerOption.ToolBox]; }
                            else { DesignerToolBox.Visible = false; }
                            // ツールボックスが非アクティブなら、デザイナーを左に移動し幅を広げる
                            if (!designerSettingMap[(int)DesignerOption.ToolBox])
                            {
                                // Example: with the toolbox at width 150 and the designer at Left
                                // 159 and width 811, the designer moves to Left 9 and grows to
                                // width 961.
                                MultiDesigner.Left -= DesignerToolBox.Width;
                                MultiDesigner.Width += DesignerToolBox.Width;
                            }
                            break;
                        // タブの表示設定
                        case (int)DesignerOption.TabControl:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.TabControl))
                            { DesignerTabControl.Visible = designerSettingMap[(int)DesignerOption.TabControl]; }
                            else { DesignerTabControl.Visible = false; }
                            // タブ全体が非アクティブなら、デザイナー領域を広げる
                            // プロパティグリッドが表示されていた場合はプロパティグリッドを広げる
                            if (!designerSettingMap[(int)DesignerOption.TabControl])
                            {
                                // DesignerProperty.Visible reflects the PropertyGrid setting only
                                // if that key was applied earlier in this loop; otherwise it still
                                // has its default of true.
                                if (DesignerProperty.Visible)
                                {
                                    // Example: a property grid of height 447 grows by the tab
                                    // control's 180 to 627.
                                    DesignerProperty.Height += DesignerTabControl.Height;
                                }
                                else
                                {
                                    // Example: width 811 plus the tab control's 196 gives 1007.
                                    MultiDesigner.Width += DesignerTabControl.Width;
                                }
                            }
                            break;
                        // レポートエクスプローラの表示設定
                        case (int)DesignerOption.ReportExplorer:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.ReportExplorer))
                                DesignerReportExplorer.Visible = designerSettingMap[(int)DesignerOption.ReportExplorer];
                            else DesignerReportExplorer.Visible = false;
                            break;
                        // レイヤーリストの表示設定
                        case (int)DesignerOption.LayerList:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.LayerList))
                                DesignerLayerList.Visible = designerSettingMap[(int)DesignerOption.LayerList];
                            else DesignerLayerList.Visible = false;
                            break;
                        // プロパティグリッドの表示設定
                        case (int)DesignerOption.PropertyGrid:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.PropertyGrid))
                            {
                                DesignerProperty.Visible = designerSettingMap[(int)DesignerOption.PropertyGrid];
                            }
                            else
                            {
                                DesignerProperty.Visible = false;
                            }
                            // プロパティグリッドが非アクティブなら、
                            // タブコントロールが表示されている場合はそれぞれの高さを伸ばし、
                            // そうでなく直でデザイナーを広げる
                            if (!designerSettingMap[(int)DesignerOption.PropertyGrid])
                            {
                                // When the tab control is visible, it and both panels inside it
                                // are lengthened to take over the grid's vertical space; otherwise
                                // the designer widens instead.
                                if (DesignerTabControl.Visible)
                                {
                                    // Example: 180 + 447 = 627 for the tab control, and 150 + 447
                                    // = 597 for both the explorer and the layer list.
                                    DesignerTabControl.Height += DesignerProperty.Height;
                                    DesignerReportExplorer.Height += DesignerProperty.Height;
                                    DesignerLayerList.Height += DesignerProperty.Height;
                                }
                                else
                                {
                                    // Example: width 811 plus the grid's 196 gives 1007.
                                    MultiDesigner.Width += DesignerProperty.Width;
                                }
                            }
                            break;
                        // デザイナーの表示設定
                        case (int)DesignerOption.Designer:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.Designer))
                                MultiDesigner.Visible = designerSettingMap[(int)DesignerOption.Designer];
                            else MultiDesigner.Visible = false;
                            break;
                        // デザイナーのプレビューの表示設定
                        case (int)DesignerOption.Designer_Preview:
                            // Maps to EnablePreview, which governs the designer's preview feature.
                            if (designerSettingMap.ContainsKey((int)DesignerOption.Designer_Preview))
                                MultiDesigner.EnablePreview = designerSettingMap[(int)DesignerOption.Designer_Preview];
                            else MultiDesigner.EnablePreview = false;
                            break;
                        // デザイナーのスクリプティングの表示設定
                        case (int)DesignerOption.Designer_Scripting:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.Designer_Scripting))
                                MultiDesigner.EnableScripting = designerSettingMap[(int)DesignerOption.Designer_Scripting];
                            else MultiDesigner.EnableScripting = false;
                            break;
                        // デザイナーの下部けプレビュー・レイアウトタブの表示設定
                        case (int)DesignerOption.Designer_TabsPanel:
                            // Drives ReportTabsVisible, the layout and preview tabs at the bottom
                            // of the designer.
                            if (designerSettingMap.ContainsKey((int)DesignerOption.Designer_TabsPanel))
                                MultiDesigner.ReportTabsVisible = designerSettingMap[(int)DesignerOption.Designer_TabsPanel];
                            else MultiDesigner.ReportTabsVisible = false;
                            break;
                        // デザイナーのコントロールロック設定
                        case (int)DesignerOption.LockControl:
                            if (designerSettingMap.ContainsKey((int)DesignerOption.LockControl))
                                MultiDesigner.LockControls = designerSettingMap[(int)DesignerOption.LockControl];
                            else MultiDesigner.LockControls = false;
                            break;
                        // デザイナーの削除制限設定
                        case (int)DesignerOption.DeleteAuthority:
                            // The handler is attached only when the setting is true; false adds
                            // nothing and deletion stays allowed.
                            if (designerSettingMap.ContainsKey((int)DesignerOption.DeleteAuthority) && designerSettingMap[(int)DesignerOption.DeleteAuthority])
                                MultiDesigner.LayoutChanging += new LayoutChangingEventHandler(this.MultiDesigner_LayoutChanging);
                            break;
                        // デザイナーのレイヤーリストにおけるレイヤーの追加制御設定
                        case (int)DesignerOption.LayerListAddAuthority:
                            // A true value shows pnBrock in front of the top strip of the layer
                            // list.
                            if (designerSettingMap.ContainsKey((int)DesignerOption.LayerListAddAuthority))
                                pnBrock.Visible = designerSettingMap[(int)DesignerOption.LayerListAddAuthority];
                            else pnBrock.Visible = false;
                            break;
                    }
                    MultiDesigner.Show();
                }
            }
            catch (Exception ex)
            {
                // Any failure during load shows a message, logs the exception and disposes the
                // form, so the caller's ShowDialog returns.
                MessageBox.Show("予期せぬエラーが発生しました。");
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                Dispose();
            }
        }

        /// <summary>
        /// デザイナーのツールボックスの表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayToolBox(bool display = true)
        {
            try
            {
                // The indexer overwrites any earlier value for the same key, so repeated calls
                // keep only the last one.
                designerSettingMap[(int)DesignerOption.ToolBox] = display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }           
        }
        /// <summary>
        /// デザイナーのタブの表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayTabControl(bool display = true)
        {
            try
            {
                // Only the TabControl key is recorded here; the tab pages inside are removed by
                // the explorer and layer list setters.
                designerSettingMap[(int)DesignerOption.TabControl] = display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナーのレポートエクスプローラー表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayReportExplorer(bool display = true)
        {
            try
            {
                designerSettingMap[(int)DesignerOption.ReportExplorer] = display;
                // The tab page is removed at once rather than in Load, and a later call with true
                // does not add it back.
                if (!display)
                {
                    // Removing tabPage1 takes the report explorer with it, because the explorer is
                    // its only child.
                    DesignerTabControl.TabPages.Remove(tabPage1);
                }
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナーのレイヤーリスト表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayLayerList(bool display = true)
        {
            try
            {
                designerSettingMap[(int)DesignerOption.LayerList] = display;
                if (!display)
                {
                    // Removing tabPage2 also removes pnBrock, which lives on the same page.
                    DesignerTabControl.TabPages.Remove(tabPage2);
                }
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナーのプロパティグリッド表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayPropertyGrid(bool display = true)
        {
            try
            {
                // Hiding the grid makes Load stretch either the tab control column or the
                // designer.
                designerSettingMap[(int)DesignerOption.PropertyGrid] = display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナー自体の表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayDesigner(bool display = true)
        {
            try
            {
                designerSettingMap[(int)DesignerOption.Designer] = display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナー自体のプレビュー、レイアウトの設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayDesigner_Preview(bool display = true)
        {
            try
            {
                designerSettingMap[(int)DesignerOption.Designer_Preview] = display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナー自体のスクリプトの表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayDesigner_Scripting(bool display = true)
        {
            try
            {
                designerSettingMap[(int)DesignerOption.Designer_Scripting] = display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナー自体のプレビュー、レイアウトタブ（画面下）の表示設定
        /// </summary>
        /// <param name="display"></param>
        public void SetDisplayDesigner_TabsPanel(bool display = true)
        {
            try
            {
                designerSettingMap[(int)DesignerOption.Designer_TabsPanel] = display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナー自体のオブジェクトのロック設定
        /// </summary>
        /// <param name="controlLock"></param>
        public void SetDesignerLockControl(bool controlLock = false)
        {
            try
            {
                // The parameter defaults to false here, unlike most other setters, so a call
                // without arguments records unlocked controls.
                designerSettingMap[(int)DesignerOption.LockControl] = controlLock;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナーのオブジェクト削除可否設定
        /// </summary>
        /// <param name="restrictions"></param>
        public void SetDeleteAuthority(bool restrictions = true)
        {
            try
            {
                // True makes Load attach the delete veto; the default argument turns the
                // restriction on.
                designerSettingMap[(int)DesignerOption.DeleteAuthority] = restrictions;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// デザイナーのレイヤーリストにおけるレイヤーの追加可否可否設定
        /// </summary>
        /// <param name="display"></param>
        public void SetLayerListAddAuthority(bool display = true)
        {
            try
            {
                // The value is inverted: display false stores true, which makes Load show pnBrock
                // in front of the layer list's top strip.
                designerSettingMap[(int)DesignerOption.LayerListAddAuthority] = !display;
            }
            catch (Exception ex)
            {
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }
        /// <summary>
        /// テキストボックスの名前を編集するために必要に応じて他の表示を非表示にする
        /// </summary>
        public void SetDisplayItemNameChange()
        {
            try
            {
                // Preset for editing item names: each call writes its own key, so the order of the
                // calls does not matter, and the report explorer tab is removed immediately while
                // the layer list tab stays.
                SetDisplayToolBox(false);                   // ツールボックス非表示
                SetDisplayPropertyGrid(false);              // プロパティグリッド非表示
                SetDisplayDesigner_Preview(false);          // プレビュー、レイアウトタブ
                SetDisplayReportExplorer(false);            // レポートエクスプローラ非表示
                SetDisplayDesigner_TabsPanel(false);        // プレビュー・レイアウトタブ（画面下）非表示
                SetDesignerLockControl(true);               // オブジェクトロック有効化
                SetLayerListAddAuthority(false);            // レイヤーリストの追加ボタン非表示
                SetDeleteAuthority(true);                   // 削除制限有効化
            }
            catch (Exception)
            {
                // The setters rethrow after logging, so a failure lands here, shows a message and
                // disposes the form.
                MessageBox.Show("予期せぬエラーが発生しました。");
                Dispose();
            }
            
        }
        /// <summary>
        /// 制限を有効にした柄の制限を掛ける処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MultiDesigner_LayoutChanging(object sender, LayoutChangingArgs e)
        {
                try
                {
                    // Only deletions are vetoed; every other kind of layout change passes through
                    // unchanged.
                    if (e.Type == LayoutChangeType.Delete)
                    {
                        // Setting AllowChange to false tells the designer to cancel the pending
                        // delete before the message is shown.
                        e.AllowChange = false;
                        MessageBox.Show("削除が制限されています。");
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("予期せぬエラーが発生しました。");
                    Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                    // The form is disposed when this handler fails, so the designer closes instead
                    // of continuing in an unknown state.
                    Dispose();
                }
        }

        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                // ExitProcess returns true only when the user answers Yes, and it sets exitFlg
                // first so the close that follows does not prompt a second time.
                if (this.ExitProcess(ProcessType.Cancel))
                {
                    // Disposing the form ends ShowDialog without going back through the Cancel
                    // prompt.
                    Dispose();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("予期せぬエラーが発生しました。");
                Dispose();
            }
        }

        /// <summary>
        /// 保存ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns true only after the Yes answer and a successful save; answering No or
                // having no path keeps the dialog open with the design unchanged.
                if (this.ExitProcess(ProcessType.Save))
                {
                    Dispose();
                }
            }
            catch (Exception)
            {
                MessageBox.Show("予期せぬエラーが発生しました。");
                // ExitProcess has already logged the exception; the dialog stays open so the
                // design is kept and saving can be tried again.
            }
        }

        /// <summary>
        /// 画面を閉じる際の処理（×ボタン押下時）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSampleMultiDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // exitFlg is true when a button has already confirmed, so no prompt appears;
                // otherwise closing with the window's X asks the Cancel question, and
                // short-circuit evaluation skips that question when exitFlg is set.
                if (!exitFlg && !ExitProcess(ProcessType.Cancel))
                {
                    // Answering No cancels the close and the designer stays open.
                    e.Cancel = true;
                }
            }
            catch (Exception)
            {
                MessageBox.Show("予期せぬエラーが発生しました。");
                // A failure while confirming disposes the form rather than leaving it half closed.
                Dispose();
            }
        }

        /// <summary>
        /// 画面が閉じられた際の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmSampleMultiDesigner_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Clearing the flag, path and settings means a later ShowDesigner on this same
                // instance starts with no recorded options and a fresh path.
                exitFlg = false;
                rpPath = null;
                // A new dictionary replaces the old one, so any options set for the previous
                // session are dropped.
                designerSettingMap = new Dictionary<int, bool>();
            }
            catch (Exception ex)
            {
                MessageBox.Show("予期せぬエラーが発生しました。");
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                Dispose();
            }
        }

        /// <summary>
        /// 終了処理
        /// </summary>
        /// <param name="type">終了区分</param>
        /// <returns>閉じるフラグ</returns>
        private bool ExitProcess(ProcessType type)
        {
            try
            {
                // Returns true only on a Yes answer; every other path breaks out to return false.
                switch (type)
                {
                    case ProcessType.Cancel:
                        // A Yes answer discards unsaved edits; No returns false and the dialog
                        // stays open.
                        if (MessageBox.Show("変更内容を保存せずに終了しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            exitFlg = true;
                            return true;
                        }
                        break;
                    case ProcessType.Save:
                        // Both conditions must hold: with a null rpPath, even a Yes answer falls
                        // through to return false and nothing is written.
                        if (MessageBox.Show("変更内容を保存しますか？", "確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes
                            && this.rpPath != null)
                        {
                            // Writes the current design over the file at rpPath, the same file
                            // that Load opened.
                            this.MultiDesigner.SaveReport(new FileInfo(this.rpPath));
                            // exitFlg is set only after SaveReport returns, so a failed save
                            // leaves it false and the close prompt still applies.
                            exitFlg = true;
                            return true;
                        }
                        break;
                }
                return false;
            }
            catch (Exception ex)
            {
                // Logged here and rethrown, so each caller's catch shows a message; after a
                // failed save the dialog stays open.
                Galvetix.ActiveReports.ActiveReportsLog.WriteExceptionLog("デザイナー画面", ex.Message + Environment.NewLine + ex.StackTrace);
                throw;
            }
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only on an explicit Dispose call, not during
            // finalization, and only when it exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call disposes the form's child controls, including the designer and its
            // attached panels.
            base.Dispose(disposing);
        }

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            this.DesignerLayerList = new GrapeCity.ActiveReports.Design.LayerList();
            this.MultiDesigner = new GrapeCity.ActiveReports.Design.Designer();
            this.DesignerToolBox = new GrapeCity.ActiveReports.Design.Toolbox.Toolbox();
            this.DesignerReportExplorer = new GrapeCity.ActiveReports.Design.ReportExplorer.ReportExplorer();
            this.DesignerTabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pnBrock = new System.Windows.Forms.Panel();
            this.DesignerProperty = new System.Windows.Forms.PropertyGrid();
            this.btnSave = new GrapeCity.Win.Buttons.GcButton();
            this.btnCancel = new GrapeCity.Win.Buttons.GcButton();
            ((System.ComponentModel.ISupportInitialize)(this.DesignerToolBox)).BeginInit();
            this.DesignerTabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // DesignerLayerList
            // 
            this.DesignerLayerList.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DesignerLayerList.Location = new System.Drawing.Point(0, 0);
            this.DesignerLayerList.Name = "DesignerLayerList";
            this.DesignerLayerList.ReportDesigner = null;
            this.DesignerLayerList.Size = new System.Drawing.Size(188, 150);
            this.DesignerLayerList.TabIndex = 0;
            // 
            // MultiDesigner
            // 
            this.MultiDesigner.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.MultiDesigner.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MultiDesigner.IsDirty = false;
            this.MultiDesigner.LaunchDataSourceWizard = false;
            this.MultiDesigner.Location = new System.Drawing.Point(159, 12);
            this.MultiDesigner.LockControls = false;
            this.MultiDesigner.Name = "MultiDesigner";
            this.MultiDesigner.PageReportDesignerActions = default(GrapeCity.ActiveReports.Design.PageReportDesignerActions);
            this.MultiDesigner.PreviewPages = 10;
            this.MultiDesigner.PromptUser = false;
            this.MultiDesigner.PropertyGrid = null;
            this.MultiDesigner.ReportPartsDirectory = "C:\\Users\\user01\\Documents\\ActiveReports Library";
            this.MultiDesigner.ReportTabsPanelVisible = true;
            this.MultiDesigner.ReportTabsVisible = true;
            this.MultiDesigner.ShowDataSourceIcon = false;
            this.MultiDesigner.Size = new System.Drawing.Size(811, 633);
            this.MultiDesigner.TabIndex = 0;
            this.MultiDesigner.Toolbox = null;
            this.MultiDesigner.ToolBoxItem = null;
            this.MultiDesigner.ToolPanel = default(GrapeCity.ActiveReports.Design.ToolPanelButton);
            // 
            // DesignerToolBox
            // 
            this.DesignerToolBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DesignerToolBox.DesignerHost = null;
            this.DesignerToolBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DesignerToolBox.Location = new System.Drawing.Point(3, 12);
            this.DesignerToolBox.Name = "DesignerToolBox";
            this.DesignerToolBox.Size = new System.Drawing.Size(150, 633);
            this.DesignerToolBox.TabIndex = 12;
            // 
            // DesignerReportExplorer
            // 
            this.DesignerReportExplorer.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.DesignerReportExplorer.Location = new System.Drawing.Point(0, 0);
            this.DesignerReportExplorer.Name = "DesignerReportExplorer";
            this.DesignerReportExplorer.ReportDesigner = null;
            this.DesignerReportExplorer.Size = new System.Drawing.Size(188, 150);
            this.DesignerReportExplorer.TabIndex = 0;
            // 
            // DesignerTabControl
            // 
            this.DesignerTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DesignerTabControl.Controls.Add(this.tabPage1);
            this.DesignerTabControl.Controls.Add(this.tabPage2);
            this.DesignerTabControl.Location = new System.Drawing.Point(976, 12);
            this.DesignerTabControl.Name = "DesignerTabControl";
            this.DesignerTabControl.SelectedIndex = 0;
            this.DesignerTabControl.Size = new System.Drawing.Size(196, 180);
            this.DesignerTabControl.TabIndex = 13;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DesignerReportExplorer);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(188, 152);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "レポートエクスプローラ";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.pnBrock);
            this.tabPage2.Controls.Add(this.DesignerLayerList);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(188, 152);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "レイーヤー一覧";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pnBrock
            // 
            this.pnBrock.Location = new System.Drawing.Point(-1, 1);
            this.pnBrock.Name = "pnBrock";
            this.pnBrock.Size = new System.Drawing.Size(189, 28);
            this.pnBrock.TabIndex = 16;
            this.pnBrock.Visible = false;
            // 
            // DesignerProperty
            // 
            this.DesignerProperty.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DesignerProperty.Location = new System.Drawing.Point(976, 198);
            this.DesignerProperty.Name = "DesignerProperty";
            this.DesignerProperty.Size = new System.Drawing.Size(196, 447);
            this.DesignerProperty.TabIndex = 11;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(1097, 652);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 14;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(1016, 652);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSampleMultiDesigner
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 685);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.DesignerToolBox);
            this.Controls.Add(this.DesignerTabControl);
            this.Controls.Add(this.DesignerProperty);
            this.Controls.Add(this.MultiDesigner);
            this.Name = "frmSampleMultiDesigner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "デザイナー";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSampleMultiDesigner_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSampleMultiDesigner_FormClosed);
            this.Load += new System.EventHandler(this.frmSampleMultiDesigner_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DesignerToolBox)).EndInit();
            this.DesignerTabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
