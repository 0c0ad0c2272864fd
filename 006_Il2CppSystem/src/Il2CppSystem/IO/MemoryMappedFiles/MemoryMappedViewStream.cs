/*
 * Lets managed code drive a native IL2CPP MemoryMappedViewStream object through Il2CppInterop. The
 * static constructor resolves the native class, initialises it, and caches the field and method
 * pointers once, and every member below depends on those cached values. The m_view property reads
 * and writes the native field directly at its offset inside the object. The constructor and Flush
 * call native methods through il2cpp_runtime_invoke and turn any native exception into a managed
 * one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.IO.MemoryMappedFiles;

public sealed class MemoryMappedViewStream : UnmanagedMemoryStream
{
    private static readonly nint NativeFieldInfoPtr_m_view;

    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_MemoryMappedView_0;

    private static readonly nint NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0;

    private static readonly nint NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0;

    private static readonly nint NativeMethodInfoPtr_Flush_Public_Virtual_Void_0;

    public unsafe MemoryMappedView m_view
    {
        get
        {
            // The field's byte offset is added to the address of the native object.
            // Il2CppObjectBaseToPtrNotNull throws if this wrapper has no native object behind it.
            nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_view);
            nint objectPointer = *(IntPtr*)num;
            // A zero native reference comes back as null. Any other pointer is wrapped as a
            // MemoryMappedView through the object pool.
            return (objectPointer == IntPtr.Zero) ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<MemoryMappedView>(objectPointer);
        }
        set
        {
            nint intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The new reference is stored through the GC write barrier rather than a raw pointer
            // write, so the IL2CPP collector is told about the reference.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(encapsulator: intPtr, target: (IntPtr)((byte*)intPtr + (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_m_view)), fieldValue: global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    static MemoryMappedViewStream()
    {
        // The class pointer has to be stored first, because the runtime init and every field and
        // method lookup below take it as their input.
        global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.MemoryMappedFiles", "MemoryMappedViewStream");
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr);
        NativeFieldInfoPtr_m_view = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr, "m_view");
        // Each method is found by its metadata token within this class, not by its name.
        NativeMethodInfoPtr__ctor_Internal_Void_MemoryMappedView_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr, 100663419);
        NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr, 100663420);
        NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr, 100663421);
        NativeMethodInfoPtr_Flush_Public_Virtual_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr, 100663422);
    }

    /// <summary>
    /// Allocates a fresh native instance via il2cpp_object_new, then runs the native constructor on
    /// it with the view as the only argument.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 511292, XrefRangeEnd = 511296, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe MemoryMappedViewStream(MemoryMappedView view)
        : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<MemoryMappedViewStream>.NativeClassPtr))
    {
        nint exc;
        // A one-slot argument array on the stack holds the native pointer for view.
        IntPtr* intPtr = stackalloc IntPtr[1];
        *intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((global::Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)view);
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_MemoryMappedView_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
        // A non-zero exception pointer from the invoke is thrown here as a managed exception.
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// The native Flush takes no parameters, so a null argument array is passed.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 511311, XrefRangeEnd = 511315, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe void Flush()
    {
        global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint exc;
        void* voidPtr = null;
        global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Flush_Public_Virtual_Void_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)voidPtr, out exc);
        global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    /// <summary>
    /// Wraps a native object that already exists at the given pointer. No native allocation or
    /// constructor runs here.
    /// </summary>
    public MemoryMappedViewStream(IntPtr pointer)
        : base(pointer)
    {
    }
}
