/*
 * Starts the Windows Forms message loop with a report panel built from the given configuration
 * XML, after enabling visual styles and default text rendering.
 */
using System;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using HubBetweenProducts.Interfaces;
using DevExpress.XtraPrinting;
using Logging;
using System.Drawing.Imaging;

namespace ReportCreator
{
    public class Program
    {
        [STAThread]
        public void Main(string configurationXml)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

    	    Application.Run(new ReportPanel(configurationXml));
        }
    }
}
