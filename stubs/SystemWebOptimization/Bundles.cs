// Stands in for System.Web.Optimization (ASP.NET bundling, not served): bundles keep their virtual
// path and files; nothing is minified or served here.
using System.Collections.Generic;

namespace System.Web.Optimization
{
    public class Bundle
    {
        public Bundle(string virtualPath) { Path = virtualPath; }
        public string Path { get; }
        public List<string> Files { get; } = new List<string>();

        public Bundle Include(params string[] virtualPaths)
        {
            Files.AddRange(virtualPaths);
            return this;
        }
    }

    public class ScriptBundle : Bundle { public ScriptBundle(string virtualPath) : base(virtualPath) { } }

    public class StyleBundle : Bundle { public StyleBundle(string virtualPath) : base(virtualPath) { } }

    /// <summary>File-name patterns left out of bundles (by default *.min files when not optimizing).</summary>
    public class IgnoreList : List<string> { }

    public class BundleCollection : List<Bundle>
    {
        public IgnoreList IgnoreList { get; } = new IgnoreList { "*.intellisense.js", "*-vsdoc.js", "*.debug.js", "*.min.js", "*.min.css" };
    }

    public static class BundleTable
    {
        public static BundleCollection Bundles { get; } = new BundleCollection();
    }
}
