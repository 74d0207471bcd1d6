using SwarmParticleEngine.CompositionClasses;

namespace VelnoRix.QuickProjects
{
    public class QuickCollage : QuickProjectForm
    {
        public QuickCollage(BitzzComposition incomposition) : base(incomposition)
        {
            Text = "Quick collage";
        }

        /// <summary>
        /// Photos a fifth of the canvas in size, each with a border and a turn, scattered over
        /// the whole canvas several times over.
        /// </summary>
        protected override void SetupLayer(BitzzLayer layer)
        {
            layer.Rendermethod = RenderMethod.Random;
            layer.NumberOfBitzz = 150;
            layer.ResizeChanceOfOccurence = 100;
            layer.ResizeMin = PieceSize(5) * 3 / 4;
            layer.ResizeMax = PieceSize(5);
            layer.BorderChanceOfOccurence = 100;
            layer.RotateChanceOfOccurence = 100;
            layer.RotateMin = -30;
            layer.RotateMax = 30;
        }
    }
}
