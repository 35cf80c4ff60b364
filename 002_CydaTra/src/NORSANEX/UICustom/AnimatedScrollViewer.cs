/*
 * Makes a ScrollViewer's horizontal offset animatable. ScrollViewer's own HorizontalOffset is
 * read-only, so an extra double dependency property is animated instead, and its change callback
 * passes each new value to ScrollToHorizontalOffset. Callers start an eased 0.3 s animation,
 * optionally with a completion handler, and can cancel it with StopAnimation.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace NORSANEX.UICustom
{
	public class AnimatedScrollViewer: ScrollViewer
	{
		public static DependencyProperty desiredHorizontalOffsetProperty =
		  DependencyProperty.Register("desiredHorizontalOffset", typeof(double),
						  typeof(AnimatedScrollViewer), new PropertyMetadata(OnHorizontalOffsetChanged));

		private static void OnHorizontalOffsetChanged(DependencyObject dependencyObject,
								DependencyPropertyChangedEventArgs eventArgs)
		{
			AnimatedScrollViewer scrollviewer = dependencyObject as AnimatedScrollViewer;
			if(scrollviewer != null)
			{
				scrollviewer.ScrollToHorizontalOffset((double)eventArgs.NewValue);
			}
		}

		public void ScrollToHorizontalOffsetWithAnnimation(double newHorizontalOffset, EventHandler onCompleted)
		{
			var easingFunction = new ExponentialEase
			{
				EasingMode = EasingMode.EaseInOut
			};

			// The animation starts from the current offset, so a call made during a running
			// animation continues from wherever the view is.
			var doubleAnimation = new DoubleAnimation(this.HorizontalOffset, newHorizontalOffset, TimeSpan.FromSeconds(0.3));

			if(onCompleted is object)
			{
				doubleAnimation.Completed += onCompleted;
			}
			doubleAnimation.EasingFunction = easingFunction;
			this.BeginAnimation(desiredHorizontalOffsetProperty, doubleAnimation);
		}

		public void StopAnimation()
		{
			BeginAnimation(desiredHorizontalOffsetProperty, null);
		}
	}
}
