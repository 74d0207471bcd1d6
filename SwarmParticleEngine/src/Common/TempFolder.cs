using System.IO;

namespace SwarmParticleEngine.Common
{
    /// <summary>
    /// The folder ends in a separator, so file and folder names can be added straight on. Each
    /// layer keeps its variants in a sub-folder named by its LayerGUID.
    /// </summary>
    public static class TempFolder
    {
        public static string VelnoRixTempFolder
        {
            get
            {
                return Path.Combine(Path.GetTempPath(), "VelnoRix") + Path.DirectorySeparatorChar;
            }
        }

        public static void ClearVelnoRixTempFolder()
        {
            string s = VelnoRixTempFolder;
            if (!Directory.Exists(s))
            {
                return;
            }
            foreach (string folder in Directory.GetDirectories(s))
            {
                Directory.Delete(folder, true);
            }
            foreach (string file in Directory.GetFiles(s))
            {
                File.Delete(file);
            }
        }
    }
}
