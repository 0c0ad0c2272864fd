/*
 * Wraps a native attribute class found in System.Xml.dll so managed code can create one and read
 * or write its four string fields. The static constructor looks up the class, runs its native
 * static setup and caches handles for the fields and the constructor. Every later member relies on
 * those cached handles. An instance either wraps an existing native object by pointer or allocates
 * a new one and runs its native parameterless constructor. Each property finds its field by adding
 * the runtime-reported offset to the object's address and converts the string between managed and
 * native form on every access.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace Cpp2IlInjected
{
    public class AddressAttribute : Il2CppSystem.Attribute
    {
        /// <summary>
        /// Runs once before the type is first used. The class pointer must be stored first, because
        /// every field and method lookup below takes it as input.
        /// </summary>
        static AddressAttribute()
        {
            Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "Cpp2IlInjected", "AddressAttribute");
            // Has the native runtime run the class's own static initialisation before any field or
            // method is reached through this wrapper.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr);
            // Field handles are looked up by name. The byte offset is read from the handle on each
            // property access rather than being cached.
            AddressAttribute.NativeFieldInfoPtr_RVA = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr, "RVA");
            AddressAttribute.NativeFieldInfoPtr_Offset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr, "Offset");
            AddressAttribute.NativeFieldInfoPtr_VA = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr, "VA");
            AddressAttribute.NativeFieldInfoPtr_Slot = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr, "Slot");
            // The empty type-name array selects the ".ctor" overload that takes no parameters.
            AddressAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr, false, ".ctor", "System.Void", new string[0]);
        }
        
        /// <summary>
        /// Wraps a native object that already exists; this does no native allocation and calls no
        /// constructor.
        /// </summary>
        public AddressAttribute(IntPtr pointer) : base(pointer)
        {
        }
        
        private static readonly IntPtr NativeFieldInfoPtr_RVA;
        
        private static readonly IntPtr NativeFieldInfoPtr_Offset;
        
        private static readonly IntPtr NativeFieldInfoPtr_VA;
        
        private static readonly IntPtr NativeFieldInfoPtr_Slot;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        /// <summary>
        /// The chained call stores the newly allocated native object first, so the native
        /// constructor below runs on that object. Exceptions thrown natively come back through ret
        /// instead of unwinding.
        /// </summary>
        [CallerCount(0)]
        public unsafe AddressAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr))
        {
            IntPtr ret = default;
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(AddressAttribute.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<AddressAttribute>.NativeClassPtr));
            }
        }
        
        public unsafe string RVA
        {
            get
            {
                // The field slot holds a pointer to a native string, which the next line
                // dereferences and converts.
                IntPtr ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_RVA));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*) ptr);
            }
            set
            {
                IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The store goes through the GC write barrier so the collector learns of the new
                // string reference, which a plain pointer write would not tell it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_RVA)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe string Offset
        {
            get
            {
                IntPtr ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_Offset));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*) ptr);
            }
            set
            {
                IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_Offset)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe string VA
        {
            get
            {
                IntPtr ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_VA));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*) ptr);
            }
            set
            {
                IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_VA)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        /// <summary>
        /// Works the same way as RVA, Offset and VA; only the cached field handle differs.
        /// </summary>
        public unsafe string Slot
        {
            get
            {
                IntPtr ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_Slot));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*) ptr);
            }
            set
            {
                IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(AddressAttribute.NativeFieldInfoPtr_Slot)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
