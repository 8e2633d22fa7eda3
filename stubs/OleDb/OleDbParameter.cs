// Stands in for System.Data.OleDb.OleDbParameter, OleDbParameterCollection and OleDbType of the
// Jet OLE DB 4.0 provider (Mono has none): the parameters of the stand-in OleDbCommand, bound by
// position to its "?" marks.
using System.Collections;
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Double = 5,
        Char = 129,
    }

    public class OleDbParameter
    {
        /// <summary>
        /// Unlike .NET, which infers OleDbType from the value, this stub leaves OleDbType at 0.
        /// </summary>
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType, int size, string sourceColumn)
        {
            ParameterName = name;
            OleDbType = dataType;
            Size = size;
            SourceColumn = sourceColumn;
        }

        public string ParameterName { get; set; }
        public OleDbType OleDbType { get; set; }
        public int Size { get; set; }
        public string SourceColumn { get; set; }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : IEnumerable
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter this[int index] { get { return items[index]; } }

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var p = new OleDbParameter(parameterName, value);
            items.Add(p);
            return p;
        }

        public void AddRange(Array values)
        {
            foreach (OleDbParameter p in values) items.Add(p);
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }
    }
}
