/*
 * Pairs a numeric status value with its display text; both properties are settable.
 */
namespace OperationsUpdates
{
    public class StatusValueLookup
    {
        public StatusValueLookup(long value, string text)
        {
            Value = value;
            Text = text;
        }

        public long Value { get; set; }
        public string Text { get; set; }
    }
}
