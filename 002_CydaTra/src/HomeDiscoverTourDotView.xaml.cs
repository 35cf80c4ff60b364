/*
 * One dot in the tour carousel's page indicator. The carousel creates one dot per tour page and
 * sets IsActive only on the dot matching its current Index.
 */
namespace CydaTra;

using BetterDP;
using ViewKit;

/// <summary>
///   Interaction logic for HomeDiscoverHomeTourDotView.xaml
/// </summary>
public partial class HomeDiscoverTourDotView : ViewController
{
    [DP] public bool IsActive { get => this.Get<bool>(); set => this.Set(value); }

    static HomeDiscoverTourDotView()
    {
        DP.InitializeProperties(typeof(HomeDiscoverTourDotView));
    }

    public HomeDiscoverTourDotView()
    {
        InitializeComponent();
    }
}
