/*
 * Checks two things. UiExecutionContext runs the given work, writes an operation-log row from the
 * options' OperationLogModel, and hands a failing work's exception to ReportError before
 * rethrowing it. A SelectedJgyChanging handler can also refuse a change of
 * UserSetting.SelectedJgy.
 */
using System.ComponentModel;
using Galvetix.Utility;
using Galvetix.Utility.Provider.Common;
using Ns.Common.UiExecution;
using Ns.Common.User;
using Xunit;

public class UiExecutionTests
{
    public UiExecutionTests() => DatabaseHelper.LoadSettingFiles();

    [Fact]
    public async Task RunsTheWorkWritesTheOperationLogAndReportsAnError()
    {
        var reported = new List<Exception>();
        var context = new UiExecutionContext { ReportError = reported.Add };
        bool ran = false;
        // A random program ID, so the query below finds only this run's log row.
        string pgId = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);

        await context.ExecuteWithWaitAsync(token => { ran = true; return Task.CompletedTask; },
            new UiExecutionOptions { OperationLogModel = OperationLog.CreateTemplateOperationLog(pgId, OperationLog.OperationLogType.参照, null, 7, dt18: "202304", int29: 3) });
        // The failure reaches the caller as well as being reported.
        await Assert.ThrowsAsync<InvalidOperationException>(() => context.ExecuteAsync(token => throw new InvalidOperationException("失敗")));

        Assert.True(ran);
        Assert.IsType<InvalidOperationException>(Assert.Single(reported));
        var db = new DBCommon();
        await db.Open(false);
        var rows = await db.GetDataAsync("SELECT 操作種別, 事業所SEQ, 対象年月日, その他SEQ_01 FROM 操作ログ WHERE プログラムID = @pgId",
            new Dictionary<string, object> { { "@pgId", pgId } });
        db.Close(true);
        // The template's 参照, 7, "202304" and 3 come back in this column order.
        Assert.Equal(new object[] { "参照", 7, "202304", 3 }, Assert.Single(rows.Rows.Cast<System.Data.DataRow>()).ItemArray);
    }

    [Fact]
    public void SelectedJgyChangingCanCancelTheSwitch()
    {
        // the refused switch shows E0000023: the host answers it
        using var ui = new Tests.Welmera.ScreenHost();
        // Set before the handler is attached, so this assignment is not counted in raised.
        UserSetting.SelectedJgy = 1;
        bool editing = true;
        int raised = 0;
        // The |= keeps a cancel already set by another handler.
        EventHandler<CancelEventArgs> isEditing = (s, e) => { raised++; e.Cancel |= editing; };
        UserSetting.SelectedJgyChanging += isEditing;
        try
        {
            UserSetting.SelectedJgy = 2;
            Assert.Equal(1, UserSetting.SelectedJgy);
            Assert.Equal(UserSetting.JgyCancelled, UserSetting.SelectedJgyResult);

            editing = false;
            UserSetting.SelectedJgy = 2;
            Assert.Equal(2, UserSetting.SelectedJgy);
            Assert.Equal(2, raised);
        }
        finally
        {
            // SelectedJgyChanging is a static event, so the handler must be removed or it would
            // keep running in later tests.
            UserSetting.SelectedJgyChanging -= isEditing;
        }
    }
}
