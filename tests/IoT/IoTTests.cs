using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Amazon.IoT;
using Amazon.IoT.Model;
using Amazon.Runtime;
using IoTRegister;
using Xunit;

namespace Tests.IoT
{
    [CollectionDefinition("IoTConsole", DisableParallelization = true)]
    public class IoTConsoleCollection { }

    // Both programs are driven through their own Main/CliMain, with stdin and stdout swapped for strings;
    // the native WANIoTProvisioning stand-in answers the device calls.
    [Collection("IoTConsole")]
    public class IoTTests
    {
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "iot-tests")).FullName;
        private readonly string cert, key, job;

        public IoTTests()
        {
            File.WriteAllText(cert = Path.Combine(dir, "cert.pem"), "-----BEGIN CERTIFICATE-----\n");
            File.WriteAllText(key = Path.Combine(dir, "key.pem"), "-----BEGIN RSA PRIVATE KEY-----\n");
            File.WriteAllText(job = Path.Combine(dir, "job.json"), "{\"operation\":\"scan\"}");
            Environment.SetEnvironmentVariable("AWS_REGION", "eu-west-1");
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL", "http://127.0.0.1:9000");
            SetCredentials("AKIDLOCAL", "secret", "token");
        }

        private static void SetCredentials(string access, string secret, string token)
        {
            Environment.SetEnvironmentVariable("AWS_ACCESS_KEY_ID", access);
            Environment.SetEnvironmentVariable("AWS_SECRET_ACCESS_KEY", secret);
            Environment.SetEnvironmentVariable("AWS_SESSION_TOKEN", token);
        }

        private static string Run(Type type, string method, string stdin, string[] args, out object result)
        {
            var output = new StringWriter();
            TextWriter oldOut = Console.Out;
            TextReader oldIn = Console.In;
            Console.SetOut(output);
            Console.SetIn(new StringReader(stdin));
            try
            {
                result = type.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                result = e.InnerException;
            }
            finally
            {
                Console.SetOut(oldOut);
                Console.SetIn(oldIn);
            }
            return output.ToString();
        }

        private string PubSub(string stdin, out object result, params string[] args)
        {
            return Run(Type.GetType("IoTPubSub.IoTPubSub, IoTPubSub", true), "CliMain", stdin, args, out result);
        }

        private string[] Positionals(string last = "x") => new[] { "tenant-1", "server-01", cert, key, last };

        [Fact]
        public void RegistrarRegistersTheThingAndRejectsBadInput()
        {
            object result;
            Assert.Contains("RegisterIoTThing: 0", Run(typeof(IoTRegistrar), "Main", "", new[] { "tenant-1", "server-01", cert, key, "server", "cert-42" }, out result));
            Assert.Contains("Usage:", Run(typeof(IoTRegistrar), "Main", "", new[] { "tenant-1", "server-01", cert, key, "server" }, out result));
            Run(typeof(IoTRegistrar), "Main", "", new[] { "tenant-1", "server-01", cert, key, "server", " " }, out result);
            Assert.IsType<FormatException>(result);
            Run(typeof(IoTRegistrar), "Main", "", new[] { "tenant-1", "server-01", cert, Path.Combine(dir, "none.pem"), "server", "cert-42" }, out result);
            Assert.Equal("Private key PEM file does not exist.", ((FileNotFoundException)result).Message);
        }

        [Fact]
        public void PublishSendsTheEnteredMessage()
        {
            object result;
            Assert.Contains("Result: 0", PubSub("1\nhello\n", out result, Positionals()));
            Assert.Equal(0, result);
        }

        [Fact]
        public void OptionsSelectTheTestsWithoutTheMenu()
        {
            object result;
            string output = PubSub("", out result, new[] { "/TEST", "--" }.Concat(Positionals()).ToArray());
            Assert.Equal("Client connection test returned 0", output.Trim());
            Assert.Equal("", PubSub("", out result, new[] { "-test", "-silent", "--" }.Concat(Positionals()).ToArray()));
            Assert.Contains("Provisioned certificate test returned 0", PubSub("", out result, new[] { "-test", "-provisioning-validation", "--" }.Concat(Positionals("cert-42")).ToArray()));
            // Validation without -test still shows the menu, which overrides the selection.
            Assert.Contains("invalid selection", PubSub("7\n", out result, new[] { "-provisioning-validation", "--" }.Concat(Positionals("cert-42")).ToArray()));
            Assert.Equal(1, result);
        }

        [Fact]
        public void BadArgumentsAndEndOfInputAreReported()
        {
            object result;
            Assert.Contains("Expected exactly 5 arguments", PubSub("", out result, "tenant-1", "server-01"));
            Assert.Equal(1, result);
            Assert.Contains("Options must start with", PubSub("", out result, new[] { "test", "--" }.Concat(Positionals()).ToArray()));
            Assert.Equal(1, result);
            PubSub("", out result, Positionals());
            Assert.Equal(2, result);
        }

        [Fact]
        public void CreateJobTargetsEachRegisteredThingOnce()
        {
            new AmazonIoTClient(new SessionAWSCredentials("AKIDLOCAL", "secret", "token")).CreateThing(new CreateThingRequest { ThingName = "agent-01" });
            object result;
            // The second name differs only in case, so it is dropped; looked up it would not be found.
            string output = PubSub("2\nscan job\n" + job + "\nagent-01\nAGENT-01\n\nEnd\n", out result, Positionals());
            Assert.Contains("Description: scan job", output);
            Assert.Equal(0, result);

            Assert.Contains("No thing name has been entered.", PubSub("2\nscan job\n" + job + "\nend\n", out result, Positionals()));
            Assert.Contains("The job document does not exist", PubSub("2\nscan job\n" + Path.Combine(dir, "none.json") + "\nagent-01\nend\n", out result, Positionals()));
            Assert.Contains("Thing agent-02 cannot be found", PubSub("2\nscan job\n" + job + "\nagent-02\nend\n", out result, Positionals()));
            SetCredentials(null, null, null);
            Assert.Contains("Unable to get temp AWS credentials", PubSub("2\nscan job\n" + job + "\nagent-01\nend\n", out result, Positionals()));
            Assert.Equal(2, result);
        }

        [Fact]
        public void PresignedUrlAllowsAPutToTheKeyOnThisMachine()
        {
            object result;
            string output = PubSub("3\nbucket\nuploads\nresult.zip\n15\n", out result, Positionals());
            Assert.Contains("127.0.0.1:9000/bucket/uploads/result.zip?", output);
            Assert.Contains("Signature=", output);
            Assert.DoesNotContain("secret", output);
            PubSub("3\nbucket\nuploads\nresult.zip\nsoon\n", out result, Positionals());
            Assert.Equal(2, result);
        }
    }
}
