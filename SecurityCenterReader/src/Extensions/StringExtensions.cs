using System;

namespace SecurityCenterReader.Extensions
{
    /// <summary>Provides extension methods for the <see cref="string"/> type.</summary>
    public static class StringExtensions
    {
        /// <summary>Indicates whether the string is either null or whitespace.</summary>
        /// <param name="target">A <see cref="string"/>.</param>
        /// <returns>A <see cref="bool"/>.</returns>
        public static bool IsNullOrWhiteSpace(this String target)
        {
            // Trim removes all Unicode whitespace, so a string of only tabs or newlines counts as
            // whitespace.
            return String.IsNullOrEmpty(target) || target.Trim().Length == 0;
        }
    }
}
namespace System.Runtime.CompilerServices
{
    /// <summary>
    /// Declaring this attribute lets extension methods compile when targeting a framework that
    /// lacks it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class | AttributeTargets.Method)]
    public sealed class ExtensionAttribute : Attribute
    {
    }
}
