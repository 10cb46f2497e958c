namespace WebApp.Models
{
    /// <summary>
    /// Model of the grid view exporter
    /// </summary>
    public class GridViewExporterModel
    {
        public string Action { get; set; }
        public string Controller { get; set; }
        public string Area { get; set; }
        /// <summary>
        /// This is typed as object, so any value passes through and readers must cast it.
        /// </summary>
        public object AdditionalField1 { get; set; }
    }
}
