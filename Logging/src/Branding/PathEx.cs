using System.IO;

namespace Branding
{
    /// <summary>Path utilities.</summary>
	internal class PathEx
	{
		/// <summary>Ensures a path is surffixed with a Path.DirectorySeparatorChar.</summary>
		/// <param name="directory">Path of directory.</param>
		/// <returns>Path of directory with trailing slash.</returns>
		public static string EnsureDirectoryHasTrailingSeparator(string directory)
		{
			string dsc = Path.DirectorySeparatorChar + "", adsc = Path.AltDirectorySeparatorChar + "";
			// Trailing whitespace would hide an existing separator from the check below.
			directory = directory.TrimEnd();
			if (directory.EndsWith(dsc) || directory.EndsWith(adsc)) return directory;
			// A path that already uses the alternate separator gets the same kind appended, so
			// "C:/logs" becomes "C:/logs/".
			if (directory.Contains(adsc)) return directory + adsc;
			return directory + dsc;
		}
	}
}
