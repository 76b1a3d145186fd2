namespace ActiveReportsSample.Views
{
  partial class frmSampleMultiViewer
  {
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// 使用中のリソースをすべてクリーンアップします。
    /// </summary>
    /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false です。</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows フォーム デザイナーで生成されたコード

    /// <summary>
    /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
    /// コード エディターで変更しないでください。
    /// </summary>
    private void InitializeComponent()
    {
      this.multiViewer = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
      this.SuspendLayout();
      // 
      // multiViewer
      // 
      this.multiViewer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.multiViewer.CurrentPage = 0;
      this.multiViewer.Font = new System.Drawing.Font("Segoe UI", 9F);
      this.multiViewer.Location = new System.Drawing.Point(0, 0);
      this.multiViewer.Margin = new System.Windows.Forms.Padding(0);
      this.multiViewer.Name = "multiViewer";
      this.multiViewer.PagesBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
      this.multiViewer.PreviewPages = 0;
      this.multiViewer.Sidebar.ParametersPanel.ContextMenu = null;
      this.multiViewer.Sidebar.ParametersPanel.Text = "パラメータ";
      this.multiViewer.Sidebar.ParametersPanel.Width = 200;
      this.multiViewer.Sidebar.SearchPanel.ContextMenu = null;
      this.multiViewer.Sidebar.SearchPanel.Text = "検索";
      this.multiViewer.Sidebar.SearchPanel.Width = 200;
      this.multiViewer.Sidebar.ThumbnailsPanel.ContextMenu = null;
      this.multiViewer.Sidebar.ThumbnailsPanel.Text = "サムネイル";
      this.multiViewer.Sidebar.ThumbnailsPanel.Width = 200;
      this.multiViewer.Sidebar.ThumbnailsPanel.Zoom = 0.1D;
      this.multiViewer.Sidebar.TocPanel.ContextMenu = null;
      this.multiViewer.Sidebar.TocPanel.Expanded = true;
      this.multiViewer.Sidebar.TocPanel.Text = "見出しマップラベル";
      this.multiViewer.Sidebar.TocPanel.Width = 200;
      this.multiViewer.Sidebar.Width = 200;
      this.multiViewer.Size = new System.Drawing.Size(1184, 713);
      this.multiViewer.TabIndex = 0;
      this.multiViewer.LoadCompleted += new GrapeCity.ActiveReports.Core.Document.LoadCompletedEventHandler(this.multiViewer_LoadCompleted);
      // 
      // frmSampleMultiViewer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1184, 711);
      this.Controls.Add(this.multiViewer);
      this.Name = "frmSampleMultiViewer";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "ビューワー";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSampleMultiViewer_FormClosed);
      this.Load += new System.EventHandler(this.frmSampleMultiViewer_Load);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
