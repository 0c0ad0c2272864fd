/*
 * Gives managed code a way to call OnDeserializing on a native object that implements the
 * runtime's IJsonOnDeserializing interface. The static constructor first registers and initializes
 * the native class and then looks up the interface method's handle. Each call resolves that handle
 * against the object's real class, invokes the result with no arguments and converts any reported
 * native exception into a managed throw.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.IJsonOnDeserializing
    public unsafe class IJsonOnDeserializing : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        /// <summary>
        /// Interface method handle filled in by the static constructor; every call to
        /// OnDeserializing uses it to find the concrete override.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_OnDeserializing_Public_Abstract_Virtual_New_Void_0;

        // Metadata: System.Void System.Text.Json.Serialization.IJsonOnDeserializing::OnDeserializing()
        // Returns: Void
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual void OnDeserializing() {
            var __thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr __exc;
            // An interface method cannot be invoked directly, so the runtime maps the handle to
            // the implementation in this object's class.
            var __method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnDeserializing_Public_Abstract_Virtual_New_Void_0);
            // Parameterless call, hence the null argument pointer; errors come back in __exc
            // rather than as a managed exception.
            IL2CPP.il2cpp_runtime_invoke(__method, __thisPtr, (void**) null, out __exc);
            // Turns a non-empty __exc into a managed exception; without it the failure would be
            // lost.
            Il2CppException.RaiseExceptionIfNecessary(__exc);
        }

        public IJsonOnDeserializing(System.IntPtr pointer) : base(pointer) { }
        static IJsonOnDeserializing()
        {
            Il2CppClassPointerStore<IJsonOnDeserializing>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "IJsonOnDeserializing");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IJsonOnDeserializing>.NativeClassPtr);
            // The class pointer must already be stored and initialized before this handle lookup
            // can succeed.
            NativeMethodInfoPtr_OnDeserializing_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IJsonOnDeserializing>.NativeClassPtr, 100664150);
        }
    }
}
