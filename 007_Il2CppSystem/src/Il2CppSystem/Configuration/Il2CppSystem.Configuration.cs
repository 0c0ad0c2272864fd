/*
 * Managed wrappers over four native System.Configuration classes in an IL2CPP runtime, each
 * holding a pointer to a native object and forwarding its calls through il2cpp_runtime_invoke.
 * Each static constructor first finds its native class by assembly, namespace and name and stores
 * it in Il2CppClassPointerStore, then resolves method handles by metadata token from that class;
 * every instance member relies on those handles. A call packs its arguments into a pointer array,
 * collects any native exception in an out pointer, rethrows it as a managed exception, and wraps a
 * non-zero object result in a new wrapper. The delegate type also accepts a managed Action through
 * an implicit conversion.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Configuration
{
    using IntPtr = System.IntPtr;

    /// <summary>
    /// Wrapper for a native delegate whose target takes a sender and a CancelEventArgs, so a
    /// handler can set Cancel to stop the operation it is told about.
    /// </summary>
    public sealed class SettingsSavingEventHandler : Il2CppSystem.MulticastDelegate
    {
        /// <summary>
        /// Wraps an existing native object by pointer; no native constructor runs here, so the
        /// pointer must already refer to a live delegate instance.
        /// </summary>
        public SettingsSavingEventHandler(IntPtr ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Builds the runtime Type from the stored native class pointer, so it is only meaningful
        /// after the static constructor has set that pointer.
        /// </summary>
        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<SettingsSavingEventHandler>.NativeClassPtr));

        /// <summary>
        /// Native method handles, filled once by the static constructor and read by the instance
        /// members; they stay zero until then.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_Object_IntPtr_0;

        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_Object_CancelEventArgs_0;

        private static readonly IntPtr NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_Object_CancelEventArgs_AsyncCallback_Object_0;

        private static readonly IntPtr NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;
        /// <summary>
        /// Calls the delegate synchronously, passing both arguments by native pointer; a null
        /// managed argument becomes a zero pointer.
        /// </summary>
        [CallerCount(0)]
        public unsafe void Invoke(Il2CppSystem.Object sender, Il2CppSystem.ComponentModel.CancelEventArgs e)
        {
            // Fails early if this wrapper has no native object, before any argument is converted.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = IntPtr.Zero;
            // Argument slots follow the native parameter order: sender first, then the event
            // arguments.
            IntPtr* intPtr = stackalloc IntPtr[2];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(sender);
            intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(e);
            // The handle is resolved against the object's actual class, so an override of Invoke
            // on the runtime type is the one called.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_Object_CancelEventArgs_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
            // A non-zero ret means the native call threw; it is rethrown here as a managed
            // exception instead of being dropped.
            Il2CppException.RaiseExceptionIfNecessary(ret);
        }

        [CallerCount(0)]
        public unsafe Il2CppSystem.IAsyncResult BeginInvoke(Il2CppSystem.Object sender, Il2CppSystem.ComponentModel.CancelEventArgs e, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = IntPtr.Zero;
            // Four slots, in the native order sender, event arguments, callback, state object.
            IntPtr* intPtr = stackalloc IntPtr[4];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(sender);
            intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(e);
            intPtr[2] = IL2CPP.Il2CppObjectBaseToPtr(callback);
            intPtr[3] = IL2CPP.Il2CppObjectBaseToPtr(@object);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_Object_CancelEventArgs_AsyncCallback_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
            // The asynchronous result stays a native object; this wrapper holds only its pointer.
            // A zero pointer from the runtime means a null result; only a non-zero pointer is
            // wrapped.
            return (intPtr2 == IntPtr.Zero) ? null : new Il2CppSystem.IAsyncResult(intPtr2);
        }

        /// <summary>
        /// Completes an asynchronous call started by BeginInvoke, taking the result object that
        /// call returned; any exception from the call surfaces here through ret.
        /// </summary>
        [CallerCount(0)]
        public unsafe void EndInvoke(Il2CppSystem.IAsyncResult result)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = IntPtr.Zero;
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(result);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
        }

        /// <summary>
        /// Runs once before first use; the class pointer must be stored before the token lookups,
        /// since each lookup reads it.
        /// </summary>
        static SettingsSavingEventHandler()
        {
            Il2CppClassPointerStore<SettingsSavingEventHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "SettingsSavingEventHandler");
            NativeMethodInfoPtr_Method_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsSavingEventHandler>.NativeClassPtr, 100669355);
            NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_Object_CancelEventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsSavingEventHandler>.NativeClassPtr, 100669356);
            NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_Object_CancelEventArgs_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsSavingEventHandler>.NativeClassPtr, 100669357);
            NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SettingsSavingEventHandler>.NativeClassPtr, 100669358);
        }

        /// <summary>
        /// Lets a managed Action with the same two parameters be passed wherever this delegate type
        /// is expected; DelegateSupport builds a native delegate that calls back into it.
        /// </summary>
        public static implicit operator SettingsSavingEventHandler(System.Action<Il2CppSystem.Object, Il2CppSystem.ComponentModel.CancelEventArgs> d) =>
            Il2CppInterop.Runtime.DelegateSupport.ConvertDelegate<SettingsSavingEventHandler>(d);
    }
    /// <summary>
    /// Wrapper for the native ApplicationSettingsGroup, a configuration section group; it adds only
    /// a parameterless constructor to what the base wrapper offers.
    /// </summary>
    public sealed class ApplicationSettingsGroup : ConfigurationSectionGroup
    {
        public ApplicationSettingsGroup(IntPtr ptr) : base(ptr)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ApplicationSettingsGroup>.NativeClassPtr));

        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_0;
        /// <summary>
        /// Allocates a fresh native object through the pointer constructor, then runs the native
        /// parameterless constructor on it; the wrapper exists before the native constructor has
        /// finished.
        /// </summary>
        [CallerCount(0)]
        public unsafe ApplicationSettingsGroup() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ApplicationSettingsGroup>.NativeClassPtr))
        {
            IntPtr ret = IntPtr.Zero;
            // A zero pointer stands for an empty argument list, since the native constructor takes
            // no parameters.
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
        }

        /// <summary>
        /// Sets the class pointer, initialises the native class so its static state exists, and
        /// only then looks up the constructor handle.
        /// </summary>
        static ApplicationSettingsGroup()
        {
            Il2CppClassPointerStore<ApplicationSettingsGroup>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ApplicationSettingsGroup");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ApplicationSettingsGroup>.NativeClassPtr);
            NativeMethodInfoPtr_Method_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ApplicationSettingsGroup>.NativeClassPtr, 100669359);
        }
    }
    /// <summary>
    /// Wrapper for the native AppSettingsReader, which reads a value from the application settings
    /// by key and converts it to a requested type.
    /// </summary>
    public class AppSettingsReader : Il2CppSystem.Object
    {
        public AppSettingsReader(IntPtr ptr) : base(ptr)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<AppSettingsReader>.NativeClassPtr));

        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetValue_Public_Object_String_Type_0;
        /// <summary>
        /// Same two-step creation as the other wrappers: native allocation first, then the native
        /// parameterless constructor.
        /// </summary>
        [CallerCount(0)]
        public unsafe AppSettingsReader() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AppSettingsReader>.NativeClassPtr))
        {
            IntPtr ret = IntPtr.Zero;
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
        }

        /// <summary>
        /// Returns the value for key converted to type, as a generic object wrapper; callers must
        /// cast or unbox it themselves, and a zero native result gives null.
        /// </summary>
        [CallerCount(0)]
        public unsafe Il2CppSystem.Object GetValue(string key, Il2CppSystem.Type type)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = IntPtr.Zero;
            IntPtr* intPtr = stackalloc IntPtr[2];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(key);
            intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(type);
            // Called directly by handle rather than through a virtual lookup, so an override on a
            // derived native class is not selected here.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetValue_Public_Object_String_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
            return (intPtr2 == IntPtr.Zero) ? null : new Il2CppSystem.Object(intPtr2);
        }

        /// <summary>
        /// The constructor and GetValue handles both depend on the class pointer set at the top of
        /// this block.
        /// </summary>
        static AppSettingsReader()
        {
            Il2CppClassPointerStore<AppSettingsReader>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "AppSettingsReader");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AppSettingsReader>.NativeClassPtr);
            NativeMethodInfoPtr_Method_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AppSettingsReader>.NativeClassPtr, 100669360);
            NativeMethodInfoPtr_GetValue_Public_Object_String_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AppSettingsReader>.NativeClassPtr, 100669361);
        }
    }
    /// <summary>
    /// Wrapper for the native ClientSettingsSection, exposing its property collection and its
    /// collection of setting elements.
    /// </summary>
    public sealed class ClientSettingsSection : ConfigurationSection
    {
        public ClientSettingsSection(IntPtr ptr) : base(ptr)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClientSettingsSection>.NativeClassPtr));

        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Properties_Protected_Virtual_get_ConfigurationPropertyCollection_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Settings_Public_get_SettingElementCollection_0;
        /// <summary>
        /// Creates and constructs a new native section, in the same allocate-then-construct order
        /// as the other wrappers.
        /// </summary>
        [CallerCount(0)]
        public unsafe ClientSettingsSection() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClientSettingsSection>.NativeClassPtr))
        {
            IntPtr ret = IntPtr.Zero;
            IntPtr intPtr = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
        }

        /// <summary>
        /// Returns the section's configuration property collection; the getter is resolved
        /// virtually, so an override on the native runtime type is used.
        /// </summary>
        public unsafe ConfigurationPropertyCollection Properties
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ret = IntPtr.Zero;
                IntPtr intPtr = IntPtr.Zero;
                // Passing a zero argument pointer is enough because the getter takes no
                // parameters.
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Properties_Protected_Virtual_get_ConfigurationPropertyCollection_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
                Il2CppException.RaiseExceptionIfNecessary(ret);
                return (intPtr2 == IntPtr.Zero) ? null : new ConfigurationPropertyCollection(intPtr2);
            }
        }

        /// <summary>
        /// Returns the section's setting elements; unlike Properties this getter is called directly
        /// by handle, without a virtual lookup.
        /// </summary>
        public unsafe SettingElementCollection Settings
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ret = IntPtr.Zero;
                IntPtr intPtr = IntPtr.Zero;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Settings_Public_get_SettingElementCollection_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ret);
                Il2CppException.RaiseExceptionIfNecessary(ret);
                // Each read builds a new wrapper around the returned pointer, so two reads give
                // two distinct managed objects even when they wrap the same native collection.
                return (intPtr2 == IntPtr.Zero) ? null : new SettingElementCollection(intPtr2);
            }
        }

        /// <summary>
        /// Initialises the native class before resolving the three handles, so the getters can run
        /// only after this block completes.
        /// </summary>
        static ClientSettingsSection()
        {
            Il2CppClassPointerStore<ClientSettingsSection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ClientSettingsSection");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClientSettingsSection>.NativeClassPtr);
            NativeMethodInfoPtr_Method_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientSettingsSection>.NativeClassPtr, 100669362);
            NativeMethodInfoPtr_get_Properties_Protected_Virtual_get_ConfigurationPropertyCollection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientSettingsSection>.NativeClassPtr, 100669363);
            NativeMethodInfoPtr_get_Settings_Public_get_SettingElementCollection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClientSettingsSection>.NativeClassPtr, 100669364);
        }
    }
}
