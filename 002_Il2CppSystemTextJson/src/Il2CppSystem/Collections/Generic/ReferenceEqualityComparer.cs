/*
 * Wraps a native IL2CPP ReferenceEqualityComparer from System.Text.Json.dll, exposing its
 * constructor, Equals, GetHashCode and the static field behind its Instance property. The static
 * constructor must finish first: it resolves the class, initializes it and caches the field and
 * method handles the other members pass to IL2CPP. Each method converts its managed wrapper
 * arguments to native pointers and invokes the native method on this object. It then raises any
 * native exception as a managed one and unboxes the returned value.
 */
using System;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Collections.Generic;

using IntPtr = System.IntPtr;

public sealed class ReferenceEqualityComparer : Il2CppSystem.Object
{
    /// <summary>
    /// Handle for the static field named &lt;Instance&gt;k__BackingField, read and written by the
    /// property of the same name below.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Instance_k__BackingField;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_0;

    private static readonly IntPtr NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_Object_Object_0;

    private static readonly IntPtr NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_Object_0;

    /// <summary>
    /// Wraps an existing native object; the parameterless constructor chains here after allocating
    /// one.
    /// </summary>
    public ReferenceEqualityComparer(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Allocates a new native object through il2cpp_object_new before the body runs, then the body
    /// invokes the native parameterless constructor on it.
    /// </summary>
    [CallerCount(388)]
    [CachedScanResults(RefRangeStart = 979, RefRangeEnd = 1367, XrefRangeStart = 979, XrefRangeEnd = 1367, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ReferenceEqualityComparer() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReferenceEqualityComparer>.NativeClassPtr))
    {
        IntPtr ptr = default(System.IntPtr);
        IntPtr* intPtrPtr = null;
        // No arguments, so a null array is passed; ptr collects a native exception if one is
        // thrown.
        IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReferenceEqualityComparer.NativeMethodInfoPtr__ctor_Private_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)intPtrPtr, ref ptr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr);
        return;
    }

    [CallerCount(0)]
    public unsafe bool Equals(Il2CppSystem.Object x, Il2CppSystem.Object y)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
        IntPtr ptr = default(System.IntPtr);
        // Stack argument array for the call: slot 0 holds x and slot 1 holds y, in the native
        // parameter order.
        IntPtr* intPtrArray = stackalloc System.IntPtr[2];
        intPtrArray[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)x);
        intPtrArray[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)y);
        IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReferenceEqualityComparer.NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_Object_Object_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)intPtrArray, ref ptr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr);
        // The native bool comes back boxed and is unboxed to read the result.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe int GetHashCode(Il2CppSystem.Object obj)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this);
        IntPtr ptr = default(System.IntPtr);
        // One stack slot holds obj's native pointer as the single argument.
        IntPtr* intPtrArray = stackalloc System.IntPtr[1];
        intPtrArray[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)obj);
        IntPtr intPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(ReferenceEqualityComparer.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_Object_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)this), (void**)intPtrArray, ref ptr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ptr);
        // The native int hash comes back boxed and is unboxed to read it.
        return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
    }

    public static unsafe ReferenceEqualityComparer _Instance_k__BackingField
    {
        get
        {
            IntPtr ptr;
            // Copies the static field's value, a native object pointer, into ptr.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(ReferenceEqualityComparer.NativeFieldInfoPtr__Instance_k__BackingField, &ptr);
            ReferenceEqualityComparer referenceEqualityComparer;
            // A zero pointer maps to null instead of a wrapper.
            if (ptr == (System.IntPtr)0)
            {
                referenceEqualityComparer = null;
            }
            else
            {
                // Il2CppObjectPool.Get supplies the managed wrapper for a non-zero pointer.
                referenceEqualityComparer = Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<ReferenceEqualityComparer>(ptr);
            }
            return referenceEqualityComparer;
        }
        set
        {
            // Stores the native pointer of value into the static field.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(ReferenceEqualityComparer.NativeFieldInfoPtr__Instance_k__BackingField, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr((Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase)value));
            return;
        }
    }

    static ReferenceEqualityComparer()
    {
        // The class is resolved by assembly, namespace and name, then initialized before any
        // handle is looked up on it.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ReferenceEqualityComparer>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Collections.Generic", "ReferenceEqualityComparer");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReferenceEqualityComparer>.NativeClassPtr);
        // The field is looked up by name; the method handles below are looked up by metadata
        // token.
        ReferenceEqualityComparer.NativeFieldInfoPtr__Instance_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReferenceEqualityComparer>.NativeClassPtr, "<Instance>k__BackingField");
        ReferenceEqualityComparer.NativeMethodInfoPtr__ctor_Private_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReferenceEqualityComparer>.NativeClassPtr, 100663408);
        ReferenceEqualityComparer.NativeMethodInfoPtr_Equals_Public_Virtual_Final_New_Boolean_Object_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReferenceEqualityComparer>.NativeClassPtr, 100663409);
        ReferenceEqualityComparer.NativeMethodInfoPtr_GetHashCode_Public_Virtual_Final_New_Int32_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReferenceEqualityComparer>.NativeClassPtr, 100663410);
    }

}
