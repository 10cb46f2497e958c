/*
 * Pairs a result value with a success flag; Successful starts false, and Value starts as a new T
 * rather than default.
 */
namespace NetFrameworkExtension
{
    public class ValueAndSuccessful<T> where T : new()
    {
        public T Value;
        public bool Successful;

        public ValueAndSuccessful()
        {
            Value = new T();
        }

        public override string ToString()
        {
            // Value is shown only on success, as Successful 'value'.
            string result = (Successful) ? "Successful" : "Failed";
            if (Successful)
            {
                result += " '" + this.Value.ToString() + "'";
            }

            return result;
        }
    }
}
