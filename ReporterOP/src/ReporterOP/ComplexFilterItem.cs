namespace ReporterOP
{
    /// <summary>
    /// Pairs a filter value with the operator applied to it.
    /// </summary>
    public class ComplexFilterItem
    {
        public string Value { get; set; }

        public FilterOperator Operator { get; set; }

        /// <summary>
        /// Defaults to an empty value and the NA operator.
        /// </summary>
        public ComplexFilterItem() : this(string.Empty, FilterOperator.NA)
        {
        }

        public ComplexFilterItem(string value, FilterOperator whereOperator)
        {
            this.Value = value;
            this.Operator = whereOperator;
        }
    }
}
