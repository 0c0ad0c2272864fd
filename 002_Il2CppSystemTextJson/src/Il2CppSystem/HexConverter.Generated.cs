/*
 * Exposes the native HexConverter class from the System namespace of System.Text.Json.dll to
 * managed code. On first use, the static constructor finds the class, stores its pointer in
 * Il2CppClassPointerStore<HexConverter> and initializes it. It then looks up the native
 * ToCharUpper method by metadata token. That lookup has to come after the class lookup because it
 * takes the class pointer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace Il2CppSystem
{
    public abstract class HexConverter : global::Il2CppSystem.Object
    {
        /// <summary>
        /// Native handle for ToCharUpper, set once in the static constructor and read-only after
        /// that.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr_ToCharUpper_Public_Static_Char_Int32_0;

        static HexConverter()
        {
            var nativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System", nameof(HexConverter));
            Il2CppInterop.Runtime.Il2CppClassPointerStore<HexConverter>.NativeClassPtr = nativeClassPtr;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            NativeMethodInfoPtr_ToCharUpper_Public_Static_Char_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663298);
        }

        public HexConverter(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
