/*
 * Holds a theme name with fore and back colors as hex strings.
 */
namespace SwarmParticleEngine.CompositionClasses
{
    public class ColorTheme
    {
        //Constructors
        public ColorTheme() { }

        public string ForeColor = "#FFFFFF";
        public string BackColor = "#000000";
        public string ThemeName = "Black & White";
    }
}
