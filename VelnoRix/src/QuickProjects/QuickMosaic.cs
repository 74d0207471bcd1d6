using SwarmParticleEngine.Common;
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
        /// Eight tiles along the longer side, without border or turn. A tile keeps its photo's
        /// shape, so the grid spacing is the size of the first photo's tile, so that the tiles meet.
        /// </summary>
        protected override void SetupLayer(BitzzLayer layer)
        {
            int size = PieceSize(8);
            layer.Rendermethod = RenderMethod.GridPatternMosaic;
            layer.ResizeChanceOfOccurence = 100;
            layer.ResizeMin = size;
            layer.ResizeMax = size;
            double ratio = layer.SourceImages.Count > 0 ? CommonFunctions.AspectRatio(layer.SourceImages[0]) : 1;
            // Rounded down: a variant is resized twice, and a spacing a pixel short leaves no gap.
            layer.GridSpacingHorizontal = ratio >= 1 ? size : (int)(size * ratio);
            layer.GridSpacingVertical = ratio >= 1 ? (int)(size / ratio) : size;
            layer.BorderChanceOfOccurence = 0;
            layer.RotateChanceOfOccurence = 0;
        }
    }
}
