/*
 * Callback signature signalling that sender's messages changed, without saying which ones.
 */
using System;

namespace Sylenix.Dental {
    public delegate void MessagesChangedHandler(Object sender);
}
