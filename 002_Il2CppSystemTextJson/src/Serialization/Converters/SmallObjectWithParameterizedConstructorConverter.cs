/*
 * Wraps the runtime's five-parameter generic native converter, closed over T and four argument
 * types, so managed code can create one and configure its JSON type info. Each closed C#
 * instantiation runs its own static constructor, which builds the matching closed native class and
 * resolves two method handles on it. The constructor and ConfigureJsonTypeInfoUsingReflection then
 * forward to native code through those handles and rethrow any native exception.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters;

public class SmallObjectWithParameterizedConstructorConverter<T, TArg0, TArg1, TArg2, TArg3> : ObjectWithParameterizedConstructorConverter<T>
{
    private static readonly nint NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection_Internal_Virtual_Void_JsonTypeInfo_JsonSerializerOptions_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

    /// <summary>
    /// The native class has to be built per instantiation. The open generic class is found by name
    /// and turned into a Type. It is then closed with MakeGenericType over the native types of T,
    /// TArg0, TArg1, TArg2 and TArg3, in that order, and converted back to a class through its type
    /// handle. For example, closing over A, B, C, D, E yields the native class for exactly that
    /// list, separate from any other list. Each type argument's class pointer must already be in
    /// the store, since it is read here.
    /// </summary>
    static SmallObjectWithParameterizedConstructorConverter()
    {
        Il2CppClassPointerStore<SmallObjectWithParameterizedConstructorConverter<T, TArg0, TArg1, TArg2, TArg3>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "SmallObjectWithParameterizedConstructorConverter`5"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[5] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TArg0>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TArg1>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TArg2>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TArg3>.NativeClassPtr)) })).TypeHandle.value);
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SmallObjectWithParameterizedConstructorConverter<T, TArg0, TArg1, TArg2, TArg3>>.NativeClassPtr);
        // Tokens are resolved against the closed class, so these handles belong to this
        // instantiation only.
        NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection_Internal_Virtual_Void_JsonTypeInfo_JsonSerializerOptions_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SmallObjectWithParameterizedConstructorConverter<T, TArg0, TArg1, TArg2, TArg3>>.NativeClassPtr, 100664787u);
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SmallObjectWithParameterizedConstructorConverter<T, TArg0, TArg1, TArg2, TArg3>>.NativeClassPtr, 100664788u);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824883L, XrefRangeEnd = 824887L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe override void ConfigureJsonTypeInfoUsingReflection(Il2CppSystem.Text.Json.Serialization.Metadata.JsonTypeInfo jsonTypeInfo, JsonSerializerOptions options)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        // Holds two pointer slots in native parameter order: jsonTypeInfo, then options.
        nint* ptr = stackalloc nint[2];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)jsonTypeInfo);
        ptr[1] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)options);
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection_Internal_Virtual_Void_JsonTypeInfo_JsonSerializerOptions_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), (void**)ptr, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0L, RefRangeEnd = 0L, XrefRangeStart = 824887L, XrefRangeEnd = 824888L, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe SmallObjectWithParameterizedConstructorConverter()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SmallObjectWithParameterizedConstructorConverter<T, TArg0, TArg1, TArg2, TArg3>>.NativeClassPtr))
    {
        // Invokes the native constructor of the closed class allocated in the chained call. It
        // takes no arguments, so the argument list is null.
        nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)(object)this), null, out var exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    public SmallObjectWithParameterizedConstructorConverter(nint pointer)
        : base(pointer)
    {
    }
}
