using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Datasets.VoiceMails
{
    /// <summary>
    /// Logique d'interaction pour VoiceMailMenuController.xaml
    /// </summary>
    public partial class VoiceMailMenuController : ContextMenuController
    {
        /// <summary>
        /// InitializeComponent loads the menu entries from the XAML part of this class.
        /// </summary>
        public VoiceMailMenuController() : base()
        {
            InitializeComponent();

        }

    }
}
