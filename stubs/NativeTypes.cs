// Stand-in for the native types of the dental chart engine (fm, fmdental, veltezo, valmebex, Geometry, fmLicense),
// of the C++ runtime (std, the placement-new tags) and of msclr, none of which can be had here.
// Only what src/Module1*.cs and the wrappers use: a type whose contents the code reads has those fields, the rest are tags.
using System;
using System.Runtime.InteropServices;

namespace e { struct __clr_placement_new_t { } }
namespace g { struct __clr_placement_new_t { } }
namespace k { struct __clr_placement_new_t { } }
namespace q { struct __clr_placement_new_t { } }
namespace u { struct __clr_placement_new_t { } }
namespace x { struct __clr_placement_new_t { } }

namespace Geometry
{
    struct circle2d { }
    unsafe struct mesh3d { internal void* _Data; }
    struct point2d { internal double x, y; }
    struct point3d { internal double x, y, z; }
    struct vector3d { internal double x, y, z; }
    struct universalPatch3d { }
    struct shape { internal enum eShapes { } }
}

namespace Sylenix.Utils
{
    // A native holder of a managed creator: the gcroot of the creator is its first field.
    struct managedObjectCreatorBase { internal IntPtr _Creator; }
    struct ObjectBody { internal managedObjectCreatorBase _Base; }
    struct ObjectHeader { internal managedObjectCreatorBase _Base; }
    struct ObjectFooter { internal managedObjectCreatorBase _Base; }
    struct ObjectTrailer { internal managedObjectCreatorBase _Base; }
}

namespace msclr
{
    // gcroot<T>: a GCHandle to a managed object, held by native code.
    struct GcRoot { internal IntPtr _Handle; }
    struct DomainObjectGcRoot { internal IntPtr _Handle; }
    struct ObjectMessagesGcRoot { internal IntPtr _Handle; }
    struct PropertiesGcRoot { internal IntPtr _Handle; }
    struct ManagedPointerIterator { internal IntPtr _Handle; }
}

namespace fmLicense { struct licenseRv { internal int _Code; } }

namespace valmebex { public struct genericValue { } }

namespace veltezo { struct propertyFlags { internal int _Bits; } }

namespace fmdental
{
    // Bits: 1 visible, 2 valid, 4 locked.
    struct propertyFlags { internal int _Bits; }

    // A property's description as the engine hands it out; its strings are GCHandles that fmm frees.
    [StructLayout(LayoutKind.Sequential, Size = 136)]
    struct propertyInfo
    {
        internal IntPtr _Name, _Category;
        internal propertyFlags _Flags;
        internal string getName() { return (string)GCHandle.FromIntPtr(_Name).Target; }
        internal string getCategory() { return (string)GCHandle.FromIntPtr(_Category).Target; }
    }
}

namespace fm
{
    unsafe struct @string { internal std.gf _Val; }
    unsafe struct fsEntryName { internal @string _Name; }
    unsafe struct scString { internal @string* _Val; internal ulong _Hash; }
    struct lessScString { }
    [StructLayout(LayoutKind.Sequential, Size = 176)]
    struct locString { internal @string _Text; }
    struct locStringParams { internal std.OpaqueBlockB _Params; }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    struct directory { }
    struct searchPath { internal std.jk _Dirs; }
    struct missingDirectoryData { internal int _Behavior; }
    enum missingDirectoryBehavior { }
    struct dataAccessFlags
    {
        internal sbyte _Bits;
        internal enum eFlags { none = 0, defaultValue = 1, ignoreLock = 2 }
    }

    unsafe struct genericValue
    {
        internal holderbase* _Holder;
        internal struct holderbase { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct dv { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotA { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZl { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZm { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZn { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZo { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZp { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZq { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZr { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZs { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZt { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZu { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZv { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZw { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZx { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZy { }
        [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct GenericValueSlotZz { }
    }
    unsafe struct GenericNode { internal genericValue.holderbase* _Holder; }

    // Owning pointers: each holds one block that its release frees.
    unsafe struct ValueHandleAbo { internal void* _Ptr; }
    unsafe struct ValueHandleAbp { internal void* _Ptr; }
    unsafe struct ValueHandleAbq { internal void* _Ptr; }
    unsafe struct ValueHandleAbr { internal void* _Ptr; }
    unsafe struct ValueHandleAbs { internal void* _Ptr; }
    unsafe struct ValueHandleAbt { internal void* _Ptr; }
    unsafe struct ValueHandleAbu { internal void* _Ptr; }
    unsafe struct ValueHandleAbv { internal void* _Ptr; }
    unsafe struct ValueHandleAbw { internal void* _Ptr; }
    unsafe struct ValueHandleAbx { internal void* _Ptr; }
    unsafe struct ValueHandleAby { internal void* _Ptr; }
    unsafe struct ValueHandleAbz { internal void* _Ptr; }
    unsafe struct ValueHandleAca { internal void* _Ptr; }
    unsafe struct ValueHandleAcb { internal void* _Ptr; }
    unsafe struct ValueHandleAcc { internal void* _Ptr; }
    unsafe struct ValueHandleAcd { internal void* _Ptr; }
    unsafe struct ValueHandleAce { internal void* _Ptr; }
    unsafe struct ValueHandleAcf { internal void* _Ptr; }
    unsafe struct IteratorHandle { internal void* _Ptr; }
    unsafe struct DateHandle { internal void* _Ptr; }
    unsafe struct TimeHandle { internal void* _Ptr; }
    unsafe struct Vector3DHandle { internal void* _Ptr; }
    unsafe struct Point3DHandle { internal void* _Ptr; }
    unsafe struct RgbColorHandle { internal void* _Ptr; }
    unsafe struct StringHandle { internal void* _Ptr; }
    unsafe struct DoubleHandle { internal void* _Ptr; }
    unsafe struct FloatHandle { internal void* _Ptr; }
    unsafe struct UIntHandle { internal void* _Ptr; }
    unsafe struct UIntHandleB { internal void* _Ptr; }
    unsafe struct UShortHandle { internal void* _Ptr; }
    unsafe struct IntHandle { internal void* _Ptr; }
    unsafe struct IntHandleB { internal void* _Ptr; }
    unsafe struct ShortHandle { internal void* _Ptr; }
    unsafe struct BoolHandle { internal void* _Ptr; }
    unsafe struct hm { internal void* _Condition; }
    unsafe struct hn { internal void* _Condition; }
    unsafe struct re { internal void* _Ptr; }
    unsafe struct rn { internal iRefObj** _Ref; }

    struct BoolBuffer { }
    struct ShortBuffer { }
    struct IntBuffer { }
    struct IntBufferB { }
    struct UShortBuffer { }
    struct UIntBuffer { }
    struct UIntBufferB { }
    struct FloatBuffer { }
    struct DoubleBuffer { }
    struct RgbColorBuffer { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    struct NativeElement { }
    struct NativeDate { internal long _Days; }
    struct NativeTime { internal long _Ticks; }
    struct TimeValue { internal long _Ticks; }
    struct timestamp { internal NativeDate _Date; }
    struct ProcessFlag { internal int _Bits; }
    struct angle { internal double _Radians; }
    struct rgbColor { internal byte r, g, b; }
    struct hu { internal byte _Bits; }
    struct ir { internal sbyte _Bits; }
    struct iRefObj { }
    struct oi { }
    struct ow { }
    struct rw { }
}

namespace fm.conditions
{
    struct condition { }
    struct any { }
    // The operands of a logical condition: a vector of owned condition pointers.
    unsafe struct logicalCondition { internal condition** _Myfirst, _Mylast, _Myend; }
    struct logicalAnd { internal logicalCondition _Base; }
    struct logicalOr { internal logicalCondition _Base; }
    [StructLayout(LayoutKind.Sequential, Size = 0x30)]
    struct namedFieldValue { }
    [StructLayout(LayoutKind.Sequential, Size = 0x28)]
    struct stringMatches { }
}

namespace fm.metamodel
{
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    struct enumItem { }
    struct fieldInfo { internal scString _Format; }
}

namespace std
{
    /// <summary>
    /// A single IntPtr here, where MSVC's std::exception_ptr holds two pointers (16 bytes on x64),
    /// so a field or array of this type is smaller than the library's.
    /// </summary>
    struct exception_ptr { internal IntPtr _Handle; }

    // basic_string<wchar_t> and basic_string<char>: a heap buffer and its length.
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    unsafe struct gf { internal char* _Ptr; internal ulong _Mysize; }
    /// <summary>
    /// Here the length follows the pointer at offset 8 and the declared size pads out the rest. In
    /// MSVC's x64 basic_string, the first 16 bytes are a union of an inline buffer and the pointer,
    /// the size sits at offset 16 and the capacity at 24. A short string keeps its characters
    /// inline, so _Ptr is a real pointer only once the text has outgrown that buffer. The same
    /// holds for gf above.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    unsafe struct ge { internal sbyte* _Ptr; internal ulong _Mysize; }
    /// <summary>
    /// MSVC's _Bxty is a union of the 16-byte inline buffer with the pointer; these stubs keep only
    /// the pointer, so they are 8 bytes rather than 16.
    /// </summary>
    unsafe struct lw { internal struct _Bxty { internal char* _Ptr; } }
    unsafe struct lx { internal struct _Bxty { internal sbyte* _Ptr; } }

    // vectors: first, last and end of one heap buffer.
    unsafe struct hr { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct jc { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct jk { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct wq { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct xy { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct aan { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct StdContainer { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct OpaqueBlockA { internal void* _Myfirst, _Mylast, _Myend; }
    unsafe struct OpaqueBlockB { internal void* _Myfirst, _Mylast, _Myend; }

    // trees (map and set): the head node and the count; a node is left, parent, right, colour, nil flag, then the value.
    unsafe struct mj { internal TreeNode* _Myhead; internal ulong _Mysize; }
    unsafe struct mo { internal TreeNode* _Myhead; internal ulong _Mysize; }
    unsafe struct mr { internal TreeNode* _Myhead; internal ulong _Mysize; }
    unsafe struct ey { internal mj _Tree; internal struct _Copy_tag { } }
    unsafe struct ez { internal mo _Tree; internal struct _Copy_tag { } }
    unsafe struct fa { internal mr _Tree; internal struct _Copy_tag { } }
    unsafe struct hb { internal mj _Tree; }
    unsafe struct gy { internal mo _Tree; }
    unsafe struct gx { internal mr _Tree; }
    unsafe struct TreeNode { internal TreeNode* _Left, _Parent, _Right; internal byte _Color, _Isnil; }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    struct px { internal TreeNode _Node; }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    struct pz { internal TreeNode _Node; }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    struct qb { internal TreeNode _Node; }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    struct te { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    struct tf { }
    struct tg { internal fm.scString _Val; }

    // guards and iterators: one pointer.
    unsafe struct lz { internal jk* _Target; }
    unsafe struct ma { internal jc* _Target; }
    unsafe struct mb { internal hr* _Target; }
    unsafe struct xz { internal xy* _Target; }
    unsafe struct NativeSizeHolder { internal StdContainer* _Target; }
    unsafe struct iq { internal void* _Ptr; }
    unsafe struct ii { internal void* _Myhead; internal ulong _Mysize; }
    unsafe struct _Iterator_base12 { internal void* _Myproxy; }
    unsafe struct gt { internal void* _Ptr; }
    unsafe struct my { internal void* _Ptr; }
    unsafe struct yf { internal void* _Ptr; }
    unsafe struct aal { internal void* _Ptr; }
    unsafe struct aam { internal void* _Ptr; }
    unsafe struct aao { internal void* _Ptr; }
    unsafe struct aaq { internal void* _Ptr; }
    unsafe struct aas { internal void* _Ptr; }

    // allocators, tags and bases that carry nothing.
    struct StdAllocatorTag { }
    struct StdIterator { }
    struct _Container_base0 { }
    struct _Fake_allocator { }
    struct _Fake_proxy_ptr_impl { }
    struct _Iterator_base0 { }
    struct _One_then_variadic_args_t { }
    struct abe { } struct abf { } struct abi { } struct abj { } struct abl { }
    struct ee { } struct fi { } struct go { } struct lj { } struct lk { }
    struct ls { } struct lt { } struct mi { } struct mn { } struct mq { }
    struct mt { } struct nq { } struct ns { } struct nx { } struct nz { }
    struct oj { } struct ok { } struct ol { } struct op { } struct ov { }
    struct pa { } struct pb { } struct pc { } struct pf { } struct pm { }
    struct pr { } struct ps { } struct pw { } struct py { } struct qa { }
    struct sm { } struct ya { } struct yc { } struct ye { } struct yh { }
    struct yi { } struct yj { }
}
