namespace CydaTra
{
    /// <summary>
    /// A view that can show the pairing screen of a device itself; each call returns false when
    /// the view did not take the screen.
    /// </summary>
    public interface IPairingScreenHandler
    {
        bool ShowPairingScreen(GenericScreenItem item);
        bool RemovePairingScreen(GenericScreenItem item);
    }
}
