/*
 * Shows the animation or image named by ImageName inside a content presenter and collapses the
 * control when nothing can be shown. Each change of the name rebuilds the content. The last name
 * shown is remembered so the next change can first play a transition animation from it, after
 * which the control rebuilds itself for the new name.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using BetterDP;

namespace CydaTra
{
    public partial class LottieViewController : ViewKit.ViewController
	{
		static LottieViewController()
		{
			DP.InitializeProperties(typeof(LottieViewController));
		}

        public LottieViewController()
        {
            InitializeComponent();
        }

		protected override void OnPropertyChanged(DependencyPropertyChangedEventArgs e)
		{
			base.OnPropertyChanged(e);

			// Only a real change of ImageName rebuilds the view; setting the same string again
			// does nothing.
			if (e.Property.Name == "ImageName")
			{
				var old = e.OldValue as string;
				var _new = e.NewValue as string;

				if (old != _new)
				{
					Update();
				}
			}
		}
	
        void Update()
        {
            string name = ImageName;

            FrameworkElement view;

            // An empty name, or one with neither an animation nor an image, collapses the control
            // and drops the old content.
            if (name == null || name.Length == 0 || (view = View(name)) == null)
            {
				ContentPresenter.Content = null;

                this.Visibility = System.Windows.Visibility.Collapsed;
            }
			else
			{
                view.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                view.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;

                ContentPresenter.Content = view;

                this.Visibility = System.Windows.Visibility.Visible;
			}
        }

        [DP]
        public string ImageName
		{
			get
			{
				return this.Get<string>();;
			}
			set
			{
				this.Set(value);
			}
		}

		private string LastImageName { get; set; }

		private FrameworkElement View(string name)
		{
			try
			{
				return ViewInternal(name);
			}
			catch
			{
			}

			var image = ViewKit.Image.ImageNamed(name);

			if (image == null)
				return null;

			return new System.Windows.Controls.Image { Source = image };
		}

		private FrameworkElement ViewInternal(string name)
		{
			// LastImageName serves as the previous name, so a transition file from it to the new
			// name is preferred. With animations disabled in settings, or with no animation file,
			// the static image of that name is used.
			var info = LottieHelper.GetLottieInfo(name, LastImageName, Appearance);
			bool lottieIsEnabled = !CydaTra.Properties.Settings.Default.disableLottieAnimations;

			try
			{
				if (lottieIsEnabled && info != null && info.Type == LottieHelper.LottieInfo.LottieInfoType.Transition)
				{
					var transitionView = LottieHelper.CreateLottieAnimationView(info.File, false, false);

					if (transitionView != null)
					{
						// Playback starts after 500 ms on a one-shot timer. When the transition
						// ends, LastImageName is cleared and Update runs again. The lookup then
						// uses a null previous name and falls to the loop or entry file unless a
						// "-name" file exists; the transition itself records no name.
						DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(500), () => LottieHelper.Play(transitionView, false, () => { LastImageName = null; Update(); }));

						return transitionView;
					}
				}
				else if (lottieIsEnabled && info != null && info.Type == LottieHelper.LottieInfo.LottieInfoType.Loop)
				{
                    var loopView = LottieHelper.CreateLottieAnimationView(info.File, false, false);

					if (loopView != null)
					{
						// Created without looping, because Play with loop true sets the repeat
						// count when playback starts. Recording the name lets the next ImageName
						// change look for a transition from it.
						DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(500), () => LottieHelper.Play(loopView, true));

						LastImageName = name;

						return loopView;
					}
				}
                else if (lottieIsEnabled && info != null && info.Type == LottieHelper.LottieInfo.LottieInfoType.Normal)
                {
                    var view = LottieHelper.CreateLottieAnimationView(info.File, false, false);

                    if (view != null)
                    {
                        DispatcherTimerHelper.Once(TimeSpan.FromMilliseconds(500), () => LottieHelper.Play(view, false));

                        LastImageName = name;

                        return view;
                    }
                }
            }
            catch
            {
            }

            var image = ViewKit.Image.ImageNamed(name);

            if (image == null)
                return null;

            return new System.Windows.Controls.Image { Source = image };
		}
    }
}
