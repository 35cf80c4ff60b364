namespace NORSANEX
{
    /// <summary>
    /// An item that UI automation names by AccessibilityLabel (views bind AutomationProperties.Name to it).
    /// </summary>
    public interface IAccessibleElement
    {
        string AccessibilityLabel { get; }
    }
}
