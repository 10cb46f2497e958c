// Stands in for DevExpress XtraReports parameters (no registry serves DevExpress): a report's
// parameters hold the values their callers and designers set, found by name.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Data
{
    public interface IParameter
    {
        string Name { get; }
        object Value { get; set; }
    }
}

namespace DevExpress.XtraReports.Parameters
{
    public enum ParameterType { String, Int32, Boolean }

    public class Parameter : Component, DevExpress.Data.IParameter
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public Type Type { get; set; } = typeof(string);
        public ParameterType ParameterType { get; set; }
        string valueInfo;

        /// <summary>The value as the designer writes it; setting it sets Value, converted to Type.</summary>
        public string ValueInfo
        {
            get => valueInfo;
            set { valueInfo = value; Value = Type == typeof(string) ? value : TypeDescriptor.GetConverter(Type).ConvertFromInvariantString(value); }
        }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name] => ParameterHelper.GetByName(this, name);
        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
    }

    public static class ParameterHelper
    {
        public static Parameter GetByName(ParameterCollection parameters, string name) => parameters.FirstOrDefault(p => p.Name == name);
    }
}
