using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.QuickProjects
{
    public class QuickWall : QuickProjectForm
    {
        public QuickWall(BitzzComposition incomposition) : base(incomposition)
        {
            Text = "Quick photo wall";
        }

        /// <summary>
        /// Six photos along the longer side on a grid a tenth wider than a photo, each with a
        /// border and a slight turn.
        /// </summary>
        protected override void SetupLayer(BitzzLayer layer)
        {
            int size = PieceSize(6);
            layer.Rendermethod = RenderMethod.GridPattern;
            layer.ResizeChanceOfOccurence = 100;
            layer.ResizeMin = size;
            layer.ResizeMax = size;
            layer.GridSpacingHorizontal = size * 11 / 10;
            layer.GridSpacingVertical = size * 11 / 10;
            layer.BorderChanceOfOccurence = 100;
            layer.RotateChanceOfOccurence = 100;
            layer.RotateMin = -5;
            layer.RotateMax = 5;
        }
    }
}
