namespace Externals.UICustom.DialogBox
{
  #region Enumerables ==============================================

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

  #endregion
}
