internal static unsafe partial class Module1
{
    // Gives every global that has no value its default.
    internal static void InitAppGlobals(Sylenix.Dental.fmdental.propertyObject* globals)
    {
        fm.dataAccessFlags value, defaultValue;
        // value reads and writes past any lock, while defaultValue makes getValue return a
        // property's default.
        SetDataAccessFlags(&value, fm.dataAccessFlags.eFlags.ignoreLock);
        SetDataAccessFlags(&defaultValue, fm.dataAccessFlags.eFlags.defaultValue);
        foreach (string name in globals->getPropertyNames())
        {
            // Only null values are replaced, and a property that already holds a value keeps it.
            if (globals->getValue(name, &value) == null) globals->setValue(name, globals->getValue(name, &defaultValue), &value);
        }
    }
}
