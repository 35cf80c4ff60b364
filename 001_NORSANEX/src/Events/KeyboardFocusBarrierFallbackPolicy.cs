/*
 * Three focus fallback choices: allow the change, last focused element, or first focusable child.
 */
namespace NORSANEX.Events
{
    public enum KeyboardFocusBarrierFallbackPolicy
    {
        AllowChange,
        LastFocusedElement,
        FirstFocusableChild,
    };
}
