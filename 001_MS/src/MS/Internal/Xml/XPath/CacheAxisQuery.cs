/*
 * Wraps a native IL2CPP object of the runtime's CacheAxisQuery class from System.Xml.dll so
 * managed code can construct, reset, evaluate and step it. The static constructor looks up the
 * native class, the outputBuffer field handle and the method handles once, and all instance
 * members depend on those static handles. Each virtual member looks up the override for the actual
 * native instance, calls it through il2cpp_runtime_invoke, rethrows any native exception, and then
 * wraps or unboxes the returned pointer. The outputBuffer property reads and writes the native
 * field in place at its byte offset.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath
{
    public class CacheAxisQuery : BaseAxisQuery
    {
        /// <summary>
        /// Field handle for outputBuffer. The property at the end of the class turns it into a byte
        /// offset from the object's base address.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr_outputBuffer;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0;
        /// <summary>
        /// Handle for the protected copy constructor. It is called directly rather than through a
        /// virtual lookup, because constructors are not dispatched virtually.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_CacheAxisQuery_0;
        /// <summary>
        /// The virtual handles identify the declared methods. Each call site passes the handle to
        /// il2cpp_object_get_virtual_method, so an override in a native subclass of the instance
        /// runs instead.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_Reset_Public_Virtual_Void_0;
        private static readonly nint NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0;
        private static readonly nint NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0;
        private static readonly nint NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;
        private static readonly nint NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;
        private static readonly nint NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0;
        private static readonly nint NativeMethodInfoPtr_get_Properties_Public_Virtual_QueryProps_0;

        /// <summary>
        /// Creates a new native object of this class with il2cpp_object_new and binds this wrapper
        /// to it through the pointer constructor. It then runs the native copy constructor on that
        /// object, with other as the only argument.
        /// </summary>
        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 149342, RefRangeEnd = 149348, XrefRangeStart = 149336, XrefRangeEnd = 149342, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe CacheAxisQuery(CacheAxisQuery other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr))
        {
            nint exception = default;
            // A one-slot argument array that holds the native pointer of other. It lives on the
            // stack only for the duration of the invoke.
            nint* args = stackalloc nint[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(other);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_CacheAxisQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            // Any native exception that the invoke wrote into exception is turned into a managed
            // throw here. For that reason this call must follow the invoke directly.
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(1)]
        public override unsafe void Reset()
        {
            // The result is discarded. The call is made only for its check on this wrapper's
            // native pointer before the invoke.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            // Reset takes no parameters, so a null argument array is passed.
            nint* args = null;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Reset_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 149351, RefRangeEnd = 149354, XrefRangeStart = 149348, XrefRangeEnd = 149351, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe Il2CppSystem.Object Evaluate(Il2CppSystem.Xml.XPath.XPathNodeIterator context)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            nint* args = stackalloc nint[1];
            *args = IL2CPP.Il2CppObjectBaseToPtr(context);
            // The invoke returns the native pointer to the result object, or 0 when the native
            // method returned null.
            nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero result becomes null. Any other result is wrapped as a plain
            // Il2CppSystem.Object, so callers must cast it to the concrete type they expect.
            return result == 0 ? null : new Il2CppSystem.Object(result);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149354, XrefRangeEnd = 149356, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Advance()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            nint exception = default;
            nint* args = null;
            nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer maps to null, which a caller can take as the end of the step
            // sequence. Any other pointer is wrapped in a new XPathNavigator wrapper.
            return result == 0 ? null : new Il2CppSystem.Xml.XPath.XPathNavigator(result);
        }

        public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Current
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149356, XrefRangeEnd = 149358, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint exception = default;
                nint* args = null;
                // Same virtual dispatch as Advance, but it only reads the navigator for the
                // current position.
                nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                return result == 0 ? null : new Il2CppSystem.Xml.XPath.XPathNavigator(result);
            }
        }

        public override unsafe int CurrentPosition
        {
            [CallerCount(53)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint exception = default;
                nint* args = null;
                nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // il2cpp_runtime_invoke returns value-type results boxed. il2cpp_object_unbox
                // yields a pointer to the payload, which is read here as a 32-bit int.
                return *(int*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public override unsafe int Count
        {
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149358, XrefRangeEnd = 149359, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint exception = default;
                nint* args = null;
                nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The Count result is unboxed the same way as CurrentPosition.
                return *(int*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        public override unsafe QueryProps Properties
        {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 149359, RefRangeEnd = 149362, XrefRangeStart = 149359, XrefRangeEnd = 149359, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                nint exception = default;
                nint* args = null;
                nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Properties_Public_Virtual_QueryProps_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                // The boxed enum payload is read with the size of QueryProps, so the flags keep
                // their native bit pattern.
                return *(QueryProps*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        static CacheAxisQuery()
        {
            // The class is looked up by assembly, namespace and name. This must come first,
            // because every later lookup takes this class pointer.
            Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "CacheAxisQuery");
            // Runs the native class's static initialization before any handle of this class is
            // used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr);
            NativeFieldInfoPtr_outputBuffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, "outputBuffer");
            // Methods are resolved by metadata token instead of by name. This keeps the two
            // constructors apart even though they share a name.
            NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663357);
            NativeMethodInfoPtr__ctor_Protected_Void_CacheAxisQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663358);
            NativeMethodInfoPtr_Reset_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663359);
            NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663360);
            NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663361);
            NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663362);
            NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663363);
            NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663364);
            NativeMethodInfoPtr_get_Properties_Public_Virtual_QueryProps_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr, 100663365);
        }

        /// <summary>
        /// Wraps an existing native object without allocating one. The copy constructor chains
        /// through this constructor after il2cpp_object_new.
        /// </summary>
        public CacheAxisQuery(nint pointer) : base(pointer)
        {
        }

        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                // Converts the native class pointer into its runtime Type object.
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<CacheAxisQuery>.NativeClassPtr));
            }
        }

        public unsafe Il2CppSystem.Collections.Generic.List<Il2CppSystem.Xml.XPath.XPathNavigator> outputBuffer
        {
            get
            {
                // The field's address is the object's base address plus the field offset. The
                // stored value is read there as a raw object pointer.
                nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_outputBuffer));
                nint fieldValue = *(nint*)fieldAddress;
                // A zero pointer yields null. Otherwise the wrapper points at the native list
                // itself, so changes made through it are seen by the native query.
                return fieldValue == 0 ? null : new Il2CppSystem.Collections.Generic.List<Il2CppSystem.Xml.XPath.XPathNavigator>(fieldValue);
            }
            set
            {
                nint self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through il2cpp_gc_wbarrier_set_field so the garbage collector's
                // write barrier records the new reference. A raw pointer write would bypass it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)((byte*)self + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_outputBuffer)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
