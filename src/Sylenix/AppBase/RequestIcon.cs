/*
 * Icons a request can show; the default zero value is Asterisk, so None must be set explicitly.
 */
namespace Sylenix.AppBase {
    public enum RequestIcon : int {
        Asterisk = 0,
        Error = 1,
        Exclamation = 2,
        Hand = 3,
        Information = 4,
        None = 5,
        Question = 6,
        Stop = 7,
        Warning = 8,
        Success = 9,
        Keys = 10,
        Locker = 11,
    }
}
