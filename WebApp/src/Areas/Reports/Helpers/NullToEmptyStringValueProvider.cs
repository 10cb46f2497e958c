/*
 * Wraps Json.NET's DynamicValueProvider for one member so that a null member value is serialized
 * as a default instead. For a string member that default is an empty string, and otherwise it is a
 * new instance of the member type. When values are set, only string members have null replaced by
 * an empty string; other nulls pass through.
 */
using System;
using System.Reflection;
using Newtonsoft.Json.Serialization;

namespace WebApp.Areas.Reports.Helpers
{
    public class NullToEmptyStringValueProvider : IValueProvider
    {
        readonly IValueProvider _underlyingValueProvider;
        readonly object _defaultValue = String.Empty;

        public NullToEmptyStringValueProvider(MemberInfo memberInfo, Type underlyingType)
        {
            _underlyingValueProvider = new DynamicValueProvider(memberInfo);
            // Activator.CreateInstance gives zero-like values for value types, such as 0 for int.
            // Other reference types need a public parameterless constructor here.
            _defaultValue = underlyingType == typeof(string) ? String.Empty : Activator.CreateInstance(underlyingType);
        }

        public void SetValue(Object target, Object value)
        {
            if ((_defaultValue is string) && (value == null))
            {
                _underlyingValueProvider.SetValue(target, String.Empty);
            }
            else
            {
                _underlyingValueProvider.SetValue(target, value);
            }
        }

        public Object GetValue(Object target)
        {
            var result = _underlyingValueProvider.GetValue(target);
            if (null == result)
            {
                if (_defaultValue is string)
                {
                    result = String.Empty;
                }
                else
                {
                    result = _defaultValue;
                }
            }

            return result;
        }
    }
}
