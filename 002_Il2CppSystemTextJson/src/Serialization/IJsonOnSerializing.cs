/*
 * Exposes the runtime's IJsonOnSerializing interface so OnSerializing can be called on a native
 * object from managed code. The static constructor sets up the native class pointer, runs the
 * class initializer and obtains the interface method's handle, in that order. OnSerializing
 * resolves the handle to the object's concrete implementation, calls it without arguments and
 * surfaces any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.IJsonOnSerializing
    public unsafe class IJsonOnSerializing : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        /// <summary>
        /// Handle for the interface method, assigned once during static construction and read on
        /// every OnSerializing call.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_OnSerializing_Public_Abstract_Virtual_New_Void_0;

        // Metadata: System.Void System.Text.Json.Serialization.IJsonOnSerializing::OnSerializing()
        // Returns: Void
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual void OnSerializing() {
            var __thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr __exc;
            // Maps the interface handle to the method this object's class actually provides, since
            // the interface method itself has no code.
            var __method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnSerializing_Public_Abstract_Virtual_New_Void_0);
            // The null argument array fits the zero-parameter signature; failures are reported
            // through __exc.
            IL2CPP.il2cpp_runtime_invoke(__method, __thisPtr, (void**) null, out __exc);
            // Without this check after the call, a native exception would be silently ignored.
            Il2CppException.RaiseExceptionIfNecessary(__exc);
        }

        public IJsonOnSerializing(System.IntPtr pointer) : base(pointer) { }
        static IJsonOnSerializing()
        {
            Il2CppClassPointerStore<IJsonOnSerializing>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "IJsonOnSerializing");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IJsonOnSerializing>.NativeClassPtr);
            // Needs the class pointer from the preceding lines to be set and initialized.
            NativeMethodInfoPtr_OnSerializing_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IJsonOnSerializing>.NativeClassPtr, 100664152);
        }
    }
}
