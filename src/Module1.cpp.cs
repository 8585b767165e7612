internal static unsafe partial class Module1
{
    /// <summary>
    /// Swaps in a new pointer and returns the old one. It reads the qb pointer stored at _Val,
    /// overwrites that slot with the pointer held at _New_val, and returns the value it read first,
    /// so the caller gets the displaced pointer. The slot at _New_val is left unchanged.
    /// </summary>
    internal static unsafe std.qb* ExchangeQbPointer(std.qb** _Val, std.qb** _New_val)
    {
        std.qb* _Result = *_Val;
        *_Val = *_New_val;
        return _Result;
    }

    internal static unsafe std.mi* AsIteratorPointer(std.mi* _Val)
    {
        return _Val;
    }

    internal static unsafe std.mn* AsNodePointer(std.mn* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Turns an element count into a byte count for 56-byte elements. The limit is the largest
    /// count whose product with 56 still fits in an unsigned 64-bit value, so larger counts go to
    /// ThrowLengthError instead of wrapping around. For example, 10 elements give 560 bytes.
    /// </summary>
    internal static unsafe ulong GetArrayBytes56(ulong _Count)
    {
        if (_Count > 329406144173384850UL)
        {
            ThrowLengthError();
        }
        return _Count * 56UL;
    }

    internal static unsafe std.mq* AsSetNodePointer(std.mq* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Runs egt on the locString. Only when bit 0 of A_0 is set does it also release the 176-byte
    /// block through delete; with an even A_0 the object is torn down but its storage stays with
    /// the caller. The same pointer is returned either way.
    /// </summary>
    internal static unsafe void* DestroyLocString(fm.locString* d, uint A_0)
    {
        egt(d);
        if ((A_0 & 1) != 0)
        {
            delete(d, 176UL);
        }

        return d;
    }

    /// <summary>
    /// Has nothing to tear down, so the sm object is left exactly as it was.
    /// </summary>
    internal static unsafe void DestroySm(std.sm* d)
    {
    }

    internal static unsafe std.px* AllocateArray80(std.mj* d, ulong _Count)
    {
        if (_Count > 230584300921369395UL)
        {
            ThrowLengthError();
        }
        ulong _Size = _Count * 80UL;
        void* pVoid
            ;
        if (_Size >= 4096UL)
        {
            pVoid = AllocateLargeBlock(_Size);
        }
        else
        {
            if (_Size != 0UL)
            {
                pVoid = @new(_Size);
            }
            else
            {
                pVoid = null;
            }
        }
        return (std.px*)pVoid;
    }

    /// <summary>
    /// The holderbase pointer sits in the first pointer-sized field of the node, so it is read
    /// straight from the start of the node's memory, with no null check on d.
    /// </summary>
    internal static unsafe fm.genericValue.holderbase* GetHolderBase(fm.GenericNode* d)
    {
        return *(fm.genericValue.holderbase**)d;
    }

    internal static unsafe std.pm* AsPmPointer(std.pm* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._One_then_variadic_args_t* AsOneThenVariadicArgs(std._One_then_variadic_args_t* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// There is nothing to release for a raw px pointer slot; the object it points to is not
    /// touched.
    /// </summary>
    internal static unsafe void DestroyPxPointer(std.px** _Obj)
    {
    }

    internal static unsafe fm.lessScString* AsLessScStringPointer(fm.lessScString* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void DestroyPzPointer(std.pz** _Obj)
    {
    }

    internal static unsafe void DestroyQbPointer(std.qb** _Obj)
    {
    }

    /// <summary>
    /// Builds a px from an ey. It passes three things to fbr: the container reinterpreted as mj,
    /// the container's first 8-byte field as a raw value, and the source element. The result is
    /// whatever fbr returns, and CreatePxFromEyAt makes the identical call.
    /// </summary>
    internal static unsafe std.px* CreatePxFromEy(std.ey* d, std.te* _Val, std.ey._Copy_tag _Tag, std.ee _Al)
    {
        std.px* pVar2;
        pVar2 = (fbr((std.mj*)d, *(long*)d, _Val));
        return pVar2;
    }

    internal static unsafe std.pz** AsPzPointerPointer(std.pz** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Returns the address of the slot itself as an untyped pointer, not the pz pointer stored in
    /// it.
    /// </summary>
    internal static unsafe void* GetPzIteratorAddress(std.pz** _It)
    {
        return _It;
    }

    internal static unsafe std.pz** AsPzPointerRef(std.pz** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same shape as CreatePxFromEy, but for ez. The container is reinterpreted as mo, its leading
    /// 8 bytes are read as a long, and fbt builds the result.
    /// </summary>
    internal static unsafe std.pz* CreatePzFromEz(std.ez* d, std.tf* _Val, std.ez._Copy_tag _Tag, std.ee _Al)
    {
        std.pz* pVar2;
        pVar2 = (fbt((std.mo*)d, *(long*)d, _Val));
        return pVar2;
    }

    internal static unsafe std.qb** AsQbPointerPointer(std.qb** _Val)
    {
        return _Val;
    }

    internal static unsafe void* GetQbIteratorAddress(std.qb** _It)
    {
        return _It;
    }

    internal static unsafe std.qb** AsQbPointerRef(std.qb** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Same shape again, for fa. It reinterprets the container as mr, reads its leading 8 bytes,
    /// and forwards both with _Val to fbv.
    /// </summary>
    internal static unsafe std.qb* CreateQbFromFa(std.fa* d, std.tg* _Val, std.fa._Copy_tag _Tag, std.ee _Al)
    {
        std.qb* pVar2;
        pVar2 = (fbv((std.mr*)d, *(long*)d, _Val));
        return pVar2;
    }

    internal static unsafe std.te* AsTePointer(std.te* _Val)
    {
        return _Val;
    }

    internal static unsafe std.tf* AsTfPointer(std.tf* _Val)
    {
        return _Val;
    }

    internal static unsafe std.tg* AsTgPointer(std.tg* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The allocator proxy plays no part here. The element is reinterpreted as an scString and
    /// handed to DestroyScString.
    /// </summary>
    internal static unsafe void DestroyScStringAt(std.mr* _Alproxy, std.tg* _Ptr)
    {
        DestroyScString((fm.scString*)_Ptr);
    }

    /// <summary>
    /// Overwrites the px pointer in _Obj with the one in _Other. Only the pointer is copied, so
    /// both slots then refer to the same object.
    /// </summary>
    internal static unsafe void AssignPxPointer(std.px** _Obj, std.px** _Other)
    {
        *_Obj = *_Other;
    }

    /// <summary>
    /// Byte size for _Count 80-byte elements, using the same overflow limit as AllocateArray80; 4
    /// elements give 320 bytes.
    /// </summary>
    internal static unsafe ulong GetArrayBytes80(ulong _Count)
    {
        if (_Count > 230584300921369395UL)
        {
            ThrowLengthError();
        }
        return _Count * 80UL;
    }

    /// <summary>
    /// Tears down the tg element as an scString, then frees its 16 bytes only when bit 0 of A_0 is
    /// set. The pointer is returned unchanged in both cases.
    /// </summary>
    internal static unsafe void* DestroyScStringFree16(std.tg* d, uint A_0)
    {
        DestroyScString((fm.scString*)d);
        if ((A_0 & 1) != 0)
        {
            delete(d, 16UL);
        }

        return d;
    }

    /// <summary>
    /// Reinterprets the tg element as an scString and forwards it to the scString overload.
    /// </summary>
    internal static unsafe void DestroyScString(std.tg* d)
    {
        DestroyScString((fm.scString*)d);
    }

    /// <summary>
    /// Forwards the TimeValue to faz.
    /// </summary>
    internal static unsafe void DestroyTh(fm.TimeValue* d)
    {
        faz(d);
    }

    internal static unsafe Geometry.vector3d* AsVectorPointer(Geometry.vector3d* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe Geometry.vector3d* AsVectorArg(Geometry.vector3d* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator proxy is ignored; _Ptr and d go to the two-argument CopyVector3d overload, in
    /// that order.
    /// </summary>
    internal static unsafe void CopyVector3d(std.mt* _Alproxy, Geometry.vector3d* _Ptr, Geometry.vector3d* d)
    {
        CopyVector3d(_Ptr, d);
    }

    internal static unsafe fm.locString* AsLocStringArg(fm.locString* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator proxy is ignored; the destination _Ptr and the source d are passed to ffs.
    /// </summary>
    internal static unsafe void AssignLocString(std.nq* _Alproxy, fm.locString* _Ptr, fm.locString* d)
    {
        ffs(_Ptr, d);
    }

    internal static unsafe fm.directory* AsDirectoryArg(fm.directory* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Makes the same fbr call as CreatePxFromEy, without the tag and allocator arguments.
    /// </summary>
    internal static unsafe std.px* CreatePxFromEyAt(std.ey* d, std.te* f)
    {
        std.px* pVar2;
        pVar2 = (fbr((std.mj*)d, *(long*)d, f));
        return pVar2;
    }

    internal static unsafe std.pz* CreatePzFromEzAt(std.ez* d, std.tf* f)
    {
        std.pz* pVar2;
        pVar2 = (fbt((std.mo*)d, *(long*)d, f));
        return pVar2;
    }

    internal static unsafe std.qb* CreateQbFromFaAt(std.fa* d, std.tg* f)
    {
        std.qb* pVar2;
        pVar2 = (fbv((std.mr*)d, *(long*)d, f));
        return pVar2;
    }

    internal static unsafe std.px** AsPxPointerRef(std.px** _Val)
    {
        return _Val;
    }

    internal static unsafe void* GetPxIteratorAddress(std.px** _It)
    {
        return _It;
    }

    internal static unsafe std.px** AsPxPointerArg(std.px** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetVectorIteratorAddress(Geometry.vector3d* _It)
    {
        return _It;
    }

    internal static unsafe void* GetLocStringIteratorAddress(fm.locString* _It)
    {
        return _It;
    }

    internal static unsafe std.te* AsTeArg(std.te* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tf* AsTfArg(std.tf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.tg* AsTgArg(std.tg* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// The allocator proxy is ignored; the destination and source te are handed to fcu.
    /// </summary>
    internal static unsafe void AssignTe(std.mj* _Alproxy, std.te* _Ptr, std.te* _Other)
    {
        fcu(_Ptr, _Other);
    }

    internal static unsafe void AssignPxPointerTo(std.px** _Obj, std.px** _Other)
    {
        *_Obj = *_Other;
    }

    internal static unsafe void AssignPzPointer(std.pz** _Obj, std.pz** _Other)
    {
        *_Obj = *_Other;
    }

    internal static unsafe void AssignQbPointer(std.qb** _Obj, std.qb** _Other)
    {
        *_Obj = *_Other;
    }

    /// <summary>
    /// Works like ExchangeQbPointer, but the new value arrives through an untyped slot and is cast
    /// to qb* before it is stored. The previous pointer is returned, and ExchangePzPointer and
    /// ExchangePxPointer follow the same steps for their types.
    /// </summary>
    internal static unsafe std.qb* ExchangeQbPointerValue(std.qb** _Val, void** _New_val)
    {
        std.qb* _Result = *_Val;
        *_Val = (std.qb*)*_New_val;
        return _Result;
    }

    internal static unsafe std.pz* ExchangePzPointer(std.pz** _Val, void** _New_val)
    {
        std.pz* _Result = *_Val;
        *_Val = (std.pz*)*_New_val;
        return _Result;
    }

    internal static unsafe std.px* ExchangePxPointer(std.px** _Val, void** _New_val)
    {
        std.px* _Result = *_Val;
        *_Val = (std.px*)*_New_val;
        return _Result;
    }

    internal static unsafe void* GetTeIteratorAddress(std.te* _It)
    {
        return _It;
    }

    internal static unsafe std.px** AsPxPointerRef2(std.px** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetTfIteratorAddress(std.tf* _It)
    {
        return _It;
    }

    internal static unsafe std.pz** AsPzPointerArg(std.pz** _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetTgIteratorAddress(std.tg* _It)
    {
        return _It;
    }

    internal static unsafe std.qb** AsQbPointerArg(std.qb** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Placement form: it allocates nothing and returns _Where as the object's address. _SizeA is
    /// not checked against the space at _Where, so the block passed in must already be large
    /// enough.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _SizeA, void* _Where, u.__clr_placement_new_t _Param2)
    {
        return _Where;
    }

    /// <summary>
    /// Paired with the placement PlacementNew above. Since that one allocates nothing, this one
    /// releases nothing.
    /// </summary>
    internal static unsafe void delete(void* arg_0, void* arg_1, u.__clr_placement_new_t arg_2)
    {
    }

    /// <summary>
    /// Recovers the managed DomainObject held by a native root. The first 8 bytes of the root hold
    /// a GCHandle stored as a 64-bit integer; that value is turned back into an IntPtr, then a
    /// GCHandle, and its Target is cast to DomainObject. The root keeps the handle, and nothing is
    /// freed here.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe Sylenix.Dental.DomainObject GetDomainObject(msclr.DomainObjectGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Sylenix.Dental.DomainObject)handle.Target;
    }

    /// <summary>
    /// Same steps as GetDomainObject. It returns the same managed reference, not a cloned object.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe Sylenix.Dental.DomainObject GetDomainObjectCopy(msclr.DomainObjectGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Sylenix.Dental.DomainObject)handle.Target;
    }

    /// <summary>
    /// Frees the GCHandle held in the root, then zeroes the stored value so this root no longer
    /// keeps the managed object alive. Converting a zero value back into a GCHandle throws, so the
    /// getters and this method must not be called again on a root emptied this way.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandle(msclr.DomainObjectGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)d = 0L;
    }

    /// <summary>
    /// Assigns one root from another. It reads the handle in r, allocates a fresh GCHandle to the
    /// same target, and stores that new handle in d. Each root then owns a separate handle, so
    /// freeing one with FreeGcHandle leaves the other usable.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe msclr.DomainObjectGcRoot* AssignGcHandle(msclr.DomainObjectGcRoot* d, msclr.DomainObjectGcRoot* r)
    {
        global::System.IntPtr sourcePtr = new global::System.IntPtr(*(long*)r);
        global::System.Runtime.InteropServices.GCHandle source = (global::System.Runtime.InteropServices.GCHandle)sourcePtr;
        global::System.IntPtr copy = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(long*)d = copy.ToInt64();
        return d;
    }

    /// <summary>
    /// Binds a root to a managed object. It allocates a new GCHandle for t, stores the handle's
    /// integer value in the first 8 bytes of d, and returns d so calls can be chained.
    /// </summary>
    internal static unsafe msclr.DomainObjectGcRoot* AssignGcHandle(msclr.DomainObjectGcRoot* d, Sylenix.Dental.DomainObject t)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)d = handlePtr.ToInt64();
        return d;
    }

    /// <summary>
    /// Tests a bit mask against the int at the start of the flag and returns true when any bit of
    /// fl is set there. With stored flags 6 (binary 110), fl 4 gives true and fl 1 gives false; fl
    /// 0 always gives false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasFlag(fm.ProcessFlag* d, int fl)
    {
        return (*(int*)d & fl) != 0;
    }

    /// <summary>
    /// Forwards the iq to few.
    /// </summary>
    internal static unsafe void ResetIq(std.iq* d)
    {
        few(d);
    }

    /// <summary>
    /// Reinterprets the iq as an ov without any adjustment, so both views start at the same
    /// address.
    /// </summary>
    internal static unsafe std.ov* AsOvFromIq(std.iq* d)
    {
        return (std.ov*)d;
    }

    internal static unsafe std.ov* AsOvFromPr(std.pr* d)
    {
        return (std.ov*)d;
    }

    internal static unsafe std.ov* AsOvIdentity(std.ov* d)
    {
        return d;
    }

    internal static unsafe fm.ow* AsOwPointer(fm.ow* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Another placement form, for a different tag type. Like the first, it only returns _Where.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _SizeA, void* _Where, g.__clr_placement_new_t _Param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* arg_0, void* arg_1, g.__clr_placement_new_t arg_2)
    {
    }

    /// <summary>
    /// Treats the entry name's memory as an fm.string that starts at the same address.
    /// </summary>
    internal static unsafe fm.@string* AsStringFromEntryName(fm.fsEntryName* d)
    {
        return (fm.@string*)d;
    }

    /// <summary>
    /// Reinterprets the search path as jk and forwards it to epc.
    /// </summary>
    internal static unsafe void ReleaseSearchPath(fm.searchPath* d)
    {
        epc((std.jk*)d);
    }

    /// <summary>
    /// Sets Pi from the arctangent: atan(1) is π/4, so multiplying by 4 gives π, about 3.14159.
    /// InitializePi2 computes the same value.
    /// </summary>
    internal static void InitializePi()
    {
        Pi = global::System.Math.Atan(1.0) * 4.0;
    }

    internal static unsafe fm.NativeDate* AsDateFromTimestamp(fm.timestamp* d)
    {
        return (fm.NativeDate*)d;
    }

    /// <summary>
    /// Reads the first int of the result. It returns true only when that int is zero, so any
    /// nonzero code, positive or negative, counts as not valid.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLicenseValid(fmLicense.licenseRv* d)
    {
        bool _Local2
            ;
        _Local2 = ((*(int*)d == 0));
        return _Local2;
    }

    /// <summary>
    /// Forwards the xy and the int pointer to fgk.
    /// </summary>
    internal static unsafe void AssignIntPointer(std.xy* d, int* _Val)
    {
        fgk(d, _Val);
    }

    internal static unsafe void ClearXy(std.xy* d)
    {
        fgs(d);
    }

    /// <summary>
    /// The xz holds an xy pointer in its first 8 bytes. fgs runs on that xy only when the pointer
    /// is non-null, so an xz holding null is left alone.
    /// </summary>
    internal static unsafe void ReleaseXz(std.xz* d)
    {
        std.xy* target = *(std.xy**)d;
        if (target != null)
        {
            fgs(target);
        }
    }

    internal static unsafe std.ya* AsYaFromXy(std.xy* d)
    {
        return (std.ya*)d;
    }

    internal static unsafe std.ya* AsYaFromXyLegacy(std.xy* d)
    {
        return (std.ya*)d;
    }

    /// <summary>
    /// Does nothing with the given range.
    /// </summary>
    internal static unsafe void NoOpXyRange(std.xy* d, int* A_0, int* A_1)
    {
    }

    internal static unsafe std.ya* AsYaIdentity(std.ya* d, std.ya* _Al)
    {
        return d;
    }

    internal static unsafe std.ya* AsYaFromYc(std.yc* d)
    {
        return (std.ya*)d;
    }

    internal static unsafe std.ya* AsYaFromYcLegacy(std.yc* d)
    {
        return (std.ya*)d;
    }

    internal static unsafe void NoOpXyFill(std.xy* d, int* _First, int* _Last)
    {
    }

    internal static unsafe int* AllocateIntArray(std.ya* d, ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            ThrowLengthError();
        }
        ulong _Size = (ulong)(_Count * 4);
        void* pVoid
            ;
        if (_Size >= 4096UL)
        {
            pVoid = AllocateLargeBlock(_Size);
        }
        else
        {
            if (_Size != 0UL)
            {
                pVoid = @new(_Size);
            }
            else
            {
                pVoid = null;
            }
        }
        return (int*)pVoid;
    }

    internal static unsafe int* AsIntPointer(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int* AsIntPointerRef(int* _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Copies one int from d into _Ptr; the allocator proxy is ignored.
    /// </summary>
    internal static unsafe void AssignInt(std.ya* _Alproxy, int* _Ptr, int* d)
    {
        *(int*)_Ptr = (int)*(int*)d;
    }

    internal static unsafe std.ya* AsYaArg(std.ya* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Exchange for an int pointer slot. The new pointer comes through an untyped slot, and the old
    /// pointer is returned.
    /// </summary>
    internal static unsafe int* ExchangeIntPointer(int** _Val, void** _New_val)
    {
        int* _Result = *_Val;
        *_Val = (int*)*_New_val;
        return _Result;
    }

    /// <summary>
    /// Passes the range bounds, the destination and the xy reinterpreted as ya to fim, and returns
    /// fim's result.
    /// </summary>
    internal static unsafe int* CopyIntRange(std.xy* d, int* _First, int* _Last, int* _Dest)
    {
        return fim(_First, _Last, _Dest, (std.ya*)d);
    }

    internal static unsafe std.gf* AsGfArg(std.gf* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void NoOpIntRange(int* _First, int* _Last, std.ya* _Al)
    {
    }

    internal static unsafe ulong GetIntArrayBytes(ulong _Count)
    {
        if (_Count > 4611686018427387903UL)
        {
            ThrowLengthError();
        }
        return _Count * 4;
    }

    internal static unsafe std.pb* AsPbArg(std.pb* d)
    {
        return d;
    }

    internal static unsafe std.ns* AsNsArg(std.ns* d)
    {
        return d;
    }

    /// <summary>
    /// CopyRangeNoReturn, CopyRange and CopyRangeWithTag all call fio with the same arguments. They
    /// differ only in whether fio's result is returned, and the tag parameter is never passed on.
    /// </summary>
    internal static unsafe void CopyRangeNoReturn(std.xy* d, int* _First, int* _Last, int* _Dest)
    {
        fio(_First, _Last, _Dest, (std.ya*)d);
    }

    internal static unsafe int* CopyRange(std.xy* d, int* _First, int* _Last, int* _Dest)
    {
        return fio(_First, _Last, _Dest, (std.ya*)d);
    }

    /// <summary>
    /// Fixed upper bound on the int count, whatever d is. It is the same limit that
    /// AllocateIntArray and GetIntArrayBytes enforce.
    /// </summary>
    internal static unsafe ulong GetMaxSize(std.xy* d)
    {
        return 4611686018427387903UL;
    }

    internal static unsafe std.ya* AsYaIdentity2(std.ya* d)
    {
        return d;
    }

    internal static unsafe void CopyRangeWithTag(std.xy* d, int* _First, int* _Last, int* _Dest, std.fi _General_)
    {
        fio(_First, _Last, _Dest, (std.ya*)d);
    }

    internal static unsafe ulong GetMaxSizeYa(std.ya* A_0)
    {
        return 4611686018427387903UL;
    }

    internal static unsafe int* AsIntArg(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void* GetIntIteratorAddress(int* _It)
    {
        return _It;
    }

    internal static unsafe std.ya* AsYaArg2(std.ya* _Arg)
    {
        return _Arg;
    }

    internal static unsafe int** AsIntPointerArg(int** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Dereferences the slot to get the int pointer stored there.
    /// </summary>
    internal static unsafe int* GetIntPointerValue(int** _It)
    {
        return *_It;
    }

    internal static unsafe void NoOpYe(std.ye* d)
    {
    }

    internal static unsafe int* GetIntPointerDeref(int** _Val)
    {
        return *_Val;
    }

    internal static unsafe int* AsIntArg2(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignIntAt(std.ya* _Alproxy, int* _Ptr, int* d)
    {
        *(int*)_Ptr = (int)*(int*)d;
    }

    internal static unsafe int* AsIntArg3(int* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void AssignIntAt2(std.ya* _Alproxy, int* _Ptr, int* d)
    {
        *(int*)_Ptr = (int)*(int*)d;
    }

    internal static unsafe void* PlacementNew(ulong _SizeA, void* _Where, q.__clr_placement_new_t _Param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* arg_0, void* arg_1, q.__clr_placement_new_t arg_2)
    {
    }

    /// <summary>
    /// Reinterprets the header as a managedObjectCreatorBase at the same address and destroys it
    /// through DestroyManagedCreator. ReleaseYn and ReleaseMd do the same for the footer and the
    /// trailer.
    /// </summary>
    internal static unsafe void ReleaseYg(Sylenix.Utils.ObjectHeader* d)
    {
        DestroyManagedCreator((Sylenix.Utils.managedObjectCreatorBase*)d);
    }

    /// <summary>
    /// Compares the 8-byte pointers stored in the two iterators. It returns true when they differ
    /// and false when they match; IsNotEqualYf gives the reverse.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualYf(std.yf* d, std.yf* _Right)
    {
        return (*(long*)d != *(long*)_Right);
    }

    /// <summary>
    /// Reads the string pointer that is the iterator's current position.
    /// </summary>
    internal static unsafe fm.@string* GetStringFromYf(std.yf* d)
    {
        return *(fm.@string**)d;
    }

    /// <summary>
    /// Copies the first 8 bytes of wq into f, so f starts at that position, and returns f.
    /// </summary>
    internal static unsafe std.yf* AssignYfFromWq(std.wq* d, std.yf* f)
    {
        *(long*)f = (*(long*)d);
        return f;
    }

    /// <summary>
    /// Forwards the wq to fka.
    /// </summary>
    internal static unsafe void DestroyWq(std.wq* d)
    {
        fka(d);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualYf(std.yf* d, std.yf* _Right)
    {
        return (*(long*)d == *(long*)_Right);
    }

    /// <summary>
    /// Moves the stored pointer forward by 32 bytes, which is one element in an array of 32-byte
    /// items; a position at byte offset 64 moves to 96. There is no bound check, so the end of the
    /// range must be detected with the comparison helpers.
    /// </summary>
    internal static unsafe std.yf* AdvanceYf(std.yf* d)
    {
        *(long*)d = *(long*)d + 32L;
        return d;
    }

    /// <summary>
    /// Stores _Parg as the iterator's position. _Pvector is not recorded.
    /// </summary>
    internal static unsafe std.yf* InitYf(std.yf* d, fm.@string* _Parg, std._Container_base0* _Pvector)
    {
        *(fm.@string**)d = _Parg;
        return d;
    }

    internal static unsafe void NoOpYf(std.yf* d, std.yf* _Right)
    {
    }

    /// <summary>
    /// Reinterprets the wq as yh at the same address; AsYhFromYi does the same for yi.
    /// </summary>
    internal static unsafe std.yh* AsYhFromWq(std.wq* d)
    {
        return (std.yh*)d;
    }

    internal static unsafe std.yh* AsYhFromYi(std.yi* d)
    {
        return (std.yh*)d;
    }

    internal static unsafe std.yj* AsYjArg(std.yj* _Val)
    {
        return _Val;
    }

    internal static unsafe fm.@string* AsStringPointer(fm.@string* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void* PlacementNew(ulong _SizeA, void* _Where, e.__clr_placement_new_t _Param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* arg_0, void* arg_1, e.__clr_placement_new_t arg_2)
    {
    }

    internal static unsafe void ReleaseYn(Sylenix.Utils.ObjectFooter* d)
    {
        DestroyManagedCreator((Sylenix.Utils.managedObjectCreatorBase*)d);
    }

    /// <summary>
    /// Uses the same handle lookup as GetDomainObject, but casts the target to ObjectMessages.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe Sylenix.Dental.ObjectMessages GetObjectMessages(msclr.ObjectMessagesGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Sylenix.Dental.ObjectMessages)handle.Target;
    }

    [global::System.Security.SecuritySafeCritical]
    internal static unsafe Sylenix.Dental.ObjectMessages GetObjectMessagesCopy(msclr.ObjectMessagesGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Sylenix.Dental.ObjectMessages)handle.Target;
    }

    /// <summary>
    /// Frees the ObjectMessages handle and zeroes the slot, following the same rules as the
    /// DomainObject version.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandle(msclr.ObjectMessagesGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)d = 0L;
    }

    /// <summary>
    /// Allocates a separate handle to r's target and stores it in d, so each root owns its own
    /// handle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe msclr.ObjectMessagesGcRoot* AssignGcHandle(msclr.ObjectMessagesGcRoot* d, msclr.ObjectMessagesGcRoot* r)
    {
        global::System.IntPtr sourcePtr = new global::System.IntPtr(*(long*)r);
        global::System.Runtime.InteropServices.GCHandle source = (global::System.Runtime.InteropServices.GCHandle)sourcePtr;
        global::System.IntPtr copy = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(long*)d = copy.ToInt64();
        return d;
    }

    /// <summary>
    /// Allocates a handle for t and stores its 64-bit value at the start of d.
    /// </summary>
    internal static unsafe msclr.ObjectMessagesGcRoot* AssignObjectMessages(msclr.ObjectMessagesGcRoot* d, Sylenix.Dental.ObjectMessages t)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)d = handlePtr.ToInt64();
        return d;
    }

    internal static unsafe void* PlacementNew(ulong _SizeA, void* _Where, x.__clr_placement_new_t _Param2)
    {
        return _Where;
    }

    internal static unsafe void delete(void* arg_0, void* arg_1, x.__clr_placement_new_t arg_2)
    {
    }

    /// <summary>
    /// Assigns rhs to d through emx, treating both as gf, and returns d so calls can be chained.
    /// </summary>
    internal static unsafe fm.@string* AssignString(fm.@string* d, fm.@string* rhs)
    {
        emx((std.gf*)d, (std.gf*)rhs);
        return d;
    }

    /// <summary>
    /// Returns true only when the first 8 bytes of the value are all zero.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsGenericValueNull(fm.genericValue* d)
    {
        return (*(long*)d == 0L);
    }

    /// <summary>
    /// Compares the scString's value with the character string through fqh. It reports equality
    /// only when fqh returns 0.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsScStringEqual(fm.scString* d, char* rhs)
    {
        return (fqh((std.gf*)GetScStringValue(d), rhs) == 0);
    }

    internal static unsafe fm.genericValue* AsGenericValueFromEnumItem(fm.metamodel.enumItem* d)
    {
        return (fm.genericValue*)d;
    }

    /// <summary>
    /// Gets the field's format scString through GetFieldFormat and returns the string value inside
    /// it.
    /// </summary>
    internal static unsafe fm.@string* GetStringFromFieldInfo(fm.metamodel.fieldInfo* d)
    {
        return GetScStringValue(GetFieldFormat(d));
    }

    /// <summary>
    /// Stores the enum's value truncated to one signed byte, so only its low 8 bits are kept.
    /// </summary>
    internal static unsafe fm.dataAccessFlags* SetDataAccessFlags(fm.dataAccessFlags* d, fm.dataAccessFlags.eFlags f)
    {
        *(sbyte*)d = (sbyte)(int)f;
        return d;
    }

    internal static unsafe void NoOpDataAccessFlags(fm.dataAccessFlags* d)
    {
    }

    /// <summary>
    /// Copies the single flag byte from A_0 into d.
    /// </summary>
    internal static unsafe fm.dataAccessFlags* CopyDataAccessFlags(fm.dataAccessFlags* d, fm.dataAccessFlags* A_0)
    {
        *(sbyte*)d = (sbyte)*(sbyte*)A_0;
        return d;
    }

    internal static void InitializePi2()
    {
        Pi = global::System.Math.Atan(1.0) * 4.0;
    }

    /// <summary>
    /// X is the first double at the start of the vector; GetPointX reads a point the same way.
    /// </summary>
    internal static unsafe double GetVectorX(Geometry.vector3d* d)
    {
        return *(double*)d;
    }

    internal static unsafe double GetPointX(Geometry.point3d* d)
    {
        return *(double*)d;
    }

    /// <summary>
    /// Sets the bit with value 2 when v is true and clears it otherwise; -3 is the mask with every
    /// bit set except that one. Flags 7 with v false become 5, and flags 0 with v true become 2;
    /// all other bits are kept.
    /// </summary>
    internal static unsafe fmdental.propertyFlags* SetPropertyFlagValid(fmdental.propertyFlags* d, [global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool v)
    {
        if (v)
        {
            *(int*)d = *(int*)d | 2;
        }
        else
        {
            *(int*)d = *(int*)d & -3;
        }
        return d;
    }

    /// <summary>
    /// Same pattern for the bit with value 4, where -5 clears only that bit. Flags 6 with v false
    /// become 2, and flags 1 with v true become 5.
    /// </summary>
    internal static unsafe fmdental.propertyFlags* SetPropertyFlagLocked(fmdental.propertyFlags* d, [global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool v)
    {
        if (v)
        {
            *(int*)d = *(int*)d | 4;
        }
        else
        {
            *(int*)d = *(int*)d & -5;
        }
        return d;
    }

    /// <summary>
    /// Delegates to SetRgbColor2 with the three channels and returns d so calls can be chained.
    /// </summary>
    internal static unsafe fm.rgbColor* SetRgbColor(fm.rgbColor* d, byte red, byte green, byte blue)
    {
        SetRgbColor2(d, red, green, blue);
        return d;
    }

    /// <summary>
    /// The red channel is the first byte of the color.
    /// </summary>
    internal static unsafe byte GetRgbRed(fm.rgbColor* d)
    {
        return *(byte*)d;
    }

    /// <summary>
    /// Runs fmm on the propertyInfo, then frees its 136 bytes only when bit 0 of A_0 is set.
    /// </summary>
    internal static unsafe void* DestroyPropertyInfo(fmdental.propertyInfo* d, uint A_0)
    {
        fmm(d);
        if ((A_0 & 1) != 0)
        {
            delete(d, 136UL);
        }

        return d;
    }

    internal static unsafe void ReleaseMd(Sylenix.Utils.ObjectTrailer* d)
    {
        DestroyManagedCreator((Sylenix.Utils.managedObjectCreatorBase*)d);
    }

    /// <summary>
    /// Reads the string pointer stored at the start of aal.
    /// </summary>
    internal static unsafe fm.@string* GetStringFromAal(std.aal* d)
    {
        return *(fm.@string**)d;
    }

    /// <summary>
    /// Uses the same handle lookup as GetDomainObject, but casts the target to Properties;
    /// GetPropertiesCopy returns the same reference.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe Sylenix.Dental.Properties GetProperties(msclr.PropertiesGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Sylenix.Dental.Properties)handle.Target;
    }

    [global::System.Security.SecuritySafeCritical]
    internal static unsafe Sylenix.Dental.Properties GetPropertiesCopy(msclr.PropertiesGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Sylenix.Dental.Properties)handle.Target;
    }

    /// <summary>
    /// Frees the Properties handle and zeroes the slot, so the root counts as empty afterward.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandle(msclr.PropertiesGcRoot* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)d = 0L;
    }

    /// <summary>
    /// Gives d its own new handle to r's target.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe msclr.PropertiesGcRoot* AssignGcHandle(msclr.PropertiesGcRoot* d, msclr.PropertiesGcRoot* r)
    {
        global::System.IntPtr sourcePtr = new global::System.IntPtr(*(long*)r);
        global::System.Runtime.InteropServices.GCHandle source = (global::System.Runtime.InteropServices.GCHandle)sourcePtr;
        global::System.IntPtr copy = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(source.Target);
        *(long*)d = copy.ToInt64();
        return d;
    }

    /// <summary>
    /// Allocates a handle for t and stores it in d.
    /// </summary>
    internal static unsafe msclr.PropertiesGcRoot* AssignProperties(msclr.PropertiesGcRoot* d, Sylenix.Dental.Properties t)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)d = handlePtr.ToInt64();
        return d;
    }

    /// <summary>
    /// Returns true when the two stored pointers differ; IsNotEqualAam gives the reverse.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualAam(std.aam* d, std.aam* _Right)
    {
        return (*(long*)d != *(long*)_Right);
    }

    internal static unsafe fm.metamodel.enumItem* GetEnumItemFromAam(std.aam* d)
    {
        return *(fm.metamodel.enumItem**)d;
    }

    /// <summary>
    /// Copies the leading 8-byte position from aan into f and returns f.
    /// </summary>
    internal static unsafe std.aam* AssignAamFromAan(std.aan* d, std.aam* f)
    {
        *(long*)f = (*(long*)d);
        return f;
    }

    /// <summary>
    /// Returns true when the two stored pointers differ; IsNotEqualAao gives the reverse.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualAao(std.aao* d, std.aao* _Right)
    {
        return (*(long*)d != *(long*)_Right);
    }

    internal static unsafe fm.NativeElement* GetDxFromAao(std.aao* d)
    {
        return *(fm.NativeElement**)d;
    }

    /// <summary>
    /// Copies the container's first 8 bytes into the iterator f and returns f.
    /// </summary>
    internal static unsafe std.aao* AssignAaoFromAap(std.StdContainer* d, std.aao* f)
    {
        *(long*)f = (*(long*)d);
        return f;
    }

    /// <summary>
    /// Forwards the container to fqx.
    /// </summary>
    internal static unsafe void DestroyAap(std.StdContainer* d)
    {
        fqx(d);
    }

    /// <summary>
    /// Reads the ManagedPointerIterator pointer stored at the start of aaq.
    /// </summary>
    internal static unsafe msclr.ManagedPointerIterator* GetMsclrAaqValue(std.aaq* d)
    {
        return *(msclr.ManagedPointerIterator**)d;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEqualAas(std.aas* d, std.aas* _Right)
    {
        return (*(long*)d != *(long*)_Right);
    }

    /// <summary>
    /// Turns the 8-byte value in d back into a GCHandle and casts its Target to
    /// PropertyDataConverter; the handle stays allocated.
    /// </summary>
    [global::System.Security.SecuritySafeCritical]
    internal static unsafe Sylenix.Dental.PropertyDataConverter GetPropertyDataConverter(msclr.ManagedPointerIterator* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        return (Sylenix.Dental.PropertyDataConverter)handle.Target;
    }

    /// <summary>
    /// Frees the converter's handle and zeroes the slot.
    /// </summary>
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Security.SecurityCritical]
    internal static unsafe void FreeGcHandle(msclr.ManagedPointerIterator* d)
    {
        global::System.IntPtr handlePtr = new global::System.IntPtr(*(long*)d);
        global::System.Runtime.InteropServices.GCHandle handle = (global::System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(long*)d = 0L;
    }

    /// <summary>
    /// Allocates a new handle for t and stores its 64-bit value at the start of d.
    /// </summary>
    internal static unsafe msclr.ManagedPointerIterator* AssignPropertyDataConverter(msclr.ManagedPointerIterator* d, Sylenix.Dental.PropertyDataConverter t)
    {
        global::System.IntPtr handlePtr = (global::System.IntPtr)global::System.Runtime.InteropServices.GCHandle.Alloc(t);
        *(long*)d = handlePtr.ToInt64();
        return d;
    }

    internal static unsafe std.aaq* AssignAaqFromAat(std.OpaqueBlockA* d, std.aaq* f)
    {
        *(long*)f = (*(long*)d);
        return f;
    }

    /// <summary>
    /// Forwards the block and the ManagedPointerIterator to fpe.
    /// </summary>
    internal static unsafe void AssignAatMsclr(std.OpaqueBlockA* d, msclr.ManagedPointerIterator* _Val)
    {
        fpe(d, _Val);
    }

    /// <summary>
    /// Returns true when the condition pointer at the start of hm is non-null; GetConditionFromHm
    /// reads that same pointer.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasConditionsHm(fm.hm* d)
    {
        return *(long*)d != 0L;
    }

    internal static unsafe fm.conditions.condition* GetConditionFromHm(fm.hm* d)
    {
        return *(fm.conditions.condition**)d;
    }

    /// <summary>
    /// Clears every bit of fl in the flags: flags 7 with fl 2 become 5.
    /// </summary>
    internal static unsafe void ClearFlagIl(fm.ProcessFlag* d, int fl)
    {
        *(int*)d = *(int*)d & ~fl;
    }

    /// <summary>
    /// Sets every bit of fl: flags 1 with fl 4 become 5.
    /// </summary>
    internal static unsafe void SetFlagIl(fm.ProcessFlag* d, int fl)
    {
        *(int*)d = *(int*)d | fl;
    }

    /// <summary>
    /// ORs fl into the single flag byte and keeps the bits already set there.
    /// </summary>
    internal static unsafe void SetFlagIr(fm.ir* d, sbyte fl)
    {
        *(sbyte*)d = (sbyte)(*(sbyte*)d | fl);
    }

    /// <summary>
    /// Replaces the whole flag byte with bits and returns d.
    /// </summary>
    internal static unsafe fm.ir* AssignIr(fm.ir* d, sbyte bits)
    {
        *(sbyte*)d = bits;
        return d;
    }

    internal static unsafe std.aal* AssignAalFromWq(std.wq* d, std.aal* f)
    {
        *(long*)f = (*(long*)d);
        return f;
    }

    /// <summary>
    /// Stores _Arg as the iterator's position; only _Arg is written.
    /// </summary>
    internal static unsafe std.aaq* InitAaq(std.aaq* d, msclr.ManagedPointerIterator* _Arg, std._Container_base0* _Ios)
    {
        *(msclr.ManagedPointerIterator**)d = _Arg;
        return d;
    }

    internal static unsafe std.aal* InitAal(std.aal* d, fm.@string* _Arg, std._Container_base0* _Ios)
    {
        *(fm.@string**)d = _Arg;
        return d;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAam(std.aam* d, std.aam* _Right)
    {
        return (*(long*)d == *(long*)_Right);
    }

    /// <summary>
    /// Moves the position forward 48 bytes, one enumItem step; offset 0 becomes 48.
    /// </summary>
    internal static unsafe std.aam* AdvanceAam(std.aam* d)
    {
        *(long*)d = *(long*)d + 48L;
        return d;
    }

    internal static unsafe std.aam* InitAam(std.aam* d, fm.metamodel.enumItem* _Parg, std._Container_base0* _Pvector)
    {
        *(fm.metamodel.enumItem**)d = _Parg;
        return d;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAao(std.aao* d, std.aao* _Right)
    {
        return (*(long*)d == *(long*)_Right);
    }

    /// <summary>
    /// Moves the position forward 16 bytes; offset 32 becomes 48.
    /// </summary>
    internal static unsafe std.aao* AdvanceAao(std.aao* d)
    {
        *(long*)d = *(long*)d + 16L;
        return d;
    }

    internal static unsafe std.aao* InitAao(std.aao* d, fm.NativeElement* _Parg, std._Container_base0* _Pvector)
    {
        *(fm.NativeElement**)d = _Parg;
        return d;
    }

    /// <summary>
    /// Reinterprets the container as a StdIterator at the same address.
    /// </summary>
    internal static unsafe std.StdIterator* AsAbcFromAap(std.StdContainer* d)
    {
        return (std.StdIterator*)d;
    }

    internal static unsafe void NoOpAap(std.StdContainer* d, fm.NativeElement* A_0, fm.NativeElement* A_1)
    {
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotEqualAas(std.aas* d, std.aas* _Right)
    {
        return (*(long*)d == *(long*)_Right);
    }

    /// <summary>
    /// Moves the position forward 8 bytes, one pointer-sized element.
    /// </summary>
    internal static unsafe std.aas* AdvanceAas(std.aas* d)
    {
        *(long*)d = *(long*)d + 8L;
        return d;
    }

    /// <summary>
    /// Reads the ManagedPointerIterator pointer that is the current position in aas.
    /// </summary>
    internal static unsafe msclr.ManagedPointerIterator* GetMsclrAarFromAas(std.aas* d)
    {
        return *(msclr.ManagedPointerIterator**)d;
    }
}
