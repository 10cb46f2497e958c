namespace ReporterOP
{
    /// <summary>
    /// ReportFilter.Type values of report settings saved by older versions, as Importer reads them;
    /// the kinds UtilsOP.ReportIFType also has keep its numbers.
    /// </summary>
    public static class FilterType
    {
        public const int Num = 1, Txt = 2, Mul = 3, Ops = 4, Date = 5, EnumeratedList = 7, Op = 17,
            Gid = 22, Guid = 23, Decimal = 24, MD5 = 25, Port = 26;
    }
}
