/*
 * Exposes the IL2CPP runtime's System.Configuration.ConfigurationSettings class to managed code
 * through Il2CppInterop. The static constructor resolves the native class pointer and three method
 * pointers once. Each member passes its matching pointer to il2cpp_runtime_invoke, turns any
 * native exception into a managed one, and wraps a non-zero returned pointer in a managed proxy.
 * Static members invoke with no instance, while the public constructor first allocates a native
 * object and then runs the native constructor on it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Configuration
{
    public sealed class ConfigurationSettings : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_AppSettings_Public_Static_get_NameValueCollection_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetConfig_Public_Static_Object_String_0;

        [CallerCount(0)]
        public unsafe ConfigurationSettings() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ConfigurationSettings>.NativeClassPtr))
        {
            // The chained pointer constructor has already allocated the native object, so this
            // only runs the native constructor on it, with a null argument array because it takes
            // no parameters.
            IntPtr exc = default(IntPtr);
            IntPtr* param_ = null;
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(ConfigurationSettings.NativeMethodInfoPtr_Method_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param_, ref exc);
            // A non-zero exc becomes a managed exception here, and the constructor's return value
            // is ignored.
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public unsafe static Il2CppSystem.Collections.Specialized.NameValueCollection AppSettings
        {
            [CallerCount(0)]
            get
            {
                IntPtr exc = default(IntPtr);
                IntPtr* param_ = null;
                // IntPtr.Zero is passed as the instance because the getter is static.
                IntPtr ret = IL2CPP.il2cpp_runtime_invoke(ConfigurationSettings.NativeMethodInfoPtr_get_AppSettings_Public_Static_get_NameValueCollection_0, IntPtr.Zero, (void**)param_, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                Il2CppSystem.Collections.Specialized.NameValueCollection result;
                // A zero native result becomes null rather than a proxy around a null pointer.
                if (ret == IntPtr.Zero)
                {
                    result = null;
                }
                else
                {
                    result = new Il2CppSystem.Collections.Specialized.NameValueCollection(ret);
                }
                return result;
            }
        }

        [CallerCount(0)]
        public unsafe static Il2CppSystem.Object GetConfig(string sectionName)
        {
            IntPtr exc = default(IntPtr);
            // A one-slot stack array holds the converted string pointer and serves as the argument
            // array for the invoke call.
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(sectionName);
            IntPtr ret = IL2CPP.il2cpp_runtime_invoke(ConfigurationSettings.NativeMethodInfoPtr_GetConfig_Public_Static_Object_String_0, IntPtr.Zero, (void**)ptr, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            Il2CppSystem.Object result;
            if (ret == IntPtr.Zero)
            {
                result = null;
            }
            else
            {
                result = new Il2CppSystem.Object(ret);
            }
            return result;
        }

        static ConfigurationSettings()
        {
            // The class pointer must be stored before the token lookups below, which all resolve
            // against it.
            Il2CppClassPointerStore<ConfigurationSettings>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationSettings");
            // Runs the native class's static initialization before any of its methods are resolved
            // or called.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ConfigurationSettings>.NativeClassPtr);
            ConfigurationSettings.NativeMethodInfoPtr_Method_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigurationSettings>.NativeClassPtr, 100669393);
            ConfigurationSettings.NativeMethodInfoPtr_get_AppSettings_Public_Static_get_NameValueCollection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigurationSettings>.NativeClassPtr, 100669394);
            ConfigurationSettings.NativeMethodInfoPtr_GetConfig_Public_Static_Object_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ConfigurationSettings>.NativeClassPtr, 100669395);
        }

        /// <summary>
        /// Wraps an existing native object without allocating one. The public constructor chains
        /// through here after allocating.
        /// </summary>
        public ConfigurationSettings(IntPtr pointer) : base(pointer)
        {
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                // Converts the stored class pointer into a runtime Type object.
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ConfigurationSettings>.NativeClassPtr));
            }
        }
    }
}
