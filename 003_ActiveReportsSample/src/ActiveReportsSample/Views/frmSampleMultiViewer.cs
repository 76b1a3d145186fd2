/*
 * Shows a SectionReport or PageReport in a modal viewer form and customizes its toolbar. The
 * built-in print button is replaced by one that runs a custom print routine, and export and
 * data-edit buttons are appended. A caller creates the form, optionally calls the
 * SetDisplayToolbar* methods, then calls SectionReportPreViewProcess or PageReportPreViewProcess,
 * which stores the report in a field and opens the form with ShowDialog. The Load handler loads
 * the stored report into the viewer and edits the toolbar, and the LoadCompleted handler applies
 * the visibility choices that the setters stored in controlVisibilityMap, keyed by toolbar
 * position. The fields pr and sr are read by every handler, and FormClosed clears them and the
 * map.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Printing;
using GrapeCity.ActiveReports.Viewer.Win;
using Galvetix.ActiveReports;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ActiveReportsSample.Views
{
  /// <summary>
  /// 帳票表示フォーム
  /// </summary>
  public partial class frmSampleMultiViewer : Form
  {
    /// <summary>
    /// ActiveReports ページレポートオブジェクト
    /// </summary>
    PageReport pr = null;
    /// <summary>
    /// ActiveReports セクションレポートオブジェクト
    /// </summary>
    SectionReport sr = null;
    /// <summary>
    /// プレビュー専用画面オブジェクト
    /// </summary>
    Viewer multiViewer;
    /// <summary>
    /// ツールバーの表示状態を格納する辞書オブジェクト
    /// </summary>
    Dictionary<int, bool> controlVisibilityMap = new Dictionary<int, bool>();

    /// <summary>
    /// ツールバーアイテム
    /// </summary>
    public enum ToolBarItem
    {
      /// <summary>
      /// "サイドバー"ボタン
      /// </summary>
      ToggleSidebar = 0,
      /// <summary>
      /// サイドバー ボタンのデリミタ
      /// </summary>
      SidebarSeparator,
      /// <summary>
      /// "印刷"ボタン
      /// </summary>
      Print,
      /// <summary>
      /// "ギャレーモード"ボタン
      /// </summary>
      GalleyMode,
      /// <summary>
      /// ギャレーモード ボタンのデリミタ
      /// </summary>
      GalleySeparator,
      /// <summary>
      /// "コピー"ボタン
      /// </summary>
      Copy,
      /// <summary>
      /// "検索"ボタン
      /// </summary>
      Find,
      /// <summary>
      /// 検索 ボタンのデリミタ
      /// </summary>
      FindSeparator,
      /// <summary>
      /// "ズームアウト"ボタン
      /// </summary>
      ZoomOut,
      /// <summary>
      /// "ズームイン"ボタン
      /// </summary>
      ZoomIn,
      /// <summary>
      /// "ズーム比"フィールド
      /// </summary>
      CurrentZoom,
      /// <summary>
      /// ズーム ボタンのデリミタ
      /// </summary>
      ZoomSeparator,
      /// <summary>
      /// "幅に合わせる"ボタン
      /// </summary>
      FitWidth,
      /// <summary>
      /// "ページに合わせる"ボタン
      /// </summary>
      FitPage,
      /// <summary>
      /// ページに合わせる ボタンのデリミタ
      /// </summary>
      FitPageSeparator,
      /// <summary>
      /// "単一ページ モード"ボタン
      /// </summary>
      SinglePage,
      /// <summary>
      /// "連続スクロール"ボタン
      /// </summary>
      ContinuousMode,
      /// <summary>
      /// "ページ表示"ボタン
      /// </summary>
      MultipageMode,
      /// <summary>
      /// ページ表示 ボタンのデリミタ
      /// </summary>
      MultipageSeparator,
      /// <summary>
      /// "先頭ページ"
      /// </summary>
      FirstPage,
      /// <summary>
      /// "前ページ"テキストフィールド
      /// </summary>
      PreviousPage,
      /// <summary>
      /// "現在ページ"ボタン
      /// </summary>
      Current,
      /// <summary>
      /// "次ページ"
      /// </summary>
      NextPage,
      /// <summary>
      /// "最終ページ"ボタン
      /// </summary>
      LastPage,
      /// <summary>
      /// ページ ボタンのデリミタ
      /// </summary>
      PageSeparator,
      /// <summary>
      /// "戻る"ボタン
      /// </summary>
      HistoryBack,
      /// <summary>
      /// "進む"ボタン
      /// </summary>
      HistoryForward,
      /// <summary>
      /// 履歴 ボタンのデリミタ
      /// </summary>
      HistorySeparator,
      /// <summary>
      /// "親ページへ戻る"ボタン
      /// </summary>
      BackToParent,
      /// <summary>
      /// 親ページへ戻る ボタンのデリミタ
      /// </summary>
      ParentSeparator,
      /// <summary>
      /// 更新ボタン
      /// </summary>
      Refresh,
      /// <summary>
      /// "キャンセル"ボタン
      /// </summary>
      CancelButton,
      /// <summary>
      /// キャンセル ボタンのデリミタ
      /// </summary>
      CancelSeparator,
      /// <summary>
      /// "パン モード"ボタン
      /// </summary>
      PanMode,
      /// <summary>
      /// "選択コピー"ボタン
      /// </summary>
      CopySelect,
      /// <summary>
      /// "スナップショット"ボタン
      /// </summary>
      Snapshot,
      /// <summary>
      /// スナップショット ボタンのデリミタ
      /// </summary>
      SnapshotSeparator,
      /// <summary>
      /// "注釈"ボタン
      /// </summary>
      Annotations,
      /// <summary>
      /// 注釈 ボタンのデリミタ
      /// </summary>
      AnnotationSeparator,
      /// <summary>
      /// "タッチモード"ボタン
      /// </summary>
      TouchMode,
      /// <summary>
      /// エクスポートボタン
      /// </summary>
      Export = 40,
    }
    /// <summary>
    /// 印刷ボタン
    /// ActiveReports標準印刷処理から、独自印刷処理に変更
    /// </summary>
    private ToolStripButton tsbPrint = new ToolStripButton();

    /// <summary>
    /// コンストラクタ
    /// </summary>
    public frmSampleMultiViewer()
    {
      // Creates multiViewer and attaches the Load, LoadCompleted and FormClosed handlers. Every
      // SetDisplayToolbar* method indexes multiViewer's toolbar, so none of them can be called
      // before this constructor has run.
      InitializeComponent();
    }

    /// <summary>
    /// フォームロードイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmSampleMultiViewer_Load(object sender, EventArgs e)
    {
      // This handler also runs again from DataEditProcess after a successful data-source edit.
      // Each toolbar change below must therefore give the same toolbar shape when repeated, which
      // the detach-then-attach of the print handler and the name check in AddToolbar provide.
      try
      {
        //プレビュー画面に帳票を表示する
        if (sr != null)
        {
          // sr is checked first, so if both fields were set the section report is shown here,
          // while the print and export handlers check pr first and would act on the page report.
          multiViewer.LoadDocument(sr);
        }
        else if (pr != null)
        {
          // A PageReport is loaded through its Document property, while a SectionReport is passed
          // directly. When neither field is set, no document is loaded but the toolbar is still
          // customized.
          multiViewer.LoadDocument(pr.Document);
        }
        #region レイアウト調整・メニューカスタマイズ
        //印刷ボタンをカスタマイズ
        ToolStripButton orgToolStripButton = null;
        // The literal 2 is the same slot as ToolBarItem.Print. The text, tooltip and image of the
        // item there are copied onto tsbPrint so that the replacement looks like the viewer's own
        // print button.
        ToolStripItem castTarget = multiViewer.Toolbar.ToolStrip.Items[2];
        // The is-check guards the cast; the copy steps below read orgToolStripButton's properties,
        // so this position is expected to hold a ToolStripButton.
        if (castTarget is ToolStripButton)
        {
          orgToolStripButton = (ToolStripButton)castTarget;
        }
        // Removing and then inserting at the same index keeps every later item at its original
        // position. The ToolBarItem values used as keys in controlVisibilityMap therefore still
        // line up with the items after the swap.
        multiViewer.Toolbar.ToolStrip.Items.RemoveAt((int)ToolBarItem.Print);
        tsbPrint.Text = orgToolStripButton.Text;
        tsbPrint.ToolTipText = orgToolStripButton.ToolTipText;
        tsbPrint.Image = orgToolStripButton.Image;
        // Detaching before attaching leaves exactly one multiViewer_Print subscription on the
        // field-level tsbPrint, even when this handler runs several times. Removing a delegate
        // that is not attached has no effect, so the first run is unaffected.
        tsbPrint.Click -= new EventHandler(multiViewer_Print);
        tsbPrint.Click += new EventHandler(multiViewer_Print);
        // tsbPrint goes back into slot 2. From here on, ToolBarItem.Print and
        // SetDisplayToolbar_Print address the custom button and no longer the viewer's own one.
        multiViewer.Toolbar.ToolStrip.Items.Insert((int)ToolBarItem.Print, tsbPrint);
        //ツールバー用Buttonを作成
        //エクスポートボタン
        ToolStripButton btnExport = new ToolStripButton();
        // The export and edit buttons get a fixed 28 by 28 size; AutoSize is turned off two lines
        // below so that this size is kept.
        btnExport.BackgroundImageLayout = ImageLayout.Stretch;
        btnExport.Size = new System.Drawing.Size(28, 28);
        btnExport.AutoSize = false;
        btnExport.Padding = new Padding(0);
        btnExport.Margin = new Padding(5);
        // AddToolbar compares this Name with the names of existing items to detect a button added
        // on an earlier run, so it must differ from the name of every other toolbar item.
        btnExport.Name = "btnExport";
        // A click opens frmExport for whichever report field is set; see btnExportClick.
        btnExport.Click += btnExportClick;
        //編集ボタン
        ToolStripButton btnEdit = new ToolStripButton();
        btnEdit.BackgroundImageLayout = ImageLayout.Stretch;
        btnEdit.Size = new System.Drawing.Size(28, 28);
        btnEdit.AutoSize = false;
        btnEdit.Padding = new Padding(0);
        btnEdit.Margin = new Padding(5);
        btnEdit.Name = "btnEdit";
        // A click opens the data-source editor. On success, DataEditProcess reloads the report by
        // calling this Load handler again.
        btnEdit.Click += DataEditProcess;

        // Both buttons are appended after the viewer's built-in items, export first. On a repeated
        // run the new instances are not added, because items with these names already exist, and
        // the buttons added the first time keep their Click handlers.
        AddToolbar(btnExport);
        AddToolbar(btnEdit);
        #endregion
      }
      catch (Exception ex)
      {
        // Any failure while loading or customizing is shown with its message and stack trace,
        // logged under the same screen label as the other handlers, and then the form is disposed.
        MessageBox.Show("予期せぬエラーが発生しました。" + Environment.NewLine
          + ex.Message + Environment.NewLine + ex.StackTrace);

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        this.Dispose();
      }
    }

    /// <summary>
    /// ビュワープレビュー完了イベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void multiViewer_LoadCompleted(object sender, EventArgs e)
    {
      // itemCounter is the zero-based position of each item in the current toolbar, and
      // controlVisibilityMap uses these positions as keys. For example, an entry with key 5
      // affects the sixth item, which is the ToolBarItem.Copy slot.
      int itemCounter = 0;
      try
      {
        // The walk covers every item in the current Items collection, including tsbPrint and any
        // buttons appended by AddToolbar.
        foreach(ToolStripItem item in multiViewer.Toolbar.ToolStrip.Items)
        {
          // Positions without an entry are left as the viewer set them. An entry set to true makes
          // the item visible, and an entry set to false hides it.
          if (controlVisibilityMap.ContainsKey(itemCounter))
          {
            item.Visible = controlVisibilityMap[itemCounter];
          }
          // The counter advances for every item, buttons and separators alike, so positions stay
          // aligned with the ToolBarItem numbering.
          itemCounter++;
        }
      }
      catch (Exception ex)
      {
        // A failure while applying visibility shows a message with no details, logs the message
        // and stack trace, and disposes the form.
        MessageBox.Show("ブレビューの表示で予期せぬエラーが発生しました。");

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        this.Dispose();
      }
    }

    /// <summary>
    /// エクスポートボタンクリックイベント
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void btnExportClick(object sender, EventArgs e)
    {
      // frmExport receives the current report. pr is checked first, so with both fields set the
      // page report is exported. With neither set, the export form is created but none of its
      // methods are called.
      frmExport frm = new frmExport();
      if (pr != null)
      {
        frm.ShowPageReportExport(pr);
      }
      else if (sr != null)
      {
        // The section-report overload is used only when pr is null.
        frm.ShowSectionReportExport(sr);
      }
    }


    /// <summary>
    /// フォーム終了イベント
    /// 表示用オブジェクトとデータのクリアを行う
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void frmSampleMultiViewer_FormClosed(object sender, FormClosedEventArgs e)
    {
      try
      {
        // Clearing the report fields and the map means a later PreViewProcess call on the same
        // instance starts with no stored report and no visibility preferences. The setters must be
        // called again before the next preview.
        pr = null;
        sr = null;
        controlVisibilityMap.Clear();
        DataSourceControlClass.DisposeDatasetData();
      }
      catch (Exception ex)
      {
        MessageBox.Show("予期せぬエラーが発生しました。");
        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        this.Dispose();
      }
    }

    /// <summary>
    /// オーバーライドされたツールバー印刷処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void multiViewer_Print(object sender, EventArgs e)
    {
      // isPrintComplete stays false when no report is set or when CustomPrintProcess returns
      // false. The completion message therefore appears only after the print routine reports
      // success.
      bool isPrintComplete = false;
      try
      {
        //テスト用PDFプリンタ印刷
        if(pr != null)
        {
          // Both branches pass the same printer name, A5 paper size and true flag. Only the report
          // type differs, and it selects which CustomPrintProcess overload is called.
          if(ActiveReportsCommon.CustomPrintProcess(pr, "Microsoft Print to PDF", PaperKind.A5, true))
          {
            isPrintComplete = true;
          }
        }
        else if (sr != null)
        {
          if(ActiveReportsCommon.CustomPrintProcess(sr, "Microsoft Print to PDF", PaperKind.A5, true))
          {
            isPrintComplete = true;
          }
        }
        //テスト用PDFプリンタ印刷終わり

        if(isPrintComplete)
        {
          MessageBox.Show("印刷が完了しました。");
        }
      }
      catch (Exception ex)
      {
        // A failure during printing is reported without details, logged with its stack trace, and
        // the form is disposed, as in the Load handler.
        MessageBox.Show("予期せぬエラーが発生しました。");
        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        this.Dispose();
      }
    }

    /// <summary>
    /// セクションレポート プレビュー処理（ボタンクリックで実行）
    /// </summary>
    /// <param name="report">プレビュー対象の帳票オブジェクト</param>
    public void SectionReportPreViewProcess(SectionReport report)
    {
      // The report is stored before ShowDialog so that the Load handler, which runs when the
      // dialog opens, finds it. The call blocks until the dialog closes.
      this.sr = report;
      this.ShowDialog();
    }

    /// <summary>
    /// ページレポート プレビュー処理（ボタンクリックで実行）
    /// </summary>
    /// <param name="report">プレビュー対象の帳票オブジェクト</param>
    public void PageReportPreViewProcess(PageReport report)
    {
      // This follows the section-report path. Because Load checks sr before pr, the page report is
      // shown only while sr is null. FormClosed guarantees that after any earlier preview on this
      // instance.
      this.pr = report;
      this.ShowDialog();
    }

    #region プレビュー画面カスタマイズ
    /// <summary>
    /// ツールバー表示切替
    /// falseの場合はツールバーを非表示にする
    /// </summary>
    /// <param name="display">表示フラグ(true:表示 false:非表示)</param>
    public void SetDisplayToolbar(bool display = true)
    {
      try
      {
        // Unlike the per-item setters, this changes the visibility of the whole ToolStrip at once.
        // It does not record a preference for LoadCompleted to apply later.
        ToolStrip toolStrip = multiViewer.Toolbar.ToolStrip;
        if (toolStrip != null) toolStrip.Visible = display;
      }
      catch (Exception ex)
      {

        // Errors are logged and rethrown, so the code that configures the form sees them before
        // the dialog opens.
        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// ツールバーアイテム表示切替
    /// falseの場合はアイテムを非表示にする
    /// </summary>
    /// <param name="target">ToolStrip Item</param>
    /// <param name="display">表示フラグ(true:表示 false:非表示)</param>
    public void SetDisplayToolbarItems(ToolBarItem target, bool display = true)
    {
      try
      {
        // The indexer throws ArgumentOutOfRangeException when target is past the current item
        // count, and that exception is logged and rethrown. For example, ToolBarItem.Export (40)
        // fails here unless the toolbar already has at least 41 items.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)target];
        // This generic setter records only ToolStripButton items. Passing a separator value such
        // as ZoomSeparator leaves the map unchanged; the dedicated separator setters check for
        // ToolStripSeparator instead.
        if (item != null && item is ToolStripButton)
        {
          // Indexer assignment adds or overwrites, so a second call for the same item keeps the
          // last value rather than throwing on a duplicate key. The value takes effect only when
          // LoadCompleted next walks the toolbar.
          controlVisibilityMap[(int)target] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "サイドバー"に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_ToggleSidebar(bool display = true)
    {
      try
      {
        // The dedicated setters below all follow this pattern for one fixed position. Each reads
        // the item there, checks that it has the expected type, and stores the flag under that
        // position.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.ToggleSidebar];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.ToggleSidebar] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// This setter defaults to false, so calling it with no argument hides the separator at
    /// position 1. Nothing is recorded unless that item is a ToolStripSeparator.
    /// </summary>
    public void SetDisplayToolbar_SidebarSeparator(bool display = false)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.SidebarSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.SidebarSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "印刷"に関する処理
    /// </summary>
    /// <param name="display">表示フラグ</param>
    public void SetDisplayToolbar_Print(bool display = true)
    {
      try
      {
        // Before the Load handler runs, position 2 holds the viewer's own print button; afterwards
        // it holds tsbPrint. Both are ToolStripButtons, so the flag is recorded in either case.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.Print];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.Print] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// ギャレーモードに関する処理一括
    /// </summary>
    /// <param name="display">表示フラグ</param>
    public void SetDisplayToolbar_GalleyMode(bool display = false)
    {
      try
      {
        // This setter defaults to false, so a call with no argument hides the galley-mode button
        // at position 3.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.GalleyMode];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.GalleyMode] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// A call with no argument hides the separator at position 4, matching the galley-mode button's
    /// default.
    /// </summary>
    public void SetDisplayToolbar_GalleySeparator(bool display = false)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.GalleySeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.GalleySeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// コピー処理に関する処理一括
    /// </summary>
    /// <param name="display">表示フラグ</param>
    public void SetDisplayToolbar_Copy(bool display = true)
    {
      try
      {
        // As with every setter, nothing visible changes until LoadCompleted runs. A call made
        // after the report has loaded only updates the map for the next load.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.Copy];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.Copy] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// 検索処理に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_Find(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.Find];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.Find] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// FindSeparator (position 7) defaults to true, unlike the sidebar, galley and cancel
    /// separators, whose setters default to false.
    /// </summary>
    public void SetDisplayToolbar_FindSeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.FindSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.FindSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// ズームアウトに関する処理一括
    /// </summary>
    /// <param name="display">表示フラグ</param>
    public void SetDisplayToolbar_ZoomOut(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.ZoomOut];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.ZoomOut] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// ズーム比に関する処理一括
    /// </summary>
    /// <param name="display">表示フラグ</param>
    public void SetDisplayToolbar_CurrentZoom(bool display = true)
    {
      try
      {
        // CurrentZoom (position 10) is recorded only if the item at that position is a
        // ToolStripButton. For any other item type the call leaves the map unchanged.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.CurrentZoom];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.CurrentZoom] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// Position 11 is checked for a ToolStripSeparator, so the ZoomOut and CurrentZoom settings
    /// above do not cover this separator.
    /// </summary>
    public void SetDisplayToolbar_ZoomSeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.ZoomSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.ZoomSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "幅に合わせる"に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_FitWidth(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.FitWidth];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.FitWidth] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// FitPage is position 13, between FitWidth (12) and FitPageSeparator (14).
    /// </summary>
    public void SetDisplayToolbar_FitPage(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.FitPage];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.FitPage] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    public void SetDisplayToolbar_FitPageSeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.FitPageSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.FitPageSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "単一ページ"モードに関する処理
    /// </summary>
    /// <param name="display">表示フラグ</param>
    public void SetDisplayToolbar_SinglePage(bool display = true)
    {
      try
      {
        // SinglePage is position 15; ContinuousMode (16) and MultipageMode (17) each need their
        // own call.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.SinglePage];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.SinglePage] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "連続"モードに関する処理
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_ContinuousMode(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.ContinuousMode];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.ContinuousMode] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "マルチ"ページモードに関する処理
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_MultipageMode(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.MultipageMode];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.MultipageMode] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// MultipageSeparator is position 18 and closes the page-mode group.
    /// </summary>
    public void SetDisplayToolbar_MultipageSeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.MultipageSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.MultipageSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// ページ変更に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_FirstPage(bool display = true)
    {
      try
      {
        // FirstPage is position 19. Positions 19 to 24 form the page-navigation group, and each
        // has its own setter, so hiding the group takes six calls.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.FirstPage];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.FirstPage] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    public void SetDisplayToolbar_PreviousPage(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.PreviousPage];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.PreviousPage] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// Current is position 21; the item must be a ToolStripButton for the flag to be stored.
    /// </summary>
    public void SetDisplayToolbar_Current(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.Current];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.Current] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    public void SetDisplayToolbar_NextPage(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.NextPage];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.NextPage] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    public void SetDisplayToolbar_LastPage(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.LastPage];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.LastPage] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// PageSeparator is position 24 and is checked for a ToolStripSeparator.
    /// </summary>
    public void SetDisplayToolbar_PageSeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.PageSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.PageSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "履歴"に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_HistoryBack(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.HistoryBack];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.HistoryBack] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// HistoryForward is position 26; HistoryBack (25) and HistorySeparator (27) are set
    /// separately.
    /// </summary>
    public void SetDisplayToolbar_HistoryForward(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.HistoryForward];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.HistoryForward] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    public void SetDisplayToolbar_HistorySeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.HistorySeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.HistorySeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// BackToParent is position 28, and its separator follows at 29.
    /// </summary>
    public void SetDisplayToolbar_BackToParent(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.BackToParent];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.BackToParent] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    public void SetDisplayToolbar_ParentSeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.ParentSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.ParentSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "リフレッシュ"に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_Refresh(bool display = true)
    {
      try
      {
        // Refresh is position 30.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.Refresh];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.Refresh] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "キャンセル"に関する処理一括
    /// </summary>
    /// <param name="display">表示フラグ</param>
    public void SetDisplayToolbar_CancelButton(bool display = false)
    {
      try
      {
        // CancelButton (position 31) defaults to false, so a call with no argument hides it.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.CancelButton];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.CancelButton] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// CancelSeparator (position 32) also defaults to false, matching the cancel button.
    /// </summary>
    public void SetDisplayToolbar_CancelSeparator(bool display = false)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.CancelSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.CancelSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "パンモード"に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_PanMode(bool display = true)
    {
      try
      {
        // PanMode is position 33.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.PanMode];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.PanMode] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "選択コピー"に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_CopySelect(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.CopySelect];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.CopySelect] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// スナップショットに関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_Snapshot(bool display = true)
    {
      try
      {
        // Snapshot is position 35, with its separator at 36.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.Snapshot];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.Snapshot] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    /// <summary>
    /// The separator at position 36 is checked for a ToolStripSeparator; it defaults to true.
    /// </summary>
    public void SetDisplayToolbar_SnapshotSeparator(bool display = true)
    {
      try
      {
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.SnapshotSeparator];
        if (item != null && item is ToolStripSeparator)
        {
          controlVisibilityMap[(int)ToolBarItem.SnapshotSeparator] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// 注釈に関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_Annotations(bool display = false)
    {
      try
      {
        // Annotations (position 37) defaults to false, so a call with no argument hides it.
        ToolStripItem item = multiViewer.Toolbar.ToolStrip.Items[(int)ToolBarItem.Annotations];
        if (item != null && item is ToolStripButton)
        {
          controlVisibilityMap[(int)ToolBarItem.Annotations] = display;
        }
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }

    /// <summary>
    /// "エクスポート"ボタンに関する処理一括
    /// </summary>
    /// <param name="display"></param>
    public void SetDisplayToolbar_Export(bool display = true)
    {
      try
      {
        // This setter skips the index lookup and type check, so it does not throw for a short
        // toolbar. Key 40, one past TouchMode (39), is stored unconditionally, and LoadCompleted
        // applies it to whatever item sits at position 40, if there is one.
        controlVisibilityMap[(int)ToolBarItem.Export] = display;
      }
      catch (Exception ex)
      {

        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        throw;
      }
    }
    #endregion

    /// <summary>
    /// データソース編集表示処理
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void DataEditProcess(object sender, EventArgs e)
    {
      //設定フォーム画面のインスタンス化
      frmDataSourceEdit frmEdit = new frmDataSourceEdit();
      try
      {
        // pr is checked before sr. When the editor returns true, the viewer is first given an
        // empty SectionDocument in place of the shown document, and then the Load handler reloads
        // the stored report and repeats the toolbar changes. When the editor returns false,
        // nothing is reloaded.
        if (pr != null)
        {
          //データソース編集処理ボタン表示
          if (frmEdit.ShowDataSourceEdit(pr))
          {
            //次回描画用ドキュメント上書き      
            multiViewer.LoadDocument(new SectionDocument());
            //画面ロード時処理
            frmSampleMultiViewer_Load(sender, e);
          }
        }
        else if (sr != null)
        {
          //データソース編集処理ボタン表示
          if (frmEdit.ShowDataSourceEdit(sr))
          {
            //次回描画用ドキュメント上書き      
            multiViewer.LoadDocument(new SectionDocument());
            //画面ロード時処理
            frmSampleMultiViewer_Load(sender, e);
          }
        }

      }
      catch (Exception ex)
      {
        // Errors here are reported and logged, but unlike in the other handlers the form is not
        // disposed, so the preview stays open.
        MessageBox.Show("予期せぬエラーが発生しました。");
        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
      }
    }

    /// <summary>
    /// ツールバー独自ボタン追加処理
    /// </summary>
    /// <param name="button">独自ボタン</param>
    private void AddToolbar(ToolStripButton button)
    {
      try
      {
        // Matching by Name lets the Load handler run repeatedly without adding duplicates. Any
        // item whose Name equals the new button's Name counts as already present.
        bool isExistButton = false;
        ToolStrip toolStrip = multiViewer.Toolbar.ToolStrip;
        foreach (ToolStripItem item in toolStrip.Items)
        {
          if (item.Name == button.Name)
          {
            isExistButton = true;
            break;
          }
        }
        if (!isExistButton)
        {
          // Add appends to the end of Items, so custom buttons follow all built-in items and any
          // custom button added earlier.
          toolStrip.Items.Add(button);
        }
      }
      catch (Exception ex)
      {
        // Failures are logged and not rethrown. The Load handler continues with its next step and
        // never sees the error.
        ActiveReportsLog.WriteExceptionLog("プレビュー画面", ex.Message + Environment.NewLine + ex.StackTrace);
        return;
      }
    }
  }
}
