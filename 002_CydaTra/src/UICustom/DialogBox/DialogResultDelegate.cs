using System;

namespace CydaTra.UICustom.DialogBox
{
    /// <summary>
    /// The result may be null, and checkBoxValue defaults to false when omitted.
    /// </summary>
    public delegate void DialogResultDelegate(Nullable<int> result, bool checkBoxValue = false);
}
