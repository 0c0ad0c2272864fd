/*
 * Wrappers of System.Text.Json.dll's System.Text.Json.Serialization.Metadata classes, which the files of this part use and no file held,
 * in this part's wrapper style: the class lookup, the pointer constructor and the members the files
 * call or override. Their methods have no token here, so they are found by name.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Metadata
{
    /// <summary>
    /// Binds managed classes to three type-metadata classes of System.Text.Json.dll. These are a
    /// non-generic base with two virtual members, its generic form closed over T, and a sealed
    /// class used as the element type of the array one member returns. Calls go through the same
    /// steps as the converter classes: look up once, resolve the override, invoke, then rethrow.
    /// JsonTypeInfo&lt;T&gt; needs T's native class pointer stored before its static constructor
    /// runs.
    /// </summary>
    public class JsonTypeInfo : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_LateAddProperties;
        private static readonly IntPtr NativeMethodInfoPtr_GetParameterInfoValues;

        static JsonTypeInfo()
        {
            Il2CppClassPointerStore<JsonTypeInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Metadata", "JsonTypeInfo");
            NativeMethodInfoPtr_LateAddProperties = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonTypeInfo>.NativeClassPtr, false, "LateAddProperties", "System.Void");
            // The return type name includes the array brackets, JsonParameterInfoValues[], so the
            // lookup matches the method returning that array.
            NativeMethodInfoPtr_GetParameterInfoValues = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<JsonTypeInfo>.NativeClassPtr, false, "GetParameterInfoValues", "System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]");
        }

        public JsonTypeInfo(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Calls the native LateAddProperties of this object's actual class, with no arguments and
        /// no result.
        /// </summary>
        public virtual unsafe void LateAddProperties()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_LateAddProperties), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Fetches the native array of parameter info values from the override for this object's
        /// class.
        /// </summary>
        public virtual unsafe Il2CppReferenceArray<JsonParameterInfoValues> GetParameterInfoValues()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetParameterInfoValues), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // A zero pointer becomes null. Otherwise the native array is wrapped as an
            // Il2CppReferenceArray whose elements are read as JsonParameterInfoValues.
            return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppReferenceArray<JsonParameterInfoValues>>(result);
        }
    }

    public class JsonTypeInfo<T> : JsonTypeInfo
    {
        static JsonTypeInfo()
        {
            // Closing JsonTypeInfo`1 over T reads Il2CppClassPointerStore<T>.NativeClassPtr, so
            // T's class must be registered first.
            Il2CppClassPointerStore<JsonTypeInfo<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Metadata", "JsonTypeInfo`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        }

        public JsonTypeInfo(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Provides only the class lookup and the pointer constructor. It is the element type of
    /// GetParameterInfoValues's result.
    /// </summary>
    public sealed class JsonParameterInfoValues : Il2CppSystem.Object
    {
        static JsonParameterInfoValues()
        {
            Il2CppClassPointerStore<JsonParameterInfoValues>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Metadata", "JsonParameterInfoValues");
        }

        public JsonParameterInfoValues(IntPtr pointer) : base(pointer)
        {
        }
    }
}
