using System.ComponentModel;

namespace RoundedPanels
{
    /// <summary>
    /// Shows a PropertyStringOptions (font and colour of a panel's title or description) as an
    /// expandable entry in the designer's property grid.
    /// </summary>
    internal class TitleTypeConverter : ExpandableObjectConverter
    {
    }
}
