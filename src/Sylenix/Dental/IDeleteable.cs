/*
 * Lets an object be flagged as deleted; IsDeleted's bool marshals as one byte.
 */
using System.Runtime.InteropServices;

namespace Sylenix.Dental {
    public interface IDeleteable {
        void SetDeleted();

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsDeleted();
    }
}
