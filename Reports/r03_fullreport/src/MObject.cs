namespace Reports
{
    public class MObject
    {
        public MObject(string n, string r)
        {
            ObjName = n;
            ReportName = r;
        }

        public string ObjName { get; set; }
        public string ReportName { get; set; }
        /// <summary>
        /// Dotted name built from the report name and the object name, for example "Main.Label1".
        /// </summary>
        public string FullName => ReportName + "." + ObjName;
    }
}
