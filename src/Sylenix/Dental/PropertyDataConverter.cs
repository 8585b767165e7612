/*
 * Converts values both ways between managed objects and unsafe valmebex.genericValue pointers.
 */
using System;

namespace Sylenix.Dental {
    public interface PropertyDataConverter {
        unsafe Object convertToManaged(valmebex.genericValue* gv);

        unsafe valmebex.genericValue* convertToUnmanaged(valmebex.genericValue* target, Object value);
    }
}
