using System.Linq;

namespace TelreNia
{
    /// <summary>
    /// Used to store pieces of text, regardless of which field they were taken from.
    /// </summary>
    internal struct FullPieceOfText
    {
        /// <summary>
        /// A value type: copies are independent, and defaults are null strings and index 0.
        /// </summary>
        public string FieldValue;
        public string PieceOfText;
        public int PieceIndex;
    }
}
