/*
 * Holds three values fixed by the constructor, used for category, table and comparison type
 * triples.
 */
namespace ResultComparisonService
{
    class Tuple<T1, T2, T3>
    {
        public T1 First { get; private set; }
        public T2 Second { get; private set; }
        public T3 Third { get; private set; }

        internal Tuple(T1 first, T2 second, T3 third)
        {
            this.First = first;
            this.Second = second;
            this.Third = third;
        }
    }
}
