namespace CydaTra;

using BetterDP;
using ViewKit;

/// <summary>
/// Base for each tour slide. TrackingID names the slide in the carousel analytics events.
/// </summary>
public class HomeDiscoverTourBaseViewController : ViewController
{
    [DP] public string Title      { get; set; }
    [DP] public string Message    { get; set; }
    [DP] public string TrackingID { get; set; }

    static HomeDiscoverTourBaseViewController()
    {
        DP.InitializeProperties(typeof(HomeDiscoverTourBaseViewController));
    }
}
