/*
 * Builds a toolbar page whose buttons are set up from a localization key, an image name and a
 * named main-window command. Each element is registered in a dictionary and placed in the
 * _ButtonsContainer panel. Add methods append to the panel, and Insert methods place the element
 * at a given panel index. Menu variants also attach either a whole Menu or a list of MenuItems.
 * The dictionary, keyed by the unlocalized label key, is what GetToolbarViewElement searches and
 * what ButtonsImageSize walks to resize every registered element.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using CydaTra.MainWindow;

using NORSANEX;
using NORSANEX.Helpers;

namespace CydaTra.Datasets.BaseClasses.ToolbarView
{
    /// <summary>
    /// Interaction logic for ToolbarViewController.xaml
    /// </summary>
    public partial class ToolbarViewController : Page
    {
        /// <summary>
        /// Keyed by the label key as passed in, not the localized text; Dictionary.Add throws on a
        /// repeated key, so each key can back only one element per controller.
        /// </summary>
        private Dictionary<string, ToolbarViewElement> _Buttons = new Dictionary<string,ToolbarViewElement>();
        /// <summary>
        /// Image edge length given to every new element; it starts at 32, the same value the setter
        /// falls back to.
        /// </summary>
        private double _ButtonsImageSize = 32d;


        public ToolbarViewController()
        {
            InitializeComponent();

        }


        #region Dependency Properties

        public static readonly DependencyProperty ButtonsHorizonalAlignmentProperty = DependencyProperty.Register("ButtonsHorizonalAlignment", typeof(System.Windows.HorizontalAlignment), typeof(ToolbarViewController), new PropertyMetadata(System.Windows.HorizontalAlignment.Right));
        public HorizontalAlignment ButtonsHorizonalAlignment
        {
            get { return (HorizontalAlignment)GetValue(ButtonsHorizonalAlignmentProperty); }
            set { SetValue(ButtonsHorizonalAlignmentProperty, value); }
        }

        public static readonly DependencyProperty WantsDefaultBackgroundProperty = DependencyProperty.Register("WantsDefaultBackground", typeof(bool), typeof(ToolbarViewController), new PropertyMetadata(true));
        public bool WantsDefaultBackground
        {
            get { return (bool)GetValue(WantsDefaultBackgroundProperty); }
            set { SetValue(WantsDefaultBackgroundProperty, value); }
        }



        #endregion

        public double ButtonsImageSize
        {
            get { return _ButtonsImageSize; }
            set 
            {
                // Values of 1 or less fall back to 32: setting 0 or -5 stores 32, while setting 48
                // stores 48.
                _ButtonsImageSize = value <= 1 ? 32d : value;
                // Only elements already in _Buttons are resized here; elements added later read
                // _ButtonsImageSize when they are built.
                foreach (KeyValuePair<string, ToolbarViewElement> element in _Buttons)
                {
                    element.Value.ImageWidth = _ButtonsImageSize;
                    element.Value.ImageHeight = _ButtonsImageSize;
                }
            }
        }

        /// <summary>
        /// Localizes the label from labelL10NKey, applies the current image size and the command
        /// found under mainWindowCommandName, then appends the button after the existing children.
        /// </summary>
        public ToolbarViewButton AddButton(string labelL10NKey, string imageNamed, string mainWindowCommandName)
        {
            ToolbarViewButton toolbarButtonElement = new ToolbarViewButton();

            toolbarButtonElement.Label = L10N.Localize(labelL10NKey);
            toolbarButtonElement.ImageNamed = imageNamed;
            toolbarButtonElement.ImageWidth = this._ButtonsImageSize;
            toolbarButtonElement.ImageHeight = this._ButtonsImageSize;
            // The command is resolved before the element is registered or shown, so if this lookup
            // throws, neither _Buttons nor the panel changes.
            toolbarButtonElement.Command = MainWindowController.ActionCommands[mainWindowCommandName];

            // Registration comes before display, so a duplicate key throws here and the new button
            // never reaches the panel.
            this._Buttons.Add(labelL10NKey, toolbarButtonElement);
            _ButtonsContainer.Children.Add(toolbarButtonElement);

            



            return toolbarButtonElement;
        }

        /// <summary>
        /// Same setup as AddButton, but the button goes to position index among the panel's
        /// children instead of the end.
        /// </summary>
        public ToolbarViewButton InsertButton(string labelL10NKey, string imageNamed, string mainWindowCommandName, int index)
        {


            ToolbarViewButton toolbarButtonElement = new ToolbarViewButton();
            toolbarButtonElement.Label = L10N.Localize(labelL10NKey);
            toolbarButtonElement.ImageNamed = imageNamed;
            toolbarButtonElement.ImageWidth = this._ButtonsImageSize;
            toolbarButtonElement.ImageHeight = this._ButtonsImageSize;
            toolbarButtonElement.Command = MainWindowController.ActionCommands[mainWindowCommandName];

            this._Buttons.Add(labelL10NKey, toolbarButtonElement);
            // The index counts the panel's children, and a value equal to Children.Count appends.
            // A value outside that range throws after the element is already in _Buttons.
            _ButtonsContainer.Children.Insert(index,toolbarButtonElement);


            return toolbarButtonElement;
        }

        /// <summary>
        /// Builds a menu button that carries a prepared Menu in addition to the usual label, image,
        /// size and command, and appends it to the panel.
        /// </summary>
        public ToolbarViewMenuButton AddMenuButton(string labelL10NKey, string imageNamed, string mainWindowCommandName, System.Windows.Controls.Menu menu)
        {
            ToolbarViewMenuButton toolbarButtonElement = new ToolbarViewMenuButton();


            toolbarButtonElement.Label = L10N.Localize(labelL10NKey);
            toolbarButtonElement.ImageNamed = imageNamed;
            toolbarButtonElement.ImageWidth = this._ButtonsImageSize;
            toolbarButtonElement.ImageHeight = this._ButtonsImageSize;
            toolbarButtonElement.Command = MainWindowController.ActionCommands[mainWindowCommandName];
            toolbarButtonElement.Menu = menu;

            this._Buttons.Add(labelL10NKey, toolbarButtonElement);
            _ButtonsContainer.Children.Add(toolbarButtonElement);
            return toolbarButtonElement;
        }

        /// <summary>
        /// Index variant of AddMenuButton; registration still happens before insertion, so the same
        /// duplicate-key and bad-index behaviour applies.
        /// </summary>
        public ToolbarViewMenuButton InsertMenuButton(string labelL10NKey, string imageNamed, string mainWindowCommandName, System.Windows.Controls.Menu menu, int index)
        {
            ToolbarViewMenuButton toolbarButtonElement = new ToolbarViewMenuButton();
            toolbarButtonElement.Label = L10N.Localize(labelL10NKey);
            toolbarButtonElement.ImageNamed = imageNamed;
            toolbarButtonElement.ImageWidth = this._ButtonsImageSize;
            toolbarButtonElement.ImageHeight = this._ButtonsImageSize;
            toolbarButtonElement.Command = MainWindowController.ActionCommands[mainWindowCommandName];
            toolbarButtonElement.Menu = menu;

            this._Buttons.Add(labelL10NKey, toolbarButtonElement);
            _ButtonsContainer.Children.Insert(index,toolbarButtonElement);
            return toolbarButtonElement;
        }



        /// <summary>
        /// Like AddMenuButton, but gives the element a list of MenuItem objects through
        /// MenuElements instead of a ready Menu.
        /// </summary>
        public ToolbarViewMenuButton AddMenuButtons(string labelL10NKey, string imageNamed, string mainWindowCommandName, List<System.Windows.Controls.MenuItem> menuElements)
        {
            ToolbarViewMenuButton toolbarButtonElement = new ToolbarViewMenuButton();



            toolbarButtonElement.Label = L10N.Localize(labelL10NKey);
            toolbarButtonElement.ImageNamed = imageNamed;
            toolbarButtonElement.ImageWidth = this._ButtonsImageSize;
            toolbarButtonElement.ImageHeight = this._ButtonsImageSize;
            toolbarButtonElement.Command = MainWindowController.ActionCommands[mainWindowCommandName];
            toolbarButtonElement.MenuElements = menuElements;

            this._Buttons.Add(labelL10NKey, toolbarButtonElement);
            _ButtonsContainer.Children.Add(toolbarButtonElement);
            return toolbarButtonElement;
        }

        /// <summary>
        /// Overload of InsertMenuButton told apart by its List of MenuItem parameter; it inserts a
        /// MenuElements-based button at index.
        /// </summary>
        public ToolbarViewMenuButton InsertMenuButton(string labelL10NKey, string imageNamed, string mainWindowCommandName, List<System.Windows.Controls.MenuItem> menuElements, int index)
        {
            ToolbarViewMenuButton toolbarButtonElement = new ToolbarViewMenuButton();
            toolbarButtonElement.Label = L10N.Localize(labelL10NKey);
            toolbarButtonElement.ImageNamed = imageNamed;
            toolbarButtonElement.ImageWidth = this._ButtonsImageSize;
            toolbarButtonElement.ImageHeight = this._ButtonsImageSize;
            toolbarButtonElement.Command = MainWindowController.ActionCommands[mainWindowCommandName];
            toolbarButtonElement.MenuElements = menuElements;

            this._Buttons.Add(labelL10NKey, toolbarButtonElement);
            _ButtonsContainer.Children.Insert(index, toolbarButtonElement);
            return toolbarButtonElement;
        }




        public ToolbarViewElement GetToolbarViewElement(string labelL10NKey)
        {
            // An unknown key is logged and answered with null rather than an exception, so callers
            // must check the result.
            if (!(this._Buttons.ContainsKey(labelL10NKey)))
            {
                Debug.Log("Could not found with labelL10NKey = '" + labelL10NKey + "'");

                return null;
            }



            

            // The result has the base type; a caller that needs menu features must cast it to
            // ToolbarViewMenuButton.
            return this._Buttons[labelL10NKey];

        }
    }
}
