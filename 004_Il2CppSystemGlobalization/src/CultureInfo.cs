/*
 * Wraps the runtime's native CultureInfo class for managed callers. The static constructor
 * resolves the native class and then the InvariantCulture getter's method pointer, which the
 * property invokes and wraps as a managed object.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace Il2CppSystem.Globalization
{
    public class CultureInfo : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_InvariantCulture_Public_Static_get_CultureInfo_0;

        static CultureInfo()
        {
            Il2CppClassPointerStore<global::Il2CppSystem.Globalization.CultureInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Runtime.dll", "System.Globalization", "CultureInfo");
            // Searches within the class pointer stored just above, so that assignment must come
            // first.
            NativeMethodInfoPtr_get_InvariantCulture_Public_Static_get_CultureInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<global::Il2CppSystem.Globalization.CultureInfo>.NativeClassPtr, 100663297);
        }

        public static unsafe global::Il2CppSystem.Globalization.CultureInfo InvariantCulture
        {
            get
            {
                IntPtr exc = default;
                // Static getter, so there is no instance pointer and there are no arguments; exc
                // receives any native exception.
                var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_InvariantCulture_Public_Static_get_CultureInfo_0, IntPtr.Zero, null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer becomes null; any other pointer gets its wrapper from the object
                // pool.
                return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<global::Il2CppSystem.Globalization.CultureInfo>(__result);
            }
        }

        /// <summary>
        /// Binds an existing native object, passing the pointer unchanged to the base constructor.
        /// </summary>
        public CultureInfo(IntPtr pointer) : base(pointer)
        {
        }
    }
}
