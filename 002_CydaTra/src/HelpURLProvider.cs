namespace CydaTra
{
    /// <summary>
    /// A view that knows the help page for what it shows; the Help menu opens HelpURL, or the
    /// general guide when it returns null.
    /// </summary>
    public interface HelpURLProvider
    {
        string HelpURL();
    }
}
