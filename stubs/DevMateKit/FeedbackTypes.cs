// Stand-in for the old licence kit's feedback kinds.
namespace DevMateKit.DMFeedback.API
{
    public enum FeedbackTypes
    {
        Freeform,
    }
}
