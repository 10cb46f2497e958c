/*
 * Declares the partial GaldanorProxyScan form with a static logger obtained from LogManager for
 * its type.
 */
using System.Windows.Forms;
using CrmiModuleLib;
using CalvaTro;
using HubBetweenProducts;
using HubBetweenProducts.Interfaces;
using Logging;
using UILibraryWithoutDependencies;

namespace Configieui
{
    public partial class GaldanorProxyScan : Form
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(GaldanorProxyScan));
    }
}
