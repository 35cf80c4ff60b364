/*
 * Names a request's statuses; Undefined has value zero, so an unset status reads as Undefined.
 */
namespace CydaTra.Services {
    public enum AgentServiceClientRequestStatus {
        Undefined,
        InProgress,
        Success,
        Failed
    }
}
