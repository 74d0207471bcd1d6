/*
 * Builds folder paths for library content. LibraryFolder is recomputed on every read, and each
 * other property appends its own subfolder name to it. All setters are empty, so assigning any of
 * these properties has no effect.
 */
using System;
using System.IO;

namespace SwarmParticleEngine.Common
{
	/// <summary>
	/// Folder paths always end in a directory separator, so file names can be added straight on.
	/// </summary>
	public static class VelnoRixLibrary
	{
		public static string LibraryFolder
		{
			set {}
			get
			{
                string s = "";
                s = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                // The separator check avoids a doubled separator when the directory already ends
                // in one, as a drive root does.
                if (!s.EndsWith(Path.DirectorySeparatorChar.ToString())) s += Path.DirectorySeparatorChar;
                s+="Library" + Path.DirectorySeparatorChar;
                // If no Library folder sits next to the executable, the user's Personal folder
                // plus VelnoRix is returned without checking that it exists.
                if (!Directory.Exists(s))
                {
                    //user opslaglocatie als backup
                    s = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    if (!s.EndsWith(Path.DirectorySeparatorChar.ToString())) s += Path.DirectorySeparatorChar;
                    s += "VelnoRix" + Path.DirectorySeparatorChar;
                }
                return s;
			}
		}

		public static string BackgroundsFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "Backgrounds" + Path.DirectorySeparatorChar;
				return s;
			}
		}

		public static string PatternsFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "Patterns" + Path.DirectorySeparatorChar;
				return s;
			}
		}

		public static string ObjectsFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "Objects" + Path.DirectorySeparatorChar;
				return s;
			}
		}

		public static string BitzzFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "BitzzCollections" + Path.DirectorySeparatorChar;
				return s;
			}
		}

		public static string RegionsFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "Regions" + Path.DirectorySeparatorChar;
				return s;
			}
		}


	}
}
