// ViewKit stand-in (the maker's UI library is not served by any registry): a content control that swaps its content with a slide or fade.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Animation;

namespace ViewKit
{
    public class AnimatedContentControl : ContentControl
    {
        public enum AnimationStyle
        {
            None,
            Fade,
            FadeCrossbars,
            FadeOutHideNewContent,
            SlideLeft,
            SlideRight,
            SlideFromLeft,
            SlideFromRight
        }

        public static int DefaultFrameRate { get; set; } = 60;

        /// <summary>Shows content, animating it in with style over duration seconds.</summary>
        public void SetContent(object content, AnimationStyle style = AnimationStyle.None, double duration = 0)
        {
            Content = content;
            if (!(content is UIElement element) || style == AnimationStyle.None || duration <= 0)
                return;
            var time = new Duration(TimeSpan.FromSeconds(duration));
            // The crossfades show the new content fading in over the old one's place.
            if (style == AnimationStyle.Fade || style == AnimationStyle.FadeCrossbars || style == AnimationStyle.FadeOutHideNewContent)
            {
                element.BeginAnimation(OpacityProperty, new DoubleAnimation(0, 1, time));
                return;
            }
            double width = ActualWidth > 0 ? ActualWidth : 400;
            double from = style == AnimationStyle.SlideLeft || style == AnimationStyle.SlideFromRight ? width : -width;
            var translate = new TranslateTransform(from, 0);
            element.RenderTransform = translate;
            var animation = new DoubleAnimation(from, 0, time) { EasingFunction = new QuadraticEase() };
            Timeline.SetDesiredFrameRate(animation, DefaultFrameRate);
            translate.BeginAnimation(TranslateTransform.XProperty, animation);
        }
    }
}
