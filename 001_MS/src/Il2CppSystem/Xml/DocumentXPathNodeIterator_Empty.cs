/*
 * Wraps a sealed iterator object that lives in the IL2CPP runtime, exposing its one reference
 * field along with its constructors, Clone, Current, CurrentPosition, Count and MoveNext. The
 * static constructor must run first: it stores the class pointer, initializes the class, and
 * resolves the field handle by name and each method handle by metadata token. Each call invokes
 * the stored method handle directly, with no virtual lookup. Arguments go in as a pointer array,
 * any native exception is rethrown as a managed one, and returned values are unboxed or rewrapped.
 */
using System;
using Il2CppSystem;
using Il2CppSystem.Collections;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.XrefScans;

namespace Il2CppSystem.Xml
{
    using IntPtr = System.IntPtr;

    public sealed class DocumentXPathNodeIterator_Empty : Il2CppSystem.Xml.XPath.XPathNodeIterator
    {
        /// <summary>
        /// Native field handle for nav, set once by the static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_nav;
        public unsafe Il2CppSystem.Xml.XPath.XPathNavigator nav
        {
            get
            {
                // The field's address is the start of the native object plus the offset the
                // runtime reports for this field.
                IntPtr nativeFieldReadPtr0 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_Empty.NativeFieldInfoPtr_nav);
                IntPtr nativeFieldValue1 = *(IntPtr*) nativeFieldReadPtr0;
                // nav is typed as the general XPathNavigator here, while the constructor takes a
                // DocumentXPathNavigator, so a read always gives a general wrapper, a new one each
                // time.
                return nativeFieldValue1 == IntPtr.Zero ? (Il2CppSystem.Xml.XPath.XPathNavigator) null : new Il2CppSystem.Xml.XPath.XPathNavigator(nativeFieldValue1);
            }
            set
            {
                IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                // The store uses the runtime's write barrier because the slot holds a reference
                // that the garbage collector tracks.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_Empty.NativeFieldInfoPtr_nav), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
            }
        }

        /// <summary>
        /// The class pointer must be stored and the class initialized before the lookups below,
        /// since each of them takes that pointer.
        /// </summary>
        static DocumentXPathNodeIterator_Empty()
        {
            Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_Empty");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr);
            // The one field is resolved by name, and the seven method handles after it are
            // resolved by metadata token.
            DocumentXPathNodeIterator_Empty.NativeFieldInfoPtr_nav = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, "nav");
            DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, 100665972);
            DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_Empty_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, 100665973);
            DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, 100665974);
            DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, 100665975);
            DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, 100665976);
            DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, 100665977);
            DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr, 100665978);
        }

        /// <summary>
        /// Wraps an existing native object without allocating it or running a native constructor.
        /// </summary>
        public DocumentXPathNodeIterator_Empty(System.IntPtr pointer)
          : base(pointer)
        {
        }

        /// <summary>
        /// Builds a runtime Type from the type handle of the stored class pointer.
        /// </summary>
        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Type Il2CppType
        {
            get
            {
                return Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr));
            }
        }

        /// <summary>
        /// Allocates a new native object through this(IntPtr), then runs the native constructor
        /// with nav as its only argument.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160086, XrefRangeEnd = 160087, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe DocumentXPathNodeIterator_Empty(DocumentXPathNavigator nav) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr))
        {
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) nav);
            IntPtr ptr = IntPtr.Zero;
            // The method handle is invoked as stored, and any native exception comes back through
            // ptr to be rethrown on the next line.
            IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Builds a new native object from other through the native constructor that takes an
        /// instance of this class.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_Empty_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160087, XrefRangeEnd = 160088, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe DocumentXPathNodeIterator_Empty(DocumentXPathNodeIterator_Empty other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DocumentXPathNodeIterator_Empty>.NativeClassPtr))
        {
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) other);
            IntPtr ptr = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_Empty_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Native method handle for Clone, resolved by token in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160088, XrefRangeEnd = 160091, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            IntPtr ptr = IntPtr.Zero;
            IntPtr obj = IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            // The result is wrapped as the base iterator type, not as this class; to use this
            // class's members on it, wrap the same pointer with the IntPtr constructor.
            return obj == IntPtr.Zero ? (Il2CppSystem.Xml.XPath.XPathNodeIterator) null : new Il2CppSystem.Xml.XPath.XPathNodeIterator(obj);
        }

        private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;
        /// <summary>
        /// Returns a general XPathNavigator wrapper around the native getter's result, or null when
        /// the native call returns no object.
        /// </summary>
        public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Current
        {
            [CallerCount(64)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                IntPtr ptr = IntPtr.Zero;
                IntPtr obj = IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
                return obj == IntPtr.Zero ? (Il2CppSystem.Xml.XPath.XPathNavigator) null : new Il2CppSystem.Xml.XPath.XPathNavigator(obj);
            }
        }

        private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;
        /// <summary>
        /// The native int comes back boxed; unboxing gives a pointer to it, which is then
        /// dereferenced.
        /// </summary>
        public override unsafe int CurrentPosition
        {
            [CallerCount(67)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                IntPtr ptr = IntPtr.Zero;
                IntPtr obj = IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
                return *(int*) IL2CPP.il2cpp_object_unbox(obj);
            }
        }

        private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0;
        /// <summary>
        /// Asks the native getter for the count and unboxes the returned int the same way as
        /// CurrentPosition.
        /// </summary>
        public override unsafe int Count
        {
            [CallerCount(67)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                IntPtr ptr = IntPtr.Zero;
                IntPtr obj = IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
                return *(int*) IL2CPP.il2cpp_object_unbox(obj);
            }
        }

        /// <summary>
        /// Native method handle for MoveNext, resolved by token in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;
        [CallerCount(98)]
        public override unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            IntPtr ptr = IntPtr.Zero;
            IntPtr obj = IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_Empty.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return *(bool*) IL2CPP.il2cpp_object_unbox(obj);
        }
    }
}
