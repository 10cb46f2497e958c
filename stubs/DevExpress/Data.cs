// Stand-in for DevExpress WinForms (no registry serves it): DevExpress.Data, written from the project's callers.
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Data
{
    public enum UnboundColumnType { Bound, Integer, DateTime, String, Boolean, Object }
    public enum SummaryItemType { Sum, Min, Max, Count, Average, None }
    public enum ColumnSortOrder { None, Ascending, Descending }

    public class SelectionChangedEventArgs : EventArgs { }
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

    /// <summary>Data controller of a server-mode source: keeps master and detail column lists.</summary>
    public class ServerModeDataController
    {
        public List<string> Columns { get; } = new List<string>();
        public List<string> DetailColumns { get; } = new List<string>();
        protected DataControllerHelper Helper { get; }
        public ServerModeDataController() { Helper = new DataControllerHelper(this); }
        public virtual void PopulateColumns() => Helper.PopulateColumns();
        protected virtual void DoRefresh() { }
    }
    public class DataControllerHelper
    {
        readonly ServerModeDataController owner;
        internal DataControllerHelper(ServerModeDataController owner) { this.owner = owner; }
        public void PopulateColumns() { }
    }
}

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal }
    public enum GroupOperatorType { And }

    /// <summary>A filter condition; ToString gives its filter text.</summary>
    public abstract partial class CriteriaOperator { }
    public class BinaryOperator : CriteriaOperator
    {
        static readonly string[] ops = { "=", "<>", ">", "<", "<=", ">=" };
        readonly string text;
        /// <summary>
        /// In this stub every value is wrapped in single quotes, unlike DevExpress, whose criteria
        /// text leaves numbers unquoted and doubles quotes inside strings.
        /// </summary>
        public BinaryOperator(string propertyName, object value, BinaryOperatorType type) { text = "[" + propertyName + "] " + ops[(int)type] + " '" + value + "'"; }
        public override string ToString() => text;
    }
    public class GroupOperator : CriteriaOperator
    {
        readonly string text;
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { text = string.Join<CriteriaOperator>(" " + type + " ", operands); }
        public override string ToString() => text;
    }
}
