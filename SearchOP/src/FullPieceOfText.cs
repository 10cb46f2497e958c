/*
 * Groups a field value with a piece of text and its index.
 */
namespace SearchOP
{
    internal struct FullPieceOfText
    {
        public string FieldValue;

        public string PieceOfText;

        public int PieceIndex;
    }
}
