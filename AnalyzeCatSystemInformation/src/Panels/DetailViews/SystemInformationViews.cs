/*
 * Wraps the console's GenericDbConnection in ConsoleDbConnection so the detail views, which expect
 * the hub's IGenericDbConnection, can query it. Both base classes hide the inherited DBConnection
 * with a write-only property that takes the console connection and passes the wrapper down. The
 * per-category classes add nothing, so they differ only by type. The adapter forwards data set,
 * non-query, parameter and IsChanging calls to the wrapped connection and throws
 * NotSupportedException for the rest.
 */
using System;
using System.Data;
using System.Data.OleDb;
using CommonUtils;
using Dependency;
using HubBetweenProducts.Interfaces;

namespace AnalyzeCatSystemInformation.Panels.DetailViews
{
    // The per-category views that Details shows. Each is the page of DetailViewsSingle or
    // DetailViewsMultiple, which build the view of every category from the entry's type, given
    // the console's database. ShareSingle is the part's own older view.

    internal class ShareMultiple : SystemInformationMultipleView { }
    /// <summary>
    /// These are empty subclasses: each view's behaviour and its DBConnection wrapping come
    /// entirely from the two base classes below.
    /// </summary>
    internal class ServiceSingle : SystemInformationSingleView { }
    internal class ServiceMultiple : SystemInformationMultipleView { }
    internal class ProcessSingle : SystemInformationSingleView { }
    internal class ProcessMultiple : SystemInformationMultipleView { }
    internal class UserSingle : SystemInformationSingleView { }
    internal class UserMultiple : SystemInformationMultipleView { }
    internal class LogOnUserSingle : SystemInformationSingleView { }
    internal class LogOnUserMultiple : SystemInformationMultipleView { }
    internal class UserGroupSingle : SystemInformationSingleView { }
    internal class UserGroupMultiple : SystemInformationMultipleView { }
    internal class DomainSingle : SystemInformationSingleView { }
    internal class DomainMultiple : SystemInformationMultipleView { }
    internal class SessionSingle : SystemInformationSingleView { }
    internal class SessionMultiple : SystemInformationMultipleView { }
    internal class ComputerSingle : SystemInformationSingleView { }
    internal class ComputerMultiple : SystemInformationMultipleView { }
    internal class PasswordSingle : SystemInformationSingleView { }
    internal class PasswordMultiple : SystemInformationMultipleView { }
    internal class TODSingle : SystemInformationSingleView { }
    internal class TODMultiple : SystemInformationMultipleView { }
    internal class RegistrySingle : SystemInformationSingleView { }
    internal class RegistryMultiple : SystemInformationMultipleView { }
    internal class NetBiosNameSingle : SystemInformationSingleView { }
    internal class NetBiosNameMultiple : SystemInformationMultipleView { }
    internal class SecurityPolsSingle : SystemInformationSingleView { }
    internal class SecurityPolsMultiple : SystemInformationMultipleView { }
    internal class SNMPSingle : SystemInformationSingleView { }
    internal class SNMPMultiple : SystemInformationMultipleView { }
    internal class VirtualMachinesSingle : SystemInformationSingleView { }
    internal class VirtualMachinesMultiple : SystemInformationMultipleView { }

    internal class SystemInformationSingleView : DetailViewsSingle
    {
        /// <summary>
        /// This hides the base property with new, so the wrapping happens only when the assignment
        /// is made through a reference typed as this class or one of its subclasses; assigning
        /// through a DetailViewsSingle reference sets the base property directly.
        /// </summary>
        public new GenericDbConnection DBConnection
        {
            // A null stays null instead of being wrapped, and each non-null assignment creates a
            // fresh wrapper around the given connection.
            set { base.DBConnection = value == null ? null : new ConsoleDbConnection(value); }
        }
    }

    internal class SystemInformationMultipleView : DetailViewsMultiple
    {
        public new GenericDbConnection DBConnection
        {
            // Same hiding rule as the single view: the wrapping applies only through references of
            // this type or its subclasses.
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
        /// Every forwarding member dereferences this field; the views' setters never pass it null.
        /// </summary>
        private readonly GenericDbConnection connection;

        public ConsoleDbConnection(GenericDbConnection connection)
        {
            this.connection = connection;
        }

        /// <summary>
        /// Only stored: no member of this adapter reads it.
        /// </summary>
        public bool AllowThrowingExceptions { get; set; }

        public bool IsChanging
        {
            get { return connection.IsChanging; }
            // Forwarded in both directions, so the wrapped connection holds the only state.
            set { connection.IsChanging = value; }
        }

        public DataSet GetDataSet(string sqlQuery, params OleDbParameter[] parameters)
        {
            return connection.GetDataSet(sqlQuery, parameters);
        }

        public DataSet GetDataSetRetryOnDeadlock(string sqlQuery, params OleDbParameter[] parameters)
        {
            // This calls the same GetDataSet as the method above; the adapter adds no retry of its
            // own.
            return connection.GetDataSet(sqlQuery, parameters);
        }

        public OleDbParameter CreateOleDBParameter(string name, DbType type, object value, int size)
        {
            return connection.CreateOleDBParameter(name, type, value, size);
        }

        public int ExecuteNonQuery(string sqlQuery, params OleDbParameter[] parameters)
        {
            // Returns whatever the wrapped connection's ExecuteNonQuery returns.
            return connection.ExecuteNonQuery(sqlQuery, parameters);
        }

        /// <summary>
        /// Each of these members throws NotSupportedException on every call. Views working through
        /// this adapter must therefore not use strings, the SQL gateway, GetField or ExecuteScalar.
        /// </summary>
        public string GetString() { throw new NotSupportedException(); }
        public void SetString(string value) { throw new NotSupportedException(); }
        public ISqlGateway GetSqlGateway() { throw new NotSupportedException(); }
        public T GetField<T>(string sqlQuery, string fieldName = "", params OleDbParameter[] parameters) { throw new NotSupportedException(); }
        public object ExecuteScalar(string sqlQuery, params OleDbParameter[] parameters) { throw new NotSupportedException(); }
    }
}
