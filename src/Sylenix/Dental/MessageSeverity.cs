/*
 * Message severity levels, ordered by number from Info up to Error.
 */
namespace Sylenix.Dental {
    public enum MessageSeverity : int {
        Info = 0,
        Warning = 1,
        Error = 2,
    }
}
