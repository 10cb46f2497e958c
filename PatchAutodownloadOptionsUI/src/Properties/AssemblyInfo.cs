using System.Runtime.CompilerServices;

// The tree model (Manager, DataSourceTreeItem) is internal to the dialog; the tests reach it by this.
[assembly: InternalsVisibleTo("Tests")]
