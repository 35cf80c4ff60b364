/*
 * Names an action's three states; Pending has value zero, so it is the default.
 */
namespace CydaTra.Services {
    public enum AgentCommunicationManagerActionState {
        Pending,
        Running,
        Ended
    }
}
