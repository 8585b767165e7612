/*
 * Works with native wrapper objects from managed code through raw pointer helpers. Most handle
 * types here keep one 64-bit address in their first eight bytes. The HasValue methods test that
 * address for zero, the Get...Pointer methods reinterpret it as the wrapped native type, and the
 * Reset and Release methods hand the handle to a teardown routine specific to each type. The
 * AcquireGenericValue methods allocate a 32-byte slot, build it from self through a per-type
 * routine and return it as a holderbase pointer, freeing the block if building throws. The element
 * and range allocators turn a count into a byte size, refuse counts whose size would overflow, and
 * send small and large requests to different allocators.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;

internal partial class Module1 {
	/// <summary>
	/// Writes the address of _Parg as a 64-bit value into the first eight bytes of self, then
	/// returns self. Because self is returned, the result can be passed straight on.
	/// </summary>
	internal static unsafe std.aas* SetContainerPointer(std.aas* self, msclr.ManagedPointerIterator* _Parg, std._Container_base0* _Pvector) {
		((long*) self)[0] = ((long) _Parg);
		return self;
	}

	/// <summary>
	/// Only reinterprets the address: no bytes are read or written, so the returned pointer aliases
	/// self.
	/// </summary>
	internal static unsafe std.StdAllocatorTag* ReinterpretAsAllocator(std.OpaqueBlockA* self) {
		return ((std.StdAllocatorTag*) self);
	}

	internal static unsafe void ResetRange(std.OpaqueBlockA* self, msclr.ManagedPointerIterator* first, msclr.ManagedPointerIterator* last) {
	}

	/// <summary>
	/// Runs epa on the value viewed as a GenericNode, then frees its 16-byte storage only when bit
	/// 0 of flags is set. For example, flags 1 or 3 free it, and flags 0 or 2 leave the memory with
	/// the caller. self is returned either way, so after a freeing call the returned pointer must
	/// not be dereferenced.
	/// </summary>
	internal static unsafe void* DestroyGenericValue(fm.genericValue* self, uint flags) {
		Module1.epa(((fm.GenericNode*) self));
		if ((((flags & 1)) != 0U)) {
			Module1.delete(self, 16UL);
		}

		return self;
	}

	internal static unsafe void CopyAssignTraits(std.aam* self, std.aam* _Right) {
	}

	internal static unsafe void CopyAssignAlloc(std.aao* self, std.aao* _Right) {
	}

	/// <summary>
	/// A pointer cast only. The same bytes are seen as a StdIterator, and nothing is copied.
	/// </summary>
	internal static unsafe std.StdIterator* ReinterpretAsIterator(std.abe* self) {
		return ((std.StdIterator*) self);
	}

	internal static unsafe void CopyAssignContainer(std.aas* self, std.aas* _Right) {
	}

	/// <summary>
	/// A pointer cast only. The result aliases self as an allocator tag.
	/// </summary>
	internal static unsafe std.StdAllocatorTag* ReinterpretAsAllocatorTag(std.abf* self) {
		return ((std.StdAllocatorTag*) self);
	}

	/// <summary>
	/// Returns whatever gdn reports for the pair, and adds no work of its own.
	/// </summary>
	internal static unsafe bool CompareStringToChars(std.gf* _Left, char* _Right) {
		return Module1.gdn(_Left, _Right);
	}

	/// <summary>
	/// The Forward, AddressOf and Unwrap helpers return their argument unchanged. They copy nothing
	/// and move no ownership.
	/// </summary>
	internal static unsafe std.abi* ForwardAbi(std.abi* _Val) {
		return _Val;
	}

	internal static unsafe std.abj* ForwardAbj(std.abj* _Val) {
		return _Val;
	}

	internal static unsafe fm.NativeElement* AddressOfElement(fm.NativeElement* _Arg) {
		return _Arg;
	}

	internal static unsafe fm.NativeElement* AddressOfElementB(fm.NativeElement* _Arg) {
		return _Arg;
	}

	internal static unsafe fm.NativeElement* UnwrapElementPointer(fm.NativeElement* _Ptr) {
		return _Ptr;
	}

	internal static unsafe std.abl* ForwardAbl(std.abl* _Val) {
		return _Val;
	}

	internal static unsafe msclr.ManagedPointerIterator* AddressOfIterator(msclr.ManagedPointerIterator* _Arg) {
		return _Arg;
	}

	internal static unsafe msclr.ManagedPointerIterator* AddressOfIteratorB(msclr.ManagedPointerIterator* _Arg) {
		return _Arg;
	}

	internal static unsafe msclr.ManagedPointerIterator* UnwrapIteratorPointer(msclr.ManagedPointerIterator* _Ptr) {
		return _Ptr;
	}

	/// <summary>
	/// Building an iterator in place copies value by giving _Ptr a new GC handle to the same
	/// managed target, through CloneGcHandle. Source and copy therefore hold separate handles, and
	/// each must be released on its own.
	/// </summary>
	internal static unsafe void ConstructIterator(std.StdAllocatorTag* allocator, msclr.ManagedPointerIterator* _Ptr, msclr.ManagedPointerIterator* value) {
		Module1.CloneGcHandle(_Ptr, value);
	}

	internal static unsafe std.yj* ForwardYj(std.yj* _Val) {
		return _Val;
	}

	internal static unsafe std.gf* ForwardGf(std.gf* _Val) {
		return _Val;
	}

	internal static unsafe void CopyAssignNx(std.nx* _Left, std.nx* _Right) {
	}

	internal static unsafe bool IsGenericValueAaaEmpty(fm.genericValue.GenericValueSlotA* self) {
		return false;
	}

	/// <summary>
	/// The AcquireGenericValue methods share one shape. Each allocates 32 raw bytes, builds the
	/// slot in them from self through a per-type routine, here ful, and returns it as a holderbase
	/// pointer. The constructed flag turns true only after that routine returns. If the routine
	/// throws, the finally block sees false and gives the block to FreeRawBlock through the unwind
	/// helper, while the exception keeps propagating.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueAaa(fm.genericValue.GenericValueSlotA* self) {
		// 32 bytes is the block size handed to the building routine, and every Acquire variant
		// below uses the same size.
		fm.genericValue.GenericValueSlotA* slot = ((fm.genericValue.GenericValueSlotA*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotA* result;
		try {
			// A null allocation skips building and yields a null result. constructed is still set,
			// so the finally block makes no attempt to free a null block.
			if ((slot != null)) {
				result = Module1.ful(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				// Reached only when the building call threw, which leaves the slot allocated but
				// never handed back to the caller.
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZzEmpty(fm.genericValue.GenericValueSlotZz* self) {
		return false;
	}

	/// <summary>
	/// Same allocate, build and free-on-throw sequence as AcquireGenericValueAaa, building the slot
	/// through fur.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZz(fm.genericValue.GenericValueSlotZz* self) {
		fm.genericValue.GenericValueSlotZz* slot = ((fm.genericValue.GenericValueSlotZz*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZz* result;
		try {
			if ((slot != null)) {
				result = Module1.fur(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZyEmpty(fm.genericValue.GenericValueSlotZy* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fux. A null allocation returns null without calling it.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZy(fm.genericValue.GenericValueSlotZy* self) {
		fm.genericValue.GenericValueSlotZy* slot = ((fm.genericValue.GenericValueSlotZy*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZy* result;
		try {
			if ((slot != null)) {
				result = Module1.fux(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZxEmpty(fm.genericValue.GenericValueSlotZx* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fvd.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZx(fm.genericValue.GenericValueSlotZx* self) {
		fm.genericValue.GenericValueSlotZx* slot = ((fm.genericValue.GenericValueSlotZx*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZx* result;
		try {
			if ((slot != null)) {
				result = Module1.fvd(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZwEmpty(fm.genericValue.GenericValueSlotZw* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fvj.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZw(fm.genericValue.GenericValueSlotZw* self) {
		fm.genericValue.GenericValueSlotZw* slot = ((fm.genericValue.GenericValueSlotZw*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZw* result;
		try {
			if ((slot != null)) {
				result = Module1.fvj(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZvEmpty(fm.genericValue.GenericValueSlotZv* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fvp.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZv(fm.genericValue.GenericValueSlotZv* self) {
		fm.genericValue.GenericValueSlotZv* slot = ((fm.genericValue.GenericValueSlotZv*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZv* result;
		try {
			if ((slot != null)) {
				result = Module1.fvp(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZuEmpty(fm.genericValue.GenericValueSlotZu* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fvv.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZu(fm.genericValue.GenericValueSlotZu* self) {
		fm.genericValue.GenericValueSlotZu* slot = ((fm.genericValue.GenericValueSlotZu*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZu* result;
		try {
			if ((slot != null)) {
				result = Module1.fvv(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZtEmpty(fm.genericValue.GenericValueSlotZt* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fwb.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZt(fm.genericValue.GenericValueSlotZt* self) {
		fm.genericValue.GenericValueSlotZt* slot = ((fm.genericValue.GenericValueSlotZt*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZt* result;
		try {
			if ((slot != null)) {
				result = Module1.fwb(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZsEmpty(fm.genericValue.GenericValueSlotZs* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fwh.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZs(fm.genericValue.GenericValueSlotZs* self) {
		fm.genericValue.GenericValueSlotZs* slot = ((fm.genericValue.GenericValueSlotZs*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZs* result;
		try {
			if ((slot != null)) {
				result = Module1.fwh(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZrEmpty(fm.genericValue.GenericValueSlotZr* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fwn.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZr(fm.genericValue.GenericValueSlotZr* self) {
		fm.genericValue.GenericValueSlotZr* slot = ((fm.genericValue.GenericValueSlotZr*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZr* result;
		try {
			if ((slot != null)) {
				result = Module1.fwn(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZqEmpty(fm.genericValue.GenericValueSlotZq* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fwt.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZq(fm.genericValue.GenericValueSlotZq* self) {
		fm.genericValue.GenericValueSlotZq* slot = ((fm.genericValue.GenericValueSlotZq*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZq* result;
		try {
			if ((slot != null)) {
				result = Module1.fwt(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZpEmpty(fm.genericValue.GenericValueSlotZp* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fwz.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZp(fm.genericValue.GenericValueSlotZp* self) {
		fm.genericValue.GenericValueSlotZp* slot = ((fm.genericValue.GenericValueSlotZp*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZp* result;
		try {
			if ((slot != null)) {
				result = Module1.fwz(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZoEmpty(fm.genericValue.GenericValueSlotZo* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fxf.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZo(fm.genericValue.GenericValueSlotZo* self) {
		fm.genericValue.GenericValueSlotZo* slot = ((fm.genericValue.GenericValueSlotZo*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZo* result;
		try {
			if ((slot != null)) {
				result = Module1.fxf(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZnEmpty(fm.genericValue.GenericValueSlotZn* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fxl.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZn(fm.genericValue.GenericValueSlotZn* self) {
		fm.genericValue.GenericValueSlotZn* slot = ((fm.genericValue.GenericValueSlotZn*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZn* result;
		try {
			if ((slot != null)) {
				result = Module1.fxl(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZmEmpty(fm.genericValue.GenericValueSlotZm* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fxr.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZm(fm.genericValue.GenericValueSlotZm* self) {
		fm.genericValue.GenericValueSlotZm* slot = ((fm.genericValue.GenericValueSlotZm*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZm* result;
		try {
			if ((slot != null)) {
				result = Module1.fxr(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	internal static unsafe bool IsGenericValueZlEmpty(fm.genericValue.GenericValueSlotZl* self) {
		return false;
	}

	/// <summary>
	/// Same sequence, building through fxx. As in each variant, the caller gets a holderbase
	/// pointer or null.
	/// </summary>
	internal static unsafe fm.genericValue.holderbase* AcquireGenericValueZl(fm.genericValue.GenericValueSlotZl* self) {
		fm.genericValue.GenericValueSlotZl* slot = ((fm.genericValue.GenericValueSlotZl*) Module1.AllocateRawBlock(32UL));
		bool constructed = false;
		fm.genericValue.GenericValueSlotZl* result;
		try {
			if ((slot != null)) {
				result = Module1.fxx(slot, self);
				constructed = true;
			} else {
				result = null;
				constructed = true;
			}

		} finally {
			if (!constructed) {
				Module1.___CxxCallUnwindDelDtor(&FreeRawBlock, slot);
			}

		}

		return ((fm.genericValue.holderbase*) result);
	}

	/// <summary>
	/// Reads the first eight bytes as a 64-bit integer, and any nonzero value counts as holding a
	/// value. A zero-filled handle therefore reports false. Each HasValue method below applies the
	/// same test to its own handle type.
	/// </summary>
	internal static unsafe bool HasValueAbo(fm.ValueHandleAbo* self) {
		return ((*(long*) self) != 0L);
	}

	/// <summary>
	/// Hands teardown to a routine specific to this handle type. Each Reset method below calls a
	/// different routine, so the pairing of handle type and routine must be kept as written.
	/// </summary>
	internal static unsafe void ResetValueAbo(fm.ValueHandleAbo* self) {
		Module1.gip(self);
	}

	internal static unsafe bool HasValueAbp(fm.ValueHandleAbp* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbp(fm.ValueHandleAbp* self) {
		Module1.giq(self);
	}

	internal static unsafe bool HasValueAbq(fm.ValueHandleAbq* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbq(fm.ValueHandleAbq* self) {
		Module1.gis(self);
	}

	internal static unsafe bool HasValueAbr(fm.ValueHandleAbr* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbr(fm.ValueHandleAbr* self) {
		Module1.giu(self);
	}

	internal static unsafe bool HasValueAbs(fm.ValueHandleAbs* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbs(fm.ValueHandleAbs* self) {
		Module1.giw(self);
	}

	internal static unsafe bool HasValueAbt(fm.ValueHandleAbt* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbt(fm.ValueHandleAbt* self) {
		Module1.giy(self);
	}

	internal static unsafe bool HasValueAbu(fm.ValueHandleAbu* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbu(fm.ValueHandleAbu* self) {
		Module1.gja(self);
	}

	internal static unsafe bool HasValueAbv(fm.ValueHandleAbv* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbv(fm.ValueHandleAbv* self) {
		Module1.gjb(self);
	}

	internal static unsafe bool HasValueAbw(fm.ValueHandleAbw* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbw(fm.ValueHandleAbw* self) {
		Module1.gjd(self);
	}

	internal static unsafe bool HasValueAbx(fm.ValueHandleAbx* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbx(fm.ValueHandleAbx* self) {
		Module1.gjf(self);
	}

	internal static unsafe bool HasValueAby(fm.ValueHandleAby* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAby(fm.ValueHandleAby* self) {
		Module1.gjh(self);
	}

	internal static unsafe bool HasValueAbz(fm.ValueHandleAbz* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAbz(fm.ValueHandleAbz* self) {
		Module1.gjj(self);
	}

	internal static unsafe bool HasValueAca(fm.ValueHandleAca* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAca(fm.ValueHandleAca* self) {
		Module1.gjl(self);
	}

	internal static unsafe bool HasValueAcb(fm.ValueHandleAcb* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAcb(fm.ValueHandleAcb* self) {
		Module1.gjn(self);
	}

	internal static unsafe bool HasValueAcc(fm.ValueHandleAcc* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAcc(fm.ValueHandleAcc* self) {
		Module1.gjp(self);
	}

	internal static unsafe bool HasValueAcd(fm.ValueHandleAcd* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAcd(fm.ValueHandleAcd* self) {
		Module1.gjr(self);
	}

	internal static unsafe bool HasValueAce(fm.ValueHandleAce* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAce(fm.ValueHandleAce* self) {
		Module1.gjt(self);
	}

	internal static unsafe bool HasValueAcf(fm.ValueHandleAcf* self) {
		return ((*(long*) self) != 0L);
	}

	internal static unsafe void ResetValueAcf(fm.ValueHandleAcf* self) {
		Module1.gjv(self);
	}

	/// <summary>
	/// Forwards to goc, passing the container itself as the allocator. Unlike MoveElementsTo, it
	/// discards any result.
	/// </summary>
	internal static unsafe void MoveElementsDirect(std.StdContainer* self, fm.NativeElement* _First, fm.NativeElement* _Last, fm.NativeElement* _Dest) {
		Module1.goc(_First, _Last, _Dest, ((std.StdIterator*) self));
	}

	/// <summary>
	/// Returns the pointer that gnu produces for the moved range, with the container itself passed
	/// as the allocator.
	/// </summary>
	internal static unsafe fm.NativeElement* MoveElementsTo(std.StdContainer* self, fm.NativeElement* _First, fm.NativeElement* _Last, fm.NativeElement* _Dest) {
		return Module1.gnu(_First, _Last, _Dest, ((std.StdIterator*) self));
	}

	/// <summary>
	/// This is the same limit that AllocateElements enforces. It is the largest count whose size at
	/// 16 bytes per element fits in 64 bits: this count times 16 is 2^64 - 16, while one more would
	/// reach 2^64 and wrap.
	/// </summary>
	internal static unsafe ulong MaxElementCount(std.StdContainer* self) {
		return 1152921504606846975UL;
	}

	internal static unsafe fm.NativeElement* AllocateElements(std.StdIterator* self, ulong _Count) {
		// The check comes before the multiply so that count * 16 cannot wrap around. For example,
		// 2^60 elements would otherwise wrap to 0 bytes and quietly take the null branch.
		if (_Count > 1152921504606846975UL) {
			Module1.ThrowLengthError();
		}

		// For example, 300 elements give 4800 bytes and take the large-block path, and 10 elements
		// give 160 bytes and go to @new.
		ulong byteCount = _Count * 16UL;
		void *block;
		// Requests of 4096 bytes or more go to AllocateLargeBlock, and smaller nonzero ones go to
		// @new. A zero count returns null without calling either.
		if ((byteCount >= 4096UL)) {
			block = Module1.AllocateLargeBlock(byteCount);
		} else if ((byteCount != 0UL)) {
			block = Module1.@new(byteCount);
		} else {
			block = null;
		}

		return ((fm.NativeElement*) block);
	}

	internal static unsafe std.StdIterator* ElementAllocatorSelf(std.StdIterator* self) {
		return self;
	}

	/// <summary>
	/// Reads the handle value stored in source, converts it back into a GCHandle and allocates a
	/// new handle to the same Target. GCHandle.Alloc with just an object creates a Normal handle,
	/// which keeps the target alive until freed, so each clone needs its own GCHandle.Free. The
	/// source handle is left unchanged, and the new handle's value goes into the first eight bytes
	/// of self.
	/// </summary>
	internal static unsafe msclr.ManagedPointerIterator* CloneGcHandle(msclr.ManagedPointerIterator* self, msclr.ManagedPointerIterator* source) {
		nint ptr = new IntPtr(((long*) source)[0]);
		IntPtr handle = ((IntPtr) System.Runtime.InteropServices.GCHandle.Alloc(((System.Runtime.InteropServices.GCHandle) ptr).Target));
		((long*) self)[0] = ((long) handle.ToPointer());
		return self;
	}

	internal static unsafe void MoveRangeAlloc(std.OpaqueBlockA* self, msclr.ManagedPointerIterator* _First, msclr.ManagedPointerIterator* _Last, msclr.ManagedPointerIterator* _Dest) {
		// Range counterpart of MoveElementsDirect. It forwards to gog with self passed as the
		// allocator tag and discards any result.
		Module1.gog(_First, _Last, _Dest, ((std.StdAllocatorTag*) self));
	}

	internal static unsafe msclr.ManagedPointerIterator* MoveRangeTo(std.OpaqueBlockA* self, msclr.ManagedPointerIterator* _First, msclr.ManagedPointerIterator* _Last, msclr.ManagedPointerIterator* _Dest) {
		return Module1.gny(_First, _Last, _Dest, ((std.StdAllocatorTag*) self));
	}

	/// <summary>
	/// This is the same limit that AllocateRange enforces. It is the largest count whose size at 8
	/// bytes per entry fits in 64 bits: 2^61 entries would wrap to 0 bytes.
	/// </summary>
	internal static unsafe ulong MaxRangeCount(std.OpaqueBlockA* self) {
		return 2305843009213693951UL;
	}

	internal static unsafe msclr.ManagedPointerIterator* AllocateRange(std.StdAllocatorTag* self, ulong _Count) {
		if (_Count > 2305843009213693951UL) {
			Module1.ThrowLengthError();
		}

		// For example, 512 entries give exactly 4096 bytes and take the large-block path, while
		// 511 give 4088 bytes and go to @new.
		ulong byteCount = _Count * 8UL;
		void *block;
		if ((byteCount >= 4096UL)) {
			block = Module1.AllocateLargeBlock(byteCount);
		} else if ((byteCount != 0UL)) {
			block = Module1.@new(byteCount);
		} else {
			// A zero count yields a null range, so callers must expect null for an empty request.
			block = null;
		}

		return ((msclr.ManagedPointerIterator*) block);
	}

	internal static unsafe std.StdAllocatorTag* RangeAllocatorSelf(std.StdAllocatorTag* self) {
		return self;
	}

	internal static unsafe std.yh* ContainerSelfYh(std.yh* self) {
		return self;
	}

	/// <summary>
	/// Returns the stored address as it is, with no null check, so an empty handle yields null.
	/// Each Get...Pointer and Get...PointerB pair below reads the same eight bytes in the same way
	/// for its own wrapped type.
	/// </summary>
	internal static unsafe std.StdContainer* GetIteratorPointer(fm.IteratorHandle* self) {
		return ((std.StdContainer*) (*(long*) self));
	}

	internal static unsafe std.StdContainer* GetIteratorPointerB(fm.IteratorHandle* self) {
		return ((std.StdContainer*) (*(long*) self));
	}

	/// <summary>
	/// Teardown for the iterator handle is left entirely to gkx. Nothing is read or cleared here
	/// first.
	/// </summary>
	internal static unsafe void ReleaseIterator(fm.IteratorHandle* self) {
		Module1.gkx(self);
	}

	/// <summary>
	/// Same read as GetIteratorPointer: the first eight bytes, taken as the address of a
	/// NativeDate.
	/// </summary>
	internal static unsafe fm.NativeDate* GetDatePointer(fm.DateHandle* self) {
		return ((fm.NativeDate*) (*(long*) self));
	}

	internal static unsafe fm.NativeDate* GetDatePointerB(fm.DateHandle* self) {
		return ((fm.NativeDate*) (*(long*) self));
	}

	internal static unsafe void ReleaseDate(fm.DateHandle* self) {
		Module1.gkz(self);
	}

	internal static unsafe fm.NativeTime* GetTimePointer(fm.TimeHandle* self) {
		return ((fm.NativeTime*) (*(long*) self));
	}

	internal static unsafe fm.NativeTime* GetTimePointerB(fm.TimeHandle* self) {
		return ((fm.NativeTime*) (*(long*) self));
	}

	internal static unsafe void ReleaseTime(fm.TimeHandle* self) {
		Module1.glb(self);
	}

	/// <summary>
	/// The first eight bytes are taken as the address of a vector3d. A zero slot gives null rather
	/// than an error.
	/// </summary>
	internal static unsafe Geometry.vector3d* GetVector3DPointer(fm.Vector3DHandle* self) {
		return ((Geometry.vector3d*) (*(long*) self));
	}

	internal static unsafe Geometry.vector3d* GetVector3DPointerB(fm.Vector3DHandle* self) {
		return ((Geometry.vector3d*) (*(long*) self));
	}

	internal static unsafe void ReleaseVector3D(fm.Vector3DHandle* self) {
		Module1.gld(self);
	}

	internal static unsafe Geometry.point3d* GetPoint3DPointer(fm.Point3DHandle* self) {
		return ((Geometry.point3d*) (*(long*) self));
	}

	internal static unsafe Geometry.point3d* GetPoint3DPointerB(fm.Point3DHandle* self) {
		return ((Geometry.point3d*) (*(long*) self));
	}

	internal static unsafe void ReleasePoint3D(fm.Point3DHandle* self) {
		Module1.glf(self);
	}

	internal static unsafe fm.rgbColor* GetRgbColorPointer(fm.RgbColorHandle* self) {
		return ((fm.rgbColor*) (*(long*) self));
	}

	internal static unsafe fm.rgbColor* GetRgbColorPointerB(fm.RgbColorHandle* self) {
		return ((fm.rgbColor*) (*(long*) self));
	}

	internal static unsafe void ReleaseRgbColor(fm.RgbColorHandle* self) {
		Module1.glh(self);
	}

	/// <summary>
	/// The first eight bytes are taken as the address of the wrapped string object. No bytes of the
	/// string itself are read.
	/// </summary>
	internal static unsafe fm.@string* GetStringPointer(fm.StringHandle* self) {
		return ((fm.@string*) (*(long*) self));
	}

	internal static unsafe fm.@string* GetStringPointerB(fm.StringHandle* self) {
		return ((fm.@string*) (*(long*) self));
	}

	internal static unsafe void ReleaseString(fm.StringHandle* self) {
		Module1.glj(self);
	}

	/// <summary>
	/// For the scalar handles below, the stored address is returned as a typed pointer. Reading
	/// through it is up to the caller, and the caller must first check HasValue-style for zero.
	/// </summary>
	internal static unsafe double *GetDoublePointer(fm.DoubleHandle* self) {
		return ((double*) (*(long*) self));
	}

	internal static unsafe double *GetDoublePointerB(fm.DoubleHandle* self) {
		return ((double*) (*(long*) self));
	}

	internal static unsafe void ReleaseDouble(fm.DoubleHandle* self) {
		Module1.gll(self);
	}

	internal static unsafe float *GetFloatPointer(fm.FloatHandle* self) {
		return ((float*) (*(long*) self));
	}

	internal static unsafe float *GetFloatPointerB(fm.FloatHandle* self) {
		return ((float*) (*(long*) self));
	}

	internal static unsafe void ReleaseFloat(fm.FloatHandle* self) {
		Module1.gln(self);
	}

	internal static unsafe uint *GetUIntPointer(fm.UIntHandle* self) {
		return ((uint*) (*(long*) self));
	}

	internal static unsafe uint *GetUIntPointerB(fm.UIntHandle* self) {
		return ((uint*) (*(long*) self));
	}

	internal static unsafe void ReleaseUInt(fm.UIntHandle* self) {
		Module1.glp(self);
	}

	/// <summary>
	/// UIntHandleB keeps the same one-address layout as UIntHandle but is released through a
	/// different routine, glr.
	/// </summary>
	internal static unsafe uint *GetUIntPointerC(fm.UIntHandleB* self) {
		return ((uint*) (*(long*) self));
	}

	internal static unsafe uint *GetUIntPointerD(fm.UIntHandleB* self) {
		return ((uint*) (*(long*) self));
	}

	internal static unsafe void ReleaseUIntC(fm.UIntHandleB* self) {
		Module1.glr(self);
	}

	internal static unsafe ushort *GetUShortPointer(fm.UShortHandle* self) {
		return ((ushort*) (*(long*) self));
	}

	internal static unsafe ushort *GetUShortPointerB(fm.UShortHandle* self) {
		return ((ushort*) (*(long*) self));
	}

	internal static unsafe void ReleaseUShort(fm.UShortHandle* self) {
		Module1.glt(self);
	}

	internal static unsafe int *GetIntPointer(fm.IntHandle* self) {
		return ((int*) (*(long*) self));
	}

	internal static unsafe int *GetIntPointerB(fm.IntHandle* self) {
		return ((int*) (*(long*) self));
	}

	internal static unsafe void ReleaseInt(fm.IntHandle* self) {
		Module1.glv(self);
	}

	/// <summary>
	/// IntHandleB keeps the same layout as IntHandle but is released through glx.
	/// </summary>
	internal static unsafe int *GetIntPointerC(fm.IntHandleB* self) {
		return ((int*) (*(long*) self));
	}

	internal static unsafe int *GetIntPointerD(fm.IntHandleB* self) {
		return ((int*) (*(long*) self));
	}

	internal static unsafe void ReleaseIntC(fm.IntHandleB* self) {
		Module1.glx(self);
	}

	internal static unsafe short *GetShortPointer(fm.ShortHandle* self) {
		return ((short*) (*(long*) self));
	}

	internal static unsafe short *GetShortPointerB(fm.ShortHandle* self) {
		return ((short*) (*(long*) self));
	}

	internal static unsafe void ReleaseShort(fm.ShortHandle* self) {
		Module1.glz(self);
	}

	internal static unsafe bool *GetBoolPointer(fm.BoolHandle* self) {
		return ((bool*) (*(long*) self));
	}

	internal static unsafe bool *GetBoolPointerB(fm.BoolHandle* self) {
		return ((bool*) (*(long*) self));
	}

	internal static unsafe void ReleaseBool(fm.BoolHandle* self) {
		Module1.gmb(self);
	}

	internal static unsafe std.StdIterator* CastToContainerBase(std.StdContainer* self) {
		return ((std.StdIterator*) self);
	}

	/// <summary>
	/// Makes the same call as MoveElementsDirect. The tag does not change which routine runs.
	/// </summary>
	internal static unsafe void MoveElementsWithTag(std.StdContainer* self, fm.NativeElement* _First, fm.NativeElement* _Last, fm.NativeElement* _Dest, std.ee tag) {
		Module1.goc(_First, _Last, _Dest, ((std.StdIterator*) self));
	}

	/// <summary>
	/// Returns the same limit as MaxElementCount and AllocateElements, so the tagged and untagged
	/// paths agree.
	/// </summary>
	internal static unsafe ulong MaxElementCountTagged(std.StdIterator* allocator) {
		return 1152921504606846975UL;
	}

	internal static unsafe std.StdAllocatorTag* CastToAllocatorB(std.OpaqueBlockA* self) {
		return ((std.StdAllocatorTag*) self);
	}

	/// <summary>
	/// Makes the same call as MoveRangeAlloc. The tag is not passed to gog.
	/// </summary>
	internal static unsafe void MoveRangeWithTag(std.OpaqueBlockA* self, msclr.ManagedPointerIterator* _First, msclr.ManagedPointerIterator* _Last, msclr.ManagedPointerIterator* _Dest, std.ee tag) {
		Module1.gog(_First, _Last, _Dest, ((std.StdAllocatorTag*) self));
	}

	/// <summary>
	/// Returns the same limit as MaxRangeCount and AllocateRange.
	/// </summary>
	internal static unsafe ulong MaxRangeCountTagged(std.StdAllocatorTag* allocator) {
		return 2305843009213693951UL;
	}

	/// <summary>
	/// Reads the first eight bytes as an unsigned value. Zero means there is nothing to release, so
	/// fqx is skipped. Any other value is passed to fqx as it is.
	/// </summary>
	internal static unsafe void ReleaseNativeSize(std.NativeSizeHolder* self) {
		ulong p = ((ulong) (*(long*) self));
		if ((p != 0UL)) {
			Module1.fqx(p);
		}

	}

	internal static unsafe std.StdIterator* CastToContainerBaseB(std.abe* self) {
		return ((std.StdIterator*) self);
	}

	internal static unsafe std.StdIterator* ElementAllocatorSelfB(std.StdIterator* self, std.StdIterator* _Al) {
		return self;
	}

	internal static unsafe std.StdAllocatorTag* CastToAllocatorC(std.abf* self) {
		return ((std.StdAllocatorTag*) self);
	}

	/// <summary>
	/// Each typed Delete frees one element using its byte size: 1 for bool, 2 for short and ushort,
	/// 4 for int, uint and float, and 8 for double. These pass p on without a null check, and
	/// DeleteRgbColor is the only one that checks.
	/// </summary>
	internal static unsafe void DeleteBool(fm.BoolBuffer* self, bool* p) {
		Module1.delete(p, 1UL);
	}

	internal static unsafe void DeleteShort(fm.ShortBuffer* self, short* p) {
		Module1.delete(p, 2UL);
	}

	internal static unsafe void DeleteInt(fm.IntBuffer* self, int* p) {
		Module1.delete(p, 4UL);
	}

	internal static unsafe void DeleteIntB(fm.IntBufferB* self, int* p) {
		Module1.delete(p, 4UL);
	}

	internal static unsafe void DeleteUShort(fm.UShortBuffer* self, ushort* p) {
		Module1.delete(p, 2UL);
	}

	internal static unsafe void DeleteUInt(fm.UIntBuffer* self, uint* p) {
		Module1.delete(p, 4UL);
	}

	internal static unsafe void DeleteUIntB(fm.UIntBufferB* self, uint* p) {
		Module1.delete(p, 4UL);
	}

	internal static unsafe void DeleteFloat(fm.FloatBuffer* self, float* p) {
		Module1.delete(p, 4UL);
	}

	internal static unsafe void DeleteDouble(fm.DoubleBuffer* self, double* p) {
		Module1.delete(p, 8UL);
	}

	/// <summary>
	/// A null p is ignored. Otherwise DestructRgbColor runs before the 3 bytes are freed, because
	/// the object must be torn down while its memory is still valid.
	/// </summary>
	internal static unsafe void DeleteRgbColor(fm.RgbColorBuffer* self, fm.rgbColor* p) {
		if ((p != null)) {
			Module1.DestructRgbColor(p);
			Module1.delete(p, 3UL);
		}

	}}
