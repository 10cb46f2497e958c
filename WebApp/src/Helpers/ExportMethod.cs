using System.Web.Mvc;
using DevExpress.Web.Mvc;
using DevExpress.XtraPrinting;

namespace WebApp.Helpers
{
    /// <summary>Exports a grid's data to a file of one format.</summary>
    public delegate ActionResult ExportMethod(GridViewSettings settings, object dataObject, string fileName, ExportOptionsBase exportOptions);
}
