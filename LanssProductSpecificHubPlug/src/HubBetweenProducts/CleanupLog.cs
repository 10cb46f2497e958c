using System.IO;
using System.Text;
using Branding;
using HubBetweenProducts.Interfaces;

namespace HubBetweenProducts
{
	/// <summary>
	/// Version of cleanup log for LANSS only because at this point we can't share libraries
	/// between a version with and a version without managed core
	/// </summary>
	public class CleanupLog : ICleanupLog
	{
		public string Tag_File { get { return "file:"; } }
		public string Tag_Directory { get { return "dir:"; } }
		public string Tag_RecursiveDirectory { get { return "dirr:"; } }
		public static string Tag_Pattern { get { return "patt:"; } }

		public string PlaceHolder_MainDir { get { return "%MainDir%"; } }
		public string PlaceHolder_AgentDir { get { return "%AgentDir%"; } }
		public static string PlaceHolder_DataDir { get { return "%DataDir%"; } }

		private readonly IBranding branding = BrandingFactory.Make();

		private string Path_MainDir { get { return branding.GetString( BrandingID.MainDir ).ToLower(); } }

		private string GetDataDirLowercaseWithoutTrailingDelimiter()
		{
			return branding.GetString( BrandingID.CommonDataDir ).TrimEnd( '\\' ).ToLower();
		}

		/// <summary>
		/// Add path to new files log
		/// </summary>
		public void AddAbsoluteLine( string tag, string path )
		{
			// Lowercasing first makes the folder matches below case-insensitive, because both
			// branding folders are lowercased too.
			path = path.ToLower();
			// The data folder is replaced before the main folder, so a data folder nested inside
			// the main folder keeps its own placeholder.
			path = path.Replace( GetDataDirLowercaseWithoutTrailingDelimiter(), PlaceHolder_DataDir );
			path = path.Replace( Path_MainDir, PlaceHolder_MainDir );
			// The earlier replacements leave the placeholders lowercase; these three lines restore
			// their mixed case, e.g. "%datadir%\x" becomes "%DataDir%\x".
			path = path.Replace( PlaceHolder_DataDir.ToLower(), PlaceHolder_DataDir );
			path = path.Replace( PlaceHolder_MainDir.ToLower(), PlaceHolder_MainDir );
			path = path.Replace( PlaceHolder_AgentDir.ToLower(), PlaceHolder_AgentDir );
			// The file is opened in append mode as UTF-16, and the name is joined without a
			// separator, so CommonDataDir must end with a backslash.
			using ( var writer = new StreamWriter( branding.GetString( BrandingID.CommonDataDir ) + "newfileslog.txt", true, Encoding.Unicode ) )
			{
				writer.WriteLine( tag + path );
				writer.Flush();
				writer.Close();
			}
		}

		/// <summary>
		/// Add a new file
		/// path is an absolute path
		/// </summary>
		public void AddAbsoluteFile( string path )
		{
			AddAbsoluteLine( Tag_File, path );
		}

		/// <summary>
		/// Add a new directory
		/// path is an absolute path
		/// </summary>
		public void AddAbsoluteDir( string path )
		{
			AddAbsoluteLine( Tag_Directory, path );
		}

		/// <summary>
		/// Add a new directory with its contents
		/// path is an absolute path
		/// </summary>
		public void AddAbsoluteRecursiveDir( string path )
		{
			AddAbsoluteLine( Tag_RecursiveDirectory, path );
		}
	}
}
