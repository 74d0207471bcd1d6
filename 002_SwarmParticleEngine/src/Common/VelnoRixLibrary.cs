using System;
using System.IO;

namespace SwarmParticleEngine.Common
{
	/// <summary>
	/// Folder paths always end in a backslash, so file names can be added straight on.
	/// </summary>
	public static class VelnoRixLibrary
	{
		public static string LibraryFolder
		{
			// The setter is empty, so assigned values are ignored.
			set {}
			get
			{
                string s = "";
                s = Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath);
                if (!s.EndsWith("\\")) s += "\\";
                s+="Library\\";
                // If there is no Library folder next to the executable, a folder under the user's
                // Documents is used. That folder is not created here.
                if (!Directory.Exists(s))
                {
                    //user opslaglocatie als backup
                    s = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                    if (!s.EndsWith("\\")) s += "\\";
                    s += "VelnoRix\\";
                }
                return s;
			}
		}

		public static string BackgroundsFolder
		{
			set {}
			get
			{
				// Each sub-folder is built under whichever root LibraryFolder resolves to at call
				// time.
				string s = LibraryFolder;
				s += "Backgrounds\\";
				return s;
			}
		}

		public static string PatternsFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "Patterns\\";
				return s;
			}
		}

		public static string ObjectsFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "Objects\\";
				return s;
			}
		}

		public static string BitzzFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "BitzzCollections\\";
				return s;
			}
		}

		public static string RegionsFolder
		{
			set {}
			get
			{
				string s = LibraryFolder;
				s += "Regions\\";
				return s;
			}
		}


	}
}
