// Stand-in for the Jet OLE DB provider (Microsoft.Jet.OLEDB.4.0) over SQLite (Mono.Data.Sqlite):
// a forward-only reader over a result that is read into memory when the command runs. Each
// column gets the .NET type Jet would give it (see JetSql.TypeOf and JetSql.Convert).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly string[] names;
        private readonly Type[] types;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly int recordsAffected;
        private OleDbConnection closeConnection;
        private int row = -1;
        private bool closed;

        internal OleDbDataReader(SqliteDataReader reader, OleDbConnection closeConnection)
        {
            this.closeConnection = closeConnection;
            int count = reader.FieldCount;
            names = new string[count];
            types = new Type[count];
            for (int i = 0; i < count; i++)
            {
                names[i] = reader.GetName(i);
                types[i] = JetSql.TypeOf(reader.GetDataTypeName(i));
            }
            while (reader.Read())
            {
                object[] values = new object[count];
                for (int i = 0; i < count; i++)
                {
                    values[i] = Raw(reader, i, types[i]);
                }
                rows.Add(values);
            }
            recordsAffected = reader.RecordsAffected;
            for (int i = 0; i < count; i++)
            {
                if (types[i] == null)
                {
                    types[i] = TypeOfValues(i);
                }
                foreach (object[] values in rows)
                {
                    values[i] = JetSql.Convert(values[i], types[i]);
                }
            }
        }

        /// <summary>
        /// The value as SQLite stores it (long, double or string). Mono.Data.Sqlite converts by the
        /// declared type and turns text it cannot read into 0, so text is fetched as text.
        /// </summary>
        private static object Raw(SqliteDataReader reader, int i, Type type)
        {
            if (reader.IsDBNull(i))
            {
                return DBNull.Value;
            }
            if (type == null)
            {
                return reader.GetValue(i);
            }
            bool text = type == typeof(string) || type == typeof(DateTime);
            try
            {
                return text ? (object)reader.GetString(i) : reader.GetDouble(i);
            }
            catch (InvalidCastException)
            {
                if (type == typeof(string))
                {
                    return reader.GetValue(i);
                }
                return text ? (object)reader.GetDouble(i) : reader.GetString(i);
            }
        }

        /// <summary>An expression column takes the type of its values: integer, real or text.</summary>
        private Type TypeOfValues(int i)
        {
            Type type = null;
            foreach (object[] values in rows)
            {
                object value = values[i];
                if (value is string)
                {
                    return typeof(string);
                }
                if (value is double || (value is long && ((long)value < int.MinValue || (long)value > int.MaxValue)))
                {
                    type = typeof(double);
                }
                else if (value is long && type == null)
                {
                    type = typeof(int);
                }
            }
            return type ?? typeof(string);
        }

        /// <summary>
        /// Read and GetValue keep working after Close in this stub; the real reader throws
        /// InvalidOperationException once closed.
        /// </summary>
        public override bool Read()
        {
            if (row < rows.Count)
            {
                row++;
            }
            return row < rows.Count;
        }

        public override bool NextResult()
        {
            return false;
        }

        public override void Close()
        {
            closed = true;
            if (closeConnection != null)
            {
                closeConnection.Close();
                closeConnection = null;
            }
        }

        public override int Depth
        {
            get { return 0; }
        }

        public override int FieldCount
        {
            get { return names.Length; }
        }

        public override bool HasRows
        {
            get { return rows.Count > 0; }
        }

        public override bool IsClosed
        {
            get { return closed; }
        }

        public override int RecordsAffected
        {
            get { return recordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override string GetName(int ordinal)
        {
            return names[ordinal];
        }

        public override int GetOrdinal(string name)
        {
            for (int i = 0; i < names.Length; i++)
            {
                if (string.Equals(names[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    return i;
                }
            }
            throw new IndexOutOfRangeException(name);
        }

        public override Type GetFieldType(int ordinal)
        {
            return types[ordinal];
        }

        /// <summary>
        /// Gives the .NET type's name, such as "String"; the real reader gives the provider's type
        /// name, such as "DBTYPE_WVARCHAR".
        /// </summary>
        public override string GetDataTypeName(int ordinal)
        {
            return types[ordinal].Name;
        }

        public override object GetValue(int ordinal)
        {
            if (row < 0 || row >= rows.Count)
            {
                throw new InvalidOperationException("No data exists for the row/column.");
            }
            return rows[row][ordinal];
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, names.Length);
            for (int i = 0; i < count; i++)
            {
                values[i] = GetValue(i);
            }
            return count;
        }

        public override bool IsDBNull(int ordinal)
        {
            return GetValue(ordinal) is DBNull;
        }

        public override bool GetBoolean(int ordinal)
        {
            return (bool)GetValue(ordinal);
        }

        public override byte GetByte(int ordinal)
        {
            return (byte)GetValue(ordinal);
        }

        /// <summary>
        /// GetBytes, GetChars and GetSchemaTable throw NotSupportedException in this stub; the real
        /// reader implements them.
        /// </summary>
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }

        public override char GetChar(int ordinal)
        {
            return (char)GetValue(ordinal);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            throw new NotSupportedException();
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return (DateTime)GetValue(ordinal);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return (decimal)GetValue(ordinal);
        }

        public override double GetDouble(int ordinal)
        {
            return (double)GetValue(ordinal);
        }

        public override float GetFloat(int ordinal)
        {
            return (float)GetValue(ordinal);
        }

        public override Guid GetGuid(int ordinal)
        {
            return (Guid)GetValue(ordinal);
        }

        public override short GetInt16(int ordinal)
        {
            return (short)GetValue(ordinal);
        }

        public override int GetInt32(int ordinal)
        {
            return (int)GetValue(ordinal);
        }

        public override long GetInt64(int ordinal)
        {
            return (long)GetValue(ordinal);
        }

        public override string GetString(int ordinal)
        {
            return (string)GetValue(ordinal);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        public override DataTable GetSchemaTable()
        {
            throw new NotSupportedException();
        }
    }
}
