namespace ReporterFramework
{
    /// <summary>
    /// The loading animation of the report displays (ReportControl.ehLoading, LoadingPanel): the
    /// console's WPF animation (CommonUtils.WPFLoading) with the caption it is made with.
    /// </summary>
    public class WPFLoading : CommonUtils.WPFLoading
    {
        public WPFLoading(string caption)
        {
            ProgressTextCaption = caption;
        }
    }
}
