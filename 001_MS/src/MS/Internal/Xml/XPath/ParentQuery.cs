/*
 * Exposes a native IL2CPP class to managed code through a copy constructor, Evaluate and Clone.
 * The static constructor finds the native class by assembly, namespace and name, initializes it,
 * and looks up method handles by metadata token. Each wrapper packs its arguments into a stack
 * array of pointers and calls il2cpp_runtime_invoke on a stored handle. It then rethrows any
 * native exception as a managed one and wraps a non-zero returned pointer in a managed proxy. The
 * handles are filled before any instance member can run, because the runtime runs the static
 * constructor on first use of the class.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.XPath
{
    public sealed class ParentQuery : CacheAxisQuery
    {
        /// <summary>
        /// Wraps an existing native object pointer without allocating; the copy constructor chains
        /// here with a freshly allocated native object.
        /// </summary>
        public ParentQuery(IntPtr pointer) : base(pointer) { }

        /// <summary>
        /// Builds a runtime type object from the class pointer stored by the static constructor.
        /// </summary>
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static new Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ParentQuery>.NativeClassPtr));

        static ParentQuery()
        {
            Il2CppClassPointerStore<ParentQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ParentQuery");
            // The class is initialized before its methods are looked up or invoked, so its static
            // state is ready for them.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ParentQuery>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentQuery>.NativeClassPtr, 100663623);
            NativeMethodInfoPtr__ctor_Private_Void_ParentQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentQuery>.NativeClassPtr, 100663624);
            NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentQuery>.NativeClassPtr, 100663625);
            NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ParentQuery>.NativeClassPtr, 100663626);
        }

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_ParentQuery_0;

        private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0;

        /// <summary>
        /// Allocates a new native object, then runs the native copy constructor on it with other as
        /// the only argument; a null other is passed as a zero pointer, not rejected here.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150268, XrefRangeEnd = 150269, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe ParentQuery(ParentQuery other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ParentQuery>.NativeClassPtr))
        {
            IntPtr exception = default;
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(other);
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Private_Void_ParentQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
            // Turns a native exception reported by the invoke into a managed throw before the
            // constructor returns.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150269, XrefRangeEnd = 150273, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe override Il2CppSystem.Object Evaluate(Il2CppSystem.Xml.XPath.XPathNodeIterator context)
        {
            // The result is discarded; this call only checks this before the argument is packed.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            IntPtr* ptr = stackalloc IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            Il2CppSystem.Object result;
            // A zero pointer means the native method returned null; any other pointer is wrapped
            // as a plain Object proxy, not a more specific type.
            if (!(value == IntPtr.Zero))
            {
                result = new Il2CppSystem.Object(value);
            }
            else
            {
                result = null;
            }
            return result;
        }

        private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150273, XrefRangeEnd = 150276, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe override Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = default;
            // Clone takes no arguments, so a null argument array is passed to the invoke.
            IntPtr* intPtr = null;
            IntPtr value = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            Il2CppSystem.Xml.XPath.XPathNodeIterator result;
            // A non-zero pointer becomes a new iterator proxy, so the caller gets a separate
            // wrapper for the copy the native Clone returned.
            if (!(value == IntPtr.Zero))
            {
                result = new Il2CppSystem.Xml.XPath.XPathNodeIterator(value);
            }
            else
            {
                result = null;
            }
            return result;
        }
    }
}
