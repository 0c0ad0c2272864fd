/*
 * Lets managed code invoke OnSerialized on a native object through the runtime's IJsonOnSerialized
 * interface. When the type is first touched, its static constructor records the native class,
 * initializes it and fetches the method handle. A call then asks the runtime for the override
 * matching this object's class, runs it without arguments and raises any exception the native side
 * reported.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.IJsonOnSerialized
    public unsafe class IJsonOnSerialized : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        /// <summary>
        /// Abstract method handle resolved once in the static constructor and reused as the lookup
        /// key on each call.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_OnSerialized_Public_Abstract_Virtual_New_Void_0;

        // Metadata: System.Void System.Text.Json.Serialization.IJsonOnSerialized::OnSerialized()
        // Returns: Void
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual void OnSerialized() {
            var __thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr __exc;
            // Virtual lookup is needed because the handle belongs to the interface; the body to
            // run lives in the object's own class.
            var __method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnSerialized_Public_Abstract_Virtual_New_Void_0);
            // Passes no arguments, matching the parameterless signature; a native exception is
            // written to __exc.
            IL2CPP.il2cpp_runtime_invoke(__method, __thisPtr, (void**) null, out __exc);
            // Checks __exc after the invoke so a native error becomes a managed exception.
            Il2CppException.RaiseExceptionIfNecessary(__exc);
        }

        public IJsonOnSerialized(System.IntPtr pointer) : base(pointer) { }
        static IJsonOnSerialized()
        {
            Il2CppClassPointerStore<IJsonOnSerialized>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "IJsonOnSerialized");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IJsonOnSerialized>.NativeClassPtr);
            // Depends on the class pointer stored and initialized just above.
            NativeMethodInfoPtr_OnSerialized_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IJsonOnSerialized>.NativeClassPtr, 100664151);
        }
    }
}
