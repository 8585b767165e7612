/*
 * Tests the managed views over native message lists. ObjectMessages enumerates a
 * veltezo.objectMessages in the order messages were added. It raises MessagesChanged for each add
 * or remove until it is disposed or left without handlers. EnumItem pairs a value with a label
 * that only ToString uses.
 */
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Sylenix.Dental;
using Xunit;

public unsafe class ObjectMessagesTests
{
    [Fact]
    public void EnumeratesTheMessagesInOrder()
    {
        veltezo.objectMessages* list = veltezo.objectMessages.create();
        list->add("M1", "Tooth 11: surface missing", (int)MessageSeverity.Warning);
        list->add("M2", "Tooth 12: depth out of range", (int)MessageSeverity.Error);

        // Each item carries the ID, a LocString message read back with GetString, and the int
        // severity turned back into MessageSeverity.
        var items = new ObjectMessages(list).Select(m => (m.ID, m.Message.GetString(), m.Severity)).ToArray();

        Assert.Equal(new[] { ("M1", "Tooth 11: surface missing", MessageSeverity.Warning), ("M2", "Tooth 12: depth out of range", MessageSeverity.Error) }, items);
        Assert.Empty(new ObjectMessages(veltezo.objectMessages.create()));
    }

    [Fact]
    public void MessagesChangedUntilTheLastHandlerGoesOrDispose()
    {
        veltezo.objectMessages* list = veltezo.objectMessages.create();
        WeakReference unsubscribed = SubscribeAndUnsubscribe(list);
        ObjectMessages disposed = new ObjectMessages(list);
        int calls = 0;
        disposed.MessagesChanged += s => calls++;

        // The add and the remove raise one MessagesChanged each, giving 2; the add after Dispose
        // raises none.
        list->add("M1", "Tooth 11: surface missing", 1);
        list->remove("M1");
        disposed.Dispose();
        list->add("M2", "Tooth 12: depth out of range", 2);
        GC.Collect();

        Assert.Equal(2, calls);
        Assert.False(unsubscribed.IsAlive);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    static WeakReference SubscribeAndUnsubscribe(veltezo.objectMessages* list)
    {
        ObjectMessages messages = new ObjectMessages(list);
        MessagesChangedHandler handler = s => { };
        messages.MessagesChanged += handler;
        messages.MessagesChanged -= handler;
        return new WeakReference(messages);
    }

    [Fact]
    public void EnumItemShowsItsLabelAndComparesByValue()
    {
        EnumItem mesial = new EnumItem(2, new LocString("Mesial"));

        Assert.Equal("Mesial", mesial.ToString());
        // A null label gives an empty string; Equals, GetHashCode and CompareTo look only at the
        // value, so Mesial and Distal with value 2 are equal, and 2 sorts before 3.
        Assert.Equal("", new EnumItem(2, null).ToString());
        Assert.True(mesial.Equals(new EnumItem(2, new LocString("Distal"))));
        Assert.Equal(mesial.GetHashCode(), new EnumItem(2, null).GetHashCode());
        Assert.True(mesial.CompareTo(new EnumItem(3, null)) < 0);
        // Null, or a bare int 2 that is not an EnumItem, gives -1; a null value equals only
        // another null value.
        Assert.Equal(-1, mesial.CompareTo(null));
        Assert.Equal(-1, mesial.CompareTo(2));
        Assert.False(new EnumItem(null, null).Equals(mesial));
        Assert.True(new EnumItem(null, null).Equals(new EnumItem(null, null)));
    }
}
