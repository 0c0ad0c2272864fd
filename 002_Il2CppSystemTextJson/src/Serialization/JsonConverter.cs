/*
 * Wrappers of System.Text.Json.dll's System.Text.Json.Serialization converter bases and enums, which the files of this part use and no file held,
 * in this part's wrapper style: the class lookup, the pointer constructor and the members the files
 * call or override. Their methods have no token here, so they are found by name.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    /// <summary>
    /// Binds managed classes to System.Text.Json.dll's converter hierarchy and forwards calls into
    /// native code. Each static constructor stores its class pointer and looks up the methods it
    /// exposes once, by name and parameter type names. Each member then packs its arguments into a
    /// stack array of pointers, resolves the override for the object's actual native class and
    /// invokes it. It then rethrows any native exception and converts the returned object. Generic
    /// classes close their open native class over their type arguments' classes, which must be
    /// registered first.
    /// </summary>
    public class JsonConverter : Il2CppSystem.Object
    {
        /// <summary>
        /// MethodInfo pointers for the base class's virtual members, filled once by the static
        /// constructor before any instance member can use them.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_CanConvert;
        private static readonly IntPtr NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection;
        private static readonly IntPtr NativeMethodInfoPtr_get_CanHaveMetadata;

        static JsonConverter()
        {
            // The non-generic base is found directly by assembly, namespace and class name, with
            // no generic closing.
            Il2CppClassPointerStore<JsonConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonConverter");
            // The trailing strings select the overload by return type and parameter type names.
            // Here CanConvert returns System.Boolean and takes one System.Type.
            NativeMethodInfoPtr_CanConvert = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverter>.NativeClassPtr, false, "CanConvert", "System.Boolean", "System.Type");
            NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverter>.NativeClassPtr, false, "ConfigureJsonTypeInfoUsingReflection", "System.Void", "System.Text.Json.Serialization.Metadata.JsonTypeInfo", "System.Text.Json.JsonSerializerOptions");
            // A property getter is looked up under its compiled name get_CanHaveMetadata, with
            // only a return type and no parameter names.
            NativeMethodInfoPtr_get_CanHaveMetadata = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverter>.NativeClassPtr, false, "get_CanHaveMetadata", "System.Boolean");
        }

        public JsonConverter(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Asks the native CanConvert of this object's actual class whether typeToConvert can be
        /// handled.
        /// </summary>
        public virtual unsafe bool CanConvert(Il2CppSystem.Type typeToConvert)
        {
            // The result is discarded; the call only checks that this is not null before any
            // arguments are built.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[1];
            // Unlike this, typeToConvert is converted without the not-null check.
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
            IntPtr exc = default;
            // il2cpp_object_get_virtual_method picks the override for the object's native class,
            // so a native subclass's CanConvert runs instead of the base one. exc receives any
            // native exception.
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CanConvert), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The Boolean result comes back boxed, so the value is read from the unboxed data.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Forwards jsonTypeInfo and options to the native method and returns nothing. A native
        /// exception is raised only after the invoke returns.
        /// </summary>
        public virtual unsafe void ConfigureJsonTypeInfoUsingReflection(Il2CppSystem.Text.Json.Serialization.Metadata.JsonTypeInfo jsonTypeInfo, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[2];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(jsonTypeInfo);
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ConfigureJsonTypeInfoUsingReflection), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public virtual unsafe bool CanHaveMetadata
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                // A parameterless getter passes null in place of an argument array.
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CanHaveMetadata), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }
    }

    /// <summary>
    /// Adds the typed Read, Write and OnWriteResume members and HandleNull. Its static constructor
    /// reads Il2CppClassPointerStore&lt;T&gt;.NativeClassPtr to close JsonConverter`1, so T's class
    /// must be stored first.
    /// </summary>
    public class JsonConverter<T> : JsonConverter
    {
        private static readonly IntPtr NativeMethodInfoPtr_Read;
        private static readonly IntPtr NativeMethodInfoPtr_Write;
        private static readonly IntPtr NativeMethodInfoPtr_OnWriteResume;
        private static readonly IntPtr NativeMethodInfoPtr_get_HandleNull;

        static JsonConverter()
        {
            Il2CppClassPointerStore<JsonConverter<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonConverter`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
            // The return type is named by the generic parameter name T. The by-ref reader
            // parameter carries a trailing ampersand, as System.Text.Json.Utf8JsonReader&.
            NativeMethodInfoPtr_Read = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverter<T>>.NativeClassPtr, false, "Read", "T", "System.Text.Json.Utf8JsonReader&", "System.Type", "System.Text.Json.JsonSerializerOptions");
            NativeMethodInfoPtr_Write = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverter<T>>.NativeClassPtr, false, "Write", "System.Void", "System.Text.Json.Utf8JsonWriter", "T", "System.Text.Json.JsonSerializerOptions");
            NativeMethodInfoPtr_OnWriteResume = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverter<T>>.NativeClassPtr, false, "OnWriteResume", "System.Boolean", "System.Text.Json.Utf8JsonWriter", "T", "System.Text.Json.JsonSerializerOptions", "System.Text.Json.WriteStack&");
            NativeMethodInfoPtr_get_HandleNull = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverter<T>>.NativeClassPtr, false, "get_HandleNull", "System.Boolean");
        }

        public JsonConverter(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Reads one value of type T from reader through the native Read of this object's actual
        /// class.
        /// </summary>
        public virtual unsafe T Read(ref Utf8JsonReader reader, Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[3];
            // reader must wrap a boxed native reader, so the not-null check throws rather than
            // passing a null by-ref. The native method gets the address of the unboxed data, so
            // changes it makes through the by-ref stay in that boxed object.
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Read), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // Turns the returned object pointer into a managed T.
            return IL2CPP.PointerToValueGeneric<T>(result, false, true);
        }

        /// <summary>
        /// Writes value to writer through the native Write of this object's actual class; ValueArg
        /// decides how value is passed.
        /// </summary>
        public virtual unsafe void Write(Utf8JsonWriter writer, T value, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[3];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(writer);
            // value is this method's own parameter, so for a value type the address ValueArg
            // returns stays valid for the whole invoke.
            args[1] = ValueArg(ref value);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Write), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Calls the native OnWriteResume with state passed by reference and returns its Boolean
        /// result.
        /// </summary>
        public virtual unsafe bool OnWriteResume(Utf8JsonWriter writer, T value, JsonSerializerOptions options, ref WriteStack state)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[4];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(writer);
            args[1] = ValueArg(ref value);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            // As with the reader in Read, state must wrap a boxed object. The native code gets the
            // address of its data, so its changes persist in that boxed object.
            args[3] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnWriteResume), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        public virtual unsafe bool HandleNull
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_HandleNull), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>A value type goes to the native method by its address, a wrapped object or string as its native pointer.</summary>
        private static unsafe void* ValueArg(ref T value)
        {
            // The test is on the managed type argument. For T = int, the branch returns the
            // address of value; for T = string, the text goes to the native method as a native
            // string pointer.
            if (typeof(T).IsValueType)
                return System.Runtime.CompilerServices.Unsafe.AsPointer(ref value);
            // Any other reference that is not an Il2CppObjectBase becomes null through the as
            // cast, so it reaches the native method as a null pointer.
            return (void*)(value is string text ? IL2CPP.ManagedStringToIl2Cpp(text) : IL2CPP.Il2CppObjectBaseToPtr(value as Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase));
        }
    }

    /// <summary>
    /// Adds CreateConverter to the base class members. Its class is found by name with no generic
    /// closing.
    /// </summary>
    public class JsonConverterFactory : JsonConverter
    {
        private static readonly IntPtr NativeMethodInfoPtr_CreateConverter;

        static JsonConverterFactory()
        {
            Il2CppClassPointerStore<JsonConverterFactory>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonConverterFactory");
            NativeMethodInfoPtr_CreateConverter = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonConverterFactory>.NativeClassPtr, false, "CreateConverter", "System.Text.Json.Serialization.JsonConverter", "System.Type", "System.Text.Json.JsonSerializerOptions");
        }

        public JsonConverterFactory(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Asks the native factory for a converter for typeToConvert under options.
        /// </summary>
        public virtual unsafe JsonConverter CreateConverter(Il2CppSystem.Type typeToConvert, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[2];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(typeToConvert);
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateConverter), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer becomes null. Otherwise Il2CppObjectPool.Get supplies a managed
            // JsonConverter for the returned object, typed only as the base class.
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<JsonConverter>(result);
        }
    }

    /// <summary>
    /// Adds no members of its own; it binds the closed JsonResumableConverter`1 so that
    /// JsonCollectionConverter can derive from it.
    /// </summary>
    public class JsonResumableConverter<T> : JsonConverter<T>
    {
        static JsonResumableConverter()
        {
            Il2CppClassPointerStore<JsonResumableConverter<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonResumableConverter`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        }

        public JsonResumableConverter(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class JsonCollectionConverter<TCollection, TElement> : JsonResumableConverter<TCollection>
    {
        static JsonCollectionConverter()
        {
            // Both type arguments go into the array in declaration order, TCollection then
            // TElement, filling the two slots of JsonCollectionConverter`2.
            Il2CppClassPointerStore<JsonCollectionConverter<TCollection, TElement>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonCollectionConverter`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TCollection>.NativeClassPtr)), Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TElement>.NativeClassPtr)) })).TypeHandle.value);
        }

        public JsonCollectionConverter(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Each named value is a distinct bit, so values combine with OR. AllowReadingFromString |
    /// WriteAsString is 3, and Strict, 0, means no bit is set.
    /// </summary>
    [Flags]
    public enum JsonNumberHandling
    {
        Strict = 0,
        AllowReadingFromString = 1,
        WriteAsString = 2,
        AllowNamedFloatingPointLiterals = 4
    }

    /// <summary>
    /// Members without explicit values are numbered from 0 in declaration order, Never 0 through
    /// WhenWritingNull 3, so reordering them changes their numeric values.
    /// </summary>
    public enum JsonIgnoreCondition
    {
        Never,
        Always,
        WhenWritingDefault,
        WhenWritingNull
    }

    /// <summary>
    /// By declaration order Replace is 0 and Populate is 1.
    /// </summary>
    public enum JsonObjectCreationHandling
    {
        Replace,
        Populate
    }

    /// <summary>
    /// By declaration order FailSerialization is 0, FallBackToBaseType 1 and
    /// FallBackToNearestAncestor 2.
    /// </summary>
    public enum JsonUnknownDerivedTypeHandling
    {
        FailSerialization,
        FallBackToBaseType,
        FallBackToNearestAncestor
    }

    /// <summary>
    /// By declaration order Skip is 0 and Disallow is 1.
    /// </summary>
    public enum JsonUnmappedMemberHandling
    {
        Skip,
        Disallow
    }
}
