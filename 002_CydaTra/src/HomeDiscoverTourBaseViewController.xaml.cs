/*
 * Base type for every guided-tour page, carrying a Title, Message and TrackingID; the carousel
 * reports TrackingID when it records tour actions.
 */
namespace CydaTra;

using BetterDP;
using ViewKit;

public class HomeDiscoverTourBaseViewController : ViewController
{
    [DP] public string Title { get => this.Get<string>(); set => this.Set(value); }
    [DP] public string Message { get => this.Get<string>(); set => this.Set(value); }
    [DP] public string TrackingID { get => this.Get<string>(); set => this.Set(value); }

    static HomeDiscoverTourBaseViewController()
    {
        DP.InitializeProperties(typeof(HomeDiscoverTourBaseViewController));
    }
}
