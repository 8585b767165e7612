/*
 * Button sets a request dialog can offer, from standard combinations up to four user-defined
 * buttons.
 */
namespace Sylenix.AppBase {
    public enum RequestButtons : int {
        AbortRetryIgnore = 0,
        OK = 1,
        OKCancel = 2,
        RetryCancel = 3,
        YesNo = 4,
        YesNoCancel = 5,
        YesNoUser1 = 6,
        OKCancelUser1 = 7,
        User1 = 8,
        User1User2 = 9,
        User1User2User3 = 10,
        User1User2User3User4 = 11,
    }
}
