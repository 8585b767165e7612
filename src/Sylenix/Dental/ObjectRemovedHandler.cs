/*
 * Callback signature passing the sender and the object that was removed.
 */
using System;

namespace Sylenix.Dental {
    public delegate void ObjectRemovedHandler(Object sender, Object removedObject);
}
