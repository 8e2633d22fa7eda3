// Stands in for System.Data.OleDb.OleDbConnection of the Jet OLE DB 4.0 provider, which Mono does
// not have (its Open throws NotImplementedException). Only Excel 8.0 workbooks are served: Open
// reads the .xls named by "Data Source" with NPOI and Close saves it back. Any other connection
// (the Access .mdb of AccessConnect) is refused with a NotSupportedException.
using System.Data.Common;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        readonly string connectionString;
        string path;
        HSSFWorkbook workbook;

        public OleDbConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public ConnectionState State { get { return workbook == null ? ConnectionState.Closed : ConnectionState.Open; } }

        public string ServerVersion { get { return "Excel 8.0 (NPOI)"; } }

        public void Open()
        {
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object provider, source, extended;
            b.TryGetValue("Provider", out provider);
            b.TryGetValue("Data Source", out source);
            b.TryGetValue("Extended Properties", out extended);
            if (!("" + provider).StartsWith("Microsoft.Jet.OLEDB", StringComparison.OrdinalIgnoreCase)
                || !("" + extended).StartsWith("Excel 8.0", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("The Jet OLE DB stand-in opens only Excel 8.0 workbooks; refused: " + connectionString);
            path = "" + source;
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                workbook = new HSSFWorkbook(fs);
        }

        public void Close()
        {
            if (workbook == null) return;
            using (var fs = new FileStream(path, FileMode.Create, FileAccess.Write))
                workbook.Write(fs);
            workbook = null;
        }

        /// <summary>Only the Access code asks for schema tables, and Access connections never open here.</summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            throw new NotSupportedException("The Jet OLE DB stand-in has no schema tables: it opens only Excel 8.0 workbooks.");
        }

        /// <summary>The sheet a "[Name$...]" table names.</summary>
        internal ISheet Sheet(string name)
        {
            if (workbook == null) throw new InvalidOperationException("The connection is not open.");
            var sheet = workbook.GetSheet(name);
            if (sheet == null) throw new InvalidOperationException("The workbook has no sheet '" + name + "'.");
            return sheet;
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
    }
}
