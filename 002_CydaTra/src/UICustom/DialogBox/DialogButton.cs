/*
 * Describes one dialog button: its label, whether it acts as default, cancel or ordinary, and the
 * integer result it yields.
 */
namespace CydaTra.UICustom.DialogBox
{
    public class DialogButton
    {
        public enum Behavior
        {
            Normal,
            Default,
            Cancel
        }

        public string Text { get; set; }

        public Behavior BehaviorType { get; set; }

        /// <summary>
        /// Nullable, though the constructor always assigns a value.
        /// </summary>
        public int? ResultValue { get; set; }

        public DialogButton(string text, Behavior behavior, int resultValue)
        {
            Text = text;
            BehaviorType = behavior;
            ResultValue = resultValue;
        }
    }
}
