/*
 * Exposes the native IL2CPP iterator class "ResetableIterator" from System.Xml.dll to managed code
 * as a proxy object. The static constructor resolves the native class and its method handles once,
 * before any member runs. Each member then calls the matching native method through
 * il2cpp_runtime_invoke, passing the native pointer of this proxy. It hands any native exception
 * back through Il2CppException.RaiseExceptionIfNecessary before it reads a result.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath
{
    public class ResetableIterator : Il2CppSystem.Xml.XPath.XPathNodeIterator
    {
        /// <summary>
        /// Runs before any other member and initialises the native class first, so the method
        /// lookups below resolve against an initialised class; every wrapper depends on the handles
        /// stored here.
        /// </summary>
        static unsafe ResetableIterator()
        {
            Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ResetableIterator");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr);
            ResetableIterator.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr, 100663668);
            ResetableIterator.NativeMethodInfoPtr__ctor_Protected_Void_ResetableIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr, 100663669);
            ResetableIterator.NativeMethodInfoPtr_ResetCount_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr, 100663670);
            ResetableIterator.NativeMethodInfoPtr_Reset_Public_Abstract_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr, 100663671);
            ResetableIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Abstract_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr, 100663672);
        }

        /// <summary>
        /// Builds the runtime Type from the stored class pointer on each read.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr));
            }
        }

        /// <summary>
        /// Reads the position by calling the native getter and unboxing the int result.
        /// </summary>
        public override unsafe int CurrentPosition
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                void** param = null;
                // The handle is resolved against this object's runtime class before the call, so a
                // native subclass's override runs rather than the base declaration.
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ResetableIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Abstract_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                // The native result comes back as a boxed int, so it is unboxed and dereferenced;
                // this happens only after the exception check, so a failed call never reaches it.
                return *(int*) IL2CPP.il2cpp_object_unbox(returnValue);
            }
        }

        /// <summary>
        /// First allocates a fresh native object through the pointer constructor, then runs the
        /// native parameterless constructor on it.
        /// </summary>
        [CallerCount(26)]
        public unsafe ResetableIterator() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr))
        {
            IntPtr exc = default;
            void** param = null;
                // This call is not routed through virtual lookup, because a constructor is bound
                // to this exact class.
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(ResetableIterator.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Dispatches virtually, the same way CurrentPosition does, so the reset that runs belongs
        /// to the object's actual native class.
        /// </summary>
        [CallerCount(0)]
        public virtual unsafe void Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            void** param = null;
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ResetableIterator.NativeMethodInfoPtr_Reset_Public_Abstract_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Calls the native method directly without virtual lookup, passing no arguments.
        /// </summary>
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 150583, RefRangeEnd = 150586, XrefRangeStart = 150583, XrefRangeEnd = 150583, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void ResetCount()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            void** param = null;
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(ResetableIterator.NativeMethodInfoPtr_ResetCount_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Allocates a new native object, then runs the native constructor that takes another
        /// iterator as its source.
        /// </summary>
        [CallerCount(13)]
        public unsafe ResetableIterator(ResetableIterator other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ResetableIterator>.NativeClassPtr))
        {
            IntPtr exc = default;
            void** param = stackalloc void*[1];
            *param = (void*) IL2CPP.Il2CppObjectBaseToPtr(other);
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(ResetableIterator.NativeMethodInfoPtr__ctor_Protected_Void_ResetableIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object; the other constructors chain here after allocating one.
        /// </summary>
        public ResetableIterator(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Native method handles filled in by the static constructor and read by the matching
        /// wrappers.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_ResetableIterator_0;

        private static readonly IntPtr NativeMethodInfoPtr_ResetCount_Protected_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Abstract_Virtual_New_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Abstract_Virtual_Int32_0;
    }
}
