// Stand-in for the Lottie animation renderer (not available here): how an animation repeats.
namespace LottieSharp.WPF
{
    public enum RepeatMode
    {
        Restart,
        Loop,
    }
}
