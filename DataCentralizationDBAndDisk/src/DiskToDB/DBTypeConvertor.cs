/*
 * Maps a .NET column type to the DbType given to a query parameter, by exact lookup in a fixed
 * table, falling back to DbType.Object for anything the table does not list.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace DataCentralizationDBAndDisk.DiskToDB
{
    /// <summary>
    /// The DbType of a query parameter for the .NET type of a DataTable column.
    /// </summary>
    internal static class DBTypeConvertor
    {
        /// <summary>
        /// Keys match exact types only: a nullable column type such as int? or an enum type is not
        /// a key, so it maps to Object.
        /// </summary>
        private static readonly Dictionary<Type, DbType> DbTypes = new Dictionary<Type, DbType>
        {
            { typeof(string), DbType.String },
            { typeof(int), DbType.Int32 },
            { typeof(long), DbType.Int64 },
            { typeof(short), DbType.Int16 },
            { typeof(byte), DbType.Byte },
            { typeof(bool), DbType.Boolean },
            { typeof(DateTime), DbType.DateTime },
            { typeof(decimal), DbType.Decimal },
            { typeof(double), DbType.Double },
            { typeof(float), DbType.Single },
            { typeof(Guid), DbType.Guid },
            { typeof(byte[]), DbType.Binary },
        };

        public static DbType TypeToDBType(Type type)
        {
            DbType dbType;
            return DbTypes.TryGetValue(type, out dbType) ? dbType : DbType.Object;
        }
    }
}
