namespace ScreenRuler
{
    /// <summary>
    /// The shade below the strip.
    /// </summary>
    public class formBottom : formLayer
    {
    }
}
