/*
 * Mirrors a native enumerator over an XPathNodeList, giving managed code raw access to its three
 * instance fields and forwarding its constructor and enumeration methods to native code. The
 * static constructor must complete first. It finds the native class, runs its class initializer,
 * and caches the field and method handles that every accessor and call reads. Field properties
 * compute an address as the native object pointer plus the field's offset and read or write memory
 * there. Methods go through il2cpp_runtime_invoke and raise any exception the native side reports.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Xml
{
    public unsafe class XmlNodeListEnumerator : Il2CppSystem.Object
    {
        public XmlNodeListEnumerator(IntPtr pointer) : base(pointer) { }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr));
        
        /// <summary>
        /// This is a reference field. The getter reads the raw object pointer stored at the field's
        /// offset and wraps it, returning null when that pointer is zero.
        /// </summary>
        public Il2CppSystem.Xml.XPath.XPathNodeList list
        {
            get
            {
                IntPtr num = *(IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) +  (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_list));
                bool flag = num == IntPtr.Zero;
                Il2CppSystem.Xml.XPath.XPathNodeList le;
                if (flag)
                {
                    le = null;
                }
                else
                {
                    le = new Il2CppSystem.Xml.XPath.XPathNodeList(num);
                }
                return le;
            }
            
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The write goes through il2cpp_gc_wbarrier_set_field so the garbage collector
                // sees the new reference. The int and bool fields below are written with plain
                // stores because they hold no reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_list), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// This is stored inline as a 32-bit int at its offset and is read or overwritten in place.
        /// </summary>
        public int index
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_index);
                return *(int*) intPtr;
            }
            
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_index)) = value;
            }
        }
        
        /// <summary>
        /// This is read and written as a single bool at the field offset, with no barrier.
        /// </summary>
        public bool valid
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_valid);
                return *(bool*) intPtr;
            }
            
            set
            {
                *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_valid)) = value;
            }
        }
        /// <summary>
        /// These field handles are resolved by name in the static constructor. Their offsets are
        /// fetched again on every property access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_list;

        private static readonly IntPtr NativeFieldInfoPtr_index;

        private static readonly IntPtr NativeFieldInfoPtr_valid;

        /// <summary>
        /// These method handles are resolved from metadata tokens. The methods below invoke them
        /// directly, with no per-object override lookup.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathNodeList_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_Object_0;
        
        static XmlNodeListEnumerator()
        {
            Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "XmlNodeListEnumerator");
            // The class initializer runs before the field and method lookups below.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr);
            NativeFieldInfoPtr_list = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr, "list");
            NativeFieldInfoPtr_index = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr, "index");
            NativeFieldInfoPtr_valid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr, "valid");
            NativeMethodInfoPtr__ctor_Public_Void_XPathNodeList_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr, 100666021);
            NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr, 100666022);
            NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr, 100666023);
            NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr, 100666024);
        }

        // Native ctor wrapper
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 160211, RefRangeEnd = 160212, XrefRangeStart = 160210, XrefRangeEnd = 160211, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe XmlNodeListEnumerator(Il2CppSystem.Xml.XPath.XPathNodeList list) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XmlNodeListEnumerator>.NativeClassPtr))
        {
            // By this point the this(...) call has allocated a new native object with
            // il2cpp_object_new. The steps below run the native constructor on it.
            IntPtr arg1 = default(IntPtr);
            // This is a one-slot argument array on the stack holding the list pointer, which is
            // zero for a null list.
            IntPtr* __args = stackalloc IntPtr[1];
            *__args = IL2CPP.Il2CppObjectBaseToPtr(list);
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_XPathNodeList_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __args, ref arg1);
            // If the native constructor throws, the exception surfaces here, after the native
            // object has already been allocated.
            Il2CppException.RaiseExceptionIfNecessary(arg1);
        }

        // System.Void System.Xml.XmlNodeListEnumerator::Reset()
        [CallerCount(0)]
        public virtual unsafe void Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg1 = default(IntPtr);
            void** __args = null;
            // Reset takes no arguments, so a null argument pointer is passed, and the void result
            // is ignored.
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref arg1);
            Il2CppException.RaiseExceptionIfNecessary(arg1);
        }

        // System.Boolean System.Xml.XmlNodeListEnumerator::MoveNext()
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160212, XrefRangeEnd = 160213, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg1 = default(IntPtr);
            void** __args = null;
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref arg1);
            Il2CppException.RaiseExceptionIfNecessary(arg1);
            // The native bool comes back boxed. il2cpp_object_unbox returns a pointer to the raw
            // value, which is read here as a bool.
            return *(bool*) IL2CPP.il2cpp_object_unbox(returnValue);
        }

        // System.Object System.Xml.XmlNodeListEnumerator::get_Current()
        public virtual unsafe Il2CppSystem.Object Current
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr arg1 = default(IntPtr);
                void** __args = null;
                IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Current_Public_Virtual_Final_New_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref arg1);
                Il2CppException.RaiseExceptionIfNecessary(arg1);
                Il2CppSystem.Object le;
                // A zero result means the native enumerator has no current object and becomes
                // null.
                if (returnValue == IntPtr.Zero)
                {
                    le = null;
                }
                else
                {
                    // Any non-null result is wrapped as the base Il2CppSystem.Object, and the
                    // native object's actual class is not inspected here.
                    le = new Il2CppSystem.Object(returnValue);
                }
                return le;
            }
        }
    }
}
