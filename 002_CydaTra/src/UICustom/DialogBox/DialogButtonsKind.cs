namespace CydaTra.UICustom.DialogBox
{
    /// <summary>
    /// Which button set a dialog box shows.
    /// </summary>
    public enum DialogButtonsKind
    {
        NoButton,
        OK,
        YesNo,
        YesNoCancel,
        OKCancel
    }
}
