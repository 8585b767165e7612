/*
 * Checks AppGlobals against two sources: the identity strings it reads from Application.Instance,
 * and the engine's globals object reached through propertyObject.getAppGlobals(). Properties are
 * added to those globals before each wrapper is built. The globals outlive a wrapper, so a value
 * written through one wrapper is read by the next.
 */
using Sylenix.AppBase;
using Sylenix.Dental;
using Xunit;
using Native = Sylenix.Dental.fmdental;

public unsafe class AppGlobalsTests
{
    [Fact]
    public void IdentityComesFromTheHostsApplication()
    {
        Application.Instance.AppID = "CHART";
        Application.Instance.AppName = "Dental Chart";
        Application.Instance.AppVersion = "2.1";
        Application.Instance.Overlay = "EU";
        Application.Instance.InternalOverlay = "EU-INT";

        AppGlobals globals = new AppGlobals();

        Assert.Equal(("CHART", "Dental Chart", "2.1", "EU", "EU-INT"),
            (globals.AppId(), globals.AppName(), globals.AppVersion(), globals.OverlayId(), globals.InternalOverlayId()));
    }

    [Fact]
    public void ClearUndefinedValuesResetsOnlyThoseWithoutValue()
    {
        Native.propertyObject.getAppGlobals()->addProperty("Units", "General", "in", "mm", true);
        Native.propertyObject.getAppGlobals()->addProperty("Language", "General", "fr", "en", true);
        AppGlobals globals = new AppGlobals();
        // A null value leaves Units undefined, which ClearUndefinedValues resets to its default
        // "mm"; Language holds "de" and is kept.
        globals.SetValue("Units", null);
        globals.SetValue("Language", "de");

        globals.ClearUndefinedValues();

        Assert.Equal("mm", globals.GetValue("Units"));
        Assert.Equal("de", globals.GetValue("Language"));
    }

    [Fact]
    public void DisposeLeavesTheEnginesGlobals()
    {
        Native.propertyObject.getAppGlobals()->addProperty("Theme", "Display", "dark", "light", true);
        AppGlobals first = new AppGlobals();
        first.PropertyInfoChanged += (s, n) => { };
        first.SetValue("Theme", "contrast");

        // Dispose drops the wrapper and its handler but leaves the value in the engine, as the
        // fresh wrapper below reads "contrast" back.
        first.Dispose();

        Assert.Equal("contrast", new AppGlobals().GetValue("Theme"));
    }
}
