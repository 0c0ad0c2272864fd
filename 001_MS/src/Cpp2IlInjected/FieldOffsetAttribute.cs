/*
 * Wraps a native attribute class from System.Xml.dll that has one string field. The static
 * constructor resolves the class, initialises it and caches the field and constructor handles that
 * every instance member uses. New instances are allocated natively and then given their
 * parameterless native constructor. The Offset property converts between managed and native
 * strings on each read or write.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace Cpp2IlInjected
{
    public class FieldOffsetAttribute : Il2CppSystem.Attribute
    {
        static FieldOffsetAttribute()
        {
            // This must come first, because the class initialisation and both handle lookups that
            // follow take this pointer.
            Il2CppClassPointerStore<FieldOffsetAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "Cpp2IlInjected", "FieldOffsetAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FieldOffsetAttribute>.NativeClassPtr);
            FieldOffsetAttribute.NativeFieldInfoPtr_Offset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FieldOffsetAttribute>.NativeClassPtr, "Offset");
            FieldOffsetAttribute.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<FieldOffsetAttribute>.NativeClassPtr, false, ".ctor", "System.Void", new string[0]);
        }
        
        public FieldOffsetAttribute(IntPtr pointer) : base(pointer)
        {
        }
        
        private static readonly IntPtr NativeFieldInfoPtr_Offset;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        /// <summary>
        /// Allocation happens in the chained constructor, so the native constructor call in the
        /// body already has an object to run on. A non-zero ret turns into a managed exception.
        /// </summary>
        [CallerCount(0)]
        public unsafe FieldOffsetAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FieldOffsetAttribute>.NativeClassPtr))
        {
            IntPtr ret = default;
            void** param = null;
            IL2CPP.il2cpp_runtime_invoke(FieldOffsetAttribute.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<FieldOffsetAttribute>.NativeClassPtr));
            }
        }
        
        public unsafe string Offset
        {
            get
            {
                // Adds the field's runtime offset to the object's address and reads the native
                // string pointer stored in that slot.
                IntPtr ptr = (IntPtr) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(FieldOffsetAttribute.NativeFieldInfoPtr_Offset));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*) ptr);
            }
            set
            {
                IntPtr ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Uses the write barrier so the garbage collector sees the new string reference.
                IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr) ((byte*) ptr + (int) IL2CPP.il2cpp_field_get_offset(FieldOffsetAttribute.NativeFieldInfoPtr_Offset)), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
    }
}
