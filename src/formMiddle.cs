namespace ScreenRuler
{
    /// <summary>
    /// The strip, or the underline in underline mode.
    /// </summary>
    public class formMiddle : formLayer
    {
    }
}
