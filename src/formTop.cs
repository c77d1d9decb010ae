namespace ScreenRuler
{
    /// <summary>
    /// The shade above the strip.
    /// </summary>
    public class formTop : formLayer
    {
    }
}
