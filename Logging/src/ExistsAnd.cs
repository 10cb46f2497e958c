/*
 * Pairs a lookup result with a found flag. Value stays at its default when Exists is false.
 */
namespace Logging
{
    public class ExistsAnd<T>
    {
        public bool Exists;
        public T Value;
    }
}
