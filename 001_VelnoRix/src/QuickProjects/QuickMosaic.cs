using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.QuickProjects
{
    public class QuickMosaic : QuickProjectForm
    {
        public QuickMosaic(BitzzComposition incomposition) : base(incomposition)
        {
            Text = "Quick mosaic";
        }

        /// <summary>
        /// Eight tiles along the longer side, without border or turn, the grid spacing the size of
        /// a tile so that the tiles meet.
        /// </summary>
        protected override void SetupLayer(BitzzLayer layer)
        {
            int size = PieceSize(8);
            layer.Rendermethod = RenderMethod.GridPatternMosaic;
            layer.ResizeChanceOfOccurence = 100;
            layer.ResizeMin = size;
            layer.ResizeMax = size;
            layer.GridSpacingHorizontal = size;
            layer.GridSpacingVertical = size;
            layer.BorderChanceOfOccurence = 0;
            layer.RotateChanceOfOccurence = 0;
        }
    }
}
