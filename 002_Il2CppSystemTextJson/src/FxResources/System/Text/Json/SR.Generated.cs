/*
 * Wraps the native SR class from System.Text.Json.dll so managed code can refer to it through
 * Il2CppInterop. The static constructor runs once before the type is first used. It finds the
 * native class by assembly, namespace and name, stores that pointer in Il2CppClassPointerStore<SR>
 * and runs the class initializer.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace FxResources.System.Text.Json
{
    public abstract class SR : global::Il2CppSystem.Object
    {
        static SR()
        {
            var nativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "FxResources.System.Text.Json", nameof(SR));
            Il2CppInterop.Runtime.Il2CppClassPointerStore<SR>.NativeClassPtr = nativeClassPtr;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
        }

        /// <summary>
        /// Only hands the given native address to the base wrapper and calls no native method
        /// itself.
        /// </summary>
        public SR(global::System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
