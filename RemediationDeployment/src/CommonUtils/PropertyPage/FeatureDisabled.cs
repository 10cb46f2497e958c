using System.Windows.Forms;

namespace CommonUtils.PropertyPage
{
    /// <summary>
    /// The note a property page shows in place of a feature that is not available; its text and
    /// visibility come from the page's resources.
    /// </summary>
    public class FeatureDisabled : Label
    {
    }
}
