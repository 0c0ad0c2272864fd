/*
 * Wraps a native IL2CPP ArrayBufferWriter<T> object so managed code can read its written region
 * and free capacity, clear it, and read or write its _buffer and _index fields directly. The
 * static constructor runs first and fills every static handle: it resolves the closed generic
 * class for T, initializes it, and caches the field and method handles the other members depend
 * on. Method members forward to il2cpp_runtime_invoke with a cached handle and this object's
 * native pointer, then turn any native exception into a managed one. Field members read or write
 * memory at the native field offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem.Buffers;

using IntPtr = System.IntPtr;

public sealed class ArrayBufferWriter<T> : Il2CppSystem.Object
{
    /// <summary>
    /// Native field handle for _buffer; its offset locates the array reference inside the native
    /// object.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__buffer;

    /// <summary>
    /// Native field handle for _index, used the same way as the _buffer handle but for a 32-bit
    /// integer.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__index;

    /// <summary>
    /// Native method handles, resolved by metadata token in the static constructor; each getter or
    /// method passes the handle that matches its name to il2cpp_runtime_invoke.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_get_WrittenMemory_Public_get_ReadOnlyMemory_1_T_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_FreeCapacity_Public_get_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_Clear_Public_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Advance_Public_Virtual_Final_New_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetMemory_Public_Virtual_Final_New_Memory_1_T_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetSpan_Public_Virtual_Final_New_Span_1_T_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_CheckAndResizeBuffer_Private_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_ThrowInvalidOperationException_AdvancedTooFar_Private_Static_Void_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_ThrowOutOfMemoryException_Private_Static_Void_UInt32_0;

    public unsafe Il2CppSystem.ReadOnlyMemory<T> WrittenMemory
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 815688, RefRangeEnd = 815690, XrefRangeStart = 815686, XrefRangeEnd = 815688, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            // The converted pointer is discarded here; the same conversion is repeated as the
            // invoke target below.
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            // Receives a native exception object if the call throws; it stays zero on success.
            IntPtr ptr = default(System.IntPtr);
            // Null argument array, since the getter takes no parameters.
            IntPtr* intPtrPtr = null;
            IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ArrayBufferWriter<T>.NativeMethodInfoPtr_get_WrittenMemory_Public_get_ReadOnlyMemory_1_T_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)intPtrPtr, ref ptr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr);
            // The returned native pointer is handed to the ReadOnlyMemory<T> wrapper's pointer
            // constructor.
            return new Il2CppSystem.ReadOnlyMemory<T>(intPtr);
        }
    }

    public unsafe int FreeCapacity
    {
        [CallerCount(0)]
        get
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            IntPtr ptr = default(System.IntPtr);
            IntPtr* intPtrPtr = null;
            IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ArrayBufferWriter<T>.NativeMethodInfoPtr_get_FreeCapacity_Public_get_Int32_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)intPtrPtr, ref ptr);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr);
            // The native int comes back boxed, so it is unboxed and read as a 32-bit integer.
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }

    /// <summary>
    /// Wraps an existing native object at pointer; no native constructor is invoked here.
    /// </summary>
    public ArrayBufferWriter(IntPtr pointer) : base(pointer)
    {
    }

    [CallerCount(13)]
    [CachedScanResults(RefRangeStart = 815694, RefRangeEnd = 815707, XrefRangeStart = 815690, XrefRangeEnd = 815694, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe void Clear()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
        IntPtr ptr = default(System.IntPtr);
        IntPtr* intPtrPtr = null;
        // The invoke result is ignored because the native Clear returns nothing; only the
        // exception slot is checked.
        IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ArrayBufferWriter<T>.NativeMethodInfoPtr_Clear_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)intPtrPtr, ref ptr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr);
    }

    public unsafe Il2CppArrayBase<T> _buffer
    {
        get
        {
            // The field's address is the object's native base pointer plus the offset IL2CPP
            // reports for _buffer; the value stored there is the array's native pointer.
            IntPtr ptr = (System.IntPtr)(IntPtr*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ArrayBufferWriter<T>.NativeFieldInfoPtr__buffer));
            // The raw array pointer read from the field is wrapped as an Il2CppArrayBase<T>.
            return Il2CppArrayBase<T>.WrapNativeGenericArrayPointer(*(IntPtr*)ptr);
        }
        set
        {
            IntPtr ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
            // Stores through il2cpp_gc_wbarrier_set_field rather than a raw write so the garbage
            // collector's write barrier records the new reference.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (System.IntPtr)(IntPtr*)((byte*)ptr + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ArrayBufferWriter<T>.NativeFieldInfoPtr__buffer)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            return;
        }
    }

    public unsafe int _index
    {
        get
        {
            // _index holds a plain int, so reads and writes go straight to the offset address with
            // no write barrier.
            IntPtr ptr = (System.IntPtr)(int*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ArrayBufferWriter<T>.NativeFieldInfoPtr__index));
            return *(int*)ptr;
        }
        set
        {
            *(int*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(ArrayBufferWriter<T>.NativeFieldInfoPtr__index)) = value;
        }
    }

    static ArrayBufferWriter()
    {
        // Resolves the open generic ArrayBufferWriter`1 from System.Text.Json.dll, closes it over
        // T through MakeGenericType using the class pointer stored for T, and stores the resulting
        // class pointer for this wrapper.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Buffers", "ArrayBufferWriter`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] {Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr))})).TypeHandle.value);
        // Class initialization runs before the lookups below, which all take the class pointer
        // stored just above.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr);
        // Field handles are looked up by name; the method handles that follow are looked up by
        // metadata token.
        ArrayBufferWriter<T>.NativeFieldInfoPtr__buffer = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, "_buffer");
        ArrayBufferWriter<T>.NativeFieldInfoPtr__index = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, "_index");
        ArrayBufferWriter<T>.NativeMethodInfoPtr_get_WrittenMemory_Public_get_ReadOnlyMemory_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663412);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_get_FreeCapacity_Public_get_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663413);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_Clear_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663414);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_Advance_Public_Virtual_Final_New_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663415);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_GetMemory_Public_Virtual_Final_New_Memory_1_T_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663416);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_GetSpan_Public_Virtual_Final_New_Span_1_T_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663417);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_CheckAndResizeBuffer_Private_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663418);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_ThrowInvalidOperationException_AdvancedTooFar_Private_Static_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663419);
        ArrayBufferWriter<T>.NativeMethodInfoPtr_ThrowOutOfMemoryException_Private_Static_Void_UInt32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ArrayBufferWriter<T>>.NativeClassPtr, 100663420);
    }

}
