/*
 * Exposes the fields of a native IL2CPP `JsonPropertyInfoValues<T>` object to managed code. The
 * object is reached through a pointer held by the base `Il2CppSystem.Object`. On first use of the
 * closed type, the static constructor resolves the native class for the given `T`, runs its class
 * initializer, and caches one field handle per backing field and one method handle per getter. The
 * public properties call the native getters through `il2cpp_runtime_invoke` and turn the results
 * into managed values or wrappers. The underscore-prefixed members skip the getters and read or
 * write the backing fields in place, at offsets taken from the cached field handles.
 */
namespace Il2CppSystem.Text.Json.Serialization.Metadata;

/// <summary>
/// Each closed generic form (one per `T`) gets its own static constructor run and its own set of
/// cached handles. A handle cached for one `T` is therefore never reused for another.
/// </summary>
public sealed class JsonPropertyInfoValues<T> : Il2CppSystem.Object
{
    // Fields
    private static readonly System.IntPtr NativeFieldInfoPtr__IsProperty_k__BackingField;
    /// <summary>
    /// Field handles are filled once in the static constructor. They stay unchanged afterwards, and
    /// the underscore members use them to find each field's offset inside the native object.
    /// </summary>
    private static readonly System.IntPtr NativeFieldInfoPtr__IsPublic_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__DeclaringType_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__PropertyTypeInfo_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__Converter_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__Getter_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__Setter_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__IgnoreCondition_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__HasJsonInclude_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__IsExtensionData_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__NumberHandling_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__PropertyName_k__BackingField;
    private static readonly System.IntPtr NativeFieldInfoPtr__JsonPropertyName_k__BackingField;
    /// <summary>
    /// Method handles for the native property getters are resolved by metadata token in the static
    /// constructor. Each public property passes exactly one of them to `il2cpp_runtime_invoke`.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr_get_IsProperty_Public_get_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_IsPublic_Public_get_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_DeclaringType_Public_get_Type_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_PropertyTypeInfo_Public_get_JsonTypeInfo_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Converter_Public_get_JsonConverter_1_T_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Getter_Public_get_Func_2_Object_T_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_Setter_Public_get_Action_2_Object_T_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_IgnoreCondition_Public_get_Nullable_1_JsonIgnoreCondition_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_HasJsonInclude_Public_get_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_IsExtensionData_Public_get_Boolean_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_NumberHandling_Public_get_Nullable_1_JsonNumberHandling_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_PropertyName_Public_get_String_0;
    private static readonly System.IntPtr NativeMethodInfoPtr_get_JsonPropertyName_Public_get_String_0;

    public unsafe bool IsProperty
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            // Turns this wrapper into the native object pointer used as the call target. The
            // method name says it rejects a null result, so the native call is never made without
            // an instance.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Receives any exception thrown on the native side. It is zero when the getter
            // returned normally.
            System.IntPtr __exc;
            // No argument array is passed, because the getter takes no parameters. The result
            // comes back as a pointer to an object, and for a `bool` that object is boxed.
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsProperty_Public_get_Boolean_0, __this, null, out __exc);
            // A native exception is raised here as a managed exception, before the result is read.
            // This keeps an unusable return value from ever being unboxed.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // Unboxing gives the address of the `bool` inside the boxed result. Dereferencing it
            // copies the value out as a plain managed `bool`.
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
        }
    }

    public unsafe bool IsPublic
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            // Follows the same invoke, check, then unbox order as `IsProperty`. Only the method
            // handle differs.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsPublic_Public_get_Boolean_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
        }
    }

    public unsafe Il2CppSystem.Type DeclaringType
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(4)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 2259, RefRangeEnd = 2263, XrefRangeStart = 2259, XrefRangeEnd = 2263, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // Reference-typed getters differ from the `bool` ones in one way: they wrap the
            // returned pointer instead of unboxing it.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_DeclaringType_Public_get_Type_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // A zero pointer from the native getter becomes managed null. Any other pointer goes
            // to `Il2CppObjectPool.Get`, which hands back a managed `Il2CppSystem.Type` wrapper
            // for that native object.
            return __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Type>(__returnValue);
        }
    }

    public unsafe JsonTypeInfo PropertyTypeInfo
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(1)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 72353, RefRangeEnd = 72354, XrefRangeStart = 72353, XrefRangeEnd = 72354, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // Resolves the native `JsonTypeInfo` for the property's value type by calling the
            // native getter on this instance.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PropertyTypeInfo_Public_get_JsonTypeInfo_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // A zero pointer maps to null, so callers must handle a property whose type info was
            // never set on the native side.
            return __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<JsonTypeInfo>(__returnValue);
        }
    }

    public unsafe JsonConverter<T> Converter
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(8)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 72131, RefRangeEnd = 72139, XrefRangeStart = 72131, XrefRangeEnd = 72139, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // The converter's type depends on `T`, so the pool lookup below is made with the
            // closed `JsonConverter<T>` type of this instance.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Converter_Public_get_JsonConverter_1_T_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // For example, with a zero return the caller gets null. With a nonzero return it gets
            // a `JsonConverter<T>` wrapper around that same native converter.
            return __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<JsonConverter<T>>(__returnValue);
        }
    }

    public unsafe Il2CppSystem.Func<Il2CppSystem.Object, T> Getter
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(9)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 91437, RefRangeEnd = 91446, XrefRangeStart = 91437, XrefRangeEnd = 91446, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // Reads the native delegate that takes the declaring object and returns the property
            // value of type `T`.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Getter_Public_get_Func_2_Object_T_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // The delegate comes back as an `Il2CppSystem.Func` wrapper and not as a
            // `System.Func`. Invoking it therefore goes through the native delegate as well.
            return __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Object, T>>(__returnValue);
        }
    }

    public unsafe Il2CppSystem.Action<Il2CppSystem.Object, T> Setter
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(2)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 76483, RefRangeEnd = 76485, XrefRangeStart = 76483, XrefRangeEnd = 76485, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // Reads the native delegate that takes the declaring object and a value of type `T`
            // and stores the value.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Setter_Public_get_Action_2_Object_T_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // A zero pointer yields null, so a property with no setter on the native side shows up
            // here as null.
            return __returnValue == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Action<Il2CppSystem.Object, T>>(__returnValue);
        }
    }

    public unsafe Il2CppSystem.Nullable<JsonIgnoreCondition> IgnoreCondition
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(1)]
        [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 72162, RefRangeEnd = 72163, XrefRangeStart = 72162, XrefRangeEnd = 72163, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        get
        {
            // The native getter returns a nullable enum, which arrives as a pointer to an object
            // instead of a plain reference.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IgnoreCondition_Public_get_Nullable_1_JsonIgnoreCondition_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // The returned pointer is handed straight to the `Il2CppSystem.Nullable` wrapper
            // constructor. Unlike the `bool` getters, there is no unbox and dereference step here.
            return new Il2CppSystem.Nullable<JsonIgnoreCondition>(__returnValue);
        }
    }

    public unsafe bool HasJsonInclude
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            // Same invoke, check, then unbox order as the other `bool` getters, bound to the
            // `HasJsonInclude` getter handle.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_HasJsonInclude_Public_get_Boolean_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
        }
    }

    public unsafe bool IsExtensionData
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            // Same invoke, check, then unbox order as the other `bool` getters, bound to the
            // `IsExtensionData` getter handle.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsExtensionData_Public_get_Boolean_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__returnValue);
        }
    }

    public unsafe Il2CppSystem.Nullable<JsonNumberHandling> NumberHandling
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            // Mirrors `IgnoreCondition`: the nullable number-handling value is returned as an
            // object pointer and wrapped without unboxing.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NumberHandling_Public_get_Nullable_1_JsonNumberHandling_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            return new Il2CppSystem.Nullable<JsonNumberHandling>(__returnValue);
        }
    }

    public unsafe string PropertyName
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            // String getters return a pointer to a native string, which must be converted into a
            // managed string before it can be used.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_PropertyName_Public_get_String_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            // `Il2CppStringToManaged` builds a managed `System.String` from the native string's
            // characters. The returned value is separate from the native object.
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__returnValue);
        }
    }

    public unsafe string JsonPropertyName
    {
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        get
        {
            // Same path as `PropertyName`, bound to the getter for the JSON-facing name instead of
            // the member name.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr __exc;
            var __returnValue = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_JsonPropertyName_Public_get_String_0, __this, null, out __exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exc);
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__returnValue);
        }
    }

    /// <summary>
    /// Runs once per closed type, on first access. C# guarantees it finishes before any member
    /// below uses the cached handles, so no member can see an unresolved handle.
    /// </summary>
    static unsafe JsonPropertyInfoValues()
    {
        // Finds the open native generic class by assembly, namespace and arity-suffixed name. It
        // then closes that class over the native type registered for `T` and stores the resulting
        // class pointer. For example, with `T` = `Il2CppSystem.String`, the stored pointer is the
        // native `JsonPropertyInfoValues<String>` class. This needs
        // `Il2CppClassPointerStore<T>.NativeClassPtr` to be set already.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Metadata", "JsonPropertyInfoValues`1"))).MakeGenericType(new Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<T>.NativeClassPtr)),  })).TypeHandle.value);
        // Initializes the closed native class before any field or method lookup is made against
        // it. Offsets and method handles are then read from a fully set-up class.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr);
        // Fields are looked up by the standard C# auto-property backing-field name,
        // `<Name>k__BackingField`. A native field with a different name would leave the handle
        // unresolved.
        NativeFieldInfoPtr__IsProperty_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<IsProperty>k__BackingField");
        NativeFieldInfoPtr__IsPublic_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<IsPublic>k__BackingField");
        NativeFieldInfoPtr__DeclaringType_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<DeclaringType>k__BackingField");
        NativeFieldInfoPtr__PropertyTypeInfo_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<PropertyTypeInfo>k__BackingField");
        NativeFieldInfoPtr__Converter_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<Converter>k__BackingField");
        NativeFieldInfoPtr__Getter_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<Getter>k__BackingField");
        NativeFieldInfoPtr__Setter_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<Setter>k__BackingField");
        NativeFieldInfoPtr__IgnoreCondition_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<IgnoreCondition>k__BackingField");
        NativeFieldInfoPtr__HasJsonInclude_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<HasJsonInclude>k__BackingField");
        NativeFieldInfoPtr__IsExtensionData_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<IsExtensionData>k__BackingField");
        NativeFieldInfoPtr__NumberHandling_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<NumberHandling>k__BackingField");
        NativeFieldInfoPtr__PropertyName_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<PropertyName>k__BackingField");
        // This is the last field lookup. All thirteen field handles are now set, so every
        // underscore member has a valid offset source.
        NativeFieldInfoPtr__JsonPropertyName_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, "<JsonPropertyName>k__BackingField");
        // Getters are resolved by metadata token, not by name. Each token below is tied to exactly
        // one getter handle, and swapping two would make a property invoke the wrong native
        // method.
        NativeMethodInfoPtr_get_IsProperty_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664711);
        NativeMethodInfoPtr_get_IsPublic_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664712);
        NativeMethodInfoPtr_get_DeclaringType_Public_get_Type_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664713);
        NativeMethodInfoPtr_get_PropertyTypeInfo_Public_get_JsonTypeInfo_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664714);
        NativeMethodInfoPtr_get_Converter_Public_get_JsonConverter_1_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664715);
        NativeMethodInfoPtr_get_Getter_Public_get_Func_2_Object_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664716);
        // Resolves the setter delegate's getter. It must stay paired with
        // `NativeMethodInfoPtr_get_Setter_Public_get_Action_2_Object_T_0`, which the `Setter`
        // property passes to the native invoke.
        NativeMethodInfoPtr_get_Setter_Public_get_Action_2_Object_T_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664717);
        NativeMethodInfoPtr_get_IgnoreCondition_Public_get_Nullable_1_JsonIgnoreCondition_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664718);
        NativeMethodInfoPtr_get_HasJsonInclude_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664719);
        NativeMethodInfoPtr_get_IsExtensionData_Public_get_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664720);
        NativeMethodInfoPtr_get_NumberHandling_Public_get_Nullable_1_JsonNumberHandling_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664721);
        NativeMethodInfoPtr_get_PropertyName_Public_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664722);
        // This is the last method lookup. After it runs, every public property has a handle to
        // invoke.
        NativeMethodInfoPtr_get_JsonPropertyName_Public_get_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<JsonPropertyInfoValues<T>>.NativeClassPtr, 100664723);
    }

    /// <summary>
    /// Wraps an existing native object at the given pointer without allocating or initializing a
    /// native instance. The base class keeps the pointer that every member reads through
    /// `Il2CppObjectBaseToPtrNotNull`.
    /// </summary>
    public JsonPropertyInfoValues(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Reads and writes the backing field in place, without calling a native getter. The offset is
    /// requested from the cached field handle on every access.
    /// </summary>
    public unsafe bool _IsProperty_k__BackingField
    {
        get
        {
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The field address is the object pointer plus the byte offset. For example, an offset
            // of 16 means the `bool` is read from the 17th byte of the native object.
            return *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IsProperty_k__BackingField));
        }
        set
        {
            // A `bool` holds no object reference, so the write below is a plain memory store with
            // no write barrier.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IsProperty_k__BackingField)) = value;
        }
    }

    public unsafe bool _IsPublic_k__BackingField
    {
        get
        {
            // Same offset-based access as `_IsProperty_k__BackingField`, using the `IsPublic`
            // field handle.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IsPublic_k__BackingField));
        }
        set
        {
            // Plain store, since the field is a `bool` and holds no reference the runtime must
            // track.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IsPublic_k__BackingField)) = value;
        }
    }

    public unsafe Il2CppSystem.Type _DeclaringType_k__BackingField
    {
        get
        {
            // Reference fields are read as raw pointers first and only then wrapped.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Loads the pointer stored in the field. Zero means the native field holds no object.
            var __result = *(System.IntPtr*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DeclaringType_k__BackingField));
            // Same zero-to-null rule as the public `DeclaringType` getter, except the value comes
            // straight from memory instead of from a native getter call.
            return __result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Type>(__result);
        }
        set
        {
            // Writes to reference fields go through `FieldWriteWbarrierStub`, not a direct store,
            // so that the runtime's garbage collector is told about the new reference.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Uses `Il2CppObjectBaseToPtr`, not the `NotNull` form, for the value. This lets a
            // null `Type` be assigned, storing a zero pointer in the field.
            Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(__this, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__DeclaringType_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe JsonTypeInfo _PropertyTypeInfo_k__BackingField
    {
        get
        {
            // Same pointer read and pool lookup as the other reference fields, typed as
            // `JsonTypeInfo`.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __result = *(System.IntPtr*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PropertyTypeInfo_k__BackingField));
            return __result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<JsonTypeInfo>(__result);
        }
        set
        {
            // Stores a `JsonTypeInfo` reference through the write-barrier stub. The address passed
            // is the field slot, not the object start.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(__this, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PropertyTypeInfo_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe JsonConverter<T> _Converter_k__BackingField
    {
        get
        {
            // The pool lookup for this field uses the closed `JsonConverter<T>` type, matching the
            // public `Converter` property.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __result = *(System.IntPtr*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Converter_k__BackingField));
            return __result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<JsonConverter<T>>(__result);
        }
        set
        {
            // Stores the converter reference through the write-barrier stub, like every
            // reference-typed field here.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(__this, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Converter_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Il2CppSystem.Func<Il2CppSystem.Object, T> _Getter_k__BackingField
    {
        get
        {
            // Reads the getter delegate pointer straight from the field, with no native call
            // involved.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __result = *(System.IntPtr*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Getter_k__BackingField));
            return __result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Object, T>>(__result);
        }
        set
        {
            // Replacing this delegate changes the field that the native `Getter` property returns,
            // since both refer to the same backing field.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(__this, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Getter_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe Il2CppSystem.Action<Il2CppSystem.Object, T> _Setter_k__BackingField
    {
        get
        {
            // Reads the setter delegate pointer straight from the field.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __result = *(System.IntPtr*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Setter_k__BackingField));
            return __result == System.IntPtr.Zero ? null : Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<Il2CppSystem.Action<Il2CppSystem.Object, T>>(__result);
        }
        set
        {
            // Stores the setter delegate through the write-barrier stub. Assigning null stores a
            // zero pointer.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(__this, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Setter_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Only a getter is provided for this nullable field, so it can be read but not assigned
    /// through this member.
    /// </summary>
    public unsafe Il2CppSystem.Nullable<JsonIgnoreCondition> _IgnoreCondition_k__BackingField
    {
        get
        {
            // The nullable struct sits inline in the object, not behind a pointer.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Boxes the struct's bytes at the field address using the native
            // `Nullable<JsonIgnoreCondition>` class. The result is wrapped as a managed `Nullable`
            // without dereferencing a stored pointer.
            return new Il2CppSystem.Nullable<JsonIgnoreCondition>(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Nullable<JsonIgnoreCondition>>.NativeClassPtr, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IgnoreCondition_k__BackingField))));
        }
    }

    public unsafe bool _HasJsonInclude_k__BackingField
    {
        get
        {
            // Same offset-based `bool` read as the other flag fields, using the `HasJsonInclude`
            // handle.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__HasJsonInclude_k__BackingField));
        }
        set
        {
            // Plain store of the `bool` at its field offset. No barrier is needed.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__HasJsonInclude_k__BackingField)) = value;
        }
    }

    public unsafe bool _IsExtensionData_k__BackingField
    {
        get
        {
            // Same offset-based `bool` read, using the `IsExtensionData` handle.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            return *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IsExtensionData_k__BackingField));
        }
        set
        {
            // Plain store of the `bool`, mirroring the other flag setters.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            *(bool*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IsExtensionData_k__BackingField)) = value;
        }
    }

    public unsafe Il2CppSystem.Nullable<JsonNumberHandling> _NumberHandling_k__BackingField
    {
        get
        {
            // Like `_IgnoreCondition_k__BackingField`, this inline nullable field is read by
            // boxing its bytes and has no setter.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Boxes with the native `Nullable<JsonNumberHandling>` class, so the wrapper sees the
            // field's bytes with that layout.
            return new Il2CppSystem.Nullable<JsonNumberHandling>(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Nullable<JsonNumberHandling>>.NativeClassPtr, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__NumberHandling_k__BackingField))));
        }
    }

    public unsafe string _PropertyName_k__BackingField
    {
        get
        {
            // String fields hold a pointer to a native string object. It is read as a raw pointer
            // first.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __result = *(System.IntPtr*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PropertyName_k__BackingField));
            // Converts the native string into a managed `System.String`, giving the caller a
            // managed value instead of a native handle.
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__result);
        }
        set
        {
            // A string write needs both a conversion and a barrier: the managed value becomes a
            // native string, and then its pointer is stored.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // `ManagedStringToIl2Cpp` creates the native string before the barrier store. The
            // field therefore ends up pointing at a native object, not at managed memory.
            Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(__this, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__PropertyName_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe string _JsonPropertyName_k__BackingField
    {
        get
        {
            // Same pointer read and string conversion as `_PropertyName_k__BackingField`, using
            // the `JsonPropertyName` field handle.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var __result = *(System.IntPtr*)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__JsonPropertyName_k__BackingField));
            return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__result);
        }
        set
        {
            // Writes the JSON-facing name using the same convert-then-barrier order as
            // `_PropertyName_k__BackingField`.
            var __this = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The address passed is this object plus the field offset, so only the
            // `JsonPropertyName` slot changes and the other fields are left alone.
            Il2CppInterop.Runtime.IL2CPP.FieldWriteWbarrierStub(__this, (System.IntPtr)((byte*)__this + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__JsonPropertyName_k__BackingField)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }
}
