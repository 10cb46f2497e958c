namespace Reports
{
  using System;

  /// <summary>
  /// Sorting a collection of these ranks entries by count; reverse the result for largest-first
  /// charts.
  /// </summary>
  public class ChartItem : IComparable<ChartItem>
  {
    /// <summary>
    /// Gets or sets the chart item display name
    /// </summary>
    public string DisplayName { get; set; }

    /// <summary>
    /// Gets or sets the number of instances associated with this DisplayName
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// Default ChartItem constructor.
    /// </summary>
    public ChartItem() : this(string.Empty, 0)
    {
    }

    /// <summary>
    /// Parameterized constructor.
    /// </summary>
    /// <param name="displayName">Display name for the chart item.</param>
    /// <param name="count">Number of instances for this chart item.</param>
    public ChartItem(string displayName, int count)
    {
      DisplayName = displayName;
      Count = count;
    }

    /// <summary>
    /// This method is used for easy sorting of a ChartItem collection by the the Count property.
    /// </summary>
    /// <param name="item">The ChartItem that we are comparing this one to.</param>
    /// <returns>An int indicating which is greater.</returns>
    public int CompareTo(ChartItem item)
    {
      // Orders by Count alone, ascending, so items with equal counts compare as equal regardless
      // of DisplayName, and List.Sort may leave them in any order. A null item throws
      // NullReferenceException.
      return Count.CompareTo(item.Count);
    }
  }
}
