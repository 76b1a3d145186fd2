/*
 * Checks against the local database that Numbering.ExecuteAsync returns the first number of each
 * reserved block, counting separately per customer and numbering ID.
 */
using Galvetix.Utility;
using Xunit;

/// <summary>採番（ローカル PostgreSQL の 採番管理、scripts/services.sh）</summary>
public class NumberingTests
{
    public NumberingTests() => DatabaseHelper.LoadSettingFiles();

    [Fact]
    public async Task HandsOutConsecutiveNumbersPerCustomerAndId()
    {
        // A fresh random customer per run, so every series here starts at 1.
        string customer = "T" + Guid.NewGuid().ToString("N").Substring(0, 12);

        Assert.Equal(1, await Numbering.ExecuteAsync(customer, "JG01", 1));
        // With no count given, exactly one number is taken, since the next call with a count of 3
        // starts at 3.
        Assert.Equal(2, await Numbering.ExecuteAsync(customer, "JG01"));
        // 3 件確保すると最初の番号 3 が返り、次は 6
        Assert.Equal(3, await Numbering.ExecuteAsync(customer, "JG01", 3));
        Assert.Equal(6, await Numbering.ExecuteAsync(customer, "JG01", 1));
        // 採番ID・会社が違えば別の系列
        Assert.Equal(1, await Numbering.ExecuteAsync(customer, "KY01", 1));
        Assert.Equal(1, await Numbering.ExecuteAsync(customer + "X", "JG01", 1));
    }
}
