namespace CydaTra
{
    /// <summary>
    /// A detail view that can show the pairing screen of a device being paired in place of the
    /// main window's own; each method returns false when the view did not take the request.
    /// </summary>
    public interface IPairingScreenHandler
    {
        bool ShowPairingScreen(GenericScreenItem item);
        bool RemovePairingScreen(GenericScreenItem item);
    }
}
