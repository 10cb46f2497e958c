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
    /// loop (Application.DoEvents) runs them, as a console's UI thread does. Mono's WinForms
    /// context, which each new control installs, posts to the first thread that made a control
    /// in the process, and the runner may move tests to another thread. A test method ends the
    /// scope itself (using), so that the runner finds its own context again.
    /// </summary>
    internal sealed class TestThreadContext : System.Threading.SynchronizationContext, System.IDisposable
    {
        readonly System.Threading.SynchronizationContext saved = Current;
        readonly bool autoInstall = System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall;
        readonly System.Windows.Forms.Control target;

        TestThreadContext()
        {
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = false;
            target = new System.Windows.Forms.Control();
            target.CreateControl();
        }

        public static TestThreadContext Install()
        {
            var context = new TestThreadContext();
            SetSynchronizationContext(context);
            return context;
        }

        public override void Post(System.Threading.SendOrPostCallback callback, object state) => target.BeginInvoke(callback, state);

        public void Dispose()
        {
            SetSynchronizationContext(saved);
            System.Windows.Forms.WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
        }
    }
}
