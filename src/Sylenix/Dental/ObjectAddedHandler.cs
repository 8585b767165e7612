/*
 * Callback signature passing the sender and the object that was added.
 */
using System;

namespace Sylenix.Dental {
    public delegate void ObjectAddedHandler(Object sender, Object addedObject);
}
