/*
 * Carries the text, bar index and bottom note type chosen for a nag bar as one value. The
 * constructor sets all three, and each property stays settable afterwards.
 */
namespace YellowBarUtils
{
    internal class NagWareInterpretationInfo
    {
        public NagWareInterpretationInfo(string barNagText, OperationsUpdates.BarIndices nagIndex, CalvaTro.BottomNoteType bottomNoteType)
        {
            BarNagText = barNagText;
            NagIndex = nagIndex;
            BottomNoteType = bottomNoteType;
        }

        internal string BarNagText { get; set; }

        internal OperationsUpdates.BarIndices NagIndex { get; set; }

        internal CalvaTro.BottomNoteType BottomNoteType { get; set; }
    }
}
