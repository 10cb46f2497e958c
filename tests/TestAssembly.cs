// Many parts keep process-wide state (IocContainer, the engine stand-in's data folder, log4net,
// WinForms message loops), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    /// <summary>Marks a method the runtime calls when the test assembly loads (net48 lacks the attribute).</summary>
    [AttributeUsage(AttributeTargets.Method, Inherited = false)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}
