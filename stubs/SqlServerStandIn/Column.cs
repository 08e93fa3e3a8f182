// Part of the SQL Server stand-in (see Program.cs): one column of a result, with its SQL type (as
// Tables.txt writes it) and, in a result of one row, its value (null: NULL).
namespace SqlServerStandIn
{
    internal sealed class Column
    {
        public string Name;
        public string Type = "nvarchar";
        public object Value;
    }
}
