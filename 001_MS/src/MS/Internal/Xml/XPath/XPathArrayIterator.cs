/*
 * Lets managed code drive a native IL2CPP instance of the System.Xml class
 * MS.Internal.Xml.XPath.XPathArrayIterator through a thin wrapper that holds only a pointer to it.
 * The static constructor resolves the native class, the two fields and the method handles once,
 * and every member relies on those handles. Each method or property turns the wrapper into a
 * native pointer, calls il2cpp_runtime_invoke, rethrows any native exception as a managed one, and
 * then wraps a returned object pointer or unboxes a returned value. The list and index members
 * skip method calls and read or write the fields directly at their native offsets.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using System;
using System.Collections;
using System.Collections.Generic;

namespace MS.Internal.Xml.XPath
{
    /// <summary>
    /// The iterator's state (the list and the index into it) lives in the native object, so two
    /// wrappers around the same pointer see the same state.
    /// </summary>
    public class XPathArrayIterator : ResetableIterator
    {
        /// <summary>
        /// Wraps an existing native object without creating or initialising anything. The other two
        /// constructors chain here after allocating a fresh native object, so the pointer is stored
        /// before their native constructor call runs.
        /// </summary>
        public XPathArrayIterator(IntPtr pointer) : base(pointer)
        {
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType
        {
            // Returns the runtime Type for the class pointer that the static constructor resolved.
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr));
            }
        }

        /// <summary>
        /// Allocates a new native object through the chained constructor and then runs the native
        /// constructor that takes another XPathArrayIterator as its only argument.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150791, XrefRangeEnd = 150792, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe XPathArrayIterator(XPathArrayIterator it) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr))
        {
            // Receives a pointer to any exception the native call throws, and stays zero when
            // there is none.
            IntPtr intPtr = IntPtr.Zero;
            // A one-slot argument array on the stack. Its single entry is the native pointer of
            // the argument, in the order the native signature expects.
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(it);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathArrayIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathArrayIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            // Throws a managed exception if the native constructor failed, so the new wrapper is
            // never returned around a half-built object.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Same steps as the copy constructor, but the native constructor takes any
        /// XPathNodeIterator and builds the array iterator from it.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150792, XrefRangeEnd = 150800, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe XPathArrayIterator(Il2CppSystem.Xml.XPath.XPathNodeIterator nodeIterator) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr))
        {
            IntPtr intPtr = IntPtr.Zero;
            void** ptr = stackalloc void*[1];
            *ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(nodeIterator);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathArrayIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Dispatches through il2cpp_object_get_virtual_method, so an override in the object's
        /// actual native class runs rather than this class's slot. A zero result maps to null. Any
        /// other result is wrapped as the base XPathNodeIterator type, not as XPathArrayIterator.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150800, XrefRangeEnd = 150803, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe override Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IntPtr.Zero;
            // The null argument array passes no arguments. The native method's return value comes
            // back as an object pointer in intPtr2.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathArrayIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            Il2CppSystem.Xml.XPath.XPathNodeIterator xpathNodeIterator;
            if (intPtr2 == (IntPtr)0)
            {
                xpathNodeIterator = null;
            }
            else
            {
                xpathNodeIterator = new Il2CppSystem.Xml.XPath.XPathNodeIterator(intPtr2);
            }
            return xpathNodeIterator;
        }

        /// <summary>
        /// Gets the navigator at the iterator's current position by virtual native call. A zero
        /// pointer becomes null, and any other pointer becomes a new XPathNavigator wrapper on each
        /// read.
        /// </summary>
        public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Current
        {
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150803, XrefRangeEnd = 150806, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = IntPtr.Zero;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathArrayIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                Il2CppSystem.Xml.XPath.XPathNavigator xpathNavigator;
                if (intPtr2 == (IntPtr)0)
                {
                    xpathNavigator = null;
                }
                else
                {
                    xpathNavigator = new Il2CppSystem.Xml.XPath.XPathNavigator(intPtr2);
                }
                return xpathNavigator;
            }
        }

        /// <summary>
        /// The native call returns the int boxed as an object, so the value is read from the
        /// unboxed data pointer.
        /// </summary>
        public override unsafe int CurrentPosition
        {
            [CallerCount(12)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = IntPtr.Zero;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathArrayIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
            }
        }

        /// <summary>
        /// Same boxed-int pattern as CurrentPosition, applied to the native Count getter.
        /// </summary>
        public override unsafe int Count
        {
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150806, XrefRangeEnd = 150808, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = IntPtr.Zero;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathArrayIterator.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
            }
        }

        /// <summary>
        /// Advances the native iterator. The boxed bool result is unboxed, so the caller sees the
        /// native true or false directly.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150808, XrefRangeEnd = 150810, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe override bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IntPtr.Zero;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathArrayIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }

        /// <summary>
        /// Runs the native Reset through virtual dispatch. Nothing is returned, so only the
        /// exception check follows the call.
        /// </summary>
        [CallerCount(0)]
        public unsafe override void Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IntPtr.Zero;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathArrayIterator.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Returns the native enumerator wrapped as the IList-side IEnumerator type, or null when
        /// the native call returns zero.
        /// </summary>
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150810, XrefRangeEnd = 150812, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        [CallerCount(0)]
        public unsafe override Il2CppSystem.Collections.IEnumerator GetEnumerator()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IntPtr.Zero;
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathArrayIterator.NativeMethodInfoPtr_GetEnumerator_Public_Virtual_IEnumerator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            Il2CppSystem.Collections.IEnumerator ienumerator;
            if (intPtr2 == (IntPtr)0)
            {
                ienumerator = null;
            }
            else
            {
                ienumerator = new Il2CppSystem.Collections.IEnumerator(intPtr2);
            }
            return ienumerator;
        }

        /// <summary>
        /// Reads the reference stored in the native list field by adding the field's offset to the
        /// object's address. A zero pointer gives null; otherwise a new IList wrapper is made on
        /// every read.
        /// </summary>
        public unsafe Il2CppSystem.Collections.IList list
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathArrayIterator.NativeFieldInfoPtr_list));
                IntPtr intPtr2 = *(IntPtr*)intPtr;
                Il2CppSystem.Collections.IList ilist;
                if (intPtr2 == (IntPtr)0)
                {
                    ilist = null;
                }
                else
                {
                    ilist = new Il2CppSystem.Collections.IList(intPtr2);
                }
                return ilist;
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores the new reference through il2cpp_gc_wbarrier_set_field rather than a
                // plain write, so the native garbage collector records the reference from this
                // object.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(XPathArrayIterator.NativeFieldInfoPtr_list)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// The index is a plain int stored inline in the native object. Reads and writes go
        /// straight to its offset, and no write barrier is needed because it holds no reference.
        /// </summary>
        public unsafe int index
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathArrayIterator.NativeFieldInfoPtr_index));
                return *(int*)intPtr;
            }
            set
            {
                *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathArrayIterator.NativeFieldInfoPtr_index)) = value;
            }
        }

        /// <summary>
        /// The class pointer must be stored first, because every field and method lookup that
        /// follows takes it as input. il2cpp_runtime_class_init makes sure the native class's
        /// static initialisation has run before any member is used. Fields are found by name, and
        /// methods by metadata token.
        /// </summary>
        static XPathArrayIterator()
        {
            Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathArrayIterator");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr);
            XPathArrayIterator.NativeFieldInfoPtr_list = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, "list");
            XPathArrayIterator.NativeFieldInfoPtr_index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, "index");
            XPathArrayIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathArrayIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663737);
            XPathArrayIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663738);
            XPathArrayIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663739);
            XPathArrayIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663740);
            XPathArrayIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663741);
            XPathArrayIterator.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663742);
            XPathArrayIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663743);
            XPathArrayIterator.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663744);
            XPathArrayIterator.NativeMethodInfoPtr_GetEnumerator_Public_Virtual_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathArrayIterator>.NativeClassPtr, 100663745);
        }

        /// <summary>
        /// Native field handle whose offset locates the list reference inside each instance.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_list;

        private static readonly IntPtr NativeFieldInfoPtr_index;

        /// <summary>
        /// Native method handles from here down are passed to il2cpp_runtime_invoke. The virtual
        /// ones are first resolved against the object's actual class.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathArrayIterator_0;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathNodeIterator_0;

        private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0;

        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;

        private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Void_0;

        private static readonly IntPtr NativeMethodInfoPtr_GetEnumerator_Public_Virtual_IEnumerator_0;
    }
}
