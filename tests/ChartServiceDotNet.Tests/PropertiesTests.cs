/*
 * Drives Properties, partly through IProperties, over a native propertyObject built by Finding11.
 * The tests cover reading and writing values, reading each property's flags and listing categories
 * and names. They also check that native flag changes come back as PropertyInfoChanged until
 * Dispose.
 */
using System.Collections.Generic;
using Sylenix.Dental;
using Xunit;
using Native = Sylenix.Dental.fmdental;

public unsafe class PropertiesTests
{
    /// <summary>
    /// Builds a finding with Surface and Depth in category Finding and a hidden Note in Admin;
    /// addProperty takes name, category, value, default and visibility, so Surface holds MO with
    /// default O.
    /// </summary>
    static Native.propertyObject* Finding11()
    {
        Native.propertyObject* finding = Native.propertyObject.create("F11", "Finding 11");
        finding->addProperty("Surface", "Finding", "MO", "O", true);
        finding->addProperty("Depth", "Finding", 3, 0, true);
        finding->addProperty("Note", "Admin", "", "", false);
        return finding;
    }

    [Fact]
    public void ValuesInfoAndCategoriesByName()
    {
        Native.propertyObject* finding = Finding11();
        IProperties props = new Properties(finding);
        List<string> seen = new List<string>();
        props.FieldChanged += (s, name) => seen.Add("field " + name);
        props.PropertyInfoChanged += (s, name) => seen.Add("info " + name);

        Assert.Equal("MO", props.GetValue("Surface"));
        Assert.True(props.SetValue("Surface", "DO"));
        Assert.Equal("DO", props.GetValue("Surface"));
        PropertyInfo depth = props.GetInfo("Depth");
        Assert.Equal(("Depth", "Finding", true, true, false), (depth.Name, depth.Category, depth.Visible, depth.Valid, depth.Locked));
        // Native setFlags, taking valid then locked, raises PropertyInfoChanged for Depth;
        // together with the wrapper's SetValue on Surface this gives the two events expected
        // below.
        finding->setFlags("Depth", false, true);
        PropertyInfo changed = props.GetInfo("Depth");
        Assert.Equal((false, true), (changed.Valid, changed.Locked));
        Assert.Equal(new[] { "field Surface", "info Depth" }, seen);
        // Categories and names come back in the order the properties were added; false here keeps
        // the hidden Admin category.
        Assert.Equal(new[] { "Finding", "Admin" }, props.GetCategories(false));
        Assert.Equal(new[] { "Surface", "Depth" }, props.GetProperties("Finding"));
        Assert.Equal(new[] { "Surface", "Depth", "Note" }, props.GetProperties());
        Assert.Equal("Finding 11", props.ToString());
    }

    [Fact]
    public void UnknownNamesGiveNullOrFalse()
    {
        Properties props = new Properties(Finding11());

        Assert.Null(props.GetValue("Nope"));
        Assert.Null(props.GetInfo("Nope"));
        Assert.False(props.SetValue("Nope", 1));
    }

    [Fact]
    public void OnlyVisiblePropertiesCountWhenAsked()
    {
        Properties props = new Properties(Finding11());

        // Admin holds only the hidden Note, so it drops out when only visible properties count,
        // yet GetProperties by category still names Note.
        Assert.Equal(new[] { "Finding" }, props.GetCategories(true));
        Assert.Equal(new[] { "Note" }, props.GetProperties("Admin"));
    }

    [Fact]
    public void AccessFlagsReachTheEngine()
    {
        Native.propertyObject* finding = Finding11();
        Properties props = new Properties(finding);
        finding->setFlags("Depth", true, true);

        // The first flag reads the default O instead of the current MO; with Depth locked a plain
        // SetValue fails, while the last flag lets the write through.
        Assert.Equal("O", props.GetValue("Surface", true, false));
        Assert.False(props.SetValue("Depth", 5));
        Assert.True(props.SetValue("Depth", 5, false, true));
        Assert.Equal(5, props.GetValue("Depth"));
    }

    [Fact]
    public void PropertyInfoObserverIsReleasedOnDispose()
    {
        Native.propertyObject* finding = Finding11();
        Properties props = new Properties(finding);
        int calls = 0;
        props.PropertyInfoChanged += (s, n) => calls++;

        props.Dispose();
        finding->setFlags("Depth", false, false);

        // After Dispose the native flag change reaches no handler.
        Assert.Equal(0, calls);
    }
}
