using NORSANEX;

namespace CydaTra.UserInteraction
{
    /// <summary>
    /// Shows the screens and hints that UserInteractionManager receives from the toolkit.
    /// </summary>
    public interface IUserInteractionManagerDelegate
    {
        void ShowScreenData(ScreenData data);
        void ShowHintData(HintData data);
    }
}
