// Stand-in: offers the Lucene.Net 3.0 API (as called by 056 SearchOP and 086 TelreNia) over the
// served Lucene.Net 4.8.
extern alias Lucene48;

using L = Lucene48::Lucene.Net.Documents;

namespace Lucene.Net.Documents
{
    public sealed class Document
    {
        internal readonly L.Document Inner;

        public Document() : this(new L.Document())
        {
        }

        internal Document(L.Document inner)
        {
            Inner = inner;
        }

        public void Add(Field field)
        {
            Inner.Add(field.Inner);
        }

        /// <summary>
        /// The string value of the first stored field of that name, or null.
        /// </summary>
        public string Get(string name)
        {
            return Inner.Get(name);
        }
    }

    public sealed class Field
    {
        public enum Store
        {
            YES,
        }

        public enum Index
        {
            ANALYZED,
            NOT_ANALYZED,
        }

        internal readonly L.Field Inner;

        /// <summary>
        /// A null name or value throws ArgumentNullException, as in 3.0. NOT_ANALYZED indexes the
        /// whole value as one term and, unlike 4.8's StringField, keeps norms.
        /// </summary>
        public Field(string name, string value, Store store, Index index)
        {
            L.FieldType type = new L.FieldType
            {
                IsIndexed = true,
                IsStored = store == Store.YES,
                IsTokenized = index == Index.ANALYZED,
            };
            Inner = new L.Field(name, value, type);
        }
    }
}
