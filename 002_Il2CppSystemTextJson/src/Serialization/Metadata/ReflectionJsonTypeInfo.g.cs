using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace Il2CppSystem.Text.Json.Serialization.Metadata;

public sealed class ReflectionJsonTypeInfo<T> : JsonTypeInfo<T>
{
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Internal_Void_JsonConverter_JsonSerializerOptions_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_LateAddProperties_Internal_Virtual_Void_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_CacheMember_Private_Void_Type_MemberInfo_byref_Boolean_byref_Dictionary_2_String_JsonPropertyInfo_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_CreateProperty_Private_JsonPropertyInfo_Type_MemberInfo_JsonSerializerOptions_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_GetNumberHandlingForType_Private_Static_Nullable_1_JsonNumberHandling_Type_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_PropertyIsOverriddenAndIgnored_Private_Static_Boolean_String_Type_Boolean_Dictionary_2_String_JsonPropertyInfo_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_GetParameterInfoValues_Internal_Virtual_Il2CppReferenceArray_1_JsonParameterInfoValues_0;

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1468503, XrefRangeEnd = 1468510, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe ReflectionJsonTypeInfo(JsonConverter converter, JsonSerializerOptions options) : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr))
    {
        var il2cpp_exceptionPointer = System.IntPtr.Zero;
        System.IntPtr* __args = stackalloc System.IntPtr[2];
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(converter);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(options);
        var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_JsonConverter_JsonSerializerOptions_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cpp_exceptionPointer);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cpp_exceptionPointer);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1468510, XrefRangeEnd = 1468559, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe void LateAddProperties()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var il2cpp_exceptionPointer = System.IntPtr.Zero;
        System.IntPtr* __args = null;
        var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_LateAddProperties_Internal_Virtual_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cpp_exceptionPointer);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cpp_exceptionPointer);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1468579, XrefRangeEnd = 1468586, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe Il2CppSystem.Nullable<JsonNumberHandling> GetNumberHandlingForType(Il2CppSystem.Type type)
    {
        var il2cpp_exceptionPointer = System.IntPtr.Zero;
        System.IntPtr* __args = stackalloc System.IntPtr[1];
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(type);
        var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetNumberHandlingForType_Private_Static_Nullable_1_JsonNumberHandling_Type_0, default, (void**)__args, out il2cpp_exceptionPointer);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cpp_exceptionPointer);
        return new Il2CppSystem.Nullable<JsonNumberHandling>(ret);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1468593, XrefRangeEnd = 1468608, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public override unsafe Il2CppReferenceArray<JsonParameterInfoValues> GetParameterInfoValues()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        var il2cpp_exceptionPointer = System.IntPtr.Zero;
        System.IntPtr* __args = null;
        var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetParameterInfoValues_Internal_Virtual_Il2CppReferenceArray_1_JsonParameterInfoValues_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cpp_exceptionPointer);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cpp_exceptionPointer);
        return ret == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppReferenceArray<JsonParameterInfoValues>>(ret);
    }

    static ReflectionJsonTypeInfo()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Metadata", "ReflectionJsonTypeInfo`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Internal_Void_JsonConverter_JsonSerializerOptions_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, 100664842);
        NativeMethodInfoPtr_LateAddProperties_Internal_Virtual_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, 100664843);
        NativeMethodInfoPtr_CacheMember_Private_Void_Type_MemberInfo_byref_Boolean_byref_Dictionary_2_String_JsonPropertyInfo_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, 100664844);
        NativeMethodInfoPtr_CreateProperty_Private_JsonPropertyInfo_Type_MemberInfo_JsonSerializerOptions_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, 100664845);
        NativeMethodInfoPtr_GetNumberHandlingForType_Private_Static_Nullable_1_JsonNumberHandling_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, 100664846);
        NativeMethodInfoPtr_PropertyIsOverriddenAndIgnored_Private_Static_Boolean_String_Type_Boolean_Dictionary_2_String_JsonPropertyInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, 100664847);
        NativeMethodInfoPtr_GetParameterInfoValues_Internal_Virtual_Il2CppReferenceArray_1_JsonParameterInfoValues_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, 100664848);
    }

    public ReflectionJsonTypeInfo(System.IntPtr pointer) : base(pointer)
    {
    }

    [Serializable]
    [ObfuscatedName("System.Text.Json.Serialization.Metadata.ReflectionJsonTypeInfo`1/<>c")]
    public sealed class __c : Il2CppSystem.Object
    {
        private static readonly System.IntPtr NativeFieldInfoPtr___9;
        private static readonly System.IntPtr NativeFieldInfoPtr___9__1_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly System.IntPtr NativeMethodInfoPtr__LateAddProperties_b__1_0_Internal_Int32_KeyValuePair_2_String_JsonPropertyInfo_0;

        [CallerCount(0)]
        public unsafe __c() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>.__c>.NativeClassPtr))
        {
            var il2cpp_exceptionPointer = System.IntPtr.Zero;
            System.IntPtr* __args = null;
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cpp_exceptionPointer);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cpp_exceptionPointer);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1468502, XrefRangeEnd = 1468503, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe int _LateAddProperties_b__1_0(Il2CppSystem.Collections.Generic.KeyValuePair<string, JsonPropertyInfo> p)
        {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var il2cpp_exceptionPointer = System.IntPtr.Zero;
            System.IntPtr* __args = stackalloc System.IntPtr[1];
            __args[0] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(p));
            var ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__LateAddProperties_b__1_0_Internal_Int32_KeyValuePair_2_String_JsonPropertyInfo_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)__args, out il2cpp_exceptionPointer);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(il2cpp_exceptionPointer);
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
        }

        static __c()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>.__c>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>>.NativeClassPtr, "<>c"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>.__c>.NativeClassPtr);
            NativeFieldInfoPtr___9 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>.__c>.NativeClassPtr, "<>9");
            NativeFieldInfoPtr___9__1_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>.__c>.NativeClassPtr, "<>9__1_0");
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>.__c>.NativeClassPtr, 100664850);
            NativeMethodInfoPtr__LateAddProperties_b__1_0_Internal_Int32_KeyValuePair_2_String_JsonPropertyInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<ReflectionJsonTypeInfo<T>.__c>.NativeClassPtr, 100664851);
        }

        public __c(System.IntPtr pointer) : base(pointer)
        {
        }

        public static unsafe ReflectionJsonTypeInfo<T>.__c __9
        {
            get
            {
                System.IntPtr __0;
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)&__0);
                return __0 == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<ReflectionJsonTypeInfo<T>.__c>(__0);
            }
            set
            {
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        public static unsafe Il2CppSystem.Func<Il2CppSystem.Collections.Generic.KeyValuePair<string, JsonPropertyInfo>, int> __9__1_0
        {
            get
            {
                System.IntPtr __0;
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__1_0, (void*)&__0);
                return __0 == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Collections.Generic.KeyValuePair<string, JsonPropertyInfo>, int>>(__0);
            }
            set
            {
                Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__1_0, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
