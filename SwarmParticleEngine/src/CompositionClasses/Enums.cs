namespace SwarmParticleEngine.CompositionClasses
{
    public enum CompositionSize
    {
        A5,
        A4,
        A3,
        Letter,
        Legal,
        Ledger,
        Picture6x4,
        Picture7x5,
        Picture8x6,
        Picture9x7,
        Picture10x8,
        ExistingPicture
    }

    public enum CompositionRotate
    {
        Left,
        Right
    }

    public enum FillStyle
    {
        SolidColor,
        Gradient,
        Picture
    }

    public enum GradientStyle
    {
        Vertical,
        VerticalReversed,
        Horizontal,
        HorizontalReversed,
        ForwardDiagonal,
        ForwardDiagonalReversed,
        BackwardDiagonal,
        BackwardDiagonalReversed
    }

    public enum RenderMethod
    {
        Random,
        GridPattern,
        GridPatternMosaic,
        Function
    }
}
