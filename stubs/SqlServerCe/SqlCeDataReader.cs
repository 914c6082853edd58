// Stand-in for SQL Server (see README): the reader LINQ to SQL reads results through. Its typed
// getters turn what SQLite stores (text dates and Guids, integer booleans, real decimals) into the
// types asked for.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public override object GetValue(int ordinal)
        {
            // The declared column type decides how Mono.Data.Sqlite converts; a value it can't
            // convert is read as stored.
            try
            {
                var value = inner.GetValue(ordinal);
                return value is double && IsDecimal(ordinal) ? FromReal((double)value) : value;
            }
            catch (FormatException)
            {
                return inner.GetString(ordinal);
            }
        }

        /// <summary>Whether the column is declared decimal, numeric or money, which SQL Server reads as decimal.</summary>
        private bool IsDecimal(int ordinal)
        {
            return inner.GetDataTypeName(ordinal) == SqlCeCommand.DecimalType;
        }

        /// <summary>A stored real as decimal, rounded to 10 places so that the binary fraction's noise goes.</summary>
        private static decimal FromReal(double value)
        {
            // Digits past the tenth decimal place are rounded away here, while SQL Server Compact
            // returns a numeric column's stored value exactly: 0.12345678901234 reads back here as
            // 0.1234567890.
            return Math.Round((decimal)value, 10);
        }

        /// <summary>
        /// This getter and the other typed getters convert whatever type is stored into the type
        /// asked for, while SQL Server Compact's typed getters throw InvalidCastException for a
        /// column of another type.
        /// </summary>
        private IConvertible Convertible(int ordinal)
        {
            return (IConvertible)GetValue(ordinal);
        }

        public override bool GetBoolean(int ordinal)
        {
            var value = GetValue(ordinal);
            return value is string ? (string)value != "0" && !"false".Equals((string)value, StringComparison.OrdinalIgnoreCase) : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
        }

        public override byte GetByte(int ordinal)
        {
            return Convertible(ordinal).ToByte(CultureInfo.InvariantCulture);
        }

        public override char GetChar(int ordinal)
        {
            var value = GetValue(ordinal);
            return value is string ? ((string)value + " ")[0] : Convert.ToChar(value, CultureInfo.InvariantCulture);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            var value = GetValue(ordinal);
            return value is string ? DateTime.Parse((string)value, CultureInfo.InvariantCulture) : Convert.ToDateTime(value, CultureInfo.InvariantCulture);
        }

        public override decimal GetDecimal(int ordinal)
        {
            var value = GetValue(ordinal);
            return value is double ? FromReal((double)value) : Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        public override double GetDouble(int ordinal)
        {
            return Convertible(ordinal).ToDouble(CultureInfo.InvariantCulture);
        }

        public override float GetFloat(int ordinal)
        {
            return Convertible(ordinal).ToSingle(CultureInfo.InvariantCulture);
        }

        public override Guid GetGuid(int ordinal)
        {
            var value = GetValue(ordinal);
            return value is Guid ? (Guid)value : value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
        }

        public override short GetInt16(int ordinal)
        {
            return Convertible(ordinal).ToInt16(CultureInfo.InvariantCulture);
        }

        public override int GetInt32(int ordinal)
        {
            return Convertible(ordinal).ToInt32(CultureInfo.InvariantCulture);
        }

        public override long GetInt64(int ordinal)
        {
            return Convertible(ordinal).ToInt64(CultureInfo.InvariantCulture);
        }

        public override string GetString(int ordinal)
        {
            var value = GetValue(ordinal);
            return value is DateTime ? ((DateTime)value).ToString(SqlCeCommand.DateFormat, CultureInfo.InvariantCulture)
                : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++)
                values[i] = GetValue(i);
            return count;
        }

        public override bool IsDBNull(int ordinal)
        {
            return inner.IsDBNull(ordinal);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return inner.GetDataTypeName(ordinal);
        }

        public override Type GetFieldType(int ordinal)
        {
            return IsDecimal(ordinal) ? typeof(decimal) : inner.GetFieldType(ordinal);
        }

        public override string GetName(int ordinal)
        {
            return inner.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return inner.GetOrdinal(name);
        }

        public override DataTable GetSchemaTable()
        {
            var table = inner.GetSchemaTable();
            foreach (DataRow row in table.Rows)
                if (SqlCeCommand.DecimalType.Equals(row["DataTypeName"]))
                    row["DataType"] = typeof(decimal);
            return table;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        public override bool NextResult()
        {
            return inner.NextResult();
        }

        public override bool Read()
        {
            return inner.Read();
        }

        public override void Close()
        {
            inner.Close();
        }

        public override int Depth
        {
            get { return inner.Depth; }
        }

        public override int FieldCount
        {
            get { return inner.FieldCount; }
        }

        public override bool HasRows
        {
            get { return inner.HasRows; }
        }

        public override bool IsClosed
        {
            get { return inner.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return inner.RecordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }
    }
}
