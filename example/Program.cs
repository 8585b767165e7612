/*
 * Runs a console demo of the managed dental wrappers. It fills in the application's identity and
 * creates native tooth, finding and message objects plus two application globals, then wraps each
 * object in turn inside a using block. In each block, handlers are subscribed first and changes
 * are then made through the native pointers, so any event the wrappers raise appears as console
 * output.
 */
using System;
using Sylenix.AppBase;
using Sylenix.Dental;
using Native = Sylenix.Dental.fmdental;

unsafe
{
    // The host's part: the application's identity and the engine's objects.
    Application.Instance.AppID = "CHART";
    Application.Instance.AppName = "Dental Chart";
    Application.Instance.AppVersion = "2.1";
    Application.Instance.Overlay = "EU";
    Application.Instance.InternalOverlay = "EU-INT";
    // The raw pointers are kept so that later steps can change the native objects directly rather
    // than going through the wrappers.
    Native.domainObject* tooth = Native.domainObject.create("T11", "Tooth 11");
    Native.propertyObject* finding = Native.propertyObject.create("F11", "Finding 11");
    finding->addProperty("Surface", "Finding", "MO", "O", true);
    finding->addProperty("Depth", "Finding", 3, 0, true);
    finding->addProperty("Note", "Admin", "", "", false);
    veltezo.objectMessages* messages = veltezo.objectMessages.create();
    // Units is given null as its value and mm in the next slot, while Language has both slots
    // filled.
    Native.propertyObject.getAppGlobals()->addProperty("Units", "General", null, "mm", true);
    Native.propertyObject.getAppGlobals()->addProperty("Language", "General", "de", "en", true);

    // DomainObject: identity and change events.
    using (DomainObject t11 = new DomainObject(tooth))
    {
        t11.ObjectAdded += (s, o) => Console.WriteLine($"{((DomainObject)s).ID}: added {((DomainObject)o).ID}");
        t11.ObjectRemoved += (s, o) => Console.WriteLine($"{((DomainObject)s).ID}: removed {((DomainObject)o).ID}");
        t11.FieldChanged += (s, f) => Console.WriteLine($"{((DomainObject)s).ID}: field {f} changed");
        // Compares against a fresh wrapper over the same native pointer, which shows whether
        // equality follows the native object or the wrapper instance.
        Console.WriteLine($"ID {t11.ID}, equals a second wrapper: {t11.Equals(new DomainObject(tooth))}");
        Native.domainObject* caries = Native.domainObject.create("F1", "Caries");
        tooth->addChild(caries);
        tooth->setField("Mobility", 1);
        tooth->removeChild(caries);
    }

    // Properties: values, info and categories.
    using (Properties props = new Properties(finding))
    {
        props.FieldChanged += (s, f) => Console.WriteLine($"{s}: {f} changed");
        props.PropertyInfoChanged += (s, p) => Console.WriteLine($"{s}: info of {p} changed");
        Console.WriteLine($"{props}: Surface {props.GetValue("Surface")}, set to DO: {props.SetValue("Surface", "DO")}");
        // The flags are changed before GetInfo because PropertyInfo copies the flag bits when it
        // is built and never reads them again.
        finding->setFlags("Depth", false, true);
        PropertyInfo depth = props.GetInfo("Depth");
        Console.WriteLine($"Depth: category {depth.Category}, visible {depth.Visible}, valid {depth.Valid}, locked {depth.Locked}");
        Console.WriteLine($"categories {string.Join(", ", props.GetCategories(false))}; visible {string.Join(", ", props.GetCategories(true))}");
        Console.WriteLine($"Finding: {string.Join(", ", props.GetProperties("Finding"))}; all: {string.Join(", ", props.GetProperties())}");
        // Nope is not a property of the finding, and the ?? covers a null result from GetValue.
        Console.WriteLine($"Nope: {props.GetValue("Nope") ?? "null"}, set {props.SetValue("Nope", 1)}");
    }

    // ObjectMessages, LocString and EnumItem.
    using (ObjectMessages list = new ObjectMessages(messages))
    {
        list.MessagesChanged += s => Console.WriteLine("messages changed");
        // The native add takes the severity as a plain int, hence the cast from MessageSeverity.
        messages->add("M1", "Tooth 11: surface missing", (int)MessageSeverity.Warning);
        messages->add("M2", "Tooth 12: depth out of range", (int)MessageSeverity.Error);
        foreach (ObjectMessageItem m in list) Console.WriteLine($"{m.ID} {m.Severity}: {m.Message.GetString()}");
    }
    // EnumItem and LocString are built from managed values only, so this line sits outside any
    // using block.
    Console.WriteLine($"enum item: {new EnumItem(2, new LocString("Mesial"))}");

    // AppGlobals: identity and globals.
    using (AppGlobals globals = new AppGlobals())
    {
        Console.WriteLine($"{globals.AppId()} {globals.AppName()} {globals.AppVersion()} {globals.OverlayId()} {globals.InternalOverlayId()}");
        globals.ClearUndefinedValues();
        Console.WriteLine($"Units {globals.GetValue("Units")}, Language {globals.GetValue("Language")}");
    }
}
