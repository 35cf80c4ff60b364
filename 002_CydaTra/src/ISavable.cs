namespace CydaTra
{
    /// <summary>
    /// A page whose edits are kept until saved or discarded; CanLeave is false while there are
    /// unsaved edits.
    /// </summary>
    public interface ISavable
    {
        void Save();
        void Reset();
        bool CanLeave();
    }
}
