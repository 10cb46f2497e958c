/*
 * Load parses a theme's XML into a name-to-colour dictionary. Each colour property then looks
 * itself up there by its own name through Get, passing the DefaultColorTable value as the
 * fallback. The properties cache nothing, so they return whatever the dictionary holds at the time
 * of the call, and until Load runs every property returns its default.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Xml;

namespace CalvaTro.UI.ToolStrips
{
    /// <summary>
    /// A colour table read from a theme's XML resource: a root element whose child elements are
    /// named after the IColorTable properties and hold a colour (a name or #RRGGBB). A colour the
    /// resource does not give comes from DefaultColorTable.
    /// </summary>
    public class CustomColorTable : IColorTable
    {
        /// <summary>
        /// The default property is read on every property call, even when the dictionary has an
        /// entry, because the argument is evaluated before Get runs.
        /// </summary>
        private readonly DefaultColorTable defaults = new DefaultColorTable();
        /// <summary>
        /// Uses the default comparer, so keys must match the property names exactly, case included:
        /// a &lt;text&gt; element is stored but never read by the Text property.
        /// </summary>
        private readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();

        /// <summary>
        /// The dictionary is not cleared, so a second Load adds to and overwrites the first, and an
        /// element repeated within one document keeps its later value. Malformed XML, or a colour
        /// string FromHtml rejects, throws out of Load, and the entries stored before the failing
        /// element remain.
        /// </summary>
        public void Load(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                // Skips comments, whitespace and other non-element children of the root.
                if (node.NodeType == XmlNodeType.Element)
                    colors[node.Name] = ColorTranslator.FromHtml(node.InnerText.Trim());
            }
        }

        /// <summary>
        /// Example: after loading &lt;Theme&gt;&lt;Text&gt;#FF0000&lt;/Text&gt;&lt;/Theme&gt;,
        /// Get("Text", …) returns red while Get("TabText", …) returns its fallback.
        /// </summary>
        private Color Get(string name, Color fallback)
        {
            Color color;
            return colors.TryGetValue(name, out color) ? color : fallback;
        }

        public Color TabStripBorder { get { return Get("TabStripBorder", defaults.TabStripBorder); } }
        public Color TabStripBackground { get { return Get("TabStripBackground", defaults.TabStripBackground); } }
        public Color SelectedTabBackgroundBegin { get { return Get("SelectedTabBackgroundBegin", defaults.SelectedTabBackgroundBegin); } }
        public Color SelectedTabBackgroundEnd { get { return Get("SelectedTabBackgroundEnd", defaults.SelectedTabBackgroundEnd); } }
        public Color SelectedTabBackground { get { return Get("SelectedTabBackground", defaults.SelectedTabBackground); } }
        public Color FocusedTabBackground { get { return Get("FocusedTabBackground", defaults.FocusedTabBackground); } }
        public Color SelectedTabShadow { get { return Get("SelectedTabShadow", defaults.SelectedTabShadow); } }
        public Color MenuStripFirstUnderline { get { return Get("MenuStripFirstUnderline", defaults.MenuStripFirstUnderline); } }
        public Color MenuStripSecondUnderline { get { return Get("MenuStripSecondUnderline", defaults.MenuStripSecondUnderline); } }
        public Color MenuStripBackground { get { return Get("MenuStripBackground", defaults.MenuStripBackground); } }
        public Color MenuStripImageMargin { get { return Get("MenuStripImageMargin", defaults.MenuStripImageMargin); } }
        public Color SecondaryToolStripBorder { get { return Get("SecondaryToolStripBorder", defaults.SecondaryToolStripBorder); } }
        public Color SecondaryToolStripBackground { get { return Get("SecondaryToolStripBackground", defaults.SecondaryToolStripBackground); } }
        public Color FindToolStripBorder { get { return Get("FindToolStripBorder", defaults.FindToolStripBorder); } }
        public Color FindToolStripBackground { get { return Get("FindToolStripBackground", defaults.FindToolStripBackground); } }
        public Color FindToolStripImageMargin { get { return Get("FindToolStripImageMargin", defaults.FindToolStripImageMargin); } }
        public Color MonitorPanelBackground { get { return Get("MonitorPanelBackground", defaults.MonitorPanelBackground); } }
        public Color ContextMenuImageMargin { get { return Get("ContextMenuImageMargin", defaults.ContextMenuImageMargin); } }
        public Color Text { get { return Get("Text", defaults.Text); } }
        public Color TabText { get { return Get("TabText", defaults.TabText); } }
        public Color SelectedTabText { get { return Get("SelectedTabText", defaults.SelectedTabText); } }
        public Color Border { get { return Get("Border", defaults.Border); } }
        public Color BorderDark { get { return Get("BorderDark", defaults.BorderDark); } }
    }
}
