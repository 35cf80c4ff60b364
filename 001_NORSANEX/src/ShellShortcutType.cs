namespace NORSANEX
{
    /// <summary>
    /// Link: a .lnk shell link; Url: a .url internet shortcut.
    /// </summary>
    public enum ShellShortcutType
    {
        Link,
        Url,
    }
}
