// Stand-in for the native dental engine (fmdental's domain and property objects, the app globals, veltezo's message
// list), which can't be had here. Each native object is a block that holds a GCHandle to a managed body; the engine
// notifies the observers registered with an object through the slots of fmdental.observer. The public calls are the
// host's part: creating objects and changing them as the engine would.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Sylenix.Dental.fmdental;

namespace Sylenix.Dental.fmdental
{
    // The engine's observer interface: the first field of an observer; the engine calls the slots that are set.
    unsafe struct observer
    {
        internal delegate*<observer*, domainObject*, void> objectAdded, objectRemoved;
        internal delegate*<observer*, string, void> fieldChanged, propertyInfoChanged;
        internal delegate*<observer*, void> messagesChanged;
    }

    unsafe class Subject
    {
        internal readonly List<IntPtr> mObservers = new List<IntPtr>();

        internal static T* New<T>(Subject body) where T : unmanaged
        {
            T* p = (T*)Module1.@new((ulong)sizeof(T));
            *(IntPtr*)p = GCHandle.ToIntPtr(GCHandle.Alloc(body));
            return p;
        }

        internal static Subject Of(IntPtr handle) { return (Subject)GCHandle.FromIntPtr(handle).Target; }

        internal void objectChanged(domainObject* child, bool added)
        {
            foreach (observer* o in Observers())
            {
                delegate*<observer*, domainObject*, void> slot = added ? o->objectAdded : o->objectRemoved;
                if (slot != null) slot(o, child);
            }
        }

        internal void fieldChanged(string name, bool info)
        {
            foreach (observer* o in Observers())
            {
                delegate*<observer*, string, void> slot = info ? o->propertyInfoChanged : o->fieldChanged;
                if (slot != null) slot(o, name);
            }
        }

        internal void messagesChanged()
        {
            foreach (observer* o in Observers()) if (o->messagesChanged != null) o->messagesChanged(o);
        }

        observer*[] Observers()
        {
            observer*[] list = new observer*[mObservers.Count];
            for (int i = 0; i < list.Length; i++) list[i] = (observer*)mObservers[i];
            return list;
        }
    }

    class DomainBody : Subject
    {
        internal string mID, mDisplayName;
        internal readonly List<IntPtr> mChildren = new List<IntPtr>();
        internal readonly Dictionary<string, object> mFields = new Dictionary<string, object>();
    }

    unsafe class Property
    {
        internal string mName, mCategory;
        internal object mValue, mDefault;
        internal global::fmdental.propertyFlags mFlags;

        internal void setFlags(bool valid, bool locked)
        {
            fixed (global::fmdental.propertyFlags* f = &mFlags)
            {
                Module1.SetPropertyFlagValid(f, valid);
                Module1.SetPropertyFlagLocked(f, locked);
            }
        }
    }

    class PropertyBody : DomainBody
    {
        internal readonly List<Property> mProperties = new List<Property>();
        internal Property find(string name) { return mProperties.Find(p => p.mName == name); }
    }

    public unsafe struct domainObject
    {
        IntPtr mBody;
        DomainBody body { get { return (DomainBody)Subject.Of(mBody); } }

        public static domainObject* create(string id, string displayName)
        {
            DomainBody b = new DomainBody();
            b.mID = id; b.mDisplayName = displayName;
            return Subject.New<domainObject>(b);
        }

        internal string getID() { return body.mID; }
        internal string getDisplayName() { return body.mDisplayName; }
        internal void addObserver(observer* o) { body.mObservers.Add((IntPtr)o); }
        internal void removeObserver(observer* o) { body.mObservers.Remove((IntPtr)o); }

        public void addChild(domainObject* child)
        {
            body.mChildren.Add((IntPtr)child);
            body.objectChanged(child, true);
        }

        public void removeChild(domainObject* child)
        {
            if (body.mChildren.Remove((IntPtr)child)) body.objectChanged(child, false);
        }

        public void setField(string name, object value)
        {
            object old;
            if (body.mFields.TryGetValue(name, out old) && Equals(old, value)) return;
            body.mFields[name] = value;
            body.fieldChanged(name, false);
        }
    }

    // A domain object with properties: the same block, so that a pointer to it is one to its domainObject too.
    public unsafe struct propertyObject
    {
        IntPtr mBody;
        PropertyBody body { get { return (PropertyBody)Subject.Of(mBody); } }
        static propertyObject* sAppGlobals;

        public static propertyObject* create(string id, string displayName)
        {
            PropertyBody b = new PropertyBody();
            b.mID = id; b.mDisplayName = displayName;
            return Subject.New<propertyObject>(b);
        }

        // The application's globals: one property object for the process.
        public static propertyObject* getAppGlobals()
        {
            if (sAppGlobals == null) sAppGlobals = create("AppGlobals", "Application globals");
            return sAppGlobals;
        }

        public void addProperty(string name, string category, object value, object defaultValue, bool visible)
        {
            Property p = new Property();
            p.mName = name; p.mCategory = category; p.mValue = value; p.mDefault = defaultValue;
            p.mFlags._Bits = visible ? 1 : 0;
            p.setFlags(true, false);
            body.mProperties.Add(p);
        }

        public void setFlags(string name, bool valid, bool locked)
        {
            Property p = body.find(name);
            if (p == null) return;
            p.setFlags(valid, locked);
            body.fieldChanged(name, true);
        }

        internal string[] getPropertyNames() { return body.mProperties.Select(p => p.mName).ToArray(); }

        internal global::fmdental.propertyInfo* getInfo(string name, fm.dataAccessFlags* flags)
        {
            Property p = body.find(name);
            if (p == null) return null;
            global::fmdental.propertyInfo* info = (global::fmdental.propertyInfo*)Module1.@new((ulong)sizeof(global::fmdental.propertyInfo));
            info->_Name = GCHandle.ToIntPtr(GCHandle.Alloc(p.mName));
            info->_Category = GCHandle.ToIntPtr(GCHandle.Alloc(p.mCategory));
            info->_Flags = p.mFlags;
            return info;
        }

        internal object getValue(string name, fm.dataAccessFlags* flags)
        {
            Property p = body.find(name);
            if (p == null) return null;
            return (flags->_Bits & (int)fm.dataAccessFlags.eFlags.defaultValue) != 0 ? p.mDefault : p.mValue;
        }

        internal bool setValue(string name, object value, fm.dataAccessFlags* flags)
        {
            Property p = body.find(name);
            if (p == null) return false;
            if ((p.mFlags._Bits & 4) != 0 && (flags->_Bits & (int)fm.dataAccessFlags.eFlags.ignoreLock) == 0) return false;
            if ((flags->_Bits & (int)fm.dataAccessFlags.eFlags.defaultValue) != 0) p.mDefault = value;
            else if (!Equals(p.mValue, value))
            {
                p.mValue = value;
                body.fieldChanged(name, false);
            }
            return true;
        }
    }
}

namespace veltezo
{
    class Message
    {
        internal string mID, mText;
        internal int mSeverity;
    }

    class MessagesBody : Subject
    {
        internal readonly List<Message> mItems = new List<Message>();
    }

    // An object's message list; severity as MessageSeverity counts it (0 info, 1 warning, 2 error).
    public unsafe struct objectMessages
    {
        IntPtr mBody;
        MessagesBody body { get { return (MessagesBody)Subject.Of(mBody); } }

        public static objectMessages* create() { return Subject.New<objectMessages>(new MessagesBody()); }

        public void add(string id, string text, int severity)
        {
            Message m = new Message();
            m.mID = id; m.mText = text; m.mSeverity = severity;
            body.mItems.Add(m);
            body.messagesChanged();
        }

        public bool remove(string id)
        {
            if (body.mItems.RemoveAll(m => m.mID == id) == 0) return false;
            body.messagesChanged();
            return true;
        }

        internal const_objectMessagesIterator* begin() { return const_objectMessagesIterator.create(body.mItems, 0); }
        internal const_objectMessagesIterator* end() { return const_objectMessagesIterator.create(body.mItems, body.mItems.Count); }
        internal void addObserver(observer* o) { body.mObservers.Add((IntPtr)o); }
        internal void removeObserver(observer* o) { body.mObservers.Remove((IntPtr)o); }
    }

    // A position in a message list; it holds the list through a GCHandle, which DisposeMessagesIterator frees.
    unsafe struct const_objectMessagesIterator
    {
        internal IntPtr mItems;
        internal int mIndex;

        internal static const_objectMessagesIterator* create(List<Message> items, int index)
        {
            const_objectMessagesIterator* it = (const_objectMessagesIterator*)Module1.@new(0x38UL);
            it->mItems = GCHandle.ToIntPtr(GCHandle.Alloc(items));
            it->mIndex = index;
            return it;
        }

        Message current { get { return ((List<Message>)GCHandle.FromIntPtr(mItems).Target)[mIndex]; } }
        internal string id() { return current.mID; }
        internal string text() { return current.mText; }
        internal int severity() { return current.mSeverity; }
        internal void next() { mIndex++; }
    }
}

internal static unsafe partial class Module1
{
    internal static void DisposeMessagesIterator(veltezo.const_objectMessagesIterator* it)
    {
        if (it->mItems != IntPtr.Zero) GCHandle.FromIntPtr(it->mItems).Free();
        it->mItems = IntPtr.Zero;
    }

    internal static bool MessagesIteratorEquals(veltezo.const_objectMessagesIterator* a, veltezo.const_objectMessagesIterator* b)
    {
        return a->mIndex == b->mIndex && GCHandle.FromIntPtr(a->mItems).Target == GCHandle.FromIntPtr(b->mItems).Target;
    }
}
