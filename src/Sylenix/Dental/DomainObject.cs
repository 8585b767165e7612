/*
 * Wraps a native domain object: ID reads through the unmanaged pointer, CompareTo orders wrappers
 * by ID, and a native observer block routes the engine's child-added, child-removed and
 * field-changed callbacks to this wrapper's raise methods. setupObserver builds and registers the
 * block, and checkObserverRequired tears it down once no handler field is set.
 */
using System;

namespace Sylenix.Dental
{
  public partial class DomainObject
  {
    public unsafe DomainObject(fmdental.domainObject *p) : base(p) { }

    unsafe fmdental.domainObject *domainObject() { return (fmdental.domainObject*)GetUnmanaged(); }

    public unsafe string ID {
      // KeepAlive holds this wrapper reachable until the native call has returned.
      get { string id = domainObject()==null ? null : domainObject()->getID(); GC.KeepAlive(this); return id; }
    }

    public int CompareTo(Object obj)
    {
      if (obj==null) return -1;

      DomainObject o = obj as DomainObject;
      if (o==null) return -1;

      // Ordinal, char by char: "A2" sorts after "A10" because '2' follows '1'.
      return String.CompareOrdinal(ID, o.ID);
    }

    unsafe void setupObserver() {
      fmdental.domainObject *p = domainObject();
      if (p==null) return;
      domainObjectObserver *o = (domainObjectObserver*)Module1.@new((ulong)sizeof(domainObjectObserver));
      *o = default(domainObjectObserver);
      o->mBase.objectAdded = &domainObjectObserver.objectAdded;
      o->mBase.objectRemoved = &domainObjectObserver.objectRemoved;
      o->mBase.fieldChanged = &domainObjectObserver.fieldChanged;
      // The stored GC handle lets the static callbacks find this wrapper from the observer pointer
      // alone.
      Module1.AssignGcHandle(&o->mWrapper, this);
      o->mpObject = p;
      p->addObserver(&o->mBase);
      mpObserver = o;
    }

    void checkObserverRequired() {
      if (mpObjectAdded==null && mpObjectRemoved==null && mpFieldChanged==null) removeObserver();
    }

    unsafe void removeObserver() {
      if (mpObserver==null) return;
      // Unregisters first, then frees the handle and block, so the engine holds no pointer to
      // freed memory.
      mpObserver->mpObject->removeObserver(&mpObserver->mBase);
      Module1.FreeGcHandle(&mpObserver->mWrapper);
      Module1.delete(mpObserver, (ulong)sizeof(domainObjectObserver));
      mpObserver = null;
    }

    unsafe void clearObserver() { mpObserver = null; }
  }

  unsafe struct domainObjectObserver
  {
    internal fmdental.observer mBase;
    internal msclr.DomainObjectGcRoot mWrapper;
    internal fmdental.domainObject *mpObject;

    static DomainObject wrapper(fmdental.observer *o) { return Module1.GetDomainObject(&((domainObjectObserver*)o)->mWrapper); }

    internal static void objectAdded(fmdental.observer *o, fmdental.domainObject *child) { DomainObject w = wrapper(o); w.raise_ObjectAdded(w, new DomainObject(child)); }
    internal static void objectRemoved(fmdental.observer *o, fmdental.domainObject *child) { DomainObject w = wrapper(o); w.raise_ObjectRemoved(w, new DomainObject(child)); }
    internal static void fieldChanged(fmdental.observer *o, string fn) { DomainObject w = wrapper(o); w.raise_FieldChanged(w, fn); }
  }
}
