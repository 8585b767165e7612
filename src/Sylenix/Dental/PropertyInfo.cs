/*
 * Takes a snapshot of a native property's name, category and flag bits, then answers from that
 * copy. Bit 1 is Visible, 2 is Valid and 4 is Locked, so flags 5 mean visible and locked but not
 * valid.
 */
namespace Sylenix.Dental {
    public sealed class PropertyInfo {
        string mName;
        string mCategory;
        int mFlags;

        internal unsafe PropertyInfo(global::fmdental.propertyInfo* pi) {
            mName = pi->getName(); mCategory = pi->getCategory(); mFlags = pi->_Flags._Bits;
        }

        public string Name { get { return mName; } }

        public string Category { get { return mCategory; } }

        public bool Visible { get { return (mFlags & 1) != 0; } }

        public bool Valid { get { return (mFlags & 2) != 0; } }

        public bool Locked { get { return (mFlags & 4) != 0; } }
    }
}
