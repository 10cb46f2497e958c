using System;

namespace CalvaTro
{
    /// <summary>
    /// Marks the class of a module DLL that the framework loads as a page. The flags tell the host
    /// what to show beside the page. They are read on the page's exact type only.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class PageAttribute : Attribute
    {
        /// <summary>
        /// The computers tree and search bar are shown beside the page.
        /// </summary>
        public bool UsesComputersTree { get; set; }

        /// <summary>
        /// The page shows sub-pages of its own, so the page itself is not a history entry.
        /// </summary>
        public bool HasSubPages { get; set; }

        /// <summary>
        /// The reports section of the links panel is shown beside the page.
        /// </summary>
        public bool UsesReportsSection { get; set; }
    }

    /// <summary>
    /// Marks the class of a module DLL that the framework loads as a page part, a part shown
    /// inside a composite page.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class PagePartAttribute : Attribute
    {
    }
}
