/*
 * Wraps a native property object: GetInfo, GetValue and SetValue pass a property name with access
 * flags built from defaultValue and ignoreLock, GetProperties lists the names, and the category
 * queries filter those names through GetInfo. A native observer block forwards property-info
 * changes to raise_PropertyInfoChanged. Dispose unregisters that block when disposing is true,
 * only forgets it otherwise, and runs the base Dispose either way.
 */
using System;
using System.Linq;

namespace Sylenix.Dental
{
  public partial class Properties
  {
    unsafe fmdental.propertyObject *propertyObject() { return (fmdental.propertyObject*)GetUnmanaged(); }

    public unsafe string ObjectDisplayName {
      // The cast reads the same pointer as a domainObject for getDisplayName; a null native object
      // gives null.
      get { fmdental.domainObject *p = (fmdental.domainObject*)propertyObject(); string n = p==null ? null : p->getDisplayName(); GC.KeepAlive(this); return n; }
    }

    /// <summary>
    /// Each true argument adds its flag, e.g. (true, false) gives defaultValue alone and (false,
    /// false) gives none.
    /// </summary>
    static unsafe fm.dataAccessFlags accessFlags(bool defaultValue, bool ignoreLock) {
      fm.dataAccessFlags f;
      Module1.SetDataAccessFlags(&f, (defaultValue ? fm.dataAccessFlags.eFlags.defaultValue : fm.dataAccessFlags.eFlags.none)
                                   | (ignoreLock ? fm.dataAccessFlags.eFlags.ignoreLock : fm.dataAccessFlags.eFlags.none));
      return f;
    }

    public virtual unsafe PropertyInfo GetInfo(string n, bool defaultValue, bool ignoreLock) {
      fmdental.propertyObject *p = propertyObject();
      fm.dataAccessFlags f = accessFlags(defaultValue, ignoreLock);
      global::fmdental.propertyInfo *pi = p==null ? null : p->getInfo(n, &f);
      PropertyInfo info = null;
      // The native info is destroyed as soon as the wrapper is built, so PropertyInfo cannot keep
      // using pi; a null pi gives null.
      if (pi!=null) { info = new PropertyInfo(pi); Module1.DestroyPropertyInfo(pi, 1); }
      GC.KeepAlive(this);
      return info;
    }

    public virtual unsafe object GetValue(string n, bool defaultValue, bool ignoreLock) {
      fmdental.propertyObject *p = propertyObject();
      fm.dataAccessFlags f = accessFlags(defaultValue, ignoreLock);
      object o = p==null ? null : p->getValue(n, &f);
      GC.KeepAlive(this);
      return o;
    }

    public virtual unsafe bool SetValue(string n, object o, bool defaultValue, bool ignoreLock) {
      fmdental.propertyObject *p = propertyObject();
      fm.dataAccessFlags f = accessFlags(defaultValue, ignoreLock);
      // False both when there is no native object and when the native setValue refuses.
      bool done = p!=null && p->setValue(n, o, &f);
      GC.KeepAlive(this);
      return done;
    }

    public virtual unsafe string[] GetProperties() {
      fmdental.propertyObject *p = propertyObject();
      // No native object gives an empty array, not null.
      string[] names = p==null ? new string[0] : p->getPropertyNames();
      GC.KeepAlive(this);
      return names;
    }

    public virtual string[] GetProperties(string cat) {
      // One GetInfo call per name; the category match uses string ==, which is ordinal and
      // case-sensitive.
      return GetProperties().Select(n => GetInfo(n)).Where(i => i.Category==cat).Select(i => i.Name).ToArray();
    }

    public virtual string[] GetCategories(bool onlyVisibleProps) {
      // With onlyVisibleProps false every property counts; Distinct collapses repeats, e.g.
      // categories A, B, A give A, B.
      return GetProperties().Select(n => GetInfo(n)).Where(i => !onlyVisibleProps || i.Visible).Select(i => i.Category).Distinct().ToArray();
    }

    unsafe void setupObserver() {
      fmdental.domainObject *p = (fmdental.domainObject*)propertyObject();
      if (p==null) return;
      propertiesObserver *o = (propertiesObserver*)Module1.@new((ulong)sizeof(propertiesObserver));
      *o = default(propertiesObserver);
      o->mBase.propertyInfoChanged = &propertiesObserver.propertyInfoChanged;
      Module1.AssignProperties(&o->mWrapper, this);
      o->mpObject = p;
      p->addObserver(&o->mBase);
      mpObserver = o;
    }

    void checkObserverRequired() { if (mpPropinfoChanged==null) removeObserver(); }

    unsafe void removeObserver() {
      if (mpObserver==null) return;
      mpObserver->mpObject->removeObserver(&mpObserver->mBase);
      Module1.FreeGcHandle(&mpObserver->mWrapper);
      Module1.delete(mpObserver, (ulong)sizeof(propertiesObserver));
      mpObserver = null;
    }

    unsafe void clearObserver() { mpObserver = null; }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing) {
      try {
      // The finally runs base.Dispose even if removing the observer throws.
      if (disposing) removeObserver();
      else clearObserver();
      }
      finally { base.Dispose(disposing); }
    }
  }

  unsafe struct propertiesObserver
  {
    internal fmdental.observer mBase;
    internal msclr.PropertiesGcRoot mWrapper;
    internal fmdental.domainObject *mpObject;

    internal static void propertyInfoChanged(fmdental.observer *o, string pn) {
      Properties w = Module1.GetProperties(&((propertiesObserver*)o)->mWrapper);
      w.raise_PropertyInfoChanged(w, pn);
    }
  }
}
