// Stands in for System.Data.OleDb.OleDbCommand of the Jet OLE DB 4.0 provider (Mono has none),
// for Excel 8.0 sheets opened with HDR=No, whose columns are F1, F2, ...: it runs the statements
// the program sends, on the NPOI workbook of its connection:
//   SELECT * FROM [Sheet1$]                       (through OleDbDataAdapter.Fill)
//   UPDATE [Sheet1$A4:P4] SET Fn=?                sets column n of the range's first row
//   INSERT INTO [Sheet1$](F1,..,Fn) VALUES (?,..) appends a row after the last used row
using System.Text.RegularExpressions;
using NPOI.SS.UserModel;

namespace System.Data.OleDb
{
    public class OleDbCommand
    {
        static readonly Regex select = new Regex(@"^SELECT \* FROM \[(.+)\$\]$", RegexOptions.IgnoreCase);
        static readonly Regex update = new Regex(@"^UPDATE \[(.+)\$([A-Z]+)(\d+):[A-Z]+\d+\] SET F(\d+)=\?$", RegexOptions.IgnoreCase);
        static readonly Regex insert = new Regex(@"^INSERT INTO \[(.+)\$\]\s*\(([^)]*)\)\s*VALUES\s*\(([?,\s]*)\)$", RegexOptions.IgnoreCase);

        readonly string text;
        readonly OleDbConnection connection;

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            text = cmdText.Trim();
            this.connection = connection;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            var m = update.Match(text);
            if (m.Success)
            {
                int col = 0;
                foreach (char c in m.Groups[2].Value.ToUpper()) col = col * 26 + c - 'A' + 1;
                Cell(connection.Sheet(m.Groups[1].Value), int.Parse(m.Groups[3].Value) - 1, col - 1 + int.Parse(m.Groups[4].Value) - 1, 0);
                return 1;
            }
            m = insert.Match(text);
            if (m.Success)
            {
                var sheet = connection.Sheet(m.Groups[1].Value);
                int row = sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1;
                string[] cols = m.Groups[2].Value.Split(',');
                for (int i = 0; i < cols.Length; i++)
                    Cell(sheet, row, int.Parse(cols[i].Trim().Substring(1)) - 1, i);
                return 1;
            }
            throw new NotSupportedException("The Jet OLE DB stand-in does not run: " + text);
        }

        void Cell(ISheet sheet, int row, int col, int parameter)
        {
            IRow r = sheet.GetRow(row) ?? sheet.CreateRow(row);
            (r.GetCell(col) ?? r.CreateCell(col)).SetCellValue(Convert.ToString(Parameters[parameter].Value));
        }

        /// <summary>SELECT * FROM [Sheet$]: the used rows, columns F1..Fn.</summary>
        internal DataTable Select(string tableName)
        {
            var m = select.Match(text);
            if (!m.Success) throw new NotSupportedException("The Jet OLE DB stand-in does not run: " + text);
            var sheet = connection.Sheet(m.Groups[1].Value);
            var table = new DataTable(tableName);
            int n = 1;
            for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                if (sheet.GetRow(r) != null) n = Math.Max(n, sheet.GetRow(r).LastCellNum);
            for (int c = 0; c < n; c++) table.Columns.Add("F" + (c + 1));
            if (sheet.PhysicalNumberOfRows > 0)
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    var values = new object[n];
                    for (int c = 0; c < n; c++)
                    {
                        var cell = sheet.GetRow(r) == null ? null : sheet.GetRow(r).GetCell(c);
                        values[c] = cell == null ? (object)DBNull.Value : cell.ToString();
                    }
                    table.Rows.Add(values);
                }
            return table;
        }
    }
}
