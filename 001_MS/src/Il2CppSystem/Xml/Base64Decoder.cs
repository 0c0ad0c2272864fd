/*
 * Exposes the native IL2CPP object of class System.Xml.Base64Decoder from System.Xml.dll to
 * managed code, so callers can read and write its instance and static fields and call its methods.
 * The static constructor resolves the class pointer and every field and method handle once. After
 * that, each field accessor adds a field offset to the object's native address, and each method
 * wrapper passes a method handle to il2cpp_runtime_invoke and rethrows any native exception.
 * Reference values come back through Il2CppObjectPool, and a zero pointer becomes null. An
 * instance comes either from the parameterless constructor, which allocates a native object and
 * runs its constructor, or from the pointer constructor, which wraps an object that already
 * exists.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Xml;

public class Base64Decoder : IncrementalReadDecoder
{
	/// <summary>
	/// Handle for a native field, found by name in the static constructor. Accessors turn it into a
	/// byte offset with il2cpp_field_get_offset each time they run.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_buffer;

	private static readonly nint NativeFieldInfoPtr_startIndex;

	private static readonly nint NativeFieldInfoPtr_curIndex;

	private static readonly nint NativeFieldInfoPtr_endIndex;

	private static readonly nint NativeFieldInfoPtr_bits;

	private static readonly nint NativeFieldInfoPtr_bitsFilled;

	private static readonly nint NativeFieldInfoPtr_CharsBase64;

	private static readonly nint NativeFieldInfoPtr_MapBase64;

	/// <summary>
	/// Handle for a native method, found by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_DecodedCount_Internal_Virtual_get_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_IsFull_Internal_Virtual_get_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_Decode_Internal_Virtual_Int32_Il2CppStructArray_1_Char_Int32_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Decode_Internal_Virtual_Int32_String_Int32_Int32_0;

	private static readonly nint NativeMethodInfoPtr_Reset_Internal_Virtual_Void_0;

	private static readonly nint NativeMethodInfoPtr_SetNextOutputBuffer_Internal_Virtual_Void_Array_Int32_Int32_0;

	private static readonly nint NativeMethodInfoPtr_ConstructMapBase64_Private_Static_Il2CppStructArray_1_Byte_0;

	private static readonly nint NativeMethodInfoPtr_Decode_Private_Void_ptr_Char_ptr_Char_ptr_Byte_ptr_Byte_byref_Int32_byref_Int32_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	public unsafe Il2CppStructArray<byte> buffer
	{
		get
		{
			// Reads the pointer-sized slot at the object's native address plus the field offset. A
			// zero slot means the native field is null, so no wrapper is built.
			nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_buffer));
			return (value != 0) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(value) : null;
		}
		set
		{
			// Stores through the GC write barrier rather than a raw write, so the collector sees
			// the new reference. A null value stores zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_buffer)), value?.Pointer ?? IntPtr.Zero);
		}
	}

	public unsafe int startIndex
	{
		get
		{
			// Plain int fields are read and written straight at their offset; they hold no object
			// reference, so no barrier is needed.
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_startIndex));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_startIndex)) = value;
		}
	}

	public unsafe int curIndex
	{
		get
		{
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curIndex));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_curIndex)) = value;
		}
	}

	public unsafe int endIndex
	{
		get
		{
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_endIndex));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_endIndex)) = value;
		}
	}

	public unsafe int bits
	{
		get
		{
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bits));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bits)) = value;
		}
	}

	public unsafe int bitsFilled
	{
		get
		{
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bitsFilled));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_bitsFilled)) = value;
		}
	}

	public override unsafe int DecodedCount
	{
		[CallerCount(0)]
		get
		{
			nint exc;
			// il2cpp_object_get_virtual_method resolves the slot against the object's actual
			// runtime class, so an override in a native subclass is the one invoked. The call
			// passes no arguments and returns the result boxed.
			nint num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_DecodedCount_Internal_Virtual_get_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// Turns a native exception reported through exc into a managed throw before the boxed
			// result is touched.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Unboxing yields a pointer to the raw int inside the box, which is then dereferenced.
			return *(int*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	public override unsafe bool IsFull
	{
		[CallerCount(0)]
		get
		{
			nint exc;
			nint num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_IsFull_Internal_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boxed bool occupies one byte; any nonzero byte reads as true.
			return *(byte*)IL2CPP.il2cpp_object_unbox(num) != 0;
		}
	}

	[CallerCount(0)]
	public override unsafe void Reset()
	{
		nint exc;
		// Same virtual dispatch as the getters, with no arguments and no return value to unbox.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Reset_Internal_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 507150, XrefRangeEnd = 507162, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static Il2CppStructArray<byte> ConstructMapBase64()
	{
		nint exc;
		// The method is static, so IntPtr.Zero is passed as the instance.
		nint obj = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ConstructMapBase64_Private_Static_Il2CppStructArray_1_Byte_0, IntPtr.Zero, null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (obj != 0) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(obj) : null;
	}

	public static unsafe string CharsBase64
	{
		get
		{
			nint value;
			// Static fields have no object base, so the value is copied into a local through
			// il2cpp_field_static_get_value and then converted to a managed string.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_CharsBase64, &value);
			return IL2CPP.Il2CppStringToManaged(value);
		}
		set
		{
			// The managed string is first converted to a native string, and that pointer is what
			// gets stored.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_CharsBase64, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public static unsafe Il2CppStructArray<byte> MapBase64
	{
		get
		{
			nint value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_MapBase64, &value);
			return (value != 0) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(value) : null;
		}
		set
		{
			// Uses Il2CppObjectBaseToPtr rather than the NotNull form, so assigning null stores a
			// zero pointer instead of failing.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_MapBase64, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	[CallerCount(168)]
	[CachedScanResults(RefRangeStart = 17695, RefRangeEnd = 17863, XrefRangeStart = 17695, XrefRangeEnd = 17863, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Base64Decoder()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr))
	{
		nint exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps a native object that already exists without running any native constructor. This is
	/// the form Il2CppObjectPool and the allocating constructor rely on.
	/// </summary>
	public Base64Decoder(nint pointer)
		: base(pointer)
	{
	}

	static Base64Decoder()
	{
		// The class pointer must be set before anything else here, since every later lookup and
		// both constructors read it from Il2CppClassPointerStore.
		Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "Base64Decoder");
		// Runs the native class initialiser before any field or method handle is used, so the
		// static fields read by CharsBase64 and MapBase64 hold their initial values.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr);
		NativeFieldInfoPtr_buffer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "buffer");
		NativeFieldInfoPtr_startIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "startIndex");
		NativeFieldInfoPtr_curIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "curIndex");
		NativeFieldInfoPtr_endIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "endIndex");
		NativeFieldInfoPtr_bits = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "bits");
		NativeFieldInfoPtr_bitsFilled = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "bitsFilled");
		NativeFieldInfoPtr_CharsBase64 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "CharsBase64");
		NativeFieldInfoPtr_MapBase64 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, "MapBase64");
		// Methods are looked up by metadata token rather than by name, which tells apart overloads
		// that share a name, such as the Decode variants.
		NativeMethodInfoPtr_get_DecodedCount_Internal_Virtual_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663308);
		NativeMethodInfoPtr_get_IsFull_Internal_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663309);
		NativeMethodInfoPtr_Decode_Internal_Virtual_Int32_Il2CppStructArray_1_Char_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663310);
		NativeMethodInfoPtr_Decode_Internal_Virtual_Int32_String_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663311);
		NativeMethodInfoPtr_Reset_Internal_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663312);
		NativeMethodInfoPtr_SetNextOutputBuffer_Internal_Virtual_Void_Array_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663313);
		NativeMethodInfoPtr_ConstructMapBase64_Private_Static_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663314);
		NativeMethodInfoPtr_Decode_Private_Void_ptr_Char_ptr_Char_ptr_Byte_ptr_Byte_byref_Int32_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663315);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Base64Decoder>.NativeClassPtr, 100663316);
	}
}
