/*
 * Mirrors SQLite's sqlite_sequence table: a table name and its last AUTOINCREMENT value.
 */
namespace Selvania.Model
{
    public class sqlite_sequence
    {
        public string name { get; set; }
        public int seq { get; set; }
    }
}
