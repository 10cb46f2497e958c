/*
 * Two enums with implicit values starting at zero: grouping elements and grouping or sorting
 * levels.
 */
namespace Reports
{
    public enum GroupingElement
    {
        Computer,
        Date,
        Category
    }
    
    public enum GroupingType
    {
        Grouping1,
        Grouping2,
        Sorting
    }
}
