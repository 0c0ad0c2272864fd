/*
 * Wraps the IL2CPP runtime's SHA384CryptoServiceProvider class from System.Core.dll so managed
 * code can create, reset and finish it. The static constructor finds the native class once, runs
 * its class initializer and caches the field and method handles that every other member uses.
 * Instance calls pass the native object pointer to il2cpp_runtime_invoke, then turn any reported
 * native exception into a managed throw. Returned native pointers are wrapped through
 * Il2CppObjectPool, and a zero pointer maps to null.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Security.Cryptography;

public sealed class SHA384CryptoServiceProvider : SHA384
{
	private static readonly IntPtr NativeFieldInfoPtr_Empty;

	/// <summary>
	/// Handle used to look up the byte offset of the hash field inside each native object; the
	/// offset is fetched on every access rather than stored.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_hash;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_HashCore_Protected_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_HashFinal_Protected_Virtual_Il2CppStructArray_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void Initialize()
	{
		// Converting this first makes the method throw before any native call when the wrapper is
		// null; the result is discarded and the conversion is repeated for the call target.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1263901, XrefRangeEnd = 1263907, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override Il2CppStructArray<byte> HashFinal()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HashFinal_Protected_Virtual_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The finished digest comes back as a native array pointer; zero yields null, otherwise
		// the pool supplies a managed wrapper around that same native array.
		return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr) : null;
	}

	public SHA384CryptoServiceProvider(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a raw native object, binds it through the pointer constructor, then runs the
	/// native parameterless constructor on it; a native exception there is rethrown only after
	/// allocation has happened.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1263895, XrefRangeEnd = 1263901, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SHA384CryptoServiceProvider()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr))
	{
		void* intPtr = null;
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe static Il2CppStructArray<byte> Empty
	{
		get
		{
			IntPtr intPtr;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Empty, (void*)(&intPtr));
			return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr) : null;
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Empty, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe SHA384 hash
	{
		get
		{
			// Reads the reference stored at the field's offset from the object's start; with an
			// offset of 16, the pointer is taken from 16 bytes past the object address.
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hash));
			return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<SHA384>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Storing through the GC write barrier instead of a plain pointer write lets the
			// collector see the new reference this object now holds.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hash)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static SHA384CryptoServiceProvider()
	{
		// The class pointer must be resolved and its initializer run before any field or method
		// handle is looked up against it.
		Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.Security.Cryptography", "SHA384CryptoServiceProvider");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr);
		NativeFieldInfoPtr_Empty = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr, "Empty");
		NativeFieldInfoPtr_hash = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr, "hash");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr, 100663392);
		NativeMethodInfoPtr_Initialize_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr, 100663393);
		NativeMethodInfoPtr_HashCore_Protected_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr, 100663394);
		NativeMethodInfoPtr_HashFinal_Protected_Virtual_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr, 100663395);
		NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA384CryptoServiceProvider>.NativeClassPtr, 100663396);
	}
}
