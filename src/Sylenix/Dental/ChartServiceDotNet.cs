/*
 * These are managed wrappers over unmanaged domain objects, plus small value holders for messages
 * and enumeration choices. Each event accessor pair keeps a managed delegate list. Adding a
 * handler while mpObserver is null calls setupObserver, and removing the last handler calls
 * checkObserverRequired. Each public raise_ method fires its delegate list. Dispose tears the
 * observer down by a different call depending on whether it runs from Dispose or from
 * finalization, then always hands over to the base class. AppGlobals reads application identity
 * strings from the AppBase.Application singleton.
 */
using Sylenix.Utils;
using System;

namespace Sylenix.Dental
{
  public partial class DomainObject : WrappedUnmanaged
  {
    public DomainObject() : base(true) { }

    public unsafe event ObjectAddedHandler ObjectAdded {
      add {
        // Since setupObserver runs only while mpObserver is null, later subscriptions reuse the
        // observer already set up.
        if (mpObserver==null) setupObserver();
        mpObjectAdded+=value;
      }
      remove {
        mpObjectAdded-=value;
        // A delegate list becomes null only after its last handler is removed, so the check runs
        // once per emptying, not on every removal.
        if (mpObjectAdded==null) checkObserverRequired();
      }
    }

    ObjectAddedHandler mpObjectAdded;
    [System.Runtime.CompilerServices.SpecialName]
    public void raise_ObjectAdded(object pSender, object pObj) { if (mpObjectAdded!=null) mpObjectAdded(pSender,pObj); }

    public unsafe event ObjectRemovedHandler ObjectRemoved {
      add {
        if (mpObserver==null) setupObserver();
        mpObjectRemoved+=value;
      }
      remove {
        mpObjectRemoved-=value;
        if (mpObjectRemoved==null) checkObserverRequired();
      }
    }

    ObjectRemovedHandler mpObjectRemoved;
    [System.Runtime.CompilerServices.SpecialName]
    public void raise_ObjectRemoved(object pSender, object pObj) { if (mpObjectRemoved!=null) mpObjectRemoved(pSender,pObj); }

    public unsafe event FieldChangedHandler FieldChanged {
      add {
        if (mpObserver==null) setupObserver();
        mpFieldChanged+=value;
      }
      remove {
        mpFieldChanged-=value;
        if (mpFieldChanged==null) checkObserverRequired();
      }
    }

    FieldChangedHandler mpFieldChanged;
    [System.Runtime.CompilerServices.SpecialName]
    public void raise_FieldChanged(object pSender, string fn) { if (mpFieldChanged!=null) mpFieldChanged(pSender,fn); }

    /// <summary>
    /// Equality is defined by CompareTo returning 0, so GetHashCode below must agree with it:
    /// objects that compare equal need equal IDs.
    /// </summary>
    public override bool Equals(Object obj) { return CompareTo(obj)==0; }
    /// <summary>
    /// A null ID hashes to 0.
    /// </summary>
    public override int GetHashCode() { return ID==null ? 0 : ID.GetHashCode(); }

    /// <summary>
    /// Stays null until a first event subscription triggers setupObserver.
    /// </summary>
    unsafe domainObjectObserver *mpObserver;

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing) {
      try {
      if (disposing) removeObserver();
      else clearObserver();
      }
      finally { base.Dispose(disposing); }
    }
  }

  /// <summary>
  /// An immutable message record whose constructor is internal, so only code in this assembly can
  /// create one.
  /// </summary>
  public sealed class ObjectMessageItem
  {
    public string ID { get { return mMsgId; } }
    public LocString Message { get { return mLoc; } }
    public MessageSeverity Severity { get { return mSev; } }

    String mMsgId;
    LocString mLoc;
    MessageSeverity mSev;

    internal ObjectMessageItem(String id, LocString msg, MessageSeverity sev) { mMsgId = id; mLoc = msg; mSev = sev; }
  }

  public sealed partial class ObjectMessages : WrappedUnmanaged, System.Collections.Generic.IEnumerable<ObjectMessageItem>
  {
    public unsafe event MessagesChangedHandler MessagesChanged
    {
      add {
        if (mpObserver==null) setupObserver();
        mpMessagesChanged+=value;
      }
      remove {
        mpMessagesChanged-=value;
        if (mpMessagesChanged==null) checkObserverRequired();
      }
    }

    MessagesChangedHandler mpMessagesChanged;
    [System.Runtime.CompilerServices.SpecialName]
    public void raise_MessagesChanged(object pSender) { if (mpMessagesChanged!=null) mpMessagesChanged(pSender); }

    unsafe objectMessagesObserver *mpObserver;

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected sealed override void Dispose(bool disposing) {
      try {
      if (disposing) removeObserver();
      else clearObserver();
      }
      finally { base.Dispose(disposing); }
    }
  }

  public sealed class EnumItem
  {
    /// <summary>
    /// The raw value is stored as object, so comparison below depends on its runtime type.
    /// </summary>
    object itemValue;
    LocString itemLabel;

    public EnumItem(object value, LocString label) {
      itemValue = value; itemLabel = label;
    }

    public object Value { get { return itemValue; } }

    public LocString Label { get { return itemLabel; } }

    /// <summary>
    /// A null label yields an empty string rather than null.
    /// </summary>
    public sealed override string ToString() { return itemLabel==null ? String.Empty : itemLabel.GetString(); }

    /// <summary>
    /// A null or non-EnumItem argument yields -1. If both values implement IComparable, their own
    /// comparison decides; for example, boxed ints 3 and 5 give a negative result. Otherwise the
    /// result is 0 when Object.Equals holds and -1 when it does not.
    /// </summary>
    public int CompareTo(object obj)
    {
      if (obj==null) return -1;

      EnumItem oi = obj as EnumItem;
      if (oi==null) return -1;

      object l = itemValue, r = oi.itemValue;
      System.IComparable li = l as System.IComparable;
      System.IComparable ri = r as System.IComparable;

      return (li!=null && ri!=null) ? li.CompareTo(ri) : (Object.Equals(l, r) ? 0 : -1);
    }

    public sealed override bool Equals(Object obj) { return CompareTo(obj)==0; }
    /// <summary>
    /// This hash follows the value, so two items that compare equal hash alike when the value
    /// type's hash agrees with its comparison.
    /// </summary>
    public sealed override int GetHashCode() { return itemValue==null ? 0 : itemValue.GetHashCode(); }
  }

  public sealed class PropConv
  {
  }

  public partial class Properties : DomainObject, IProperties
  {
    /// <summary>
    /// The property object pointer is cast to the domain object pointer the base constructor takes.
    /// </summary>
    public unsafe Properties(Sylenix.Dental.fmdental.propertyObject *p) : base((fmdental.domainObject*)p) { }

    public override string ToString() { return ObjectDisplayName; }

    /// <summary>
    /// These one-argument overloads forward with both flags false.
    /// </summary>
    public virtual PropertyInfo GetInfo(string n) { return GetInfo(n,false,false); }
    public virtual object GetValue(string n) { return GetValue(n,false,false); }
    public virtual bool SetValue(string n, object o) { return SetValue(n,o,false,false); }

    public virtual unsafe event PropertyInfoChangedHandler PropertyInfoChanged {
      add {
        if (mpObserver==null) setupObserver();
        mpPropinfoChanged+=value;
      }
      remove {
        mpPropinfoChanged-=value;
        if (mpPropinfoChanged==null) checkObserverRequired();
      }
    }

    PropertyInfoChangedHandler mpPropinfoChanged;
    [System.Runtime.CompilerServices.SpecialName]
    public virtual void raise_PropertyInfoChanged(object pSender, string fn) { if (mpPropinfoChanged!=null) mpPropinfoChanged(pSender,fn); }

    public new virtual event FieldChangedHandler FieldChanged {
      // This forwards to DomainObject's event, so handlers share the base delegate list and base
      // observer.
      add { base.FieldChanged+=value; } remove { base.FieldChanged-=value; } }

    [System.Runtime.CompilerServices.SpecialName]
    public new virtual void raise_FieldChanged(object pSender, string fn) { base.raise_FieldChanged(pSender,fn); }

    /// <summary>
    /// This field hides the base mpObserver, and PropertyInfoChanged's accessors test this one.
    /// </summary>
    unsafe propertiesObserver *mpObserver;
  }

  public class PropertiesCreator
  {
  }

  public sealed partial class AppGlobals : Sylenix.Dental.Properties
  {
    /// <summary>
    /// Both teardown paths only reset the unmanaged handle to 0.
    /// </summary>
    unsafe void removeAppGlobals() { SetUnmanaged(0); }
    unsafe void clearAppGlobals() { SetUnmanaged(0); }

    /// <summary>
    /// Module1.InitAppGlobals is called only when appGlobals() returns non-null. GC.KeepAlive keeps
    /// this wrapper reachable until the native call finishes, so finalization cannot release the
    /// handle mid-call.
    /// </summary>
    public unsafe void ClearUndefinedValues() { if (appGlobals()!=null) Module1.InitAppGlobals(appGlobals()); GC.KeepAlive(this); }

    /// <summary>
    /// These values come from the application singleton, not from the wrapped unmanaged object.
    /// </summary>
    public string OverlayId() { return AppBase.Application.Instance.Overlay; }
    public string InternalOverlayId() { return AppBase.Application.Instance.InternalOverlay; }
    public string AppId() { return AppBase.Application.Instance.AppID; }
    public string AppName() { return AppBase.Application.Instance.AppName; }
    public string AppVersion() { return AppBase.Application.Instance.AppVersion; }

    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected sealed override void Dispose(bool disposing) {
      try {
      if (disposing) removeAppGlobals();
      else clearAppGlobals();
      } finally { base.Dispose(disposing); }
    }
  }
}
