namespace CydaTra
{
    /// <summary>
    /// A view that can show a pairing device's generic screen in place; each call returns false when
    /// the view leaves the screen to the main window.
    /// </summary>
    public interface IPairingScreenHandler
    {
        bool ShowPairingScreen(GenericScreenItem item);
        bool RemovePairingScreen(GenericScreenItem item);
    }
}
