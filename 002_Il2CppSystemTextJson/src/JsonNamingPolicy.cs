/*
 * Wraps a native IL2CPP JsonNamingPolicy object so managed code can construct one, call its
 * ConvertName virtual method, and read or write its five static policy fields. The static
 * constructor has to run first, because it resolves the native class pointer, initializes the
 * class and looks up the field and method handles that every other member hands to the IL2CPP
 * runtime. Calls marshal managed strings and wrappers into native pointers, invoke through
 * il2cpp_runtime_invoke, and rethrow any native exception as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json;

public class JsonNamingPolicy : Il2CppSystem.Object
{
    /// <summary>
    /// Allocates the native object through the pointer constructor first, then runs the native
    /// constructor on it. A native exception is raised only after the wrapper and native object
    /// already exist.
    /// </summary>
    [CallerCount(388)]
    [CachedScanResults(RefRangeStart = 979, RefRangeEnd = 1367, XrefRangeStart = 979, XrefRangeEnd = 1367, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonNamingPolicy()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr))
    {
        // A null argument array is passed because the native constructor takes no parameters.
        IntPtr* intPtr = null;
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(JsonNamingPolicy.NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
    }

    /// <summary>
    /// Resolves the override on the object's actual native class, so a native subclass's
    /// implementation runs rather than the base slot.
    /// </summary>
    [CallerCount(0)]
    public virtual unsafe string ConvertName(string name)
    {
        // The returned pointer is discarded. The call only throws if this wrapper has no native
        // object, before any marshalling happens.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // One-slot argument array holding the native copy of name, in the order the native method
        // expects.
        IntPtr* intPtr2 = stackalloc IntPtr[1];
        *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(name);
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonNamingPolicy.NativeMethodInfoPtr_ConvertName_Public_Abstract_Virtual_New_String_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        // The native result string is converted back to a managed string.
        return IL2CPP.Il2CppStringToManaged(intPtr3);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor. The parameterless
    /// constructor also routes through here after allocating.
    /// </summary>
    public JsonNamingPolicy(IntPtr pointer)
        : base(pointer)
    {
    }

    static JsonNamingPolicy()
    {
        // The class is found by assembly, namespace and type name. Every handle below depends on
        // this pointer.
        Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonNamingPolicy");
        // Initializes the native class before any of its static fields are read or written by the
        // properties below.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr);
        // Field handles are looked up by the names of the compiler backing fields.
        JsonNamingPolicy.NativeFieldInfoPtr__CamelCase_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr, "<CamelCase>k__BackingField");
        JsonNamingPolicy.NativeFieldInfoPtr__SnakeCaseLower_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr, "<SnakeCaseLower>k__BackingField");
        JsonNamingPolicy.NativeFieldInfoPtr__SnakeCaseUpper_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr, "<SnakeCaseUpper>k__BackingField");
        JsonNamingPolicy.NativeFieldInfoPtr__KebabCaseLower_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr, "<KebabCaseLower>k__BackingField");
        JsonNamingPolicy.NativeFieldInfoPtr__KebabCaseUpper_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr, "<KebabCaseUpper>k__BackingField");
        // Method handles are resolved by metadata token, not by name.
        JsonNamingPolicy.NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr, 100663542);
        JsonNamingPolicy.NativeMethodInfoPtr_ConvertName_Public_Abstract_Virtual_New_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonNamingPolicy>.NativeClassPtr, 100663543);
    }

    private static readonly IntPtr NativeFieldInfoPtr__CamelCase_k__BackingField;

    /// <summary>
    /// Reads the static field into a local pointer. Zero yields null; otherwise
    /// Il2CppObjectPool.Get supplies a wrapper for that pointer.
    /// </summary>
    public unsafe static JsonNamingPolicy _CamelCase_k__BackingField
    {
        get
        {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(JsonNamingPolicy.NativeFieldInfoPtr__CamelCase_k__BackingField, &value);
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<JsonNamingPolicy>(value);
        }
        set
        {
            // Stores the native pointer of the given wrapper directly into the static field.
            IL2CPP.il2cpp_field_static_set_value(JsonNamingPolicy.NativeFieldInfoPtr__CamelCase_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__SnakeCaseLower_k__BackingField;

    /// <summary>
    /// Same read and write pattern as _CamelCase_k__BackingField, against its own field handle.
    /// </summary>
    public unsafe static JsonNamingPolicy _SnakeCaseLower_k__BackingField
    {
        get
        {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(JsonNamingPolicy.NativeFieldInfoPtr__SnakeCaseLower_k__BackingField, &value);
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<JsonNamingPolicy>(value);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(JsonNamingPolicy.NativeFieldInfoPtr__SnakeCaseLower_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__SnakeCaseUpper_k__BackingField;

    /// <summary>
    /// Same read and write pattern as _CamelCase_k__BackingField, against its own field handle.
    /// </summary>
    public unsafe static JsonNamingPolicy _SnakeCaseUpper_k__BackingField
    {
        get
        {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(JsonNamingPolicy.NativeFieldInfoPtr__SnakeCaseUpper_k__BackingField, &value);
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<JsonNamingPolicy>(value);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(JsonNamingPolicy.NativeFieldInfoPtr__SnakeCaseUpper_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__KebabCaseLower_k__BackingField;

    /// <summary>
    /// Same read and write pattern as _CamelCase_k__BackingField, against its own field handle.
    /// </summary>
    public unsafe static JsonNamingPolicy _KebabCaseLower_k__BackingField
    {
        get
        {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(JsonNamingPolicy.NativeFieldInfoPtr__KebabCaseLower_k__BackingField, &value);
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<JsonNamingPolicy>(value);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(JsonNamingPolicy.NativeFieldInfoPtr__KebabCaseLower_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    private static readonly IntPtr NativeFieldInfoPtr__KebabCaseUpper_k__BackingField;

    /// <summary>
    /// Same read and write pattern as _CamelCase_k__BackingField, against its own field handle.
    /// </summary>
    public unsafe static JsonNamingPolicy _KebabCaseUpper_k__BackingField
    {
        get
        {
            IntPtr value;
            IL2CPP.il2cpp_field_static_get_value(JsonNamingPolicy.NativeFieldInfoPtr__KebabCaseUpper_k__BackingField, &value);
            return (value == IntPtr.Zero) ? null : Il2CppObjectPool.Get<JsonNamingPolicy>(value);
        }
        set
        {
            IL2CPP.il2cpp_field_static_set_value(JsonNamingPolicy.NativeFieldInfoPtr__KebabCaseUpper_k__BackingField, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Set once by the static constructor and invoked by the parameterless constructor.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    /// <summary>
    /// Set once by the static constructor. ConvertName uses it as the slot to resolve per object.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_ConvertName_Public_Abstract_Virtual_New_String_String_0;
}
