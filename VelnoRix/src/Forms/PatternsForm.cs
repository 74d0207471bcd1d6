/*
 * Opens the image picker on the library's patterns folder and exposes its None choice and chosen
 * file path.
 */
using SwarmParticleEngine.Common;

namespace VelnoRix.Forms
{
    public class PatternsForm : LibraryImagesForm
    {
        public PatternsForm() : base(VelnoRixLibrary.PatternsFolder, "Background patterns", "No pattern")
        {
        }

        public bool NoPattern { get { return NoneChosen; } }
        public string SelectedPatternFile { get { return SelectedFile; } }
    }
}
