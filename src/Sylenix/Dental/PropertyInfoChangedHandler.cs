/*
 * Callback signature naming the property on sender whose PropertyInfo changed.
 */
using System;

namespace Sylenix.Dental {
    public delegate void PropertyInfoChangedHandler(Object sender, string propertyName);
    
}
