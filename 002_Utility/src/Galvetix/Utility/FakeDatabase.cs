/*
 * Holds a database name and its connection string, both empty by default.
 */
namespace Galvetix.Utility;

public class FakeDatabase
{
    public string DbName { get; set; } = string.Empty;
    public string ConnectionString { get; set; } = string.Empty;
}
