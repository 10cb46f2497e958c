using System.Runtime.InteropServices;
using System.Windows.Forms;
using ManagedCoreOP;

//to get carefull when using the data member because of the alignment.
namespace LanguardFramework
{
	/// <summary>
	/// All three fields are 32-bit ints, so this layout matches only a 32-bit process where lpData
	/// holds a pointer.
	/// </summary>
	struct COPYDATASTRUCT
	{
		public int dwData;
        public int cbData;
        public int lpData;
    }
	

	namespace Communication
	{
		struct ScanStatusBuffer
		{
			public int nComputerID;
			public int nAgentID;
			/// <summary>
			/// SizeConst must stay at 512 so the struct size matches the native buffer.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 512)]
			public byte[] wstrServerInstallID; //512 bytes = 256 Unicode characters
            public ScanStatusType nMessage;
		}

        interface IPipeListener
		{
			CalvaTro.IFramework Framework
			{
				get;
				set;
			}
			bool StopRequest
			{
				get;
				set;
			}
			bool Running
			{
				get;
				set;
			}
			void Start();
		}

	}
}
