namespace CydaTra
{
    /// <summary>
    /// An object that hands routed application commands on to the objects it holds; ApplicationCommands
    /// walks CommandTargets to find the method named after a command.
    /// </summary>
    public interface ICommandRouter
    {
        object[] CommandTargets { get; }
    }
}
