/*
 * Static helpers working on raw native structures through unmanaged pointers. Most work on a
 * caller-owned object at `this_0`, reading or writing fixed-size fields at offset zero, or pass
 * the same address on, cast to another type, to another routine. Allocation for arrays of several
 * element types is split into three tiers by byte size after an overflow guard, and each matching
 * release passes the same byte size to `delete`. Cloning routines obtain storage, construct into
 * it, and free it again only if construction throws. `GcRoot` helpers keep a `GCHandle` in the
 * first 8 bytes of a native struct so native memory can reach a managed object. `InitPi` fills the
 * shared `Pi` field.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
    /// <summary>
    /// Placement form: no memory is obtained. `_Where` comes back unchanged and `_Size` is ignored,
    /// so the caller owns and sizes the storage.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _Size, void* _Where, k.__clr_placement_new_t _Tag)
    {
        return _Where;
    }

    /// <summary>
    /// Placement release has nothing to undo, since `PlacementNew` never allocated, so the body is
    /// empty.
    /// </summary>
    internal static unsafe void delete(void* _Ptr, void* _Where, k.__clr_placement_new_t _Tag)
    {
    }

    /// <summary>
    /// Behaves like `PlacementNew` without the tag and returns the given address untouched.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static long Int64Max()
    {
        return long.MaxValue;
    }

    /// <summary>
    /// Destruction goes to `__ExceptionPtrDestroy` on the same address.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* this_0)
    {
        __ExceptionPtrDestroy(this_0);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* this_0, std.exception_ptr* _Rhs)
    {
        // The copy is done by `__ExceptionPtrCopy`. Returning `this_0` lets assignments chain.
        __ExceptionPtrCopy(this_0, _Rhs);
        return this_0;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// Empty body, like the three helpers after it: these calls on this base type have no effect,
    /// so callers may make them in any order.
    /// </summary>
    internal static unsafe void OrphanAll(std._Container_base0* this_0)
    {
    }

    internal static unsafe void SwapProxyAndIterators(std._Container_base0* this_0, std._Container_base0* other)
    {
    }

    internal static unsafe void AllocateProxy(std._Container_base0* this_0, std._Fake_allocator* allocator)
    {
    }

    internal static unsafe void AdoptIterator(std._Iterator_base0* this_0, void* parent)
    {
    }

    /// <summary>
    /// Copies only the first 8 bytes, one pointer-sized field, from `_Right`. Any later bytes of
    /// `this_0` keep their values.
    /// </summary>
    internal static unsafe std._Iterator_base12* AssignIteratorBase(std._Iterator_base12* this_0, std._Iterator_base12* _Right)
    {
        *(long*)this_0 = *(long*)_Right;
        return this_0;
    }

    internal static unsafe std._Fake_proxy_ptr_impl* InitFakeProxy(std._Fake_proxy_ptr_impl* this_0, std._Fake_allocator* allocator, std._Container_base0* container)
    {
        // `allocator` and `container` are never read and nothing is written. `ReleaseFakeProxy` is
        // the matching empty release.
        return this_0;
    }

    internal static unsafe void ReleaseFakeProxy(std._Fake_proxy_ptr_impl* this_0)
    {
    }

    internal static unsafe fm.@string* InitString(fm.@string* this_0)
    {
        // Initialisation is done by `emz` on the same address viewed as `std.gf`.
        emz((std.gf*)this_0);
        return this_0;
    }

    internal static unsafe fm.missingDirectoryBehavior GetMissingDirectoryBehavior(fm.missingDirectoryData* this_0)
    {
        // The first 4 bytes are read as an int and cast to the enum. No check is made that the
        // value is a defined member.
        return (fm.missingDirectoryBehavior)(*(int*)this_0);
    }

    [SpecialName]
    internal static unsafe fm.searchPath* AssignSearchPath(fm.searchPath* this_0, fm.searchPath* rhs)
    {
        // Both operands are viewed as `std.jk` at offset zero and the copy is left to `emv`.
        emv((std.jk*)this_0, (std.jk*)rhs);
        return this_0;
    }

    internal static unsafe void DestroyGenericValue(fm.genericValue* this_0)
    {
        // Uses the same routine, `epa`, as `DestroyGenericNode`, treating the value's storage as a
        // `GenericNode`.
        epa((fm.GenericNode*)this_0);
    }

    internal static unsafe void* AllocateBlock(ulong size)
    {
        // `AllocateBlock` and `FreeBlock` pair over `AllocateRawBlock` and `FreeRawBlock`. Memory
        // from this pair is released through `FreeBlock`, as `CloneDv` does, not through `delete`.
        return AllocateRawBlock(size);
    }

    internal static unsafe void FreeBlock(void* ptr)
    {
        FreeRawBlock(ptr);
    }

    [SpecialName]
    internal static unsafe std.go* AssignGo(std.go* this_0, std.go* other)
    {
        // Returns `this_0` without reading `other`, so this assignment leaves the target
        // unchanged.
        return this_0;
    }

    internal static unsafe void DestroyLocStringParams(fm.locStringParams* this_0)
    {
        // Same routine, `eoy`, as `DestroyOpaqueBlockB`, applied to the same address.
        eoy((std.OpaqueBlockB*)this_0);
    }

    [SpecialName]
    internal static unsafe fm.dataAccessFlags* SetDataAccessFlags(fm.dataAccessFlags* this_0, fm.dataAccessFlags* other)
    {
        *(sbyte*)this_0 = *(sbyte*)other;
        // The whole value is one byte, so a single byte copy is a full assignment.
        return this_0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool MessagesIteratorNotEquals(veltezo.const_objectMessagesIterator* this_0, veltezo.const_objectMessagesIterator* o)
    {
        // Defined as the negation of `MessagesIteratorEquals`, so the two always give opposite
        // answers for the same pair.
        return !MessagesIteratorEquals(this_0, o);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool AnyMatches(fm.conditions.any* this_0, fm.genericValue* gv)
    {
        // Neither argument is read, so every value matches, including a null `gv`.
        return true;
    }

    internal static unsafe void DestroyLogicalAnd(fm.conditions.logicalAnd* this_0)
    {
        // `logicalAnd` and `logicalOr` both destroy through `DestroyLogicalCondition`, with the
        // cast taken at offset zero.
        DestroyLogicalCondition((fm.conditions.logicalCondition*)this_0);
    }

    internal static unsafe void DestroyLogicalOr(fm.conditions.logicalOr* this_0)
    {
        DestroyLogicalCondition((fm.conditions.logicalCondition*)this_0);
    }

    internal static unsafe fm.conditions.condition* CloneStringMatches(fm.conditions.stringMatches* this_0)
    {
        // Requests 0x28 = 40 bytes. The failure path below hands the same 40 to `delete`.
        fm.conditions.stringMatches* memory = (fm.conditions.stringMatches*)@new(0x28UL);
        bool constructed = false;
        fm.conditions.stringMatches* result = null;
        try
        {
            // If `@new` returns null, construction is skipped, `result` stays null and
            // `constructed` still becomes true, so null is returned and nothing is freed.
            if (memory != null)
            {
                result = eic(memory, this_0);
            }
            constructed = true;
        }
        finally
        {
            // Reached with `constructed` false only when `eic` throws. The raw storage is released
            // and the exception keeps propagating to the caller.
            if (!constructed)
            {
                delete(memory, 0x28UL);
            }
        }
        return (fm.conditions.condition*)result;
    }

    internal static unsafe fm.conditions.condition* CloneNamedFieldValue(fm.conditions.namedFieldValue* this_0)
    {
        // Same clone-with-rollback pattern as `CloneStringMatches`, with 0x30 = 48 bytes and `eik`
        // as the copy constructor.
        fm.conditions.namedFieldValue* memory = (fm.conditions.namedFieldValue*)@new(0x30UL);
        bool constructed = false;
        fm.conditions.namedFieldValue* result = null;
        try
        {
            if (memory != null)
            {
                result = eik(memory, this_0);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(memory, 0x30UL);
            }
        }
        return (fm.conditions.condition*)result;
    }

    internal static void InitPi()
    {
        // `Atan(1.0)` is π/4, so times 4 gives π ≈ 3.14159. Anything reading `Pi` sees 0.0 until
        // this has run.
        Pi = Math.Atan(1.0) * 4.0;
    }

    [SpecialName]
    internal static unsafe fm.angle* AssignAngle(fm.angle* this_0, fm.angle* rhs)
    {
        *(double*)this_0 = *(double*)rhs;
        // Copies the 8-byte double stored at offset zero.
        return this_0;
    }

    internal static unsafe double* Point2dData(Geometry.point2d* this_0)
    {
        // The x coordinate is the first double at offset zero. `Point2dData` returns its address
        // and `Point2dX` reads its value.
        return (double*)this_0;
    }

    internal static unsafe double Point2dX(Geometry.point2d* this_0)
    {
        return *(double*)this_0;
    }

    internal static unsafe void DestroyUniversalPatch3d(Geometry.universalPatch3d* this_0)
    {
    }

    /// <summary>
    /// Empty body: calling it leaves the shape unchanged for any `rotAngle`.
    /// </summary>
    internal static unsafe void RotateShape(Geometry.shape* this_0, double rotAngle)
    {
    }

    internal static unsafe double CircleAngle(Geometry.circle2d* this_0)
    {
        // Returns 0.0 for every circle without reading it.
        return 0.0;
    }

    internal static unsafe Geometry.shape.eShapes CircleShapeType(Geometry.circle2d* this_0)
    {
        // Returns the enum's default, numeric 0, for every circle.
        return default(Geometry.shape.eShapes);
    }

    [SpecialName]
    internal static unsafe veltezo.propertyFlags* AssignPropertyFlags(veltezo.propertyFlags* this_0, veltezo.propertyFlags* rhs)
    {
        *(int*)this_0 = *(int*)rhs;
        // Copies the 4-byte int at offset zero.
        return this_0;
    }

    internal static unsafe void DestroyPropertyFlags(veltezo.propertyFlags* this_0)
    {
    }

    internal static unsafe void DestroyGx(std.gx* this_0)
    {
        // The same address is passed both as the container view (`mq`) and as the allocator view
        // (`mr`). `DestroyFa` does the same, while `gy`/`ez` use `esj` and `hb`/`ey` use `esh`.
        esl((std.mq*)this_0, (std.mr*)this_0);
    }

    internal static unsafe void DestroyGy(std.gy* this_0)
    {
        esj((std.mn*)this_0, (std.mo*)this_0);
    }

    internal static unsafe void* DeleteMessagesIterator(veltezo.const_objectMessagesIterator* this_0, uint flags)
    {
        // Always disposes first. Bit 0 of `flags` then decides whether the 0x38 = 56-byte block is
        // freed: `flags` 1 frees it, `flags` 0 only disposes.
        DisposeMessagesIterator(this_0);
        if ((flags & 1U) != 0U)
        {
            delete(this_0, 0x38UL);
        }
        // `this_0` is returned in both cases. After a free (`flags` 1) it points to released
        // memory and must not be dereferenced.
        return this_0;
    }

    internal static unsafe void DestroyHb(std.hb* this_0)
    {
        esh((std.mi*)this_0, (std.mj*)this_0);
    }

    internal static unsafe void DestroyObjectBody(Sylenix.Utils.ObjectBody* this_0)
    {
        // Destruction goes to the `managedObjectCreatorBase` routine at the same address.
        DestroyManagedCreator((Sylenix.Utils.managedObjectCreatorBase*)this_0);
    }

    internal static unsafe void DestroyEy(std.ey* this_0)
    {
        esh((std.mi*)this_0, (std.mj*)this_0);
    }

    internal static unsafe void DestroyEz(std.ez* this_0)
    {
        esj((std.mn*)this_0, (std.mo*)this_0);
    }

    internal static unsafe void DestroyFa(std.fa* this_0)
    {
        esl((std.mq*)this_0, (std.mr*)this_0);
    }

    internal static unsafe void DestroyHm(fm.hm* this_0)
    {
        eog(this_0);
    }

    internal static unsafe void DestroyHn(fm.hn* this_0)
    {
        eoh(this_0);
    }

    internal static unsafe Geometry.vector3d* Vector3dAt(std.hr* this_0, ulong _Pos)
    {
        // The first 8 bytes hold the address of element 0, and each `vector3d` takes 24 bytes.
        // Example: `_Pos` 3 gives base + 72. No range check is made, so `_Pos` must be below the
        // element count.
        return (Geometry.vector3d*)(*(long*)this_0 + (long)(_Pos * 0x18UL));
    }

    internal static unsafe void DestroyVector3dVector(std.hr* this_0)
    {
        // Same routine, `eoj`, that `ReleaseMb` calls on a stored pointer.
        eoj(this_0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool HasHuFlag(fm.hu* this_0, byte fl)
    {
        // Tests the first byte against the mask. Example: byte 0x05 with `fl` 0x04 is true, with
        // `fl` 0x02 is false. `fl` 0 is always false.
        return (byte)(*(byte*)this_0 & fl) != 0;
    }

    internal static unsafe void DestroyHu(fm.hu* this_0)
    {
    }

    [SpecialName]
    internal static unsafe fm.hu* AssignHu(fm.hu* this_0, fm.hu* other)
    {
        *(byte*)this_0 = *(byte*)other;
        // Single-byte copy, so the whole value is assigned.
        return this_0;
    }

    internal static unsafe std.gt* GetHeadIterator(std.ii* this_0, std.gt* _Ptr)
    {
        *(long*)_Ptr = *(long*)this_0;
        return _Ptr;
    }

    internal static unsafe void DestroyProcessFlag(fm.ProcessFlag* this_0)
    {
    }

    [SpecialName]
    internal static unsafe fm.ProcessFlag* AssignProcessFlag(fm.ProcessFlag* this_0, fm.ProcessFlag* other)
    {
        *(int*)this_0 = *(int*)other;
        // Copies the 4-byte int at offset zero.
        return this_0;
    }

    internal static unsafe void DestroyIr(fm.ir* this_0)
    {
    }

    [SpecialName]
    internal static unsafe fm.ir* AssignIr(fm.ir* this_0, fm.ir* other)
    {
        *(sbyte*)this_0 = *(sbyte*)other;
        // Single-byte copy.
        return this_0;
    }

    internal static unsafe void DestroyJc(std.jc* this_0)
    {
        // Same routine, `eov`, that `ReleaseMa` calls.
        eov(this_0);
    }

    internal static unsafe void DestroyOpaqueBlockB(std.OpaqueBlockB* this_0)
    {
        eoy(this_0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GenericNodeHasValue(fm.GenericNode* this_0)
    {
        // A nonzero first pointer field means a value is held. `ReHasValue` uses the same test.
        return *(long*)this_0 != 0L;
    }

    internal static unsafe void DestroyGenericNode(fm.GenericNode* this_0)
    {
        epa(this_0);
    }

    internal static unsafe void DestroyJk(std.jk* this_0)
    {
        // Same routine, `epc`, that `ReleaseLz` calls.
        epc(this_0);
    }

    internal static unsafe std.gt* InitListIterator(std.gt* _Ptr, std.lj* node, std.lk* list)
    {
        *(long*)_Ptr = (long)node;
        return _Ptr;
    }

    /// <summary>
    /// Empty destructors: these four types need no cleanup here.
    /// </summary>
    internal static unsafe void DestroyLs(std.ls* this_0)
    {
    }

    internal static unsafe void DestroyLt(std.lt* this_0)
    {
    }

    internal static unsafe void DestroyLw(std.lw* this_0)
    {
    }

    internal static unsafe void DestroyLx(std.lx* this_0)
    {
    }

    internal static unsafe void ReleaseLz(std.lz* this_0)
    {
        // The owned pointer is read from the first 8 bytes. Zero means nothing is owned and
        // nothing is called.
        ulong pointer = (ulong)(*(long*)this_0);
        if (pointer != 0UL)
        {
            // The field keeps its value afterwards, so each instance must be released only once.
            // `ReleaseMa` and `ReleaseMb` follow the same rule with `eov` and `eoj`.
            epc(pointer);
        }
    }

    internal static unsafe void ReleaseMa(std.ma* this_0)
    {
        ulong pointer = (ulong)(*(long*)this_0);
        if (pointer != 0UL)
        {
            eov(pointer);
        }
    }

    internal static unsafe void ReleaseMb(std.mb* this_0)
    {
        ulong pointer = (ulong)(*(long*)this_0);
        if (pointer != 0UL)
        {
            eoj(pointer);
        }
    }

    internal static unsafe std.mi* EyAsMi(std.ey* this_0)
    {
        // These `...As...` helpers reinterpret the same address as another type at offset zero. No
        // pointer adjustment is made, so the result equals the input.
        return (std.mi*)this_0;
    }

    internal static unsafe std.mj* EyAsMj(std.ey* this_0)
    {
        return (std.mj*)this_0;
    }

    internal static unsafe std.mj* EyAsMjConst(std.ey* this_0)
    {
        return (std.mj*)this_0;
    }

    internal static unsafe std.mj* CopyMj(std.mj* this_0, std.mj* _Al)
    {
        // `_Al` is never read, so copying leaves `this_0` as it was. `CopyMo`, `CopyMr`, `CopyMt`,
        // `CopyNq`, `CopyNs`, `CopyNx` and `CopyNz` behave the same.
        return this_0;
    }

    [SecuritySafeCritical]
    internal static unsafe object GcRootTarget(msclr.GcRoot* this_0)
    {
        // The first 8 bytes hold a `GCHandle` stored as an `IntPtr`. After `GcRootFree` has zeroed
        // them, converting back throws `InvalidOperationException`.
        IntPtr handlePointer = new IntPtr(*(long*)this_0);
        GCHandle handle = (GCHandle)handlePointer;
        return handle.Target;
    }

    internal static unsafe msclr.GcRoot* GcRootAssign(msclr.GcRoot* this_0, msclr.GcRoot* r)
    {
        // The existing handle in `this_0` is retargeted to `r`'s object and no new handle is made.
        // Both roots then keep separate handles to one object.
        object obj = GcRootTarget(r);
        IntPtr handlePointer = new IntPtr(*(long*)this_0);
        GCHandle handle = (GCHandle)handlePointer;
        handle.Target = obj;
        return this_0;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void GcRootFree(msclr.GcRoot* this_0)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)this_0);
        // The handle is freed and then the field is zeroed. A second free or a later
        // `GcRootTarget` then throws instead of using a released handle.
        handle.Free();
        *(long*)this_0 = 0L;
    }

    [SpecialName]
    internal static unsafe msclr.GcRoot* InitGcRoot(msclr.GcRoot* this_0, msclr.GcRoot* r)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(long*)r);
        // Copy construction allocates a fresh Normal handle to the same target. Each root
        // therefore owns its own handle and needs its own `GcRootFree`.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(handle.Target);
        *(long*)this_0 = (long)intPtr.ToPointer();
        return this_0;
    }

    internal static unsafe std.mn* EzAsMn(std.ez* this_0)
    {
        return (std.mn*)this_0;
    }

    internal static unsafe std.mo* EzAsMo(std.ez* this_0)
    {
        return (std.mo*)this_0;
    }

    internal static unsafe std.mo* EzAsMoConst(std.ez* this_0)
    {
        return (std.mo*)this_0;
    }

    internal static unsafe std.mo* CopyMo(std.mo* this_0, std.mo* _Al)
    {
        return this_0;
    }

    internal static unsafe std.mq* FaAsMq(std.fa* this_0)
    {
        return (std.mq*)this_0;
    }

    internal static unsafe std.mr* FaAsMr(std.fa* this_0)
    {
        return (std.mr*)this_0;
    }

    internal static unsafe std.mr* FaAsMrConst(std.fa* this_0)
    {
        return (std.mr*)this_0;
    }

    internal static unsafe std.mr* CopyMr(std.mr* this_0, std.mr* _Al)
    {
        return this_0;
    }

    internal static unsafe std.mt* HrAsMt(std.hr* this_0)
    {
        return (std.mt*)this_0;
    }

    internal static unsafe std.mt* CopyMt(std.mt* this_0, std.mt* _Al)
    {
        return this_0;
    }

    internal static unsafe std.my* InitMy(std.my* this_0, std.lj* _Pnode, std.lk* _Plist)
    {
        *(long*)this_0 = (long)_Pnode;
        return this_0;
    }

    internal static unsafe std.lk* IiAsLk(std.ii* this_0)
    {
        return (std.lk*)this_0;
    }

    internal static unsafe std.nq* JcAsNq(std.jc* this_0)
    {
        return (std.nq*)this_0;
    }

    internal static unsafe std.nq* CopyNq(std.nq* this_0, std.nq* _Al)
    {
        return this_0;
    }

    internal static unsafe std.ns* JkAsNs(std.jk* this_0)
    {
        return (std.ns*)this_0;
    }

    internal static unsafe std.ns* JkAsNsConst(std.jk* this_0)
    {
        return (std.ns*)this_0;
    }

    internal static unsafe std.ns* CopyNs(std.ns* this_0, std.ns* _Al)
    {
        return this_0;
    }

    internal static unsafe std.nx* GfAsNx(std.gf* this_0)
    {
        return (std.nx*)this_0;
    }

    internal static unsafe std.nx* GfAsNxConst(std.gf* this_0)
    {
        return (std.nx*)this_0;
    }

    internal static unsafe void DestroyLwBuffer(std.lw._Bxty* this_0)
    {
    }

    internal static unsafe std.nx* CopyNx(std.nx* this_0, std.nx* _Al)
    {
        return this_0;
    }

    internal static unsafe std.nz* GeAsNz(std.ge* this_0)
    {
        return (std.nz*)this_0;
    }

    internal static unsafe std.nz* GeAsNzConst(std.ge* this_0)
    {
        return (std.nz*)this_0;
    }

    internal static unsafe void DestroyLxBuffer(std.lx._Bxty* this_0)
    {
    }

    internal static unsafe std.nz* CopyNz(std.nz* this_0, std.nz* _Al)
    {
        return this_0;
    }

    internal static unsafe void DeleteMesh(fm.oi* this_0, Geometry.mesh3d* p)
    {
        // Safe with a null `p`. Otherwise the mesh is destroyed and its 8-byte block freed.
        // `this_0` is not used.
        if (p != null)
        {
            DestroyMesh3d(p);
            delete(p, 8UL);
        }
    }

    internal static unsafe std.mj* OjAsMj(std.oj* this_0)
    {
        return (std.mj*)this_0;
    }

    internal static unsafe std.mj* OjAsMjConst(std.oj* this_0)
    {
        return (std.mj*)this_0;
    }

    internal static unsafe msclr.GcRoot* InitGcRoot(msclr.GcRoot* this_0, object t)
    {
        // `GCHandle.Alloc` also accepts null, giving a handle with a null `Target`. The handle is
        // stored in the first 8 bytes and must later be released by `GcRootFree`.
        IntPtr intPtr = (IntPtr)GCHandle.Alloc(t);
        *(long*)this_0 = (long)intPtr.ToPointer();
        return this_0;
    }

    internal static unsafe std.mo* OkAsMo(std.ok* this_0)
    {
        return (std.mo*)this_0;
    }

    internal static unsafe std.mo* OkAsMoConst(std.ok* this_0)
    {
        return (std.mo*)this_0;
    }

    internal static unsafe std.mr* OlAsMr(std.ol* this_0)
    {
        return (std.mr*)this_0;
    }

    internal static unsafe std.mr* OlAsMrConst(std.ol* this_0)
    {
        return (std.mr*)this_0;
    }

    internal static unsafe ulong* MaxOf(ulong* _Left, ulong* _Right)
    {
        // Compares the pointed-to values as unsigned and returns a pointer, not a value. Ties
        // return `_Left`. Example: 3 and 7 give `_Right`, 5 and 5 give `_Left`.
        return (ulong*)((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right) ? ((long)_Left) : ((long)_Right));
    }

    internal static unsafe std.mt* OpAsMt(std.op* this_0)
    {
        return (std.mt*)this_0;
    }

    internal static unsafe std.mt* HrAsMtConst(std.hr* this_0)
    {
        return (std.mt*)this_0;
    }

    internal static unsafe void OrphanVector3dRange(std.hr* this_0, Geometry.vector3d* _First, Geometry.vector3d* _Last)
    {
    }

    internal static unsafe Geometry.vector3d* AllocateVector3ds(std.mt* this_0, ulong _Count)
    {
        // 768614336404564650 is `ulong.MaxValue / 24` rounded down, so `_Count * 24` below it
        // cannot wrap. Example: that count times 24 is 18446744073709551600.
        if (_Count > 768614336404564650UL)
        {
            ThrowLengthError();
        }
        ulong bytes = _Count * 0x18UL;
        // Three tiers: 0 bytes gives null, 1 to 4095 bytes use `@new`, and 4096 or more use
        // `AllocateLargeBlock`. Example: 170 vectors = 4080 bytes go to `@new`, 171 = 4104 bytes
        // go to the large path.
        return (Geometry.vector3d*)((bytes < 4096UL) ? ((bytes == 0UL) ? null : @new(bytes)) : AllocateLargeBlock(bytes));
    }

    internal static unsafe std.nq* PaAsNq(std.pa* this_0)
    {
        return (std.nq*)this_0;
    }

    internal static unsafe std.nq* JcAsNqConst(std.jc* this_0)
    {
        return (std.nq*)this_0;
    }

    internal static unsafe fm.locString* AllocateLocStrings(std.nq* this_0, ulong _Count)
    {
        // 104811045873349725 is `ulong.MaxValue / 176` rounded down, so the multiply by 0xB0 fits.
        if (_Count > 104811045873349725UL)
        {
            ThrowLengthError();
        }
        ulong bytes = _Count * 0xB0UL;
        // Same tiering with 176-byte elements. Example: 23 elements = 4048 bytes use `@new`, 24 =
        // 4224 bytes use `AllocateLargeBlock`.
        return (fm.locString*)((bytes < 4096UL) ? ((bytes == 0UL) ? null : @new(bytes)) : AllocateLargeBlock(bytes));
    }

    internal static unsafe std.pb* OpaqueBlockBAsPb(std.OpaqueBlockB* this_0)
    {
        return (std.pb*)this_0;
    }

    internal static unsafe std.ns* PfAsNs(std.pf* this_0)
    {
        return (std.ns*)this_0;
    }

    internal static unsafe std.ns* PfAsNsConst(std.pf* this_0)
    {
        return (std.ns*)this_0;
    }

    internal static unsafe fm.directory* AllocateDirectories(std.ns* this_0, ulong _Count)
    {
        // 384307168202282325 is `ulong.MaxValue / 48` rounded down. `AllocateQbNodes` uses the
        // same bound for its 48-byte nodes.
        if (_Count > 384307168202282325UL)
        {
            ThrowLengthError();
        }
        ulong bytes = _Count * 0x30UL;
        // Example: 85 directories = 4080 bytes use `@new`, 86 = 4128 bytes use
        // `AllocateLargeBlock`.
        return (fm.directory*)((bytes < 4096UL) ? ((bytes == 0UL) ? null : @new(bytes)) : AllocateLargeBlock(bytes));
    }

    internal static unsafe std.nx* LsAsNx(std.ls* this_0)
    {
        return (std.nx*)this_0;
    }

    internal static unsafe std.nx* LsAsNxConst(std.ls* this_0)
    {
        return (std.nx*)this_0;
    }

    internal static unsafe void SwapGf(std.gf* this_0, std.gf* _Right)
    {
    }

    internal static unsafe ulong GfMaxSize(std.gf* this_0)
    {
        // Fixed limit 0x7FFFFFFFFFFFFFFE, one less than `NxMaxSize`.
        return 0x7FFFFFFFFFFFFFFEUL;
    }

    internal static unsafe char* AllocateChars(std.nx* this_0, ulong _Count)
    {
        // The cap equals `long.MaxValue`, the same value `NxMaxSize` returns. Doubling it gives
        // 18446744073709551614, which still fits in a `ulong`.
        if (_Count > 9223372036854775807UL)
        {
            ThrowLengthError();
        }
        ulong bytes = _Count * 2UL;
        // Example: 2047 chars = 4094 bytes use `@new`, 2048 chars = 4096 bytes use the large path.
        return (char*)((bytes < 4096UL) ? ((bytes == 0UL) ? null : @new(bytes)) : AllocateLargeBlock(bytes));
    }

    internal static unsafe std.nz* LtAsNz(std.lt* this_0)
    {
        return (std.nz*)this_0;
    }

    internal static unsafe std.nz* LtAsNzConst(std.lt* this_0)
    {
        return (std.nz*)this_0;
    }

    internal static unsafe void SwapGe(std.ge* this_0, std.ge* _Right)
    {
    }

    internal static unsafe ulong GeMaxSize(std.ge* this_0)
    {
        // Fixed limit `long.MaxValue`, while `NzMaxSize` reports `ulong.MaxValue` for the
        // allocator.
        return 9223372036854775807UL;
    }

    internal static unsafe sbyte* AllocateSbytes(std.nz* this_0, ulong _Count)
    {
        // Elements are one byte each, so the count is the byte count and no overflow guard is
        // needed. The tier boundary is 4096 elements.
        return (sbyte*)((_Count < 4096UL) ? ((_Count == 0UL) ? null : @new(_Count)) : AllocateLargeBlock(_Count));
    }

    internal static unsafe void AssignSbyte(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void AssignChar(char* _Left, char* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe char* MoveChars(char* _First1, char* _First2, ulong _Count)
    {
        // `memmove` copes with overlapping source and destination. `_Count` is in chars and is
        // doubled to bytes: 10 chars move 20 bytes.
        memmove(_First1, _First2, _Count * 2UL);
        return _First1;
    }

    internal static unsafe void* DeleteMesh3d(Geometry.mesh3d* this_0, uint flags)
    {
        // Same pattern as `DeleteMessagesIterator`: always destroy, and free the 8-byte block only
        // when bit 0 of `flags` is set. The returned pointer is stale after a free.
        DestroyMesh3d(this_0);
        if ((flags & 1U) != 0U)
        {
            delete(this_0, 8UL);
        }
        return this_0;
    }

    internal static unsafe std.pm* EyAsPm(std.ey* this_0)
    {
        return (std.pm*)this_0;
    }

    internal static unsafe fm.lessScString* EzComparer(std.ez* this_0)
    {
        // The comparer sits at offset zero of the tree object, so the cast yields it directly.
        // `FaComparer`, `PyComparer` and `QaComparer` do the same.
        return (fm.lessScString*)this_0;
    }

    internal static unsafe fm.lessScString* FaComparer(std.fa* this_0)
    {
        return (fm.lessScString*)this_0;
    }

    internal static unsafe std.mt* OpAsMtConst(std.op* this_0)
    {
        return (std.mt*)this_0;
    }

    internal static unsafe std.nq* PaAsNqConst(std.pa* this_0)
    {
        return (std.nq*)this_0;
    }

    internal static unsafe std.pb* PsAsPb(std.ps* this_0)
    {
        return (std.pb*)this_0;
    }

    internal static unsafe ulong NxMaxSize(std.nx* allocator)
    {
        return 0x7FFFFFFFFFFFFFFFUL;
    }

    internal static unsafe ulong NzMaxSize(std.nz* allocator)
    {
        return ulong.MaxValue;
    }

    internal static unsafe std.pm* PwAsPm(std.pw* this_0)
    {
        return (std.pm*)this_0;
    }

    /// <summary>
    /// Empty: destroying this node type does no work. The `pz` and `qb` node helpers below match.
    /// </summary>
    internal static unsafe void DestroyPxNode(std.mi* _Al, std.px* _Ptr)
    {
    }

    internal static unsafe fm.lessScString* PyComparer(std.py* this_0)
    {
        return (fm.lessScString*)this_0;
    }

    internal static unsafe void DestroyPzNode(std.mn* _Al, std.pz* _Ptr)
    {
    }

    internal static unsafe fm.lessScString* QaComparer(std.qa* this_0)
    {
        return (fm.lessScString*)this_0;
    }

    internal static unsafe void DestroyQbNode(std.mq* _Al, std.qb* _Ptr)
    {
    }

    internal static unsafe Geometry.vector3d* MoveVector3ds(std.hr* _Alval, Geometry.vector3d* _First, Geometry.vector3d* _Last, Geometry.vector3d* _Dest)
    {
        // Argument order is rearranged for `exc`, and the container is passed as its `std.mt`
        // allocator view. The result is whatever `exc` returns.
        return exc(_First, _Last, _Dest, (std.mt*)_Alval);
    }

    internal static unsafe fm.locString* MoveLocStrings(std.jc* _Alval, fm.locString* _First, fm.locString* _Last, fm.locString* _Dest)
    {
        // Same forwarding to `exf`, with the container viewed as its `std.nq` allocator.
        return exf(_First, _Last, _Dest, (std.nq*)_Alval);
    }

    internal static unsafe fm.directory* UnfancyDirectory(fm.directory* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe fm.directory* MoveDirectories(std.jk* _Alval, fm.directory* _First, fm.directory* _Last, fm.directory* _Dest)
    {
        // Same forwarding to `exj`, with the container viewed as its `std.ns` allocator.
        return exj(_First, _Last, _Dest, (std.ns*)_Alval);
    }

    internal static unsafe ulong* MinOf(ulong* _Left, ulong* _Right)
    {
        // Returns `_Left` whenever `_Right` is not smaller, so ties pick `_Left`, as in `MaxOf`.
        // Example: 3 and 7 give `_Left`, 7 and 3 give `_Right`.
        return (ulong*)((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left) ? ((long)_Left) : ((long)_Right));
    }

    /// <summary>
    /// The `Forward`, `Move` and `Unwrap` helpers in this class return their argument unchanged.
    /// They only carry the type through call sites.
    /// </summary>
    internal static unsafe std.lw* ForwardLw(std.lw* _Val)
    {
        return _Val;
    }

    internal static unsafe std.nx* ForwardNx(std.nx* _Arg)
    {
        return _Arg;
    }

    internal static ulong ForwardLength(ulong _Len)
    {
        return _Len;
    }

    internal static unsafe std.nz* ForwardNz(std.nz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.mi* ForwardMi(std.mi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.mn* ForwardMn(std.mn* _Val)
    {
        return _Val;
    }

    internal static unsafe std.mq* ForwardMq(std.mq* _Val)
    {
        return _Val;
    }

    internal static unsafe std.lk* ForwardLk(std.lk* _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyCharPointer(char** _Obj)
    {
    }

    /// <summary>
    /// Construct and copy of a stored char pointer both copy the 8-byte address. The destroy
    /// counterpart is empty.
    /// </summary>
    internal static unsafe void ConstructCharPointer(char** _Obj, char** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe char* UnfancyChar(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void CopyCharPointer(char** _Obj, char** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void DestroySbytePointer(sbyte** _Obj)
    {
    }

    internal static unsafe void ConstructSbytePointer(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe sbyte* UnfancySbyte(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void CopySbytePointer(sbyte** _Obj, sbyte** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void DestroyVector3dRange(Geometry.vector3d* _First, Geometry.vector3d* _Last, std.mt* _Al)
    {
    }

    /// <summary>
    /// Gives the same overflow check and byte count as `AllocateVector3ds` but allocates nothing.
    /// Pairing it with `AllocateStorage` reproduces that allocation.
    /// </summary>
    internal static ulong Vector3dBytes(ulong _Count)
    {
        if (_Count > 768614336404564650UL)
        {
            ThrowLengthError();
        }
        return _Count * 0x18UL;
    }

    internal static unsafe void* AllocateStorage(ulong _Bytes)
    {
        // Checked in the same order as the inline tiers: large first, then nonzero, so 0 bytes
        // gives null without calling any allocator.
        if (_Bytes >= 4096UL)
        {
            return AllocateLargeBlock(_Bytes);
        }
        if (_Bytes != 0UL)
        {
            return @new(_Bytes);
        }
        return null;
    }

    internal static ulong LocStringBytes(ulong _Count)
    {
        if (_Count > 104811045873349725UL)
        {
            ThrowLengthError();
        }
        // Byte-count twin of `AllocateLocStrings`, with the same guard.
        return _Count * 0xB0UL;
    }

    internal static ulong DirectoryBytes(ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowLengthError();
        }
        // Byte-count twin of `AllocateDirectories`.
        return _Count * 0x30UL;
    }

    internal static unsafe std.lw* MoveLw(std.lw* _Val)
    {
        return _Val;
    }

    internal static ulong CharBytes(ulong _Count)
    {
        if (_Count > 9223372036854775807UL)
        {
            ThrowLengthError();
        }
        // Byte-count twin of `AllocateChars`.
        return _Count * 2UL;
    }

    internal static unsafe std.lx* ForwardLx(std.lx* _Val)
    {
        return _Val;
    }

    internal static unsafe std.lx* MoveLx(std.lx* _Val)
    {
        return _Val;
    }

    internal static ulong SbyteBytes(ulong _Count)
    {
        // One byte per element, so the count is returned with no check.
        return _Count;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ReHasValue(fm.re* this_0)
    {
        return *(long*)this_0 != 0L;
    }

    internal static unsafe void DestroyRe(fm.re* this_0)
    {
        // Destruction goes to `ewc`. `ReHasValue` reports a held value from the same first 8-byte
        // field.
        ewc(this_0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool DvIsEmpty(fm.genericValue.dv* this_0)
    {
        // Returns false for every holder without reading it.
        return false;
    }

    internal static unsafe fm.genericValue.holderbase* CloneDv(fm.genericValue.dv* this_0)
    {
        // Takes 0x20 = 32 bytes from `AllocateRawBlock`, so the failure path frees through
        // `FreeBlock` rather than `delete`. The rollback works as in `CloneStringMatches`, with
        // `eva` as the constructor.
        fm.genericValue.dv* memory = (fm.genericValue.dv*)AllocateRawBlock(0x20UL);
        bool constructed = false;
        fm.genericValue.dv* result = null;
        try
        {
            if (memory != null)
            {
                result = eva(memory, this_0);
            }
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                FreeBlock(memory);
            }
        }
        return (fm.genericValue.holderbase*)result;
    }

    internal static unsafe std.mi* EyAsMiConst(std.ey* this_0)
    {
        return (std.mi*)this_0;
    }

    internal static unsafe std.pm* PassPm(std.ey* this_0, std.pm* _Ptr)
    {
        // Returns `_Ptr` unchanged and ignores `this_0`, as does `PassEzComparer`.
        return _Ptr;
    }

    internal static unsafe std.mn* EzAsMnConst(std.ez* this_0)
    {
        return (std.mn*)this_0;
    }

    internal static unsafe fm.lessScString* PassEzComparer(std.ez* this_0, fm.lessScString* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.pz* AllocatePzNodes(std.mo* _Alval, ulong _Count)
    {
        // 329406144173384850 is `ulong.MaxValue / 56` rounded down. Example: 73 nodes = 4088 bytes
        // use `@new`, 74 = 4144 bytes use `AllocateLargeBlock`.
        if (_Count > 329406144173384850UL)
        {
            ThrowLengthError();
        }
        ulong bytes = _Count * 0x38UL;
        return (std.pz*)((bytes < 4096UL) ? ((bytes == 0UL) ? null : @new(bytes)) : AllocateLargeBlock(bytes));
    }

    internal static unsafe std.mq* FaAsMqConst(std.fa* this_0)
    {
        return (std.mq*)this_0;
    }

    internal static unsafe fm.lessScString* PassFaComparer(std.fa* this_0, fm.lessScString* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.qb* AllocateQbNodes(std.mr* _Alval, ulong _Count)
    {
        if (_Count > 384307168202282325UL)
        {
            ThrowLengthError();
        }
        ulong bytes = _Count * 0x30UL;
        return (std.qb*)((bytes < 4096UL) ? ((bytes == 0UL) ? null : @new(bytes)) : AllocateLargeBlock(bytes));
    }

    internal static unsafe std.nx* GetNx(std.nx* this_0)
    {
        return this_0;
    }

    internal static unsafe fm.iRefObj** RefPointer(fm.rn* this_0)
    {
        // The first field points to a slot that holds an `iRefObj*`. The slot's address is
        // returned, not the object, and both variants read identically.
        return *(fm.iRefObj***)this_0;
    }

    internal static unsafe fm.iRefObj** RefPointerConst(fm.rn* this_0)
    {
        return *(fm.iRefObj***)this_0;
    }

    internal static unsafe void ReleaseRn(fm.rn* this_0)
    {
        // Release goes to `ewo` on the same address.
        ewo(this_0);
    }

    internal static unsafe std.lw._Bxty* InitLwBuffer(std.lw._Bxty* this_0)
    {
        *(long*)this_0 = 0L;
        return this_0;
    }

    internal static unsafe std.lx._Bxty* InitLxBuffer(std.lx._Bxty* this_0)
    {
        *(long*)this_0 = 0L;
        return this_0;
    }

    internal static unsafe void DeleteRefSlot(fm.rw* this_0, fm.iRefObj** p)
    {
        // Frees the 8-byte slot itself without touching the object it points to. `this_0` is not
        // used.
        delete(p, 8UL);
    }

    internal static unsafe std.mj* ForwardMj(std.mj* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DeallocatePxNode(std.mj* _Al, std.px* _Ptr)
    {
        // Frees 0x50 = 80 bytes per node.
        delete(_Ptr, 0x50UL);
    }

    internal static unsafe std.mo* ForwardMo(std.mo* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DeallocatePzNode(std.mo* _Al, std.pz* _Ptr)
    {
        // Frees 0x38 = 56 bytes, the same per-node size `AllocatePzNodes` uses.
        delete(_Ptr, 0x38UL);
    }

    internal static unsafe std.mr* ForwardMr(std.mr* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DeallocateQbNode(std.mr* _Al, std.qb* _Ptr)
    {
        // Frees 0x30 = 48 bytes, the same per-node size `AllocateQbNodes` uses.
        delete(_Ptr, 0x30UL);
    }

    internal static unsafe std.mt* ForwardMt(std.mt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe Geometry.vector3d* DerefVector3d(Geometry.vector3d** _It)
    {
        return *_It;
    }

    internal static unsafe std.nq* ForwardNq(std.nq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe fm.locString* DerefLocString(fm.locString** _It)
    {
        return *_It;
    }

    internal static unsafe void* DirectoryAsVoid(fm.directory* _It)
    {
        return _It;
    }

    internal static unsafe std.ns* ForwardNs(std.ns* _Arg)
    {
        return _Arg;
    }

    internal static unsafe fm.directory* DerefDirectory(fm.directory** _It)
    {
        return *_It;
    }

    internal static unsafe std.nx* MoveNx(std.nx* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.nz* MoveNz(std.nz* _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** ForwardCharPointer(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void* CharPointerAsVoid(char** _It)
    {
        return _It;
    }

    internal static unsafe char** MoveCharPointer(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char** UnwrapCharPointer(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** ForwardSbytePointer(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void* SbytePointerAsVoid(sbyte** _It)
    {
        return _It;
    }

    internal static unsafe sbyte** MoveSbytePointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** UnwrapSbytePointer(sbyte** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void CopyPzPointer(std.pz** _Obj, std.pz** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe void CopyQbPointer(std.qb** _Obj, std.qb** source)
    {
        *(long*)_Obj = *(long*)source;
    }

    internal static unsafe fm.locString* UnfancyLocString(fm.locString* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void DestroyLocString(std.nq* _Alval, fm.locString* _Ptr)
    {
        // Element destruction goes to `egt`. The allocator argument is not used.
        egt(_Ptr);
    }

    internal static unsafe std.pc* UnfancyPc(std.pc* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe std.px* ExchangePx(std.px** _Val, std.px** _New_val)
    {
        // Stores the new pointer and returns the old one. Example: old A, new B leaves `*_Val` = B
        // and returns A. `ExchangePz` works the same way.
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.px*)previous;
    }

    internal static unsafe std.pz* ExchangePz(std.pz** _Val, std.pz** _New_val)
    {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.pz*)previous;
    }
}
