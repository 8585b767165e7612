/*
 * Callback signature reporting that the named field on sender changed.
 */
using System;

namespace Sylenix.Dental {
    public delegate void FieldChangedHandler(Object sender, string name);
}
