/*
 * Opens the image picker on the library's objects folder and exposes its None choice and chosen
 * path.
 */
using SwarmParticleEngine.Common;

namespace VelnoRix.Forms
{
    public class ObjectsForm : LibraryImagesForm
    {
        public ObjectsForm() : base(VelnoRixLibrary.ObjectsFolder, "Background objects", "No object")
        {
        }

        public bool NoObject { get { return NoneChosen; } }
        public string SelectedObjectFile { get { return SelectedFile; } }
    }
}
