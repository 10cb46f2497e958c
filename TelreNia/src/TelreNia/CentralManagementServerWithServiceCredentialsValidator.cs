/*
 * Runs a connection check to a central management server by exchanging files in the product's CMOP
 * directory. It reads the server address and port from a Unicode input file, asks the
 * data-centralization caller whether it can connect and fetch certificates, and writes the
 * resulting error message to an output file in the same directory.
 */
using ManagedDynamicLinking;

namespace TelreNia
{
    internal class CentralManagementServerWithServiceCredentialsValidator
    {
        private static readonly Logging.ILog Log = Logging.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        public void Main()
        {
            string cmOpDirectory = new Branding.NonConfigurableProductDirectory().Get(Branding.NonConfigurableProductDirectoryID.CMOP);
            // The directory string is joined straight to the file name, so it must already end
            // with a path separator.
            string inputFile = $@"{cmOpDirectory}centralmanagementserverwithservicecredentialsvalidator_input.txt";
            var contents = System.IO.File.ReadAllLines(inputFile, System.Text.Encoding.Unicode);
            // The input is removed as soon as it is read, before the connection attempt, so a
            // later failure leaves no input behind.
            System.IO.File.Delete(inputFile);
            string ipAddress = contents[0];
            int port;
            // The return value is ignored, so a second line that is not an integer leaves port at
            // 0.
            int.TryParse(contents[1], out port);
            string errorMessage;
            bool connected = new CentralManagementHostDynamicLinking_DataCentralizationCaller(null, 0).CanConnectToServer_AndDownloadCertificatesIfNeeded(ipAddress, port, out errorMessage);
            // A failed connection with no message is reported as "Unknown error." so that the
            // output file is not empty on failure.
            if (!connected && string.IsNullOrEmpty(errorMessage))
            {
                Log.ErrorFormat("Could not connect to {0}:{1}. Error message is empty. Please make sure error message is never empty if we could not connect.", ipAddress, port);
                errorMessage = "Unknown error.";
            }
            System.IO.File.WriteAllText($@"{cmOpDirectory}centralmanagementserverwithservicecredentialsvalidator_output.txt", errorMessage, System.Text.Encoding.Unicode);
        }
    }
}
