/*
 * Wraps the native key-value pair converter factory so managed code can ask whether a type is
 * supported and have the factory build a converter for it. The static constructor resolves the
 * native class and three method handles once. Every instance member then packs its arguments into
 * a pointer buffer, invokes the matching native method on this object's native pointer, rethrows
 * any native exception and turns the raw result back into a managed value or wrapper. The
 * parameterless constructor creates a fresh native object, while the pointer constructor only
 * wraps one that already exists.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public sealed unsafe class JsonKeyValuePairConverter : JsonConverterFactory
{
    /// <summary>
    /// Native method handles shared by all instances; they are set once by the static constructor,
    /// before any member below can run.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0;
    private static readonly nint NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0;
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
    static JsonKeyValuePairConverter()
    {
        // The class pointer has to be stored first, because the class initialization and every
        // method lookup below read it back from this store.
        Il2CppClassPointerStore<JsonKeyValuePairConverter>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonKeyValuePairConverter");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonKeyValuePairConverter>.NativeClassPtr);
        // Each handle is looked up by its metadata token inside the class stored above.
        NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonKeyValuePairConverter>.NativeClassPtr, 100664166);
        NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonKeyValuePairConverter>.NativeClassPtr, 100664167);
        NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonKeyValuePairConverter>.NativeClassPtr, 100664168);
    }
    
    /// <summary>
    /// Forwards the support check to the native factory and returns its answer unchanged.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005128, XrefRangeEnd = 2005136, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override bool CanConvert(Type typeToConvert)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        
        nint* __args = stackalloc nint[1];
        // The non-NotNull conversion is used here, so a null type reaches the native method as a
        // zero pointer rather than failing on the managed side.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
        
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CanConvert_Public_Virtual_Boolean_Type_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out nint __exception);
        // A native exception is rethrown here, before the result pointer is read.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // The native call returns the bool boxed; unboxing gives the address of the value inside
        // the box, which is then read as a bool.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__result);
    }
    
    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 0, RefRangeStart = 0, XrefRangeStart = 2005136, XrefRangeEnd = 2005154, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override JsonConverter CreateConverter(Type type, JsonSerializerOptions options)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        
        nint* __args = stackalloc nint[2];
        // Slots follow the native parameter order, type then options, and either one may be null
        // and is then passed as zero.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(type);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateConverter_Public_Virtual_JsonConverter_Type_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out nint __exception);
        Il2CppException.RaiseExceptionIfNecessary(__exception);
        // A zero pointer means the native factory returned null; any other pointer is mapped to
        // its managed wrapper through the object pool, typed only as the base JsonConverter.
        return __result == 0 ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<JsonConverter>(__result);
    }
    
    /// <summary>
    /// Allocates an uninitialized native object, binds this wrapper to it through the pointer
    /// constructor, then runs the native parameterless constructor on it, so a null argument buffer
    /// is enough.
    /// </summary>
    [Il2CppInterop.Common.Attributes.CallerCount(287)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeEnd = 287, RefRangeStart = 0, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonKeyValuePairConverter() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonKeyValuePairConverter>.NativeClassPtr))
    {
        void** __args = null;
        nint __result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, out nint __exception);
        // If the native constructor throws, the exception surfaces here and the caller never
        // receives the half-built wrapper.
        Il2CppException.RaiseExceptionIfNecessary(__exception);
    }
    
    /// <summary>
    /// Binds the wrapper to an existing native object without running any native constructor, as
    /// the chained call above and pooled results need.
    /// </summary>
    public JsonKeyValuePairConverter(nint pointer) : base(pointer) { }
}
