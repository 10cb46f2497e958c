/*
 * Output file formats, numbered 0 to 6, from PDF through IMG.
 */
namespace HubBetweenProducts.Interfaces
{
    public enum FileFormat
    {
        PDF = 0,
        RTF = 1,
        XLS = 2,
        XLSX = 3,
        HTML = 4,
        MHT = 5,
        IMG = 6
    }
}
