/*
 * Exposes the runtime's XPathExpression class to managed code by forwarding each call into the
 * IL2CPP runtime. The static constructor runs before any member is used. It looks up the native
 * class and the five native method handles, and every method below depends on those handles. Each
 * call puts its arguments in a stack-allocated pointer array and passes it to
 * il2cpp_runtime_invoke. Any exception the runtime reports through the out pointer is then raised
 * as a managed exception.
 */
using System;
using Il2CppSystem;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.XrefScans;

namespace Il2CppSystem.Xml.XPath {
    public class XPathExpression : Object {

        [CallerCount(2487)]
        public unsafe XPathExpression() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr)) {
            System.IntPtr zero = System.IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(XPathExpression.NativeMethodInfoPtr__ctor_Internal_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref zero);
            Il2CppException.RaiseExceptionIfNecessary(zero);
        }

        [CallerCount(0)]
        public virtual unsafe void SetContext(XmlNamespaceManager nsManager) {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr zero = System.IntPtr.Zero;
            // One slot holds the single argument, the native pointer of the namespace manager.
            System.IntPtr* ptr = stackalloc System.IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(nsManager);
            // The override is resolved on the object's actual runtime class, so a derived native
            // implementation runs rather than the base method.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathExpression.NativeMethodInfoPtr_SetContext_Public_Abstract_Virtual_New_Void_XmlNamespaceManager_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref zero);
            Il2CppException.RaiseExceptionIfNecessary(zero);
        }

        [CallerCount(0)]
        public virtual unsafe void SetContext(IXmlNamespaceResolver nsResolver) {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr zero = System.IntPtr.Zero;
            System.IntPtr* ptr = stackalloc System.IntPtr[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(nsResolver);
            // Uses the same virtual dispatch as the other overload, but through the handle bound
            // to the resolver-taking signature.
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathExpression.NativeMethodInfoPtr_SetContext_Public_Abstract_Virtual_New_Void_IXmlNamespaceResolver_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref zero);
            Il2CppException.RaiseExceptionIfNecessary(zero);
        }

        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 166586, XrefRangeEnd = 166593, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static XPathExpression Compile(string xpath) {
            System.IntPtr* ptr = stackalloc System.IntPtr[1];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(xpath);
            System.IntPtr intPtr2 = System.IntPtr.Zero;
            // The instance pointer is zero because Compile is static on the native side.
            System.IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(XPathExpression.NativeMethodInfoPtr_Compile_Public_Static_XPathExpression_String_0, System.IntPtr.Zero, (void**)ptr, ref intPtr2);
            Il2CppException.RaiseExceptionIfNecessary(intPtr2);
            // A zero native result gives null instead of a wrapper. A non-zero result is wrapped
            // as XPathExpression whatever its native runtime type is.
            return (intPtr != System.IntPtr.Zero) ? new XPathExpression(intPtr) : null;
        }

        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 166593, XrefRangeEnd = 166600, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe static XPathExpression Compile(string xpath, IXmlNamespaceResolver nsResolver) {
            // Two slots, filled in order: the converted string first, then the resolver. The
            // native method reads them by position.
            System.IntPtr* ptr = stackalloc System.IntPtr[2];
            *ptr = IL2CPP.ManagedStringToIl2Cpp(xpath);
            ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(nsResolver);
            System.IntPtr intPtr2 = System.IntPtr.Zero;
            System.IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(XPathExpression.NativeMethodInfoPtr_Compile_Public_Static_XPathExpression_String_IXmlNamespaceResolver_0, System.IntPtr.Zero, (void**)ptr, ref intPtr2);
            Il2CppException.RaiseExceptionIfNecessary(intPtr2);
            return (intPtr != System.IntPtr.Zero) ? new XPathExpression(intPtr) : null;
        }

        /// <summary>
        /// The class is initialised before the method lookups, so native static state exists before
        /// any wrapper call. Each handle comes from its own metadata token, and these tokens must
        /// match the native signatures their field names describe.
        /// </summary>
        static XPathExpression() {
            Il2CppClassPointerStore<XPathExpression>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.XPath", "XPathExpression");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr);
            XPathExpression.NativeMethodInfoPtr__ctor_Internal_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr, 100667190);
            XPathExpression.NativeMethodInfoPtr_SetContext_Public_Abstract_Virtual_New_Void_XmlNamespaceManager_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr, 100667191);
            XPathExpression.NativeMethodInfoPtr_SetContext_Public_Abstract_Virtual_New_Void_IXmlNamespaceResolver_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr, 100667192);
            XPathExpression.NativeMethodInfoPtr_Compile_Public_Static_XPathExpression_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr, 100667193);
            XPathExpression.NativeMethodInfoPtr_Compile_Public_Static_XPathExpression_String_IXmlNamespaceResolver_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr, 100667194);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor. The Compile
        /// methods use this path for their results.
        /// </summary>
        public XPathExpression(System.IntPtr pointer) : base(pointer) {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.", false)]
        public new static Type Il2CppType {
            get {
                // Builds a managed Type from the native class pointer, so it reflects the class
                // resolved in the static constructor.
                return Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathExpression>.NativeClassPtr));
            }
        }

        /// <summary>
        /// These handles are written once in the static constructor and only read afterwards. An
        /// invoke made with a handle that failed to resolve would reach the runtime with a zero
        /// method pointer.
        /// </summary>
        private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Internal_Void_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SetContext_Public_Abstract_Virtual_New_Void_XmlNamespaceManager_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_SetContext_Public_Abstract_Virtual_New_Void_IXmlNamespaceResolver_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_Compile_Public_Static_XPathExpression_String_0;

        private static readonly System.IntPtr NativeMethodInfoPtr_Compile_Public_Static_XPathExpression_String_IXmlNamespaceResolver_0;
    }
}
