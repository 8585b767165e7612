// Stand-in for the native functions that src/Module1*.cs calls and that live in the C++ runtime and the native
// engine (fm), which can't be had here. The C++ runtime's own functions (operator new and delete, the raw block
// allocators, memmove, the length error, the unwind call of a destructor, exception_ptr) do the real work; the
// engine's are a plain stand-in over the types of stubs/NativeTypes.cs.
using System;
using System.Runtime.InteropServices;

internal static unsafe partial class Module1
{
    internal static double Pi;

    // C++ runtime
    internal static void* @new(ulong size) { return NativeMemory.Alloc((nuint)size); }
    internal static void delete(void* p, ulong size) { NativeMemory.Free(p); }
    internal static void* AllocateLargeBlock(ulong size) { return NativeMemory.Alloc((nuint)size); }
    internal static void* AllocateRawBlock(ulong size) { return NativeMemory.Alloc((nuint)size); }
    internal static void FreeRawBlock(void* p) { NativeMemory.Free(p); }

    internal static void* memmove(void* dest, void* src, ulong count)
    {
        Buffer.MemoryCopy(src, dest, count, count);
        return dest;
    }

    /// <summary>
    /// Throws InvalidOperationException, unlike the C++ runtime, whose length error is
    /// std::length_error, so handlers keyed to that type won't see it here.
    /// </summary>
    internal static void ThrowLengthError() { throw new InvalidOperationException("vector too long"); }

    internal static void ___CxxCallUnwindDelDtor(delegate*<void*, void> dtor, void* p) { dtor(p); }

    internal static void __ExceptionPtrDestroy(void* p)
    {
        std.exception_ptr* e = (std.exception_ptr*)p;
        if (e->_Handle != IntPtr.Zero) GCHandle.FromIntPtr(e->_Handle).Free();
        e->_Handle = IntPtr.Zero;
    }

    internal static void __ExceptionPtrCopy(void* dest, void* src)
    {
        if (dest == src) return;
        __ExceptionPtrDestroy(dest);
        IntPtr h = ((std.exception_ptr*)src)->_Handle;
        if (h != IntPtr.Zero) ((std.exception_ptr*)dest)->_Handle = GCHandle.ToIntPtr(GCHandle.Alloc(GCHandle.FromIntPtr(h).Target));
    }

    // owning pointers, vectors and ranges
    static void Release(void* holder)
    {
        void** h = (void**)holder;
        if (*h != null) delete(*h, 0UL);
        *h = null;
    }

    static void Tidy(void* vector)
    {
        void** v = (void**)vector;
        if (v[0] != null) delete(v[0], 0UL);
        v[0] = v[1] = v[2] = null;
    }

    static void* PushSlot(void* vector, ulong size)
    {
        byte** v = (byte**)vector;
        if (v[1] == v[2])
        {
            // Capacity starts at one element and doubles when full, e.g. 4, 8, 16 bytes for ints,
            // whereas MSVC's std::vector grows by half again, so capacities here differ.
            ulong used = (ulong)(v[1] - v[0]), capacity = used == 0UL ? size : used * 2UL;
            byte* buffer = (byte*)AllocateStorage(capacity);
            memmove(buffer, v[0], used);
            if (v[0] != null) delete(v[0], 0UL);
            v[0] = buffer; v[1] = buffer + used; v[2] = buffer + capacity;
        }
        v[1] += size;
        return v[1] - size;
    }

    static byte* MoveRange(void* first, void* last, void* dest)
    {
        ulong count = (ulong)((byte*)last - (byte*)first);
        memmove(dest, first, count);
        return (byte*)dest + count;
    }

    internal static void fgk(std.xy* d, int* value) { *(int*)PushSlot(d, 4UL) = *value; }
    internal static void fpe(std.OpaqueBlockA* d, msclr.ManagedPointerIterator* value) { CloneGcHandle((msclr.ManagedPointerIterator*)PushSlot(d, 8UL), value); }
    internal static void fgs(std.xy* d) { Tidy(d); }
    internal static void fqx(std.StdContainer* d) { Tidy(d); }
    internal static void fqx(ulong d) { fqx((std.StdContainer*)d); }
    internal static void eoj(std.hr* d) { Tidy(d); }
    internal static void eoj(ulong d) { eoj((std.hr*)d); }
    internal static void epc(std.jk* d) { Tidy(d); }
    internal static void epc(ulong d) { epc((std.jk*)d); }
    internal static void eoy(std.OpaqueBlockB* d) { Tidy(d); }

    internal static void eov(std.jc* d)
    {
        for (fm.locString* s = (fm.locString*)d->_Myfirst; s < (fm.locString*)d->_Mylast; s++) egt(s);
        Tidy(d);
    }

    internal static void eov(ulong d) { eov((std.jc*)d); }

    internal static void fka(std.wq* d)
    {
        for (fm.@string* s = (fm.@string*)d->_Myfirst; s < (fm.@string*)d->_Mylast; s++) FreeString((std.gf*)s);
        Tidy(d);
    }

    internal static void emv(std.jk* d, std.jk* rhs)
    {
        if (d == rhs) return;
        epc(d);
        fm.directory* first = (fm.directory*)rhs->_Myfirst, last = (fm.directory*)rhs->_Mylast;
        fm.directory* buffer = AllocateDirectories((std.ns*)d, (ulong)(last - first));
        d->_Myfirst = buffer;
        d->_Mylast = d->_Myend = MoveDirectories(d, first, last, buffer);
    }

    internal static Geometry.vector3d* exc(Geometry.vector3d* first, Geometry.vector3d* last, Geometry.vector3d* dest, std.mt* al) { return (Geometry.vector3d*)MoveRange(first, last, dest); }
    internal static fm.directory* exj(fm.directory* first, fm.directory* last, fm.directory* dest, std.ns* al) { return (fm.directory*)MoveRange(first, last, dest); }
    internal static int* fim(int* first, int* last, int* dest, std.ya* al) { return (int*)MoveRange(first, last, dest); }
    internal static int* fio(int* first, int* last, int* dest, std.ya* al) { return (int*)MoveRange(first, last, dest); }
    internal static fm.NativeElement* gnu(fm.NativeElement* first, fm.NativeElement* last, fm.NativeElement* dest, std.StdIterator* al) { return (fm.NativeElement*)MoveRange(first, last, dest); }
    internal static void goc(fm.NativeElement* first, fm.NativeElement* last, fm.NativeElement* dest, std.StdIterator* al) { MoveRange(first, last, dest); }

    internal static fm.locString* exf(fm.locString* first, fm.locString* last, fm.locString* dest, std.nq* al)
    {
        for (; first != last; first++, dest++) ffs(dest, first);
        return dest;
    }

    internal static msclr.ManagedPointerIterator* gny(msclr.ManagedPointerIterator* first, msclr.ManagedPointerIterator* last, msclr.ManagedPointerIterator* dest, std.StdAllocatorTag* al)
    {
        for (; first != last; first++, dest++) CloneGcHandle(dest, first);
        return dest;
    }

    internal static void gog(msclr.ManagedPointerIterator* first, msclr.ManagedPointerIterator* last, msclr.ManagedPointerIterator* dest, std.StdAllocatorTag* al) { gny(first, last, dest, al); }

    // trees: the nodes hang from the head's parent; a node's value starts 32 bytes in
    static void EraseNodes(std.TreeNode* node, delegate*<void*, void> destroyValue)
    {
        while (node != null && node->_Isnil == 0)
        {
            EraseNodes(node->_Right, destroyValue);
            std.TreeNode* left = node->_Left;
            if (destroyValue != null) destroyValue((byte*)node + 32);
            delete(node, 0UL);
            node = left;
        }
    }

    static void EraseTree(std.mj* tree, delegate*<void*, void> destroyValue)
    {
        if (tree->_Myhead == null) return;
        EraseNodes(tree->_Myhead->_Parent, destroyValue);
        delete(tree->_Myhead, 0UL);
        tree->_Myhead = null;
        tree->_Mysize = 0UL;
    }

    static void* BuyNode(void* node, long head)
    {
        std.TreeNode* n = (std.TreeNode*)node;
        n->_Left = n->_Parent = n->_Right = (std.TreeNode*)head;
        n->_Color = 0;
        n->_Isnil = 0;
        return (byte*)n + 32;
    }

    static void DestroyScStringVoid(void* p) { DestroyScString((fm.scString*)p); }

    internal static void esh(std.mi* al, std.mj* tree) { EraseTree(tree, null); }
    internal static void esj(std.mn* al, std.mo* tree) { EraseTree((std.mj*)tree, null); }
    internal static void esl(std.mq* al, std.mr* tree) { EraseTree((std.mj*)tree, &DestroyScStringVoid); }
    internal static void fcu(std.te* d, std.te* src) { *d = *src; }

    internal static std.px* fbr(std.mj* al, long head, std.te* value)
    {
        std.px* node = AllocateArray80(al, 1UL);
        fcu((std.te*)BuyNode(node, head), value);
        return node;
    }

    internal static std.pz* fbt(std.mo* al, long head, std.tf* value)
    {
        std.pz* node = AllocatePzNodes(al, 1UL);
        *(std.tf*)BuyNode(node, head) = *value;
        return node;
    }

    internal static std.qb* fbv(std.mr* al, long head, std.tg* value)
    {
        std.qb* node = AllocateQbNodes(al, 1UL);
        fm.scString* copy = (fm.scString*)BuyNode(node, head);
        *copy = default(fm.scString);
        if (value->_Val._Val != null) copy->_Val = AssignString(InitString((fm.@string*)@new(32UL)), value->_Val._Val);
        return node;
    }

    // strings
    static void FreeString(std.gf* s)
    {
        if (s->_Ptr != null) delete(s->_Ptr, 0UL);
        s->_Ptr = null;
        s->_Mysize = 0UL;
    }

    internal static void emz(std.gf* s) { s->_Ptr = null; s->_Mysize = 0UL; }

    internal static void emx(std.gf* d, std.gf* rhs)
    {
        if (d == rhs) return;
        char* old = d->_Ptr;
        ulong length = rhs->_Mysize;
        d->_Ptr = AllocateChars((std.nx*)d, length + 1UL);
        MoveChars(d->_Ptr, rhs->_Ptr, length);
        d->_Ptr[length] = '\0';
        d->_Mysize = length;
        if (old != null) delete(old, 0UL);
    }

    internal static int fqh(std.gf* s, char* rhs) { return string.CompareOrdinal(new string(s->_Ptr, 0, (int)s->_Mysize), new string(rhs)); }
    internal static bool gdn(std.gf* s, char* rhs) { return fqh(s, rhs) == 0; }
    internal static fm.@string* GetScStringValue(fm.scString* s) { return s->_Val; }
    internal static fm.scString* GetFieldFormat(fm.metamodel.fieldInfo* f) { return &f->_Format; }

    internal static void DestroyScString(fm.scString* s)
    {
        if (s->_Val == null) return;
        FreeString((std.gf*)s->_Val);
        delete(s->_Val, 32UL);
        s->_Val = null;
    }

    internal static void egt(fm.locString* s) { FreeString((std.gf*)&s->_Text); }
    internal static void ffs(fm.locString* d, fm.locString* src) { AssignString(InitString(&d->_Text), &src->_Text); }

    // generic values, conditions and other engine objects
    internal static void epa(fm.GenericNode* n)
    {
        if (n->_Holder != null) FreeRawBlock(n->_Holder);
        n->_Holder = null;
    }

    internal static void DestroyLogicalCondition(fm.conditions.logicalCondition* c)
    {
        for (fm.conditions.condition** p = c->_Myfirst; p < c->_Mylast; p++) delete(*p, 0UL);
        Tidy(c);
    }

    internal static void DestroyManagedCreator(Sylenix.Utils.managedObjectCreatorBase* c)
    {
        if (c->_Creator != IntPtr.Zero) GcRootFree((msclr.GcRoot*)c);
    }

    internal static void DestroyMesh3d(Geometry.mesh3d* m) { Release(m); }
    internal static void CopyVector3d(Geometry.vector3d* d, Geometry.vector3d* src) { *d = *src; }
    internal static void SetRgbColor2(fm.rgbColor* c, byte red, byte green, byte blue) { c->r = red; c->g = green; c->b = blue; }
    internal static void DestructRgbColor(fm.rgbColor* c) { } // three bytes, nothing to free
    internal static void faz(fm.TimeValue* t) { } // a tick count, nothing to free
    internal static void few(std.iq* d) { Release(d); }
    internal static void eog(fm.hm* d) { Release(d); }
    internal static void eoh(fm.hn* d) { Release(d); }
    internal static void ewc(fm.re* d) { Release(d); }
    internal static void ewo(fm.rn* d) { Release(d); }

    internal static void fmm(fmdental.propertyInfo* d)
    {
        if (d->_Name != IntPtr.Zero) GCHandle.FromIntPtr(d->_Name).Free();
        if (d->_Category != IntPtr.Zero) GCHandle.FromIntPtr(d->_Category).Free();
        d->_Name = d->_Category = IntPtr.Zero;
    }

    // copies of value holders and conditions into the block the caller allocated
    internal static fm.conditions.stringMatches* eic(fm.conditions.stringMatches* d, fm.conditions.stringMatches* src) { *d = *src; return d; }
    internal static fm.conditions.namedFieldValue* eik(fm.conditions.namedFieldValue* d, fm.conditions.namedFieldValue* src) { *d = *src; return d; }
    internal static fm.genericValue.dv* eva(fm.genericValue.dv* d, fm.genericValue.dv* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotA* ful(fm.genericValue.GenericValueSlotA* d, fm.genericValue.GenericValueSlotA* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZz* fur(fm.genericValue.GenericValueSlotZz* d, fm.genericValue.GenericValueSlotZz* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZy* fux(fm.genericValue.GenericValueSlotZy* d, fm.genericValue.GenericValueSlotZy* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZx* fvd(fm.genericValue.GenericValueSlotZx* d, fm.genericValue.GenericValueSlotZx* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZw* fvj(fm.genericValue.GenericValueSlotZw* d, fm.genericValue.GenericValueSlotZw* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZv* fvp(fm.genericValue.GenericValueSlotZv* d, fm.genericValue.GenericValueSlotZv* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZu* fvv(fm.genericValue.GenericValueSlotZu* d, fm.genericValue.GenericValueSlotZu* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZt* fwb(fm.genericValue.GenericValueSlotZt* d, fm.genericValue.GenericValueSlotZt* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZs* fwh(fm.genericValue.GenericValueSlotZs* d, fm.genericValue.GenericValueSlotZs* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZr* fwn(fm.genericValue.GenericValueSlotZr* d, fm.genericValue.GenericValueSlotZr* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZq* fwt(fm.genericValue.GenericValueSlotZq* d, fm.genericValue.GenericValueSlotZq* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZp* fwz(fm.genericValue.GenericValueSlotZp* d, fm.genericValue.GenericValueSlotZp* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZo* fxf(fm.genericValue.GenericValueSlotZo* d, fm.genericValue.GenericValueSlotZo* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZn* fxl(fm.genericValue.GenericValueSlotZn* d, fm.genericValue.GenericValueSlotZn* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZm* fxr(fm.genericValue.GenericValueSlotZm* d, fm.genericValue.GenericValueSlotZm* src) { *d = *src; return d; }
    internal static fm.genericValue.GenericValueSlotZl* fxx(fm.genericValue.GenericValueSlotZl* d, fm.genericValue.GenericValueSlotZl* src) { *d = *src; return d; }

    // resets and releases of owning handles
    internal static void gip(fm.ValueHandleAbo* h) { Release(h); }
    internal static void giq(fm.ValueHandleAbp* h) { Release(h); }
    internal static void gis(fm.ValueHandleAbq* h) { Release(h); }
    internal static void giu(fm.ValueHandleAbr* h) { Release(h); }
    internal static void giw(fm.ValueHandleAbs* h) { Release(h); }
    internal static void giy(fm.ValueHandleAbt* h) { Release(h); }
    internal static void gja(fm.ValueHandleAbu* h) { Release(h); }
    internal static void gjb(fm.ValueHandleAbv* h) { Release(h); }
    internal static void gjd(fm.ValueHandleAbw* h) { Release(h); }
    internal static void gjf(fm.ValueHandleAbx* h) { Release(h); }
    internal static void gjh(fm.ValueHandleAby* h) { Release(h); }
    internal static void gjj(fm.ValueHandleAbz* h) { Release(h); }
    internal static void gjl(fm.ValueHandleAca* h) { Release(h); }
    internal static void gjn(fm.ValueHandleAcb* h) { Release(h); }
    internal static void gjp(fm.ValueHandleAcc* h) { Release(h); }
    internal static void gjr(fm.ValueHandleAcd* h) { Release(h); }
    internal static void gjt(fm.ValueHandleAce* h) { Release(h); }
    internal static void gjv(fm.ValueHandleAcf* h) { Release(h); }

    internal static void gkx(fm.IteratorHandle* h)
    {
        if (h->_Ptr != null) fqx((std.StdContainer*)h->_Ptr);
        Release(h);
    }

    internal static void glj(fm.StringHandle* h)
    {
        if (h->_Ptr != null) FreeString((std.gf*)h->_Ptr);
        Release(h);
    }

    internal static void gkz(fm.DateHandle* h) { Release(h); }
    internal static void glb(fm.TimeHandle* h) { Release(h); }
    internal static void gld(fm.Vector3DHandle* h) { Release(h); }
    internal static void glf(fm.Point3DHandle* h) { Release(h); }
    internal static void glh(fm.RgbColorHandle* h) { Release(h); }
    internal static void gll(fm.DoubleHandle* h) { Release(h); }
    internal static void gln(fm.FloatHandle* h) { Release(h); }
    internal static void glp(fm.UIntHandle* h) { Release(h); }
    internal static void glr(fm.UIntHandleB* h) { Release(h); }
    internal static void glt(fm.UShortHandle* h) { Release(h); }
    internal static void glv(fm.IntHandle* h) { Release(h); }
    internal static void glx(fm.IntHandleB* h) { Release(h); }
    internal static void glz(fm.ShortHandle* h) { Release(h); }
    internal static void gmb(fm.BoolHandle* h) { Release(h); }
}
