/*
 * Command-line entry point that checks for six arguments, rejects a blank certificate ID and
 * confirms both PEM files exist. It then looks up a certificates root path from WANPaths and
 * passes everything to a native registration function, printing its integer return code.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using WANSettings;

namespace IoTRegister
{
	public class IoTRegistrar
	{
		/// <summary>
		/// Strings are marshaled as UTF-16, and the native function uses the cdecl calling
		/// convention.
		/// </summary>
		[DllImport("WANIoTProvisioning.dll", CharSet = CharSet.Unicode, CallingConvention = CallingConvention.Cdecl)]
		public static extern int RegisterIoTThing(string tenantID,
				string iotName,
				string certificatePemLocation,
				string privateKeyLocation,
				string lanGuardRole,
				string certificateId,
				string certificatesRootPath);

        static void Main(params string[] args)
        {
			// Any arguments beyond the sixth are ignored.
			if (args.Length < 6)
			{
				Console.WriteLine("Usage:");
				Console.WriteLine("\t.\\IoTRegistrar.exe <tenantId> <iotName> <claimCert.pem path> <claimCertPrivateKey.pem path> <LanGuard role: server/agent> <certificateId>");
				return;
			}

			// These checks run outside the try block, so their exceptions go uncaught and end the
			// process.
			if (String.IsNullOrWhiteSpace(args[5]))
			{
				throw new FormatException("Certificate ID can't be an empty string or a simple whitespace.");
			}

			if (!File.Exists(args[2]))
			{
				throw new FileNotFoundException("Certificate PEM file does not exist.");
			}

			if (!File.Exists(args[3]))
			{
				throw new FileNotFoundException("Private key PEM file does not exist.");
			}

			try
			{
				string tenantId = args[0];
				string iotName = args[1];
				string certificatePemLocation = args[2];
				string privateKeyPemLocation = args[3];
				string role = args[4];
				string certificateId = args[5];
				string certRootPath = WANPaths.Get(WANPaths.PathId.CertificatesRootPath);
				// The return code is printed as-is and not interpreted here.
				int result = RegisterIoTThing(tenantId, iotName, certificatePemLocation, privateKeyPemLocation, role, certificateId, certRootPath);
				Console.WriteLine("RegisterIoTThing: {0}", result);
			}
			catch (Exception e)
			{
				Console.WriteLine(e.Message);
			}
		}
	}
}
