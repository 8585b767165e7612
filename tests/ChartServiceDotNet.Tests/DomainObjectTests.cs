/*
 * Exercises DomainObject, the managed wrapper of a native domainObject. Changes made straight on
 * the native object reach the wrapper's events, and equality and ordering follow the native ID.
 * The observer that raises the events lets go of the wrapper once no handler remains or the
 * wrapper is disposed.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Sylenix.Dental;
using Xunit;
using Native = Sylenix.Dental.fmdental;

public unsafe class DomainObjectTests
{
    [Fact]
    public void EventsReportChildrenAndFieldsOfTheWrappedObject()
    {
        Native.domainObject* tooth = Native.domainObject.create("T11", "Tooth 11");
        Native.domainObject* finding = Native.domainObject.create("F1", "Caries");
        DomainObject wrapper = new DomainObject(tooth);
        List<string> seen = new List<string>();
        // The sender is the wrapper itself, so casting it and reading ID gives the tooth's ID; for
        // ObjectAdded and ObjectRemoved the second argument is a DomainObject for the child.
        wrapper.FieldChanged += (s, name) => seen.Add("field " + name + " of " + ((DomainObject)s).ID);
        wrapper.ObjectAdded += (s, o) => seen.Add("added " + ((DomainObject)o).ID);
        wrapper.ObjectRemoved += (s, o) => seen.Add("removed " + ((DomainObject)o).ID);

        tooth->setField("Mobility", 2);
        tooth->addChild(finding);
        tooth->removeChild(finding);

        Assert.Equal("T11", wrapper.ID);
        Assert.Equal(new[] { "field Mobility of T11", "added F1", "removed F1" }, seen);
    }

    [Fact]
    public void EqualityFollowsTheNativeId()
    {
        Native.domainObject* t11 = Native.domainObject.create("T11", "Tooth 11");
        DomainObject a = new DomainObject(t11), b = new DomainObject(t11);
        DomainObject other = new DomainObject(Native.domainObject.create("T12", "Tooth 12"));

        Assert.True(a.Equals(b));
        Assert.Equal(a.GetHashCode(), b.GetHashCode());
        Assert.False(a.Equals(other));
        Assert.True(a.CompareTo(other) < 0);
        // A wrapper made with no native object has a null ID and hash 0, and two such wrappers are
        // equal; CompareTo gives -1 for null and for anything that is not a DomainObject, even a
        // string equal to the ID.
        Assert.Null(new DomainObject().ID);
        Assert.Equal(0, new DomainObject().GetHashCode());
        Assert.True(new DomainObject().Equals(new DomainObject()));
        Assert.Equal(-1, a.CompareTo(null));
        Assert.Equal(-1, a.CompareTo("T11"));
    }

    [Fact]
    public void ObserverIsReleasedWithTheLastHandlerAndOnDispose()
    {
        Native.domainObject* tooth = Native.domainObject.create("T21", "Tooth 21");
        WeakReference unsubscribed = SubscribeAndUnsubscribe(tooth);
        DomainObject disposed = new DomainObject(tooth);
        int calls = 0;
        disposed.FieldChanged += (s, n) => calls++;

        // Counted once; after Dispose the second setField no longer reaches the handler, so calls
        // stays 1.
        tooth->setField("Mobility", 1);
        disposed.Dispose();
        tooth->setField("Mobility", 2);
        GC.Collect();

        Assert.Equal(1, calls);
        Assert.False(unsubscribed.IsAlive);
    }

    /// <summary>
    /// NoInlining keeps the wrapper a local of its own frame, so after the call returns nothing on
    /// the test's stack roots it; IsAlive being false after GC.Collect shows that removing the last
    /// handlers released it.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static WeakReference SubscribeAndUnsubscribe(Native.domainObject* tooth)
    {
        DomainObject wrapper = new DomainObject(tooth);
        ObjectAddedHandler added = (s, o) => { };
        FieldChangedHandler changed = (s, n) => { };
        wrapper.ObjectAdded += added;
        wrapper.FieldChanged += changed;
        wrapper.ObjectAdded -= added;
        wrapper.FieldChanged -= changed;
        return new WeakReference(wrapper);
    }
}
