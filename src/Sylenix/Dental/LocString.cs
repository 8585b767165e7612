/*
 * Holds one fixed text string that GetString hands back unchanged.
 */
namespace Sylenix.Dental {
    public sealed class LocString {
        string mText;

        public LocString(string text) { mText = text; }

        public string GetString() { return mText; }
    }
}
