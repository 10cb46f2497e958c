/*
 * Command-line tool that tests, and acts with, one IoT thing identity through a native
 * provisioning library and AWS SDK clients. Main passes the raw arguments to CliMain, which uses
 * ParseArgs to split leading options from five positional values and then picks an action from a
 * console menu or, with the test option, from the options alone. Connection tests, certificate
 * tests and MQTT publishing call the native functions directly. Job creation and pre-signed URL
 * generation first get temporary session credentials from the native library through
 * GetTempAwsCredentials and wrap them in IoT or S3 clients. Each credential request reuses the
 * thing name, certificate path and key path from the command line.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Net;
using WANSettings;
using Amazon.IoT;
using Amazon.IoT.Model;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;

namespace IoTPubSub
{
    /// <summary>
    /// Static-only console program; all state is passed as parameters, so the methods share nothing
    /// between calls.
    /// </summary>
    class IoTPubSub
    {
        #region Native methods imported from WANIoTProvisioning DLL
        /// <summary>
        /// Native test client: connectOnly 1 only opens the connection, while 0 also publishes
        /// message; the int result is passed back unchanged as CliMain's result.
        /// </summary>
        [DllImport("WANIoTProvisioning.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern int IoTTestClient(
            string tenantID,
            string iotName,
            string certificatePemLocation,
            string privateKeyLocation,
            string message,
            int silent,
            int connectOnly);

        /// <summary>
        /// Like IoTTestClient, but it also receives the id of a provisioned certificate to test;
        /// CliMain calls it only for selection 4, with connectOnly 1 and an empty message.
        /// </summary>
        [DllImport("WANIoTProvisioning.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.StdCall)]
        public static extern int IoTTestProvisionedCertificate(
            string tenantID,
            string iotName,
            string certificatePemLocation,
            string privateKeyLocation,
            string certificateId,
            string message,
            int silent,
            int connectOnly);

        /// <summary>
        /// Declared without a CharSet, so its strings and StringBuilders are marshalled with the
        /// default ANSI charset, unlike the two Unicode imports above. The three StringBuilders are
        /// output buffers that the native code fills in.
        /// </summary>
        [DllImport("WANIoTProvisioning.dll", CallingConvention = CallingConvention.StdCall)]
        public static extern int GetControlPlaneCredentials(
            string iotName,
            string certificatePemLocation,
            string privateKeyLocation,
            StringBuilder controlPlaneAccessKey,
            StringBuilder controlPlaneSecretKey,
            StringBuilder controlPlaneSessionToken
            );
        #endregion
        /// <summary>
        /// CliMain's result code is written to the console, not returned as the exit code, and the
        /// process is then ended with Kill.
        /// </summary>
        static void Main(string[] args)
        {
            Console.WriteLine(CliMain(args));
            Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Options come before a "--" separator and positional values after it, always exactly
        /// five. For example, ["-silent", "/Test", "--", "t", "n", "c.pem", "k.pem", "id"] has "--"
        /// at index 2 and length 8 = 2 + 6, so options become ["silent", "test"] and positionalArgs
        /// the last five items.
        /// </summary>
        static void ParseArgs(string[] args, out string[] positionalArgs, out string[] options)
        {
            // With no separator, every argument is taken as positional, so options can't be given
            // at all.
            int i = Array.IndexOf(args, "--");
            if (i == -1)      // no options
            {
                if (args.Length != 5)
                {
                    throw new ArgumentException("Expected exactly 5 arguments");
                }
                positionalArgs = args;
                options = new string[0];
            }
            else
            {
                // i + 6 means i options, the separator and five positional values; any other count
                // is rejected.
                if (args.Length != i + 6)
                {
                    throw new ArgumentException("Expected exactly 5 arguments");
                }

                List<string> optsList = new List<string>();
                for (int j = 0; j < i; j++)
                {
                    if (!args[j].StartsWith("-") && !args[j].StartsWith("/"))
                    {
                        throw new ArgumentException("Options must start with '-' or '/'");
                    }
                    // Both leading characters are stripped and the text lowered, so "--Silent",
                    // "/silent" and "-SILENT" all become "silent".
                    optsList.Add(args[j].TrimStart(new char[] { '-', '/' }).ToLower());
                }
                // Skipping i + 1 also drops the "--" itself.
                positionalArgs = args.Skip(i + 1).ToArray();
                options = optsList.ToArray();
            }
        }

        static void ShowUsage()
        {
            Console.WriteLine("Usage:");
            Console.WriteLine("\t.\\IoTPubSub.exe <tenantId> <iotName> <permanentCert.pem path> <permanentCertPrivateKey.pem path>");
        }

        /// <summary>
        /// Result codes: 1 for bad arguments or an unknown menu choice, 2 for any exception raised
        /// during the chosen action, and otherwise the native function's result or 0.
        /// </summary>
        static int CliMain(String[] cliArgs)
        {
            String[] args, opts;
            try
            {
                ParseArgs(cliArgs, out args, out opts);
            }

            catch (Exception ex)
            {
                Console.WriteLine("Error: " + ex.Message);
                ShowUsage();
                return 1;
            }

            {
                try
                {
                    String tenantID = args[0];
                    String iotName = args[1];
                    String certificatePemLocation = args[2];
                    String privateKeyLocation = args[3];

                    // The native functions take the silent flag as an int, 1 or 0, not a bool.
                    int silent = opts.Contains("silent") ? 1 : 0;

                    // No option – show user the menu
                    String selection = "0";

                    // If the test option flag is provided with no option – show the user the menu - substitute actual selections to test various options 
                    bool test = opts.Contains("test");
                    bool validate = opts.Contains("provisioning-validation");

                    // If the validation option flag is provided with no option and a valid validation certificate id – go to the test menu item with certificate Id of the provisioned certificate
                    String provisionedCertificateId = "";
                    // Validation needs the fifth positional value, which is the provisioned
                    // certificate id.
                    if (validate)
                    { 
                        selection = "4";
                        provisionedCertificateId = args[4];
                    }

                    // The menu runs only without the test option, and the typed choice replaces
                    // any preset selection, including 4 from validation. With test, selection
                    // stays 0 (connect test) or 4 if validation is also set.
                    if (!test)
                    {
                        Console.WriteLine("Select from the following options:");
                        Console.WriteLine("[1] Send MQTT message");
                        Console.WriteLine("[2] Create a job");
                        Console.WriteLine("[3] Generate a pre-signed URL to upload object");
                        selection = Console.ReadLine().Trim();
                    }

                    // Selections are compared as strings, so input such as " 2 " works only
                    // because it was trimmed above.
                    switch (selection)
                    {
                        case "0":       // Connect test

                            // connectOnly is 1 and the message is empty, so this only checks that
                            // the certificate and key can connect.
                            int testConnectionResult = IoTTestClient(
                                tenantID,
                                iotName,
                                certificatePemLocation,
                                privateKeyLocation,
                                "",
                                silent,
                                1);

                            if (silent == 0)
                            {
                                Console.WriteLine("Client connection test returned {0}", testConnectionResult);
                            }

                            return testConnectionResult;

                        case "1":       // publish message
                            Console.WriteLine("Enter MQQT message:");
                            String message = Console.ReadLine();
                            // connectOnly 0 makes the native client also publish the entered
                            // message; the result is printed even when silent is set.
                            int result = IoTTestClient(
                                tenantID,
                                iotName,
                                certificatePemLocation,
                                privateKeyLocation,
                                message,
                                silent,
                                0);

                            Console.WriteLine("Result: {0}", result);
                            return result;

                        case "2":       // Create a job

                            // Job details
                            Console.WriteLine("Enter the job description:");
                            var jobDescription = Console.ReadLine();

                            Console.WriteLine("Enter the job document full path:");
                            var jobDocumentPath = Console.ReadLine();

                            string target = string.Empty;
                            var targets = new List<string>();
                            // Blank names, the word "end" and names already in the list (ignoring
                            // case) are not added. For example, entering "ThingA", "thinga", ""
                            // and "END" leaves targets as ["ThingA"].
                            do
                            {
                                Console.WriteLine("Enter target IoT Thing name or enter '{0}' to finish list:", "end");
                                target = Console.ReadLine();
                                if (!string.IsNullOrWhiteSpace(target)
                                    && !string.Equals("end", target, StringComparison.InvariantCultureIgnoreCase) 
                                    && !targets.Any(t => string.Equals(t, target, StringComparison.InvariantCultureIgnoreCase)))
                                {
                                    targets.Add(target);
                                }
                            }
                            while (!string.Equals("end", target, StringComparison.InvariantCultureIgnoreCase));

                            // Any failure in job creation, such as an empty target list or a
                            // missing document file, throws and is reported by the catch below
                            // with result 2.
                            CreateIoTJob(iotName, certificatePemLocation, privateKeyLocation, jobDescription, jobDocumentPath, targets);
                            return 0;
                        case "3":       // Generate presigned URL for object upload
                            {
                                Console.WriteLine("You selected the Generate a pre-signed URL to upload object option");
                                string bucketName = "", folderPath = "", objectKey = "", duration = "";
                                // Taking the values from args needs eight positional values;
                                // otherwise each one is read from the console.
                                if (args.Length == 8)
                                {
                                    bucketName = args[4];
                                    folderPath = args[5];
                                    objectKey = args[6];
                                    duration = args[7];
                                }
                                else
                                {
                                    Console.WriteLine("Enter the destination bucket name:");
                                    bucketName = Console.ReadLine();

                                    Console.WriteLine("Enter the S3 path where you want to upload the file:");
                                    folderPath = Console.ReadLine();

                                    Console.WriteLine("Enter the destination object name:");
                                    objectKey = Console.ReadLine();

                                    Console.WriteLine("Enter duration of url expiration in minutes:");
                                    duration = Console.ReadLine();
                                }

                                // double.Parse throws a FormatException on text such as "ten",
                                // which the catch below turns into result 2.
                                string presignedUrl = GeneratePresignedURL(iotName
                                                                            , certificatePemLocation
                                                                            , privateKeyLocation
                                                                            , bucketName: bucketName
                                                                            , folderPath: folderPath
                                                                            , objectKey: objectKey
                                                                            , durationMinutes: double.Parse(duration));

                                Console.WriteLine("\n\nGenerated Presigned URL is: {0}", presignedUrl);
                            }
                            // Leaves the switch so the method returns 0 after printing the URL.
                            break;

                        case "4":   // Test provisioning certificate option
                            // The provisioned certificate id comes from the fifth positional value
                            // only when validation was requested; otherwise it is an empty string.
                            int testProvisioningCertificateResult = IoTTestProvisionedCertificate(
                                tenantID,
                                iotName,
                                certificatePemLocation,
                                privateKeyLocation,
                                provisionedCertificateId,
                                "",
                                silent,
                                1);

                            if (silent == 0)
                            {
                                Console.WriteLine("Provisioned certificate test returned {0}", testProvisioningCertificateResult);
                            }

                            return testProvisioningCertificateResult;
                        // Any menu input other than 0 to 4, including an empty line, ends here
                        // with result 1.
                        default:
                            Console.WriteLine("Error: invalid selection.");
                            return 1;
                    }

                    return 0;
                }

                catch (Exception ex)
                {
                    // The full exception text, including the stack trace, is printed, and control
                    // falls through to return 2.
                    Console.WriteLine(ex.ToString());
                }
            }

            return 2;
        }

        /// <summary>
        /// Opens an S3 client with temporary credentials, signs a PUT request for the object and
        /// disposes the client once the URL is built. The URL therefore allows only an upload of
        /// that one key until it expires.
        /// </summary>
        public static string GeneratePresignedURL(string iotName, string certificatePemLocation, string privateKeyLocation, string bucketName
                                                    , string folderPath, string objectKey, double durationMinutes)
        {
            var url = string.Empty;
            using (IAmazonS3 s3Client = CreateAmazonS3Client(iotName, certificatePemLocation, privateKeyLocation))
            {
                // The key joins folder and object name with "/". Folder "logs" and object "a.txt"
                // give "logs/a.txt", while an empty folder gives "/a.txt". The expiry is counted
                // from the current UTC time, so 15 minutes means now plus 15 minutes.
                var request = new GetPreSignedUrlRequest()
                {
                    BucketName = bucketName,
                    Key = folderPath + "/" + objectKey,
                    Verb = HttpVerb.PUT,
                    Expires = DateTime.UtcNow.AddMinutes(durationMinutes)
                };
                url = s3Client.GetPreSignedURL(request);
            }
            return url;
        }

        /// <summary>
        /// Checks the inputs, resolves each thing name to its ARN, reads the job document and
        /// creates a job with a new id, waiting until the service answers.
        /// </summary>
        private static void CreateIoTJob(string iotName, string certificatePemLocation, string privateKeyLocation, 
                                            string jobDescription, string jobDocumentPath, IList<string> thingNames)
        {
            // These checks run before any credentials are requested, so bad input fails without a
            // call to the native library.
            if (thingNames == null) { throw new ArgumentNullException("thingNames"); }
            if (!thingNames.Any()) { throw new ArgumentException("No thing name has been entered.", "thingNames"); }
            if (!File.Exists(jobDocumentPath)) { throw new ArgumentException(String.Format("The job document does not exist at the specified path {0}", jobDocumentPath), "jobDocumentPath"); }
            var iotClient = CreateAmazonIoTClient(iotName, certificatePemLocation, privateKeyLocation);
            // Each name costs one synchronous DescribeThing call, made only when ToList enumerates
            // the query. Things whose ARN comes back empty are dropped.
            var targetThings = thingNames.Select(thingName => iotClient.DescribeThing(thingName))
                                        .Select(thing => thing.ThingArn)
                                        .Where(thingArn => !string.IsNullOrWhiteSpace(thingArn)).ToList();
            // Reached only if every described thing came back without an ARN.
            if (!targetThings.Any()) { throw new Exception("No valid thing name has been entered."); }

            var jobDocument = System.IO.File.ReadAllText(jobDocumentPath);
            // A fresh GUID is used on every run, so running twice creates two separate jobs.
            var jobId = Guid.NewGuid().ToString();

            // The service uses this role when the job document needs pre-signed URLs; the account
            // and role name come from WANConstants.
            var arn = string.Format("arn:aws:iam::{0}:role/service-role/{1}", WANConstants.AWS_ACCOUNT, WANConstants.JOB_PRE_SIGNING_ROLE);
            var request = new CreateJobRequest()
            {
                JobId = jobId,
                Description = jobDescription,
                Targets = targetThings,
                Document = jobDocument,
                PresignedUrlConfig = new PresignedUrlConfig() { RoleArn = arn }
            };

            // The continuation reads response.Result, which rethrows a failed request wrapped in
            // an AggregateException.
            var createJobResponse = iotClient.CreateJobAsync(request).ContinueWith(response =>
              {
                  CreateJobResponse job = response.Result;
                  Console.WriteLine("Job has been created with Job Id: {0} Description: {1}", job.JobId, job.Description);
              });

            // Wait blocks until the continuation has printed the job id and passes on any failure
            // to the caller.
            createJobResponse.Wait();
        }

        /// <summary>
        /// Asks the native library for control-plane credentials signed with the thing's
        /// certificate and private key. It returns them as session credentials and throws if the
        /// native call returns anything other than 0.
        /// </summary>
        private static SessionAWSCredentials GetTempAwsCredentials(string iotName, string certificatePemLocation, string privateKeyLocation)
        {
            // Each buffer is given a capacity of 2048 characters for the native function to write
            // into.
            StringBuilder controlPlaneAccessKey = new StringBuilder(2048);
            StringBuilder controlPlaneSecretKey = new StringBuilder(2048);
            StringBuilder controlPlaneSessionToken = new StringBuilder(2048);
            if (0 == GetControlPlaneCredentials(iotName
                                            , certificatePemLocation
                                            , privateKeyLocation
                                            , controlPlaneAccessKey
                                            , controlPlaneSecretKey
                                            , controlPlaneSessionToken))
            {
                Console.WriteLine("AccessKey: {0}", controlPlaneAccessKey.ToString());
                // The secret key and session token are shown only as "(hidden)" when they are
                // present, while the access key is printed in full.
                Console.WriteLine("SecretKey: {0}", controlPlaneSecretKey.Length > 0 ? "(hidden)" : "");
                Console.WriteLine("SessionToken: {0}", controlPlaneSessionToken.Length > 0 ? "(hidden)" : "");

                // Each call fetches a new set of credentials, so every IoT or S3 client created
                // here makes its own native request.
                return new SessionAWSCredentials(controlPlaneAccessKey.ToString(), controlPlaneSecretKey.ToString(), controlPlaneSessionToken.ToString());
            }

            // A non-zero native result leaves the buffers unused and stops the action, which
            // CliMain reports with result 2.
            throw new ApplicationException("Unable to get temp AWS credentials via GetControlPlaneCredentials().");
        }

        /// <summary>
        /// Builds an IoT client from freshly fetched session credentials.
        /// </summary>
        private static AmazonIoTClient CreateAmazonIoTClient(string iotName, string certificatePemLocation, string privateKeyLocation)
        {
            return new AmazonIoTClient(GetTempAwsCredentials(iotName, certificatePemLocation, privateKeyLocation));
        }

        /// <summary>
        /// Builds an S3 client the same way; the caller owns it and must dispose of it.
        /// </summary>
        private static IAmazonS3 CreateAmazonS3Client(string iotName, string certificatePemLocation, string privateKeyLocation)
        {
            return new AmazonS3Client(GetTempAwsCredentials(iotName, certificatePemLocation, privateKeyLocation));
        }

        /// <summary>
        /// Sends the file's contents to url with an HTTP PUT, as used with a pre-signed upload URL.
        /// It returns true only for status 200 OK and false after printing any error.
        /// </summary>
        public static bool UploadObject(String filePath, String url)
        {

            try
            {

                // Create the HttpWebRequest and set the properties

                var webRequest = WebRequest.Create(url) as HttpWebRequest;
                webRequest.Method = "PUT";

                // Open file stream and write to request stream by 8k chunks
                using (var stream = webRequest.GetRequestStream())
                {
                    // The file is copied through this 8000-byte buffer, so a 20000-byte file needs
                    // three reads: 8000, 8000 and 4000 bytes.
                    var buffer = new byte[8000];
                    using (var fileStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                    {
                        var bytesRead = 0;
                        // Read returns 0 only at the end of the file, which ends the loop.
                        while ((bytesRead = fileStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            stream.Write(buffer, 0, bytesRead);
                        }
                    }
                }


                // Verify the response code.
                return (webRequest.GetResponse() as HttpWebResponse).StatusCode == HttpStatusCode.OK;
            }
            catch (System.Net.WebException ex)
            {
                // HttpWebRequest raises a WebException for error statuses such as 403, so these
                // end here and return false instead of reaching the status check.
                Console.WriteLine("An error occurred during the object upload:");
                Console.WriteLine(ex.Message);
            }
            catch (System.Exception ex)
            {
                Console.WriteLine("An unexpected error occurred:");
                Console.WriteLine(ex.Message);
            }
            // Reached only after one of the catch blocks has printed the error.
            return false;
        }
    }
}
