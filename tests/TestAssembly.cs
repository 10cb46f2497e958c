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

namespace Tests
{
    /// <summary>
    /// Hands the posts of background workers to the thread of the running test, whose message
    /// loop (Application.DoEvents) runs them. Mono's WinForms context, which each new control
    /// installs, posts to the first thread that made a control in the process, and the runner
    /// may move tests to another thread; so it is not installed here.
    /// </summary>
    internal sealed class TestThreadContext : System.Threading.SynchronizationContext
    {
        readonly System.Windows.Forms.Control target = new System.Windows.Forms.Control();

        TestThreadContext() { target.CreateControl(); }

        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void KeepWinFormsContextOut() => System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;

        /// <summary>Installs it on this thread until the test ends (the runner restores its own).</summary>
        public static void Install() => SetSynchronizationContext(new TestThreadContext());

        public override void Post(System.Threading.SendOrPostCallback callback, object state) => target.BeginInvoke(callback, state);
    }
}
