/*
 * Makes the hardware detail views query the console's database through the hub's connection
 * interface. Each category gets Multiple or Single view classes built on HardwareMultipleView or
 * HardwareSingleView. Setting DBConnection on either base wraps the raw GenericDbConnection in a
 * ConsoleDbConnection before handing it to the DetailViews base. The wrapper forwards data-set
 * reads, parameter creation and non-queries to the wrapped connection. It rejects the string,
 * gateway, field and scalar calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using CommonUtils;
using Dependency;
using HubBetweenProducts.Interfaces;

namespace AnalyzeCatHardware.Panels.DetailViews
{
    // The per-category views that Details shows. Each is the page of DetailViewsSingle or
    // DetailViewsMultiple, which build the view of every category from the device's type, given
    // the console's database.

    internal class NetworkDeviceMultiple : HardwareMultipleView { }
    internal class USBDeviceMultiple : HardwareMultipleView { }
    internal class ProcessorMultiple : HardwareMultipleView { }
    /// <summary>
    /// Network and USB devices get only a Multiple class here; the other categories get both a
    /// Multiple and a Single class.
    /// </summary>
    internal class ProcessorSingle : HardwareSingleView { }
    internal class StorageDeviceMultiple : HardwareMultipleView { }
    internal class StorageDeviceSingle : HardwareSingleView { }
    internal class DisplayAdapterMultiple : HardwareMultipleView { }
    internal class DisplayAdapterSingle : HardwareSingleView { }
    internal class MotherboardMultiple : HardwareMultipleView { }
    internal class MotherboardSingle : HardwareSingleView { }
    internal class OtherDeviceMultiple : HardwareMultipleView { }
    internal class OtherDeviceSingle : HardwareSingleView { }
    internal class LocalDrivesMultiple : HardwareMultipleView { }
    internal class LocalDriveSingle : HardwareSingleView { }
    internal class MemoryMultiple : HardwareMultipleView { }
    internal class MemorySingle : HardwareSingleView { }

    internal class HardwareSingleView : DetailViewsSingle
    {
        /// <summary>
        /// Because `new` hides the base property, the wrapping happens only when the value is
        /// assigned through a HardwareSingleView reference. Assigning through a DetailViewsSingle
        /// reference reaches the base setter with the unwrapped connection. Null is passed on as
        /// null rather than wrapped.
        /// </summary>
        public new GenericDbConnection DBConnection
        {
            set { base.DBConnection = value == null ? null : new ConsoleDbConnection(value); }
        }
    }

    internal class HardwareMultipleView : DetailViewsMultiple
    {
        /// <summary>
        /// Same wrapping as HardwareSingleView, for views built on DetailViewsMultiple.
        /// </summary>
        public new GenericDbConnection DBConnection
        {
            set { base.DBConnection = value == null ? null : new ConsoleDbConnection(value); }
        }
    }

    /// <summary>
    /// The console's database (IFramework.DBConnection) behind the hub's connection interface
    /// that the detail views query through; the views read data sets only.
    /// </summary>
    internal class ConsoleDbConnection : IGenericDbConnection
    {
        /// <summary>
        /// Not null-checked here; both property setters construct this wrapper only for a non-null
        /// connection.
        /// </summary>
        private readonly GenericDbConnection connection;

        public ConsoleDbConnection(GenericDbConnection connection)
        {
            this.connection = connection;
        }

        public bool AllowThrowingExceptions { get; set; }

        public bool IsChanging
        {
            get { return connection.IsChanging; }
            set { connection.IsChanging = value; }
        }

        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
        {
            return connection.GetDataSet(sqlQuery, parameters);
        }

        /// <summary>
        /// Forwards to the same plain GetDataSet, so it behaves exactly like GetDataSet above.
        /// </summary>
        public DataSet GetDataSetRetryOnDeadlock(string sqlQuery, params OleDbParameter[] parameters)
        {
            return connection.GetDataSet(sqlQuery, parameters);
        }

        public OleDbParameter CreateOleDBParameter(string name, DbType type, object value, int size)
        {
            return connection.CreateOleDBParameter(name, type, value, size);
        }

        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters)
        {
            return connection.ExecuteNonQuery(sqlQuery, parameters);
        }

        /// <summary>
        /// These throw NotSupportedException, so a detail view that calls any of them fails at run
        /// time rather than reaching the database.
        /// </summary>
        public string GetString() { throw new NotSupportedException(); }
        public void SetString(string value) { throw new NotSupportedException(); }
        public ISqlGateway GetSqlGateway() { throw new NotSupportedException(); }
        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) { throw new NotSupportedException(); }
        public object ExecuteScalar(string sqlQuery, params OleDbParameter[] parameters) { throw new NotSupportedException(); }
    }
}
