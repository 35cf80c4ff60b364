namespace CydaTra.UICustom.DialogBox
{
    /// <summary>
    /// Icon and tone of a dialog box.
    /// </summary>
    public enum DialogKind
    {
        Error,
        Warning,
        Information,
        Question
    }
}
