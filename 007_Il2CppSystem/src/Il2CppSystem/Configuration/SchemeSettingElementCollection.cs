/*
 * Exposes the native System.Configuration SchemeSettingElementCollection from System.dll to
 * managed code through Il2CppInterop. The static constructor resolves the class and one method
 * pointer per wrapped member. Each member follows the same path: it marshals its arguments into a
 * native pointer array, calls il2cpp_runtime_invoke on the wrapped object, and rethrows any native
 * exception as a managed one. It then converts the returned pointer, either unboxing value types
 * or wrapping object references. Members that are virtual natively first resolve the override for
 * the object's runtime class, while the others call their resolved method directly.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem;

namespace Il2CppSystem.Configuration
{
    public sealed class SchemeSettingElementCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// The static constructor fills these method info pointers once, before any instance
        /// exists, and every call below reads them without further lookup.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_CollectionType_Public_Virtual_get_ConfigurationElementCollectionType_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_SchemeSettingElement_Int32_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_Item_Public_get_SchemeSettingElement_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_CreateNewElement_Protected_Virtual_ConfigurationElement_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_GetElementKey_Protected_Virtual_Object_ConfigurationElement_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_IndexOf_Public_Int32_SchemeSettingElement_0;
        
        // Constructors
        [CallerCount(0)]
        public unsafe SchemeSettingElementCollection() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            void** __args = null;
            
            // Runs the native parameterless constructor on the object that il2cpp_object_new
            // allocated in the this(...) chain.
            IL2CPP.il2cpp_runtime_invoke(SchemeSettingElementCollection.NativeMethodInfoPtr_Method_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), __args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        // Properties
        public unsafe ConfigurationElementCollectionType CollectionType
        {
            [CallerCount(0)]
            get
            {
                // The result is discarded, so the call is made only for the not-null check it
                // performs on this before the invoke.
                IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                IntPtr exception = IntPtr.Zero;
                void** __args = null;
                
                // il2cpp_object_get_virtual_method resolves the override for the object's actual
                // native class, so a subclass's CollectionType is used rather than this class's.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) this), SchemeSettingElementCollection.NativeMethodInfoPtr_get_CollectionType_Public_Virtual_get_ConfigurationElementCollectionType_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), __args, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                
                // il2cpp_runtime_invoke returns value-type results boxed, so the enum is read by
                // unboxing the pointer and dereferencing it.
                return *(ConfigurationElementCollectionType*) IL2CPP.il2cpp_object_unbox(ptr);
            }
        }
        
        public unsafe SchemeSettingElement this[string name]
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
                IntPtr exception = IntPtr.Zero;
                // The argument array has one slot per native parameter and lives on the stack for
                // this call only, and the managed name is converted to a native string first.
                void** __args = stackalloc void*[1];
                *__args = (void*) IL2CPP.ManagedStringToIl2Cpp(name);
                
                // The indexer is not virtual, so the stored method pointer is invoked directly
                // without override resolution.
                IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(SchemeSettingElementCollection.NativeMethodInfoPtr_get_Item_Public_get_SchemeSettingElement_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), __args, ref exception);
                Il2CppException.RaiseExceptionIfNecessary(exception);
                
                // A zero pointer means the native indexer returned null, and any other pointer is
                // wrapped in a new SchemeSettingElement for that object.
                return ptr == IntPtr.Zero ? null : new SchemeSettingElement(ptr);
            }
        }
        
        // Methods
        [CallerCount(0)]
        public unsafe ConfigurationElement CreateNewElement() {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            IntPtr exception = IntPtr.Zero;
            void** __args = null;
            
            // Resolved virtually, so an override in a derived native class decides which element
            // type is created.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) this), SchemeSettingElementCollection.NativeMethodInfoPtr_CreateNewElement_Protected_Virtual_ConfigurationElement_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), __args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            
            // The result is wrapped as ConfigurationElement whatever its native runtime class is,
            // so callers who need a more specific wrapper must construct one from its pointer.
            return ptr == IntPtr.Zero ? null : new ConfigurationElement(ptr);
        }
        
        [CallerCount(0)]
        public unsafe Il2CppSystem.Object GetElementKey(ConfigurationElement element) {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            IntPtr exception = IntPtr.Zero;
            // The element uses Il2CppObjectBaseToPtr rather than the NotNull variant, so the
            // argument itself is not checked here before the native call.
            void** __args = stackalloc void*[1];
            *__args = (void*) IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) element);
            
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) this), SchemeSettingElementCollection.NativeMethodInfoPtr_GetElementKey_Protected_Virtual_Object_ConfigurationElement_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), __args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            
            // The key comes back as a general object reference, and zero maps to null.
            return ptr == IntPtr.Zero ? null : new Il2CppSystem.Object(ptr);
        }
        
        [CallerCount(0)]
        public unsafe int IndexOf(SchemeSettingElement element) {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this);
            IntPtr exception = IntPtr.Zero;
            void** __args = stackalloc void*[1];
            *__args = (void*) IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase) element);
            
            // IndexOf is not virtual in the native class, so the stored method is invoked directly
            // on this object.
            IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(SchemeSettingElementCollection.NativeMethodInfoPtr_IndexOf_Public_Int32_SchemeSettingElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), __args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            
            // The int result arrives boxed and is read by unboxing and dereferencing it.
            return *(int*) IL2CPP.il2cpp_object_unbox(ptr);
        }
        
        static SchemeSettingElementCollection() {
            // The class pointer must be set and the class initialized before the token lookups
            // below, since each lookup searches within it.
            Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "SchemeSettingElementCollection");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr);
            // Each member's method is found by its metadata token inside the resolved class and
            // stored in the matching field.
            SchemeSettingElementCollection.NativeMethodInfoPtr_Method_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr, 100669448);
            SchemeSettingElementCollection.NativeMethodInfoPtr_get_CollectionType_Public_Virtual_get_ConfigurationElementCollectionType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr, 100669449);
            SchemeSettingElementCollection.NativeMethodInfoPtr_get_Item_Public_SchemeSettingElement_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr, 100669450);
            SchemeSettingElementCollection.NativeMethodInfoPtr_get_Item_Public_get_SchemeSettingElement_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr, 100669451);
            SchemeSettingElementCollection.NativeMethodInfoPtr_CreateNewElement_Protected_Virtual_ConfigurationElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr, 100669452);
            SchemeSettingElementCollection.NativeMethodInfoPtr_GetElementKey_Protected_Virtual_Object_ConfigurationElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr, 100669453);
            SchemeSettingElementCollection.NativeMethodInfoPtr_IndexOf_Public_Int32_SchemeSettingElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr, 100669454);
        }
        
        public SchemeSettingElementCollection(IntPtr pointer) : base(pointer)
        {
        }
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Type Il2CppType
        {
            get
            {
                    // Converts the native class's type handle into an Il2CppSystem.Type.
                    return Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<SchemeSettingElementCollection>.NativeClassPtr));
            }
        }
    }
}
