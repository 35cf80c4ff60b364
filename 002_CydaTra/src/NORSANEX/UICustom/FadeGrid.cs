/*
 * A Grid that shows or hides itself by fading its opacity when Fade changes. When picks whether
 * showing, hiding, both or neither are animated, and Duration is in milliseconds. The BetterDP
 * library registers the properties as dependency properties in the static constructor.
 * DidChangeDependencyProperty handles changes by property name and only acts on Fade.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BetterDP;

namespace NORSANEX.UICustom
{
	public class FadeGrid: Grid
	{
		public enum Type
		{
			None,
			In,
			Out,
			Both,
		}
		[DP(DefaultValue = Visibility.Visible)] public Visibility Fade
		{
			get
			{
				return this.Get<Visibility>(nameof(Fade));
			}
			set
			{
				this.Set(value, nameof(Fade));
			}
		}

		[DP(DefaultValue = 500.0)] public double Duration
		{
			get
			{
				return this.Get<double>(nameof(Duration));
			}
			set
			{
				this.Set(value, nameof(Duration));
			}
		}

		[DP(DefaultValue = Type.None)] public Type When
		{
			get
			{
				return this.Get<Type>(nameof(When));
			}
			set
			{
				this.Set(value, nameof(When));
			}
		}

		static FadeGrid()
		{
			DP.InitializeProperties(typeof(FadeGrid));
		}

		protected virtual void DidChangeDependencyProperty(string name, object value)
		{
			switch (name)
			{
				case nameof(Fade):
					if ((Visibility)value == Visibility.Visible)
					{
						// Visibility is set before the fade-in starts, so the animation can be
						// seen.
						Visibility = Visibility.Visible;
						if (When == Type.In || When == Type.Both)
						{
							var fadeInAnimation = new DoubleAnimation
							{
								Duration = new Duration(TimeSpan.FromMilliseconds(this.Duration)),
								From = 0.0,
								To = 1.0
							};
							this.BeginAnimation(Grid.OpacityProperty, fadeInAnimation);
						}
						else
						{
							Opacity = 1.0;
						}
					}
					else
					{
						if (When == Type.Out || When == Type.Both)
						{
							var fadeOutAnimation = new DoubleAnimation
							{
								Duration = new Duration(TimeSpan.FromMilliseconds(this.Duration)),
								From = 1.0,
								To = 0.0,
								FillBehavior = FillBehavior.Stop
							};

							fadeOutAnimation.Completed += _OnAnimationCompleted;
							this.BeginAnimation(Grid.OpacityProperty, fadeOutAnimation);
						}
						else
						{
							// With no out-animation, the grid hides at once.
							Visibility = Visibility.Hidden;
							Opacity = 0.0;
						}
					}
					break;
			}
		}

		protected void _OnAnimationCompleted(object sender, EventArgs e)
		{
			Visibility = Visibility.Hidden;
		}
	}
}
