/*
 * A dataset entry for creating a new shortcut, shown with the add symbol as its template icon.
 */
using System.Windows.Media;
using ViewKit;
using static ViewKit.UISymbols;

namespace CydaTra
{
    public class DatasetAddShortcut : Dataset
    {
        /// <summary>
        /// The cast selects the ImageSource constructor, which a bare null could not pick between
        /// the two overloads.
        /// </summary>
        public DatasetAddShortcut() : base(L10N.Localize("NewShortcut_UserAction"), (ImageSource)null, "add-shortcut") =>
            TemplateIcon = Add_Solid_Template.Icon;
    }
}
