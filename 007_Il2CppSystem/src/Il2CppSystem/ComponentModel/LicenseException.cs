/*
 * Wraps a native IL2CPP System.ComponentModel.LicenseException so managed code can create it, read
 * and write its fields and call its methods. The static constructor runs before any other member
 * is used. It resolves the native class, the two field handles and seven method handles once, and
 * every later member reads them. Each constructor first allocates a raw native object, wraps it
 * through the IntPtr constructor, and then invokes the matching native constructor on it. Field
 * properties read or write memory directly at runtime-reported offsets. LicensedType and
 * GetObjectData go through il2cpp_runtime_invoke, and a native exception is rethrown as
 * Il2CppException.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Runtime.VTableBuilding;

namespace Il2CppSystem.ComponentModel
{
	[Serializable]
	public class LicenseException : SystemException
	{
		/// <summary>
		/// Wraps an existing native object pointer without running any native constructor. Every
		/// other constructor chains here after il2cpp_object_new, so the wrapper exists before the
		/// native constructor is invoked on it.
		/// </summary>
		public LicenseException(IntPtr value) : base(value) { }

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<LicenseException>.NativeClassPtr));

		[CallerCount(0)]
		public unsafe LicenseException(Il2CppSystem.Type type) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LicenseException>.NativeClassPtr))
		{
			// The native invoke takes an array of argument pointers in signature order, so one
			// stack slot is reserved per parameter.
			IntPtr* param = stackalloc IntPtr[1];
			*param = IL2CPP.Il2CppObjectBaseToPtr(type);
			IntPtr exc = IntPtr.Zero;
			// exc starts at zero and is set only if the native constructor throws, so a non-zero
			// value means the object may be only partly initialised.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) param, ref exc);
			// Surfaces the native exception to managed callers instead of letting it be silently
			// dropped.
			if (exc != IntPtr.Zero) throw new Il2CppException(exc);
		}

		[CallerCount(0)]
		public unsafe LicenseException(Il2CppSystem.Type type, Il2CppSystem.Object instance) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LicenseException>.NativeClassPtr))
		{
			IntPtr* param = stackalloc IntPtr[2];
			*param = IL2CPP.Il2CppObjectBaseToPtr(type);
			param[1] = IL2CPP.Il2CppObjectBaseToPtr(instance);
			IntPtr exc = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_Type_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) param, ref exc);
			if (exc != IntPtr.Zero) throw new Il2CppException(exc);
		}

		[CallerCount(0)]
		public unsafe LicenseException(Il2CppSystem.Type type, Il2CppSystem.Object instance, string message) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LicenseException>.NativeClassPtr))
		{
			IntPtr* param = stackalloc IntPtr[3];
			*param = IL2CPP.Il2CppObjectBaseToPtr(type);
			param[1] = IL2CPP.Il2CppObjectBaseToPtr(instance);
			// A managed string cannot be passed directly, so it is converted to a native runtime
			// string first.
			param[2] = IL2CPP.ManagedStringToIl2Cpp(message);
			IntPtr exc = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_Type_Object_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) param, ref exc);
			if (exc != IntPtr.Zero) throw new Il2CppException(exc);
		}

		[CallerCount(0)]
		public unsafe LicenseException(Il2CppSystem.Type type, Il2CppSystem.Object instance, string message, Il2CppSystem.Exception innerException) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LicenseException>.NativeClassPtr))
		{
			IntPtr* param = stackalloc IntPtr[4];
			*param = IL2CPP.Il2CppObjectBaseToPtr(type);
			param[1] = IL2CPP.Il2CppObjectBaseToPtr(instance);
			param[2] = IL2CPP.ManagedStringToIl2Cpp(message);
			param[3] = IL2CPP.Il2CppObjectBaseToPtr(innerException);
			IntPtr exc = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_Type_Object_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) param, ref exc);
			if (exc != IntPtr.Zero) throw new Il2CppException(exc);
		}

		[CallerCount(0)]
		public unsafe LicenseException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LicenseException>.NativeClassPtr))
		{
			IntPtr* param = stackalloc IntPtr[2];
			*param = IL2CPP.Il2CppObjectBaseToPtr(info);
			// StreamingContext is a value type, and the runtime expects value-type arguments as a
			// pointer to their raw data. The boxed wrapper is therefore unboxed to get that
			// pointer.
			param[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
			IntPtr exc = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) param, ref exc);
			if (exc != IntPtr.Zero) throw new Il2CppException(exc);
		}

		public unsafe Il2CppSystem.Type type
		{
			get
			{
				// Reads the field in place: the native object's base address plus the offset the
				// runtime reports for the field yields the stored object reference.
				IntPtr ptr = *(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type));
				// A zero reference maps to null rather than to a wrapper around a null pointer.
				return ptr == IntPtr.Zero ? null : new Il2CppSystem.Type(ptr);
			}
			// Stores the native pointer of the new value straight into the field slot, with no
			// native setter involved.
			set => *(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_type)) = IL2CPP.Il2CppObjectBaseToPtr(value);
		}

		public unsafe Il2CppSystem.Object instance
		{
			get
			{
				IntPtr ptr = *(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_instance));
				// The reference is wrapped as a plain Il2CppSystem.Object, so callers must cast if
				// they know a more specific type.
				return ptr == IntPtr.Zero ? null : new Il2CppSystem.Object(ptr);
			}
			set => *(IntPtr*) ((byte*) IL2CPP.Il2CppObjectBaseToPtrNotNull(this).ToPointer() + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_instance)) = IL2CPP.Il2CppObjectBaseToPtr(value);
		}
		public unsafe Il2CppSystem.Type LicensedType
		{
			[CallerCount(195)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr exception = IntPtr.Zero;
				// The getter takes no arguments, so null is passed as the argument array. The
				// returned pointer is the native Type reference.
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_LicensedType_Public_get_Type_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
				// Unlike the constructors, this path delegates the zero check and throw to a
				// helper.
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return result == IntPtr.Zero ? null : new Il2CppSystem.Type(result);
			}
		}
		[CallerCount(0)]
		public unsafe void GetObjectData(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			IntPtr* __params = stackalloc IntPtr[2];
			*__params = IL2CPP.Il2CppObjectBaseToPtr(info);
			__params[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
			// Looks up the override for this object's runtime class before invoking. A native
			// subclass that overrides GetObjectData therefore runs its own version rather than
			// this class's.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) __params, ref exception);
			if (exception != IntPtr.Zero) throw new Il2CppException(exception);
		}

		/// <summary>
		/// Runtime handles for the two native fields. They are set once in the static constructor
		/// and used by the properties to obtain field offsets.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_type;
		private static readonly IntPtr NativeFieldInfoPtr_instance;
		/// <summary>
		/// Handles for the native methods, resolved by metadata token; each wrapper member invokes
		/// exactly one of them.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_Type_0;
		private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_Type_Object_0;
		private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_Type_Object_String_0;
		private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_Type_Object_String_Exception_0;
		private static readonly IntPtr NativeMethodInfoPtr_Method_Protected_Void_SerializationInfo_StreamingContext_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_LicensedType_Public_get_Type_0;
		private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;
		static LicenseException()
		{
			// Finds the native class by assembly, namespace and name. The result is stored in the
			// shared per-type pointer store that every constructor and the Il2CppType property
			// read.
			Il2CppClassPointerStore<LicenseException>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "LicenseException");
			// Makes sure the native class's own static initialisation has run before its fields or
			// methods are touched.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<LicenseException>.NativeClassPtr);
			// Field handles are looked up by name and must match the native field names exactly.
			NativeFieldInfoPtr_type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, "type");
			NativeFieldInfoPtr_instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, "instance");
			// Methods are resolved by token rather than by name, which distinguishes the
			// overloaded constructors that share a name.
			NativeMethodInfoPtr_Method_Public_Void_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, 100665355);
			NativeMethodInfoPtr_Method_Public_Void_Type_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, 100665356);
			NativeMethodInfoPtr_Method_Public_Void_Type_Object_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, 100665357);
			NativeMethodInfoPtr_Method_Public_Void_Type_Object_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, 100665358);
			NativeMethodInfoPtr_Method_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, 100665359);
			NativeMethodInfoPtr_get_LicensedType_Public_get_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, 100665360);
			NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<LicenseException>.NativeClassPtr, 100665361);
		}
	}
}
