/*
 * Drives the view controller's animation state through a single IsAnimating flag: Play sets it,
 * Stop clears it, and InfoLabel holds text for the view. Neither method starts or stops an
 * animation directly; the visible effect depends on whatever observes IsAnimating.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BetterDP;

namespace CydaTra
{
    using ViewKit;

    /// <summary>
    /// Interaction logic for QuickTransferAnimationViewController.xaml
    /// </summary>
    public partial class QuickTransferAnimationViewController : ViewController
    {
        static QuickTransferAnimationViewController()
        {
            DP.InitializeProperties(typeof(QuickTransferAnimationViewController));
        }

        public QuickTransferAnimationViewController()
        {
            InitializeComponent();
        }

        public void Play()
        {
            IsAnimating = true;
        }

        public void Stop()
        {
            IsAnimating = false;
        }

        [DP] public string InfoLabel { get => this.Get<string>(); set => this.Set(value); }
        [DP] public bool IsAnimating { get => this.Get<bool>(); set => this.Set(value); }
    }
}
