// Many parts keep process-wide state (IocContainer, the engine stand-in's data folder, log4net,
// WinForms message loops), so the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
