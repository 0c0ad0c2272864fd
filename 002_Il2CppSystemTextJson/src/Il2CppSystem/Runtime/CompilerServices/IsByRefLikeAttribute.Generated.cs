/*
 * Wraps the native IsByRefLikeAttribute class from System.Text.Json.dll. The static constructor
 * finds the class and its parameterless constructor once. The public parameterless constructor
 * then creates a native object, wraps it and runs that native constructor on it. The pointer
 * constructor only wraps an object that already exists.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
namespace Il2CppSystem.Runtime.CompilerServices
{
    public sealed class IsByRefLikeAttribute : global::Il2CppSystem.Attribute
    {
        /// <summary>
        /// Native handle of the parameterless constructor, found by token in the static constructor
        /// and used by the public parameterless constructor.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        static IsByRefLikeAttribute()
        {
            var nativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Runtime.CompilerServices", nameof(IsByRefLikeAttribute));
            Il2CppInterop.Runtime.Il2CppClassPointerStore<IsByRefLikeAttribute>.NativeClassPtr = nativeClassPtr;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(nativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(nativeClassPtr, 100663297);
        }

        /// <summary>
        /// il2cpp_object_new creates the native object before this body runs, so this already
        /// points to it when the native constructor is called.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCount(388)]
        [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 979, RefRangeEnd = 1367, XrefRangeStart = 979, XrefRangeEnd = 1367, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe IsByRefLikeAttribute() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<IsByRefLikeAttribute>.NativeClassPtr))
        {
            unsafe
            {
                var ___ret_ex__ = default(System.IntPtr);
                // A null argument array is passed because the native constructor takes no
                // parameters.
                var ___ret_iter__ = (IntPtr*) null;
                // Il2CppObjectBaseToPtrNotNull gives this object's native address as the target,
                // and __ret is ignored because a constructor returns nothing.
                var __ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)___ret_iter__, out ___ret_ex__);
                // A nonzero exception pointer means the native constructor threw, and the error is
                // raised here as a managed Il2CppException.
                if (___ret_ex__ != (IntPtr) 0) throw new Il2CppInterop.Runtime.Il2CppException(___ret_ex__);
            }
        }

        /// <summary>
        /// Wraps an existing native object at the given address and does not call the native
        /// constructor.
        /// </summary>
        public IsByRefLikeAttribute(System.IntPtr pointer) : base(pointer)
        {
        }
    }
}
