/*
 * Wraps one OLE DB connection to a Jet database file whose path comes from app settings, and
 * offers table listing, query filling and bulk row inserts on it. The connection field is static,
 * so every instance opens, uses and closes the same connection. OpenSqlConnection has to run
 * before Get_Tables, Get_SqlCommandForDataAdapter, ExecuteQuery or UpdateDataSet, because they use
 * the connection without opening it. UpdateDataSet calls Get_SqlCommandForDataAdapter to build the
 * parameterized INSERT that its adapter runs. Most methods catch their errors and report them as a
 * null, empty or false result instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Data;
using System.Configuration;
namespace thermograph
{
    public class AccessConnect
    {

        /// <summary>
        /// Static, so it is shared by every AccessConnect instance: closing it through one instance
        /// closes it for all of them.
        /// </summary>
        private static OleDbConnection _conn;

        private DataSet _ds;
        private OleDbDataAdapter _dap;

        // Close Connection Method.
        public void CloseSqlConnection()
        {
            // Any exception from Close is discarded, so this method does not throw.
            try
            {
                if ((_conn != null) && (_conn.State != ConnectionState.Closed))
                {
                    _conn.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns the shared connection as it is: null until OpenSqlConnection has run once, and
        /// possibly closed.
        /// </summary>
        public System.Data.OleDb.OleDbConnection OleDBConn()
        {
            return _conn;
        }
        // Open Connection Method.
        public OleDbConnection OpenSqlConnection()
        {
            try
            {
                // A new connection is built only when none exists or the last one is closed. A
                // connection in any other state, such as open or broken, is returned without being
                // reopened.
                if (_conn == null || _conn.State == ConnectionState.Closed)
                {
                    // No separator is added after "\..", so BlackBoxDB must begin with a
                    // backslash. With BlackBoxDB set to "\X.mdb", the path becomes StartupPath +
                    // "\..\X.mdb", one folder above the startup path.
                    string strDir = ConfigurationSettings.AppSettings["StartupPath"] + "\\.." + ConfigurationSettings.AppSettings["BlackBoxDB"];

                    string strOleProvider = @"Provider=Microsoft.JET.OLEDB.4.0;data source=" + strDir + ";Password=;";
                    _conn = new OleDbConnection(strOleProvider);

                    // If Open fails, _conn keeps the closed connection, so the next call tries
                    // again. The catch below logs the message and rethrows, so the caller gets the
                    // original exception.
                    _conn.Open();

                    Console.WriteLine("ServerVersion:{0}", _conn.ServerVersion);
                    Console.WriteLine("State:{0}", _conn.State);

                }


            }
            catch (Exception ex)
            {

                Console.WriteLine("[Connection Error]" + ex.Message);
                throw;
            }
            return _conn;
        }

        /// <summary>
        /// Wraps a table or column name in brackets for Jet SQL, first removing any "]" that would
        /// end the bracket early. A null or empty name is returned unchanged.
        /// </summary>
        private static string QuoteName(string strName)
        {
            if (String.IsNullOrEmpty(strName)) return strName;
            return "[" + strName.Replace("]", "") + "]";
        }

        /// <summary>
        /// The restriction array fills catalog, schema, table name and type, so only rows of type
        /// TABLE come back, without views or system tables. Column 2 of each row is TABLE_NAME. An
        /// error before the array exists, such as a null connection, returns null.
        /// </summary>
        public string[] Get_Tables()
        {
            DataTable dt = null;
            string[] tables = null;
            try
            {
                dt = _conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, null, "TABLE" });


                tables = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    DataRow row = dt.Rows[i];
                    tables[i] = row[2].ToString();
                }

            }
            catch
            {
            }
            return tables;
        }

        /// <summary>
        /// Builds command text and parameters for strType "I" (insert), "U" (update) or "D"
        /// (delete) on strTable, taking column names and types from the Columns schema. The result
        /// is delivered only through the out values; the bool return is false on every path. If the
        /// table is not found or strType is none of the three, strCommandText stays empty and
        /// oleParam stays null.
        /// </summary>
        public bool Get_SqlCommandForDataAdapter(string strType, string strTable, out string strCommandText, out OleDbParameter[] oleParam)
        {

            DataTable dt = null;
            DataTable dt1 = null;
            string[] tables = null;
            String strSql = String.Empty;
            String strSql_up = String.Empty;
            String strSql_del = String.Empty;
            strCommandText = String.Empty;
            oleParam = null;
            try
            {
                // Restricting by table name returns only rows for that name, so the loop below
                // normally runs once. Each pass overwrites the outputs of the pass before it.
                dt = _conn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, strTable, "TABLE" });


                tables = new string[dt.Rows.Count];
                for (int i = 0; i < dt.Rows.Count; i++)
                {

                    tables[i] = dt.Rows[i]["TABLE_NAME"].ToString();
                    dt1 = _conn.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, new Object[] { null, null, tables[i], null });

                    if (dt1 != null)
                    {
                        #region Insert

                        if (strType == "I")
                        {
                            String vInsertInto = string.Empty;
                            String vValue = string.Empty;

                            oleParam = new OleDbParameter[dt1.Rows.Count];

                            vInsertInto = " ( ";
                            vValue = " ( ";

                            for (int j = 0; j < dt1.Rows.Count; )
                            {
                                Int32 nLength = 50;
                                String str_Col = dt1.Rows[j]["COLUMN_NAME"].ToString();
                                // DATA_TYPE is the OLE DB type code: 3 is a 4-byte integer and 5
                                // an 8-byte float, and both are bound as Double. SourceColumn is
                                // set to the column name, so a data adapter reads each row's value
                                // from the DataTable column with that name.
                                if (dt1.Rows[j]["DATA_TYPE"].ToString() == "3" || dt1.Rows[j]["DATA_TYPE"].ToString() == "5") // INT , DOUBLE
                                    oleParam[j] = new OleDbParameter("@" + str_Col, OleDbType.Double, 4, str_Col);
                                else
                                {
                                    // A text column with a maximum length of 0 (memo) gets a 65535
                                    // size; every other non-numeric column gets 50, also a date or
                                    // yes/no column, whose length is DBNull.
                                    if (dt1.Rows[j]["CHARACTER_MAXIMUM_LENGTH"].ToString() == "0") nLength = 65535;
                                    oleParam[j] = new OleDbParameter("@" + str_Col, OleDbType.Char, nLength, str_Col);
                                }
                                vInsertInto += QuoteName(str_Col);
                                vValue = vValue + "?";
                                if (j < dt1.Rows.Count - 1)
                                {
                                    vInsertInto += " , ";
                                    vValue += " , ";
                                }
                                j++;
                            }
                            vInsertInto += " ) ";
                            vValue += " ) ";

                            // For columns A and B this gives "Insert Into [T] ( [A] , [B] )  Values
                            // ( ? , ? ) ". Jet binds the parameters by position, so their order
                            // has to follow the column order.
                            strSql = "Insert Into " + QuoteName(strTable) + vInsertInto + " Values " + vValue;
                            strCommandText = strSql;

                        }
                        #endregion
                        #region Update

                        else if (strType == "U")
                        {
                            string vUpdate = string.Empty;

                            oleParam = new OleDbParameter[dt1.Rows.Count];

                            for (int j = 0; j < dt1.Rows.Count; )
                            {
                                Int32 nLength = 50;

                                String str_Col = dt1.Rows[j]["COLUMN_NAME"].ToString();
                                if (dt1.Rows[j]["DATA_TYPE"].ToString() == "3" || dt1.Rows[j]["DATA_TYPE"].ToString() == "5") // INT , DOUBLE
                                    oleParam[j] = new OleDbParameter("@" + str_Col, OleDbType.Double, 4, str_Col);
                                else
                                {
                                    if (dt1.Rows[j]["CHARACTER_MAXIMUM_LENGTH"].ToString() == "0") nLength = 65535;
                                    oleParam[j] = new OleDbParameter("@" + str_Col, OleDbType.Char, nLength, str_Col);
                                }
                                // For columns A and B this gives "Update [T] Set [A] = ? , [B] =
                                // ?", one placeholder per parameter in the same order.
                                vUpdate = vUpdate + QuoteName(str_Col) + " = ?";
                                if (j < dt1.Rows.Count - 1)
                                {
                                    vUpdate += " , ";
                                }
                                j++;
                            }

                            strSql_up = "Update " + QuoteName(strTable) + " Set " + vUpdate;
                            strCommandText = strSql_up;
                        }
                        #endregion
                        #region Delete

                        else if (strType == "D")
                        {
                            // Only the text is set here; oleParam stays null because the statement
                            // takes no parameters.
                            strSql_del = "Delete  From " + QuoteName(strTable);

                            strCommandText = strSql_del;
                        }
                        #endregion


                    }


                }
            }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// ExecuteQuery
        /// </summary>
        /// <param name="strSql"></param>
        /// <returns></returns>
        public DataSet ExecuteQuery(String strSql)
        {
            // On any error the result is null, not an empty DataSet, so callers must check for
            // null. On success the rows are in the table named "Return".
            DataSet ds = new DataSet();
            try
            {

                OleDbCommand cmd = new OleDbCommand(strSql, _conn);
                OleDbDataAdapter objAdapter = new OleDbDataAdapter(cmd);

                objAdapter.Fill(ds, "Return");
            }
            catch (Exception e)
            {
                Console.WriteLine("Error : Failed to retrieve the required data from the Database {0}", e.Message);
                return null;
            }
            return ds;
        }

        /// <summary>
        /// Appends every row of dtUPdate to strTableName through the INSERT built by
        /// Get_SqlCommandForDataAdapter. Returns true only when the whole sequence finishes without
        /// an exception. A missing table gives false, because its null parameter array makes
        /// AddRange throw.
        /// </summary>
        public bool UpdateDataSet(DataTable dtUPdate, String strTableName)
        {
            DataSet ds = new DataSet();
            String _strSql = "select * from " + QuoteName(strTableName);
            OleDbParameter[] oleParam;
            try
            {


                OleDbCommand objCommand = new OleDbCommand(_strSql, _conn);
                OleDbDataAdapter objAdapter = new OleDbDataAdapter(objCommand);

                #region DB UPdate

                string strCommandText = string.Empty;
                Get_SqlCommandForDataAdapter("I", strTableName, out strCommandText, out oleParam);

                objAdapter.InsertCommand = new OleDbCommand(strCommandText, _conn);
                objAdapter.InsertCommand.Parameters.AddRange(oleParam);

                #endregion


                // Fill loads the whole table so that NewRow gets its schema. The loaded rows are
                // Unchanged, so Update does not send them; it runs InsertCommand only for the rows
                // added below.
                objAdapter.Fill(ds, strTableName);
                for (int i = 0; i < dtUPdate.Rows.Count; i++)
                {


                    DataRow dr = dtUPdate.Rows[i];
                    DataRow dr1 = ds.Tables[strTableName].NewRow();

                    for (int j = 0; j < dtUPdate.Columns.Count; j++)
                    {
                        // Values are copied by column name, so dtUPdate may hold fewer columns
                        // than the table; the columns it lacks keep their defaults. A dtUPdate
                        // column that the table does not have throws and gives false.
                        dr1[dtUPdate.Columns[j].ColumnName] = dr[dtUPdate.Columns[j].ColumnName];
                    }
                    ds.Tables[strTableName].Rows.Add(dr1);

                }

                // Rows are inserted one command at a time with no transaction, so an error partway
                // leaves the earlier rows in the database while the method returns false.
                objAdapter.Update(ds, strTableName);


            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }


    }
}
