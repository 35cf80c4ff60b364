/*
 * Flashes an ellipse by fading its opacity up to 0.5 and back to 0 a given number of times.
 * FlashAsync waits half a second, then starts the chain on the dispatcher. Each fade-out's
 * completion starts the next cycle. The Flashing flag blocks a second request while a chain runs.
 */
using BetterDP;
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using ViewKit;

namespace CydaTra
{
	/// <summary>
	/// Interaction logic for MainWindowToolbarFlashView.xaml
	/// </summary>
	public partial class MainWindowToolbarFlashView : ViewController
	{
		public MainWindowToolbarFlashView()
		{
			InitializeComponent();
			UpdateEllipse();
		}

		static MainWindowToolbarFlashView()
		{
			DP.InitializeProperties(typeof(MainWindowToolbarFlashView));
		}

		private bool Flashing = false;

		private static DoubleAnimation FlashOn(Action OnCompletion)
		{
			var animation = new DoubleAnimation()
			{
				To = 0.5,
				Duration = TimeSpan.FromSeconds(0.3)
			};
			animation.Completed += (o, e) =>
			{
				OnCompletion.Invoke();
			};
			return animation;
		}

		private static DoubleAnimation FlashOff(Action OnCompletion)
		{
			var animation = new DoubleAnimation()
			{
				To = 0,
				Duration = TimeSpan.FromSeconds(0.5)
			};
			animation.Completed += (o, e) =>
			{
				OnCompletion.Invoke();
			};
			return animation;
		}

		public async Task FlashAsync(int times)
		{
			// A request with fewer than one flash, or one made mid-flash, is dropped rather than
			// queued.
			if (Flashing || times < 1)
				return;
			Flashing = true;

			await Task.Delay(500);
			// The await ends once DoFlash has started the first animation; Flashing is cleared
			// later by the completion passed in.
			await Dispatcher.BeginInvoke(new Action(() => DoFlash(times, () =>
			{
				Flashing = false;
			})));

		}

		private void DoFlash(int times, Action completion)
		{
			FlashEllipse.BeginAnimation(OpacityProperty, FlashOn(() =>
			{
				FlashEllipse.BeginAnimation(OpacityProperty, FlashOff(() =>
				{
					// With times 3 this runs three on/off cycles of 0.8 s each, and only the last
					// one calls completion.
					if (times > 1)
					{
						DoFlash(times - 1, completion);
					} else
					{
						completion();
					}
				}));
			}));
		}

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);
			if (e.Property.Name == nameof(Appearance))
			{
				UpdateEllipse();
			}
		}

		private void UpdateEllipse()
		{

		}
	}
}
