// Stands in for System.Data.OleDb.OleDbDataAdapter of the Jet OLE DB 4.0 provider (Mono has none):
// Fill runs the select command of the stand-in OleDbCommand into a table of the DataSet, Update
// runs the insert command once per added row, binding each parameter from its source column.
namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        readonly OleDbCommand selectCommand;

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            this.selectCommand = selectCommand;
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
            : this(new OleDbCommand(selectCommandText, connection))
        {
        }

        public OleDbCommand InsertCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            var table = selectCommand.Select(srcTable);
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }

        public int Update(DataSet dataSet, string srcTable)
        {
            int n = 0;
            foreach (DataRow row in dataSet.Tables[srcTable].Select(null, null, DataViewRowState.Added))
            {
                foreach (OleDbParameter p in InsertCommand.Parameters)
                    p.Value = row[p.SourceColumn];
                n += InsertCommand.ExecuteNonQuery();
                row.AcceptChanges();
            }
            return n;
        }
    }
}
