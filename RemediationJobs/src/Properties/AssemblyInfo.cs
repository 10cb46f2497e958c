using System.Runtime.CompilerServices;

// The tests reach the page's pipe message types (PipeArgs, DeploymentPipeStructure), which are internal.
[assembly: InternalsVisibleTo("Tests")]
