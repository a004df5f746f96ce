// Stand-in for Torderel.Framework.Data.Daly.DataObjects.DataTypeDictionary (the product's framework/kernel): only what the Bestandsmanager (part 005) uses.
using System;
using System.Collections.Generic;
using System.Data;

namespace Torderel.Framework.Data.Daly.DataObjects
{
    public static class DataTypeDictionary
    {
        /// <summary>SQL Server's type names (as INFORMATION_SCHEMA.COLUMNS gives them) with their SqlDbType and CLR type.</summary>
        public static Dictionary<string, DataTypeInformation> Dictionary { get; set; } = new Dictionary<string, DataTypeInformation>(StringComparer.OrdinalIgnoreCase)
        {
            { "tinyint", Type(SqlDbType.TinyInt, typeof(byte), true) },
            { "smallint", Type(SqlDbType.SmallInt, typeof(short), true) },
            { "int", Type(SqlDbType.Int, typeof(int), true) },
            { "bigint", Type(SqlDbType.BigInt, typeof(long), true) },
            { "decimal", Type(SqlDbType.Decimal, typeof(decimal), true) },
            { "numeric", Type(SqlDbType.Decimal, typeof(decimal), true) },
            { "money", Type(SqlDbType.Money, typeof(decimal), true) },
            { "float", Type(SqlDbType.Float, typeof(double), true) },
            { "real", Type(SqlDbType.Real, typeof(float), true) },
            { "char", Type(SqlDbType.Char, typeof(string), false) },
            { "varchar", Type(SqlDbType.VarChar, typeof(string), false) },
            { "nchar", Type(SqlDbType.NChar, typeof(string), false) },
            { "nvarchar", Type(SqlDbType.NVarChar, typeof(string), false) },
            { "text", Type(SqlDbType.Text, typeof(string), false) },
            { "ntext", Type(SqlDbType.NText, typeof(string), false) },
            { "datetime", Type(SqlDbType.DateTime, typeof(DateTime), false) },
            { "smalldatetime", Type(SqlDbType.SmallDateTime, typeof(DateTime), false) },
            { "date", Type(SqlDbType.Date, typeof(DateTime), false) },
            { "uniqueidentifier", Type(SqlDbType.UniqueIdentifier, typeof(Guid), false) },
            { "binary", Type(SqlDbType.Binary, typeof(byte[]), false) },
            { "varbinary", Type(SqlDbType.VarBinary, typeof(byte[]), false) },
            { "image", Type(SqlDbType.Image, typeof(byte[]), false) },
            { "timestamp", Type(SqlDbType.Timestamp, typeof(byte[]), false) },
        };

        private static DataTypeInformation Type(SqlDbType dbType, Type frameworkType, bool isNumeric)
        {
            return new DataTypeInformation { DataBaseType = dbType, FrameworkType = frameworkType, IsNumeric = isNumeric };
        }
    }
}
