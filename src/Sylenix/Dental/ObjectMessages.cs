/*
 * Wraps a native message list: GetEnumerator copies every message's id, text and severity into a
 * managed list, and a native observer block passes the list's change callback to
 * raise_MessagesChanged. setupObserver builds and registers that block, and checkObserverRequired
 * removes it once no MessagesChanged handler field is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Sylenix.Dental
{
  public sealed partial class ObjectMessages
  {
    public unsafe ObjectMessages(veltezo.objectMessages *p) : base(p) { }

    unsafe veltezo.objectMessages *objectMessages() { return (veltezo.objectMessages*)GetUnmanaged(); }

    public unsafe IEnumerator<ObjectMessageItem> GetEnumerator() {
      // The result is a snapshot, so later native changes don't affect an enumeration in progress;
      // a null native object gives an empty sequence.
      List<ObjectMessageItem> items = new List<ObjectMessageItem>();
      veltezo.objectMessages *p = objectMessages();
      if (p!=null) {
        veltezo.const_objectMessagesIterator *it = p->begin(), end = p->end();
        // The finally frees both native iterators even when reading a message throws.
        try {
          for (; Module1.MessagesIteratorNotEquals(it, end); it->next())
            items.Add(new ObjectMessageItem(it->id(), new LocString(it->text()), (MessageSeverity)it->severity()));
        }
        finally { Module1.DeleteMessagesIterator(it, 1); Module1.DeleteMessagesIterator(end, 1); }
      }
      GC.KeepAlive(this);
      return items.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

    unsafe void setupObserver() {
      veltezo.objectMessages *p = objectMessages();
      if (p==null) return;
      objectMessagesObserver *o = (objectMessagesObserver*)Module1.@new((ulong)sizeof(objectMessagesObserver));
      *o = default(objectMessagesObserver);
      o->mBase.messagesChanged = &objectMessagesObserver.messagesChanged;
      // The handle lets messagesChanged find this wrapper from the block.
      Module1.AssignObjectMessages(&o->mWrapper, this);
      o->mpObject = p;
      p->addObserver(&o->mBase);
      mpObserver = o;
    }

    void checkObserverRequired() { if (mpMessagesChanged==null) removeObserver(); }

    unsafe void removeObserver() {
      if (mpObserver==null) return;
      mpObserver->mpObject->removeObserver(&mpObserver->mBase);
      Module1.FreeGcHandle(&mpObserver->mWrapper);
      Module1.delete(mpObserver, (ulong)sizeof(objectMessagesObserver));
      mpObserver = null;
    }

    unsafe void clearObserver() { mpObserver = null; }
  }

  unsafe struct objectMessagesObserver
  {
    /// <summary>
    /// mBase must stay first: messagesChanged casts the engine's observer pointer straight to this
    /// struct.
    /// </summary>
    internal fmdental.observer mBase;
    internal msclr.ObjectMessagesGcRoot mWrapper;
    internal veltezo.objectMessages *mpObject;

    internal static void messagesChanged(fmdental.observer *o) {
      ObjectMessages w = Module1.GetObjectMessages(&((objectMessagesObserver*)o)->mWrapper);
      w.raise_MessagesChanged(w);
    }
  }
}
