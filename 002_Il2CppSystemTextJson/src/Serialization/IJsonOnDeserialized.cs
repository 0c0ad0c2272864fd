/*
 * Wraps the runtime's IJsonOnDeserialized interface so managed code can call OnDeserialized on a
 * native object. The static constructor runs once, before any use: it stores the native class
 * pointer, initializes the class and resolves the interface method's handle. OnDeserialized then
 * finds this object's own implementation of that handle and invokes it with no arguments,
 * rethrowing any native exception on the managed side.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.IJsonOnDeserialized
    public unsafe class IJsonOnDeserialized : Il2CppInterop.Runtime.InteropTypes.Il2CppObjectBase
    {
        /// <summary>
        /// Handle of the abstract interface method, set once by the static constructor; it serves
        /// only as the key for each per-object virtual lookup.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_OnDeserialized_Public_Abstract_Virtual_New_Void_0;

        // Metadata: System.Void System.Text.Json.Serialization.IJsonOnDeserialized::OnDeserialized()
        // Returns: Void
        [Il2CppInterop.Common.Attributes.CallerCount(0)]
        public virtual void OnDeserialized() {
            var __thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr __exc;
            // The stored handle names the interface method, which has no body, so the
            // implementation is looked up against this object's actual class on every call.
            var __method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_OnDeserialized_Public_Abstract_Virtual_New_Void_0);
            // No argument array is passed because the method takes no parameters; a thrown native
            // exception is returned through __exc instead of unwinding.
            IL2CPP.il2cpp_runtime_invoke(__method, __thisPtr, (void**) null, out __exc);
            // Must come right after the invoke, or a native failure would go unnoticed.
            Il2CppException.RaiseExceptionIfNecessary(__exc);
        }

        public IJsonOnDeserialized(System.IntPtr pointer) : base(pointer) { }
        static IJsonOnDeserialized()
        {
            Il2CppClassPointerStore<IJsonOnDeserialized>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "IJsonOnDeserialized");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<IJsonOnDeserialized>.NativeClassPtr);
            // Resolves the method handle from the already-registered class pointer, so this line
            // depends on the two lines above it.
            NativeMethodInfoPtr_OnDeserialized_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IJsonOnDeserialized>.NativeClassPtr, 100664149);
        }
    }
}
