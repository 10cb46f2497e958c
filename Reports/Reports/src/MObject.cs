/*
 * Pairs an object name with its report name and joins them into a dotted full name.
 */
namespace Reports
{
    internal class MObject
    {
        /// <summary>
        /// Arguments are object name first, then report name, the reverse of their order in
        /// FullName.
        /// </summary>
        public MObject(string n, string r)
        {
            ObjName = n;
            ReportName = r;
        }

        public string ObjName { get; set; }
        public string ReportName { get; set; }

        /// <summary>
        /// Recomputed on each read, so report "R" and object "X" give "R.X".
        /// </summary>
        public string FullName => ReportName + "." + ObjName;
    }
}
