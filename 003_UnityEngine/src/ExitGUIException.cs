/*
 * Wraps a native IL2CPP exception class so managed code can create instances and hand them to the
 * engine. The static constructor looks up the native class and its parameterless constructor once.
 * The public constructor allocates a native object through the pointer constructor, then runs the
 * native constructor on it.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Common.Attributes;
using System;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    // Namespace: UnityEngine
    public sealed class ExitGUIException : Il2CppSystem.Exception
    {
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static ExitGUIException()
        {
            // The class pointer is stored first because the class initialisation and the method
            // lookup below both read it.
            Il2CppClassPointerStore<ExitGUIException>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("UnityEngine.IMGUIModule.dll", "UnityEngine", "ExitGUIException");
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ExitGUIException>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ExitGUIException>.NativeClassPtr, 100663650);
        }

        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 449841, RefRangeEnd = 449842, XrefRangeStart = 449835, XrefRangeEnd = 449841, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe ExitGUIException() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ExitGUIException>.NativeClassPtr))
        {
            IntPtr exc = default;
            IntPtr* intPtr = (IntPtr*)null;
            // A null argument array is passed because the native constructor takes no parameters,
            // and exc receives anything the native constructor throws.
            IntPtr obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
            // Surfaces a failure in the native constructor as a managed exception.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object without running its native constructor.
        /// </summary>
        public ExitGUIException(IntPtr pointer) : base(pointer)
        {
        }
    }
}
