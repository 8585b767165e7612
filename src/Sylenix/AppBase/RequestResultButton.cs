/*
 * The button that ended a request; None is zero, so an unset result reads as None.
 */
namespace Sylenix.AppBase {
    public enum RequestResultButton : int {
        None = 0,
        OK = 1,
        Cancel = 2,
        Yes = 3,
        No = 4,
        Abort = 5,
        Retry = 6,
        Ignore = 7,
        User1 = 8,
        User2 = 9,
        User3 = 10,
        User4 = 11,
    }
}
