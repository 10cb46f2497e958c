/*
 * Shared read-only constants: module identifiers, a module-call XML template, and Win32 handle and
 * pipe values.
 */
using System;
using System.Resources;
using Microsoft.Win32;
using System.Windows.Forms;

namespace OperationsUpdates
{
    public static class Utils
    {
			public static readonly string MODULE_NAME = "OpsUpdates";
			public static readonly string MID_ProgramUpdates = "ProgramUpdatesUI";
			/// <summary>
			/// Composite format string: {0} fills both the module name and caller attributes, {1}
			/// the target module, {2} the method; background and broadcast are fixed at 0.
			/// </summary>
			public static readonly string MOD_COMM_XML = "<module name=\"{0}\" ID=\"1\"><call caller=\"{0}\" module=\"{1}\" run_in_background=\"0\" method=\"{2}\" broadcast=\"0\"></call></module>";

			public static readonly int INVALID_HANDLE_VALUE = (-1);	// Win32
			public static readonly UInt64 ERROR_PIPE_CONNECTED = 535;   // Win32
		};
}
