/*
 * Wraps a native IL2CPP runtime WarningException so managed code can create it, read its help
 * strings and serialize it. The static constructor resolves the native class, its two string
 * fields and nine method handles. Each public constructor first allocates a native object through
 * the IntPtr constructor, then runs the matching native constructor on it. The HelpUrl, HelpTopic
 * and GetObjectData members forward to native methods in the same way: arguments go into a stack
 * array of pointers, and a native exception comes back through an out pointer and is rethrown in
 * managed code. The lowercase helpUrl and helpTopic properties bypass the native getters and read
 * or write the fields directly at their runtime offsets.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.ComponentModel
{
    using IntPtr = System.IntPtr;

    [System.Serializable]
    public class WarningException : SystemException
    {
        /// <summary>
        /// Native field handle for helpUrl, used only to find the field's byte offset in the
        /// helpUrl property; the helpTopic handle below plays the same role for helpTopic.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_helpUrl;
        
        private static readonly IntPtr NativeFieldInfoPtr_helpTopic;
        
        /// <summary>
        /// Handles to the native constructors, getters and GetObjectData, each set in the static
        /// constructor and passed to il2cpp_runtime_invoke.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_String_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_String_Exception_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_String_String_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_Method_Protected_Void_SerializationInfo_StreamingContext_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_HelpUrl_Public_get_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_get_HelpTopic_Public_get_String_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;
        
        /// <summary>
        /// Allocates an uninitialised native object through the IntPtr constructor, then runs the
        /// parameterless native constructor on it, so the wrapper already points at native memory
        /// when this body executes.
        /// </summary>
        [CallerCount(0)]
        public unsafe WarningException() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WarningException>.NativeClassPtr))
        {
            IntPtr ex = IntPtr.Zero;
            // The native constructor takes no arguments, so the argument array pointer stays null.
            IntPtr* intPtr = null;
            // ex is filled with a pointer to any exception the native constructor throws.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_Method_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
            // Rethrows a native exception as a managed one when ex is non-zero; when ex stays
            // zero, nothing happens.
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        [CallerCount(0)]
        public unsafe WarningException(string message) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WarningException>.NativeClassPtr))
        {
            IntPtr ex = IntPtr.Zero;
            // One pointer slot per native parameter; the managed string is converted to a native
            // string before the call.
            IntPtr* intPtr = stackalloc IntPtr[1];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_Method_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        [CallerCount(0)]
        public unsafe WarningException(string message, string helpUrl) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WarningException>.NativeClassPtr))
        {
            IntPtr ex = IntPtr.Zero;
            // Slots follow the native parameter order: message in slot 0, helpUrl in slot 1.
            IntPtr* intPtr = stackalloc IntPtr[2];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
            *(intPtr + 1) = IL2CPP.ManagedStringToIl2Cpp(helpUrl);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_Method_Public_Void_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        [CallerCount(0)]
        public unsafe WarningException(string message, Il2CppSystem.Exception innerException) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WarningException>.NativeClassPtr))
        {
            IntPtr ex = IntPtr.Zero;
            // The inner exception goes in as the pointer of its existing native object, converted
            // with Il2CppObjectBaseToPtr rather than the NotNull variant used for this.
            IntPtr* intPtr = stackalloc IntPtr[2];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
            *(intPtr + 1) = IL2CPP.Il2CppObjectBaseToPtr(innerException);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_Method_Public_Void_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        [CallerCount(0)]
        public unsafe WarningException(string message, string helpUrl, string helpTopic) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WarningException>.NativeClassPtr))
        {
            IntPtr ex = IntPtr.Zero;
            // Three slots in parameter order: message, helpUrl, helpTopic, each converted to a
            // native string.
            IntPtr* intPtr = stackalloc IntPtr[3];
            *intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
            *(intPtr + 1) = IL2CPP.ManagedStringToIl2Cpp(helpUrl);
            *(intPtr + 2) = IL2CPP.ManagedStringToIl2Cpp(helpTopic);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_Method_Public_Void_String_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Serialization constructor: StreamingContext is a value type, so its wrapper is turned
        /// into a boxed native object and then unboxed, which gives the pointer to the raw struct
        /// data that a value-type argument needs.
        /// </summary>
        [CallerCount(0)]
        public unsafe WarningException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WarningException>.NativeClassPtr))
        {
            IntPtr ex = IntPtr.Zero;
            IntPtr* intPtr = stackalloc IntPtr[2];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
            *(intPtr + 1) = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_Method_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Calls the native HelpUrl getter and converts the returned native string pointer into a
        /// managed string.
        /// </summary>
        public unsafe string HelpUrl
        {
            [CallerCount(195)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ex = IntPtr.Zero;
                IntPtr* intPtr = null;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_get_HelpUrl_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return IL2CPP.Il2CppStringToManaged(intPtr2);
            }
        }
        
        /// <summary>
        /// Same path as HelpUrl, but calls the native HelpTopic getter.
        /// </summary>
        public unsafe string HelpTopic
        {
            [CallerCount(84)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ex = IntPtr.Zero;
                IntPtr* intPtr = null;
                IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(WarningException.NativeMethodInfoPtr_get_HelpTopic_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return IL2CPP.Il2CppStringToManaged(intPtr2);
            }
        }
        
        [CallerCount(0)]
        public unsafe void GetObjectData(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ex = IntPtr.Zero;
            IntPtr* intPtr = stackalloc IntPtr[2];
            *intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
            *(intPtr + 1) = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
            // Resolves the method through the object's runtime class with
            // il2cpp_object_get_virtual_method, so an override in a native subclass runs instead
            // of WarningException's own implementation.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), WarningException.NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Runs once before any member of the wrapper is used, so every handle read by the
        /// constructors and properties is set by then.
        /// </summary>
        static WarningException()
        {
            // The class pointer is stored first, because the class init and every field and method
            // lookup below take it as input.
            Il2CppClassPointerStore<WarningException>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "WarningException");
            // Runs the native class's static initialiser before any of its fields or methods are
            // resolved or invoked.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WarningException>.NativeClassPtr);
            // Fields are found by name, and their offsets are read later on each access to the
            // lowercase properties.
            WarningException.NativeFieldInfoPtr_helpUrl = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WarningException>.NativeClassPtr, "helpUrl");
            WarningException.NativeFieldInfoPtr_helpTopic = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WarningException>.NativeClassPtr, "helpTopic");
            // Methods are looked up by token, one per handle field, matching the order in which
            // the handles are declared above.
            WarningException.NativeMethodInfoPtr_Method_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666263);
            WarningException.NativeMethodInfoPtr_Method_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666264);
            WarningException.NativeMethodInfoPtr_Method_Public_Void_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666265);
            WarningException.NativeMethodInfoPtr_Method_Public_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666266);
            WarningException.NativeMethodInfoPtr_Method_Public_Void_String_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666267);
            WarningException.NativeMethodInfoPtr_Method_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666268);
            WarningException.NativeMethodInfoPtr_get_HelpUrl_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666269);
            WarningException.NativeMethodInfoPtr_get_HelpTopic_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666270);
            WarningException.NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WarningException>.NativeClassPtr, 100666271);
        }
        
        /// <summary>
        /// Wraps an existing native object pointer without allocating; every public constructor
        /// also chains here, right after il2cpp_object_new.
        /// </summary>
        public WarningException(IntPtr pointer) : base(pointer)
        {
        }
        
        /// <summary>
        /// Builds the runtime Type from the stored native class pointer.
        /// </summary>
        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<WarningException>.NativeClassPtr));
            }
        }
        
        /// <summary>
        /// Reads or writes the native helpUrl field directly: the object address plus the field's
        /// offset gives the slot that holds the native string pointer.
        /// </summary>
        public unsafe string helpUrl
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(WarningException.NativeFieldInfoPtr_helpUrl));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
            }
            set
            {
                // The setter stores a freshly converted native string pointer in the slot, without
                // calling any native setter.
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(WarningException.NativeFieldInfoPtr_helpUrl));
                *(IntPtr*)intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
            }
        }
        
        /// <summary>
        /// Same direct field access as helpUrl, using the helpTopic field's offset.
        /// </summary>
        public unsafe string helpTopic
        {
            get
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(WarningException.NativeFieldInfoPtr_helpTopic));
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
            }
            set
            {
                IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(WarningException.NativeFieldInfoPtr_helpTopic));
                *(IntPtr*)intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
            }
        }
    }
}
