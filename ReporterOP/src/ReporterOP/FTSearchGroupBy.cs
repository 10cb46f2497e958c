namespace ReporterOP
{
    namespace FTSearchXML
    {
        /// <summary>
        /// Values are explicit, and ComputerID is 0, so default(FTSearchGroupBy) is ComputerID, not
        /// Category.
        /// </summary>
        public enum FTSearchGroupBy
        {
            Category=1,
            ComputerID=0,
        }
    }
}
