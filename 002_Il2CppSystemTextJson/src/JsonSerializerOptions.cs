/*
 * Wrappers of System.Text.Json.dll's System.Text.Json classes, which the files of this part use and no file held,
 * in this part's wrapper style: the class lookup, the pointer constructor and the members the files
 * call or override. Their methods have no token here, so they are found by name.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json
{
    /// <summary>
    /// Wraps the native options object by pointer; JsonPropertyInfo below passes it through as a
    /// plain object pointer.
    /// </summary>
    public sealed class JsonSerializerOptions : Il2CppSystem.Object
    {
        static JsonSerializerOptions()
        {
            Il2CppClassPointerStore<JsonSerializerOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonSerializerOptions");
        }

        public JsonSerializerOptions(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Derives from Il2CppSystem.ValueType, so the native struct is held inside a boxed object and
    /// the wrapper is a reference to that box; copies of the wrapper share one box, which is what
    /// lets OnRead and OnReadEnumerable change the reader in place.
    /// </summary>
    public sealed class Utf8JsonReader : Il2CppSystem.ValueType
    {
        static Utf8JsonReader()
        {
            Il2CppClassPointerStore<Utf8JsonReader>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "Utf8JsonReader");
        }

        public Utf8JsonReader(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Utf8JsonWriter : Il2CppSystem.Object
    {
        static Utf8JsonWriter()
        {
            Il2CppClassPointerStore<Utf8JsonWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "Utf8JsonWriter");
        }

        public Utf8JsonWriter(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Like Utf8JsonReader, a boxed native struct; the Create* and OnRead* methods below hand
    /// native code a pointer into this box.
    /// </summary>
    public sealed class ReadStack : Il2CppSystem.ValueType
    {
        static ReadStack()
        {
            Il2CppClassPointerStore<ReadStack>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "ReadStack");
        }

        public ReadStack(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Boxed value-type wrapper like ReadStack, with only the class lookup and the pointer
    /// constructor.
    /// </summary>
    public sealed class WriteStack : Il2CppSystem.ValueType
    {
        static WriteStack()
        {
            Il2CppClassPointerStore<WriteStack>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "WriteStack");
        }

        public WriteStack(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// JsonElement and JsonEncodedText are wrapped the same way, as boxed native structs adopted by
    /// pointer.
    /// </summary>
    public sealed class JsonElement : Il2CppSystem.ValueType
    {
        static JsonElement()
        {
            Il2CppClassPointerStore<JsonElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonElement");
        }

        public JsonElement(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class JsonEncodedText : Il2CppSystem.ValueType
    {
        static JsonEncodedText()
        {
            Il2CppClassPointerStore<JsonEncodedText>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonEncodedText");
        }

        public JsonEncodedText(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Derives from the JsonNamingPolicy wrapper and binds its own native class; the pointer passes
    /// up through the base constructor.
    /// </summary>
    public class JsonSeparatorNamingPolicy : JsonNamingPolicy
    {
        static JsonSeparatorNamingPolicy()
        {
            Il2CppClassPointerStore<JsonSeparatorNamingPolicy>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonSeparatorNamingPolicy");
        }

        public JsonSeparatorNamingPolicy(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Wraps fourteen native methods and the ConverterBase property; every member resolves the
    /// override in the native object's class on each call, so a wrapper of this base type over a
    /// derived native property info reaches the derived code.
    /// </summary>
    public class JsonPropertyInfo : Il2CppSystem.Object
    {
        /// <summary>
        /// Sixteen handles, one per wrapped method plus the property's getter and setter; all of
        /// them are set only in the static constructor, before any member can run.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Initialize;
        private static readonly IntPtr NativeMethodInfoPtr_GetValueAsObject;
        private static readonly IntPtr NativeMethodInfoPtr_SetValueAsObject;
        private static readonly IntPtr NativeMethodInfoPtr_CreateConverterList;
        private static readonly IntPtr NativeMethodInfoPtr_GetConcreteType;
        private static readonly IntPtr NativeMethodInfoPtr_CreateDerivedEnumerableInstance;
        private static readonly IntPtr NativeMethodInfoPtr_CreateDerivedDictionaryInstance;
        private static readonly IntPtr NativeMethodInfoPtr_CreateIEnumerableInstance;
        private static readonly IntPtr NativeMethodInfoPtr_CreateIDictionaryInstance;
        private static readonly IntPtr NativeMethodInfoPtr_CreateImmutableCollectionInstance;
        private static readonly IntPtr NativeMethodInfoPtr_CreateImmutableDictionaryInstance;
        private static readonly IntPtr NativeMethodInfoPtr_OnRead;
        private static readonly IntPtr NativeMethodInfoPtr_OnReadEnumerable;
        private static readonly IntPtr NativeMethodInfoPtr_GetDictionaryConcreteType;
        private static readonly IntPtr NativeMethodInfoPtr_get_ConverterBase;
        private static readonly IntPtr NativeMethodInfoPtr_set_ConverterBase;

        /// <summary>
        /// Each lookup lists the native parameter types exactly, with "&amp;" marking by-ref ones
        /// such as ReadStack and Utf8JsonReader; the type list, the size of the args array and the
        /// slot order in each method must stay in step, as in Initialize, which lists eight types
        /// and fills args[0] through args[7].
        /// </summary>
        static JsonPropertyInfo()
        {
            Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonPropertyInfo");
            NativeMethodInfoPtr_Initialize = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "Initialize", "System.Void", "System.Type", "System.Type", "System.Type", "System.Type", "System.Reflection.PropertyInfo", "System.Type", "System.Text.Json.Serialization.JsonConverter", "System.Text.Json.JsonSerializerOptions");
            NativeMethodInfoPtr_GetValueAsObject = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "GetValueAsObject", "System.Object", "System.Object");
            NativeMethodInfoPtr_SetValueAsObject = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "SetValueAsObject", "System.Void", "System.Object", "System.Object");
            NativeMethodInfoPtr_CreateConverterList = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "CreateConverterList", "System.Collections.IList");
            NativeMethodInfoPtr_GetConcreteType = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "GetConcreteType", "System.Type", "System.Type");
            NativeMethodInfoPtr_CreateDerivedEnumerableInstance = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "CreateDerivedEnumerableInstance", "System.Collections.IEnumerable", "System.Text.Json.ReadStack&", "System.Text.Json.JsonPropertyInfo", "System.Collections.IList");
            NativeMethodInfoPtr_CreateDerivedDictionaryInstance = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "CreateDerivedDictionaryInstance", "System.Object", "System.Text.Json.ReadStack&", "System.Text.Json.JsonPropertyInfo", "System.Collections.IDictionary");
            NativeMethodInfoPtr_CreateIEnumerableInstance = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "CreateIEnumerableInstance", "System.Collections.IEnumerable", "System.Text.Json.ReadStack&", "System.Type", "System.Collections.IList");
            NativeMethodInfoPtr_CreateIDictionaryInstance = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "CreateIDictionaryInstance", "System.Collections.IDictionary", "System.Text.Json.ReadStack&", "System.Type", "System.Collections.IDictionary");
            NativeMethodInfoPtr_CreateImmutableCollectionInstance = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "CreateImmutableCollectionInstance", "System.Collections.IEnumerable", "System.Text.Json.ReadStack&", "System.Type", "System.String", "System.Collections.IList", "System.Text.Json.JsonSerializerOptions");
            NativeMethodInfoPtr_CreateImmutableDictionaryInstance = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "CreateImmutableDictionaryInstance", "System.Collections.IDictionary", "System.Text.Json.ReadStack&", "System.Type", "System.String", "System.Collections.IDictionary", "System.Text.Json.JsonSerializerOptions");
            NativeMethodInfoPtr_OnRead = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "OnRead", "System.Void", "System.Text.Json.ReadStack&", "System.Text.Json.Utf8JsonReader&");
            NativeMethodInfoPtr_OnReadEnumerable = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "OnReadEnumerable", "System.Void", "System.Text.Json.ReadStack&", "System.Text.Json.Utf8JsonReader&");
            NativeMethodInfoPtr_GetDictionaryConcreteType = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "GetDictionaryConcreteType", "System.Type");
            NativeMethodInfoPtr_get_ConverterBase = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "get_ConverterBase", "System.Text.Json.Serialization.JsonConverter");
            NativeMethodInfoPtr_set_ConverterBase = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonPropertyInfo>.NativeClassPtr, false, "set_ConverterBase", "System.Void", "System.Text.Json.Serialization.JsonConverter");
        }

        public JsonPropertyInfo(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Passes eight object pointers in the native order; the four leading parameters and
        /// elementType are all Il2CppSystem.Type, so the compiler would not catch two of them
        /// swapped.
        /// </summary>
        public virtual unsafe void Initialize(Il2CppSystem.Type parentClassType, Il2CppSystem.Type declaredPropertyType, Il2CppSystem.Type runtimePropertyType, Il2CppSystem.Type implementedPropertyType, Il2CppSystem.Reflection.PropertyInfo propertyInfo, Il2CppSystem.Type elementType, Il2CppSystem.Text.Json.Serialization.JsonConverter converter, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[8];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(parentClassType);
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(declaredPropertyType);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(runtimePropertyType);
            args[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(implementedPropertyType);
            args[4] = (void*)IL2CPP.Il2CppObjectBaseToPtr(propertyInfo);
            args[5] = (void*)IL2CPP.Il2CppObjectBaseToPtr(elementType);
            args[6] = (void*)IL2CPP.Il2CppObjectBaseToPtr(converter);
            args[7] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Initialize), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// A zero result becomes null; otherwise Il2CppObjectPool.Get supplies the wrapper, unlike
        /// Query.Evaluate, which always constructs a new one.
        /// </summary>
        public virtual unsafe Il2CppSystem.Object GetValueAsObject(Il2CppSystem.Object obj)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[1];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(obj);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetValueAsObject), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
        }

        /// <summary>
        /// Two slots, target object then value; the native method returns nothing, so only the
        /// exception is checked.
        /// </summary>
        public virtual unsafe void SetValueAsObject(Il2CppSystem.Object obj, Il2CppSystem.Object value)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[2];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(obj);
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetValueAsObject), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Takes no arguments, so null is passed for the argument array; the returned list comes
        /// back through the pool as an IList wrapper.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.IList CreateConverterList()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateConverterList), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IList>(result);
        }

        /// <summary>
        /// One Type argument; a zero result maps to null.
        /// </summary>
        public virtual unsafe Il2CppSystem.Type GetConcreteType(Il2CppSystem.Type parentType)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[1];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(parentType);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetConcreteType), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Type>(result);
        }

        /// <summary>
        /// For state, the boxed object's pointer is unboxed to a pointer at the struct data inside
        /// it, which is what the native ReadStack&amp; parameter expects; any write native code
        /// makes to that struct lands in the box the wrapper still holds, so it shows through state
        /// after the call. The method never assigns state itself, so the caller's variable keeps
        /// the same wrapper.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.IEnumerable CreateDerivedEnumerableInstance(ref ReadStack state, Il2CppSystem.Text.Json.JsonPropertyInfo collectionPropertyInfo, Il2CppSystem.Collections.IList sourceList)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[3];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(collectionPropertyInfo);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(sourceList);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateDerivedEnumerableInstance), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerable>(result);
        }

        /// <summary>
        /// Same argument layout as CreateDerivedEnumerableInstance with a dictionary in slot 2; the
        /// result is typed as a plain Object, not IDictionary.
        /// </summary>
        public virtual unsafe Il2CppSystem.Object CreateDerivedDictionaryInstance(ref ReadStack state, Il2CppSystem.Text.Json.JsonPropertyInfo collectionPropertyInfo, Il2CppSystem.Collections.IDictionary sourceDictionary)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[3];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(collectionPropertyInfo);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateDerivedDictionaryInstance), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(result);
        }

        /// <summary>
        /// state is passed by pointer into its box as above; slot 1 carries a Type instead of a
        /// property info.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.IEnumerable CreateIEnumerableInstance(ref ReadStack state, Il2CppSystem.Type parentType, Il2CppSystem.Collections.IList sourceList)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[3];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(parentType);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(sourceList);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateIEnumerableInstance), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerable>(result);
        }

        /// <summary>
        /// Same layout as CreateIEnumerableInstance, with an IDictionary source and result.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.IDictionary CreateIDictionaryInstance(ref ReadStack state, Il2CppSystem.Type parentType, Il2CppSystem.Collections.IDictionary sourceDictionary)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[3];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(parentType);
            args[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateIDictionaryInstance), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IDictionary>(result);
        }

        /// <summary>
        /// Five slots in native order: state (pointer into its box), collectionType, delegateKey
        /// converted to a native string, sourceList and options; only delegateKey needs a string
        /// conversion.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.IEnumerable CreateImmutableCollectionInstance(ref ReadStack state, Il2CppSystem.Type collectionType, string delegateKey, Il2CppSystem.Collections.IList sourceList, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[5];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(collectionType);
            args[2] = (void*)IL2CPP.ManagedStringToIl2Cpp(delegateKey);
            args[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(sourceList);
            args[4] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateImmutableCollectionInstance), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerable>(result);
        }

        /// <summary>
        /// Same five-slot layout as CreateImmutableCollectionInstance, with an IDictionary source
        /// and result.
        /// </summary>
        public virtual unsafe Il2CppSystem.Collections.IDictionary CreateImmutableDictionaryInstance(ref ReadStack state, Il2CppSystem.Type collectionType, string delegateKey, Il2CppSystem.Collections.IDictionary sourceDictionary, JsonSerializerOptions options)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[5];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(collectionType);
            args[2] = (void*)IL2CPP.ManagedStringToIl2Cpp(delegateKey);
            args[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
            args[4] = (void*)IL2CPP.Il2CppObjectBaseToPtr(options);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateImmutableDictionaryInstance), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IDictionary>(result);
        }

        /// <summary>
        /// Both state and reader are passed as pointers into their boxes, so whatever native
        /// reading does to either struct stays in the boxes the caller's wrappers hold and is
        /// visible through state and reader after the call.
        /// </summary>
        public virtual unsafe void OnRead(ref ReadStack state, ref Utf8JsonReader reader)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[2];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnRead), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Same steps as OnRead, with the enumerable method handle.
        /// </summary>
        public virtual unsafe void OnReadEnumerable(ref ReadStack state, ref Utf8JsonReader reader)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[2];
            args[0] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
            args[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(reader));
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnReadEnumerable), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Takes no arguments; the native Type result is wrapped through the pool, and a zero
        /// result becomes null.
        /// </summary>
        public virtual unsafe Il2CppSystem.Type GetDictionaryConcreteType()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetDictionaryConcreteType), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Type>(result);
        }

        /// <summary>
        /// Getter and setter are separate native calls through their own handles; nothing is stored
        /// on the managed side, so each get asks the native object again.
        /// </summary>
        public virtual unsafe Il2CppSystem.Text.Json.Serialization.JsonConverter ConverterBase
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_ConverterBase), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Text.Json.Serialization.JsonConverter>(result);
            }

            // Passes the converter pointer as the only argument to the native setter.
            set
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var args = stackalloc void*[1];
                args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(value);
                IntPtr exc = default;
                IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_ConverterBase), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }
    }
}
