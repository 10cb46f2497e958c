// Stands in for Kendo UI for ASP.NET MVC (not served): the tree-view item model the web app fills.
using System.Collections.Generic;

namespace Kendo.Mvc.UI
{
    public class TreeViewItemModel
    {
        public string Id { get; set; }
        public string Text { get; set; }
        public bool HasChildren { get; set; }
        public bool Expanded { get; set; }
        public List<TreeViewItemModel> Items { get; set; } = new List<TreeViewItemModel>();
    }
}

namespace Kendo.Mvc.Extensions { internal static class NamespaceMarker { } }
