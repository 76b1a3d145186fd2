/*
 * Runs Program.UpdateAsync against a LocalUpdateSource in a temp root. MakeUpdate writes version
 * 1.1.0 with its files and an update.json listing each file's URL, install path and SHA256. Each
 * test then checks the returned message and icon and what was placed in the install folder.
 * Dispose deletes the whole root.
 */
using System.Security.Cryptography;
using ValbeTo;
using ValbeTo.Util;
using Xunit;

public class ValbeToUpdateTests : IDisposable
{
    readonly string root = Path.Combine(Path.GetTempPath(), "valbeto-" + Guid.NewGuid());
    string Updates => Path.Combine(root, "updates");
    string Install => Path.Combine(root, "app");

    // updates/1.1.0/ に update.json とファイルを置く（hash 省略時は正しい SHA256）
    void MakeUpdate(params (string name, string body, string? hash, string path)[] files)
    {
        var dir = Directory.CreateDirectory(Path.Combine(Updates, "1.1.0")).FullName;
        Directory.CreateDirectory(Install);
        var entries = files.Select(f =>
        {
            File.WriteAllText(Path.Combine(dir, f.name), f.body);
            // The expected hash is lower-case hex without dashes; passing any other value, such as
            // 64 zeros, makes that file fail its check.
            var hash = f.hash ?? BitConverter.ToString(SHA256.Create().ComputeHash(File.ReadAllBytes(Path.Combine(dir, f.name)))).Replace("-", "").ToLower();
            // Url is relative to the updates folder and Path is relative to the install folder, so
            // lib/b.dll lands in Install/lib.
            return $"{{\"Url\":\"1.1.0/{f.name}\",\"Path\":\"{f.path}\",\"Hash\":\"{hash}\"}}";
        });
        File.WriteAllText(Path.Combine(dir, "update.json"), $"{{\"Version\":\"1.1.0\",\"Files\":[{string.Join(",", entries)}]}}");
    }

    [Fact]
    public async Task ListedFilesArePlaced()
    {
        MakeUpdate(("a.txt", "new a", null, "a.txt"), ("b.dll", "new b", null, "lib/b.dll"));

        var (message, icon) = await Program.UpdateAsync(new LocalUpdateSource(Updates), "1.0.0", Install);

        Assert.Equal(MessageBoxIcon.Information, icon);
        Assert.Contains("1.1.0", message);
        Assert.Equal("new a", File.ReadAllText(Path.Combine(Install, "a.txt")));
        Assert.Equal("new b", File.ReadAllText(Path.Combine(Install, "lib", "b.dll")));
    }

    [Fact]
    public async Task FileFailingItsCheckIsReportedAndNotPlaced()
    {
        MakeUpdate(("ok.txt", "ok", null, "ok.txt"), ("bad.txt", "tampered", new string('0', 64), "bad.txt"));

        var (message, icon) = await Program.UpdateAsync(new LocalUpdateSource(Updates), "1.0.0", Install);

        Assert.Equal(MessageBoxIcon.Warning, icon);
        // The warning message ends with the rejected file's path on a line of its own.
        Assert.EndsWith("\nbad.txt", message);
        Assert.False(File.Exists(Path.Combine(Install, "bad.txt")));
        Assert.True(File.Exists(Path.Combine(Install, "ok.txt")));
    }

    [Fact]
    public async Task NoNewerVersionMeansNoUpdate()
    {
        MakeUpdate(("a.txt", "new a", null, "a.txt"));

        // The current version equals the newest one, so nothing is placed and the no-update
        // message is returned.
        var (message, _) = await Program.UpdateAsync(new LocalUpdateSource(Updates), "1.1.0", Install);

        Assert.Equal("更新はありません。", message);
        Assert.False(File.Exists(Path.Combine(Install, "a.txt")));
    }

    public void Dispose() => Directory.Delete(root, true);
}
