/*
 * Two sealed wrapper classes let managed code create and drive native IL2CPP instances of two
 * XPath child-element iterator classes from System.Xml. Each static constructor first finds the
 * native class and the native method handles. After that, the instance constructors allocate a
 * native object and run its native constructor, while Clone and MoveNext forward the call to the
 * native method on the wrapped object. Arguments travel as an array of native pointers, and a
 * native exception is rethrown as a managed one after each call.
 */
namespace Il2CppSystem.Xml {
    /// <summary>
    /// Holds no state of its own beyond the pointer kept by its base; all iteration logic runs in
    /// the native object, and this class only marshals calls to it.
    /// </summary>
    public sealed class DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName : DocumentXPathNodeIterator_ElemChildren_NoLocalName {
        /// <summary>
        /// Native handle for the navigator-plus-namespace constructor, assigned once in the static
        /// constructor and shared by every instance.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_String_0;
        
        /// <summary>
        /// Native handle for the copy constructor that takes another iterator of this class.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName_0;
        
        /// <summary>
        /// Native handle for Clone, resolved in the static constructor before any instance exists.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;
        
        /// <summary>
        /// Native handle for MoveNext, resolved in the static constructor before any instance
        /// exists.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160127, XrefRangeEnd = 160128, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName(global::Il2CppSystem.Xml.DocumentXPathNavigator nav, string nsAtom) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr)) {
            unsafe {
                global::System.IntPtr __exception = default;
                // Two pointer slots, one per native parameter in declared order: navigator first,
                // then namespace atom; the native side reads them by position.
                global::System.IntPtr* VirtualInvokeData = stackalloc global::System.IntPtr[2];
                VirtualInvokeData[0] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(nav);
                // The managed string is converted to a native string, while the navigator is
                // passed as the native pointer it already wraps.
                VirtualInvokeData[1] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(nsAtom);
                global::System.IntPtr ___ParamsPtr = new global::System.IntPtr(VirtualInvokeData);
                // A native exception is written into __exception instead of unwinding through this
                // frame.
                global::System.IntPtr ___ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)___ParamsPtr, ref __exception);
                // Turns a non-zero __exception into a managed throw; without this step a failed
                // native constructor would go unnoticed by the caller.
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            }
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName(global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName other) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr)) {
            unsafe {
                global::System.IntPtr __exception = default;
                // One slot holding the native pointer of the iterator being copied.
                global::System.IntPtr* VirtualInvokeData = stackalloc global::System.IntPtr[1];
                VirtualInvokeData[0] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(other);
                global::System.IntPtr ___ParamsPtr = new global::System.IntPtr(VirtualInvokeData);
                global::System.IntPtr ___ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)___ParamsPtr, ref __exception);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            }
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160128, XrefRangeEnd = 160131, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe global::Il2CppSystem.Xml.XPath.XPathNodeIterator Clone() {
            // The result of this conversion is discarded; the same conversion is done again for
            // the invoke target below.
            global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr __exception = default;
            // Clone takes no parameters, so a null argument array is passed.
            void** __args = null;
            global::System.IntPtr __ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            global::Il2CppSystem.Xml.XPath.XPathNodeIterator __result1;
            // A zero pointer from the native side becomes null rather than a wrapper around an
            // empty pointer.
            if (__ret == global::System.IntPtr.Zero) {
                __result1 = null;
            }
            else {
                // The wrapper is built as the base XPathNodeIterator type, so a managed type test
                // such as is DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName on the
                // result is false even when the native object is of this class.
                __result1 = new global::Il2CppSystem.Xml.XPath.XPathNodeIterator(__ret);
            }
            return __result1;
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160131, XrefRangeEnd = 160134, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe bool MoveNext() {
            global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr __exception = default;
            // MoveNext takes no parameters, so a null argument array is passed.
            void** __args = null;
            global::System.IntPtr __ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // The native bool comes back boxed; unbox yields a pointer to the value inside the
            // box, which is read directly as a bool that is true when the iterator advanced.
            return *(bool*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__ret);
        }
        
        /// <summary>
        /// Runs before any constructor or member of this class is used, so every handle field is
        /// set before the first native call.
        /// </summary>
        static DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName() {
            // The class pointer must be stored first, because the class initialisation and every
            // method lookup below read it.
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName");
            // Runs the native class's static initialisation so its static state exists before any
            // of its methods is invoked.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr);
            // Each handle is resolved from the class by metadata token; the four tokens are
            // consecutive, and each must stay paired with the field that names its method.
            NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr, 100665998);
            NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr, 100665999);
            NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr, 100666000);
            NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr, 100666001);
        }
        
        /// <summary>
        /// Wraps an existing native object without running any native constructor; the other
        /// constructors chain here after allocating.
        /// </summary>
        public DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName(global::System.IntPtr pointer) : base(pointer) {
        }

        [global::System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static new global::Il2CppSystem.Type Il2CppType {
            // Builds the runtime Type from the native type handle of this class's stored class
            // pointer.
            get => global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>.NativeClassPtr));
        }
    }
    
    /// <summary>
    /// Same pattern as the class above, except that its first constructor also passes a local-name
    /// atom to the native side.
    /// </summary>
    public sealed class DocumentXPathNodeIterator_ElemChildren_AndSelf : DocumentXPathNodeIterator_ElemChildren {
        /// <summary>
        /// Native handle for the navigator, local-name and namespace constructor, set once in the
        /// static constructor.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_String_String_0;
        
        /// <summary>
        /// Native handle for the copy constructor of this class.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemChildren_AndSelf_0;
        
        private static readonly nint NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;
        
        private static readonly nint NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160143, XrefRangeEnd = 160144, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public DocumentXPathNodeIterator_ElemChildren_AndSelf(global::Il2CppSystem.Xml.DocumentXPathNavigator nav, string localNameAtom, string nsAtom) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr)) {
            unsafe {
                global::System.IntPtr __exception = default;
                // Three slots in native parameter order: navigator, local-name atom, namespace
                // atom; swapping the two strings would pass each one as the other.
                global::System.IntPtr* VirtualInvokeData = stackalloc global::System.IntPtr[3];
                VirtualInvokeData[0] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(nav);
                VirtualInvokeData[1] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(localNameAtom);
                // Both strings are converted separately into native strings before the call.
                VirtualInvokeData[2] = global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(nsAtom);
                global::System.IntPtr ___ParamsPtr = new global::System.IntPtr(VirtualInvokeData);
                global::System.IntPtr ___ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_String_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)___ParamsPtr, ref __exception);
                // Rethrows any native constructor failure as a managed exception.
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            }
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public DocumentXPathNodeIterator_ElemChildren_AndSelf(global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf other) : this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr)) {
            unsafe {
                global::System.IntPtr __exception = default;
                global::System.IntPtr* VirtualInvokeData = stackalloc global::System.IntPtr[1];
                // The only slot holds the native pointer of the iterator being copied.
                VirtualInvokeData[0] = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(other);
                global::System.IntPtr ___ParamsPtr = new global::System.IntPtr(VirtualInvokeData);
                global::System.IntPtr ___ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemChildren_AndSelf_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)___ParamsPtr, ref __exception);
                global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            }
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160144, XrefRangeEnd = 160147, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe global::Il2CppSystem.Xml.XPath.XPathNodeIterator Clone() {
            global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr __exception = default;
            void** __args = null;
            // No arguments are passed; the native Clone returns a pointer to a new iterator or
            // zero.
            global::System.IntPtr __ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            global::Il2CppSystem.Xml.XPath.XPathNodeIterator __result1;
            // Zero maps to null instead of a wrapper around an empty pointer.
            if (__ret == global::System.IntPtr.Zero) {
                __result1 = null;
            }
            else {
                // As in the class above, the result is wrapped as the base XPathNodeIterator type
                // whatever its native class is.
                __result1 = new global::Il2CppSystem.Xml.XPath.XPathNodeIterator(__ret);
            }
            return __result1;
        }
        
        [global::Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        [global::Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160147, XrefRangeEnd = 160150, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe bool MoveNext() {
            global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            global::System.IntPtr __exception = default;
            void** __args = null;
            // Forwards to the native MoveNext with no arguments.
            global::System.IntPtr __ret = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemChildren_AndSelf.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref __exception);
            global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(__exception);
            // Reads the boxed native bool through the pointer that unbox returns.
            return *(bool*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(__ret);
        }
        
        /// <summary>
        /// Fills the class pointer and then all four handles before this class is first used.
        /// </summary>
        static DocumentXPathNodeIterator_ElemChildren_AndSelf() {
            global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_ElemChildren_AndSelf");
            // Class initialisation needs the class pointer stored on the line above.
            global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr);
            // Tokens are consecutive, one per wrapped method, each paired with its named field.
            NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_String_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr, 100666006);
            NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemChildren_AndSelf_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr, 100666007);
            NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr, 100666008);
            NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr, 100666009);
        }
        
        /// <summary>
        /// Wraps an existing native pointer without running any native constructor.
        /// </summary>
        public DocumentXPathNodeIterator_ElemChildren_AndSelf(global::System.IntPtr pointer) : base(pointer) {
        }

        [global::System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static new global::Il2CppSystem.Type Il2CppType {
            // Converts the native type of this class into a runtime Type.
            get => global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Xml.DocumentXPathNodeIterator_ElemChildren_AndSelf>.NativeClassPtr));
        }
    }
}
