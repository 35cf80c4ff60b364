using CydaTra.Datasets.BaseClasses;

namespace CydaTra.Datasets.VoiceMails
{
    /// <summary>
    /// Logique d'interaction pour VoiceMailMenuController.xaml
    /// </summary>
    public partial class VoiceMailMenuController : ContextMenuController
    {
        /// <summary>
        /// InitializeComponent loads the empty XAML, so the menu entries come from
        /// ContextMenuController.
        /// </summary>
        public VoiceMailMenuController() : base()
        {
            InitializeComponent();

        }

    }
}
