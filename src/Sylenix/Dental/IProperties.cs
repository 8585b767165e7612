/*
 * Exposes properties by name, grouped into categories, with metadata lookup, value getters and
 * setters, and events for value or metadata changes.
 */
using System;
using System.Runtime.InteropServices;

namespace Sylenix.Dental {
    public interface IProperties {
        string[] GetCategories([MarshalAs(UnmanagedType.U1)] bool onlyVisibleProps);

        string[] GetProperties(string cat);

        string[] GetProperties();

        PropertyInfo GetInfo(string name);

        Object GetValue(string name);

        /// <summary>
        /// The success flag marshals as a single byte for interop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        bool SetValue(string name, Object value);

        event FieldChangedHandler FieldChanged;

        event PropertyInfoChangedHandler PropertyInfoChanged;
    }
}
