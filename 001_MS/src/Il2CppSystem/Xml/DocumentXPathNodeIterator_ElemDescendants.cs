/*
 * Wraps an iterator object that lives in the IL2CPP runtime, so managed code can read its fields
 * and call its methods. The static constructor must run first: it stores the class pointer,
 * initializes the class, and then resolves the field and method handles that every other member
 * uses. The field properties read and write the native object's memory at offsets taken from those
 * handles. The constructors and methods pack their arguments into a pointer array, invoke the
 * native method, rethrow any native exception as a managed one, and unbox or rewrap the result.
 * Method calls go through a virtual lookup, so the override on the native object's actual class is
 * the one that runs.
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

    /// <summary>
    /// Every member below reads or writes the native object, so two wrappers built over the same
    /// pointer see the same field values.
    /// </summary>
    public class DocumentXPathNodeIterator_ElemDescendants : Il2CppSystem.Xml.XPath.XPathNodeIterator
    {
        /// <summary>
        /// Native field handle for nav, set once by the static constructor; each property access
        /// turns it into a byte offset.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_nav;
        public unsafe DocumentXPathNavigator nav
        {
            get
            {
                // The field's address is the start of the native object plus the offset the
                // runtime reports for this field.
                IntPtr nativeFieldReadPtr0 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_nav);
                // The slot holds a raw object pointer, and zero means the native field is null.
                IntPtr nativeFieldValue1 = *(IntPtr*) nativeFieldReadPtr0;
                // A non-zero pointer gets a new wrapper on every read, so two reads give different
                // wrapper objects over the same native object; compare the underlying pointers,
                // not the wrapper references.
                return nativeFieldValue1 == IntPtr.Zero ? (DocumentXPathNavigator) null : new DocumentXPathNavigator(nativeFieldValue1);
            }
            set
            {
                IntPtr thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                // The store goes through the runtime's write barrier because the slot holds a
                // reference that the garbage collector tracks.
                IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_nav), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) value));
            }
        }

        /// <summary>
        /// Native field handle for level, resolved by name in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_level;
        public unsafe int level
        {
            get
            {
                // level is a plain int, so it is read in place with no wrapping and written
                // without a write barrier.
                return *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_level));
            }
            set
            {
                *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_level)) = value;
            }
        }

        /// <summary>
        /// Native field handle for position, resolved by name in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_position;
        public unsafe int position
        {
            get
            {
                // Reads the stored field directly with no native method call, unlike the
                // CurrentPosition getter below, which runs native code.
                return *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_position));
            }
            set
            {
                *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_position)) = value;
            }
        }

        /// <summary>
        /// The class pointer has to be stored and the class initialized before the lookups below,
        /// because each lookup takes that pointer.
        /// </summary>
        static DocumentXPathNodeIterator_ElemDescendants()
        {
            Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_ElemDescendants");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr);
            // Fields are found by name and methods by metadata token; the handles are kept in
            // static readonly fields and reused by every later call.
            DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_nav = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, "nav");
            DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_level = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, "level");
            DocumentXPathNodeIterator_ElemDescendants.NativeFieldInfoPtr_position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, "position");
            DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, 100665979);
            DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemDescendants_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, 100665980);
            DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_Match_Protected_Abstract_Virtual_New_Boolean_XmlNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, 100665981);
            DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, 100665982);
            DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, 100665983);
            DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_SetPosition_Protected_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, 100665984);
            DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr, 100665985);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or running a native constructor; the
        /// typed constructors below chain to it after allocating.
        /// </summary>
        public DocumentXPathNodeIterator_ElemDescendants(System.IntPtr pointer)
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
                return Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr));
            }
        }

        /// <summary>
        /// Allocates a new native object through this(IntPtr), then runs the native constructor on
        /// it with nav as its only argument.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0;
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160091, XrefRangeEnd = 160093, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe DocumentXPathNodeIterator_ElemDescendants(DocumentXPathNavigator nav) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr))
        {
            // Holds one pointer slot per native parameter, and the array lives on the stack for
            // this call only.
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) nav);
            IntPtr ptr = IntPtr.Zero;
            // A native exception comes back through ptr instead of propagating, and the next line
            // rethrows it as a managed exception.
            IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Builds a new native object and runs the native constructor that takes another instance
        /// of this class, passing other as a raw pointer.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemDescendants_0;
        [CallerCount(12)]
        [CachedScanResults(RefRangeStart = 160095, RefRangeEnd = 160107, XrefRangeStart = 160093, XrefRangeEnd = 160095, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe DocumentXPathNodeIterator_ElemDescendants(DocumentXPathNodeIterator_ElemDescendants other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemDescendants>.NativeClassPtr))
        {
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) other);
            IntPtr ptr = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_ElemDescendants_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
        }

        /// <summary>
        /// Resolves the override on the native object's actual class before invoking it, so a
        /// subclass's Match runs; node is passed as a raw pointer.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Match_Protected_Abstract_Virtual_New_Boolean_XmlNode_0;
        [CallerCount(0)]
        public virtual unsafe bool Match(XmlNode node)
        {
            // The result is discarded; this call is kept only for the check it makes on this
            // wrapper's pointer.
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) node);
            IntPtr ptr = IntPtr.Zero;
            IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) this), DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_Match_Protected_Abstract_Virtual_New_Boolean_XmlNode_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            // The native call returns a boxed bool; unboxing gives a pointer to the value, which
            // is then dereferenced.
            return *(bool*) IL2CPP.il2cpp_object_unbox(obj);
        }

        private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;
        /// <summary>
        /// Returns a general XPathNavigator wrapper around whatever the native getter returns, or
        /// null when it returns no object.
        /// </summary>
        public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Current
        {
            [CallerCount(64)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                IntPtr ptr = IntPtr.Zero;
                IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) this), DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
                return obj == IntPtr.Zero ? (Il2CppSystem.Xml.XPath.XPathNavigator) null : new Il2CppSystem.Xml.XPath.XPathNavigator(obj);
            }
        }

        private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;
        /// <summary>
        /// The native int comes back boxed and is unboxed the same way as the bool from Match.
        /// </summary>
        public override unsafe int CurrentPosition
        {
            [CallerCount(4)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                IntPtr ptr = IntPtr.Zero;
                IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) this), DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
                Il2CppException.RaiseExceptionIfNecessary(ptr);
                return *(int*) IL2CPP.il2cpp_object_unbox(obj);
            }
        }

        private static readonly IntPtr NativeMethodInfoPtr_SetPosition_Protected_Void_Int32_0;

        /// <summary>
        /// Native method handle for MoveNext, resolved by token in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160107, XrefRangeEnd = 160109, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(0)]
        public override unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            IntPtr ptr = IntPtr.Zero;
            IntPtr obj = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) this), DocumentXPathNodeIterator_ElemDescendants.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref ptr);
            Il2CppException.RaiseExceptionIfNecessary(ptr);
            return *(bool*) IL2CPP.il2cpp_object_unbox(obj);
        }
    }
}
