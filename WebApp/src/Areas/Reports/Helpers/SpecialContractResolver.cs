/*
 * Json.NET contract resolver that, for every property or field whose type is Nullable<T>, uses a
 * NullToEmptyStringValueProvider built from the member and T. All other members keep the default
 * value provider.
 */
using System;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace WebApp.Areas.Reports.Helpers
{
    public class SpecialContractResolver : DefaultContractResolver
    {
        protected override IValueProvider CreateMemberValueProvider(MemberInfo member)
        {
            if (member.MemberType == MemberTypes.Property)
            {
                var pi = (PropertyInfo)member;
                // Unwraps the nullable's single type argument, for example int for int?, and hands
                // it to the custom provider.
                if (pi.PropertyType.IsGenericType && pi.PropertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    return new NullToEmptyStringValueProvider(member, pi.PropertyType.GetGenericArguments().First());
            }
            else if (member.MemberType == MemberTypes.Field)
            {
                var fi = (FieldInfo)member;
                if (fi.FieldType.IsGenericType && fi.FieldType.GetGenericTypeDefinition() == typeof(Nullable<>))
                    return new NullToEmptyStringValueProvider(member, fi.FieldType.GetGenericArguments().First());
            }
            return base.CreateMemberValueProvider(member);
        }
    }
}
