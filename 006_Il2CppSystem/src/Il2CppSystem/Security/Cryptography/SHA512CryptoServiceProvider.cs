/*
 * Exposes the IL2CPP runtime's SHA512CryptoServiceProvider from System.Core.dll to managed code.
 * Its static constructor binds the native class and caches the field and method handles that all
 * later members depend on. Constructing, resetting and finishing the hash each invoke the native
 * method on this object's pointer and rethrow a reported native exception as a managed one. Object
 * references read back, whether the digest, Empty or hash, are wrapped through Il2CppObjectPool,
 * and zero becomes null.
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

public sealed class SHA512CryptoServiceProvider : SHA512
{
	/// <summary>
	/// Handle to the native static Empty field; static reads and writes use it directly and need no
	/// instance pointer.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Empty;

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
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Initialize takes no arguments, so a null argument array is passed, and exc captures any
		// native exception for the next line to rethrow.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Initialize_Public_Virtual_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1263918, XrefRangeEnd = 1263924, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override Il2CppStructArray<byte> HashFinal()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_HashFinal_Protected_Virtual_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr) : null;
	}

	/// <summary>
	/// Binds this wrapper to a native object that already exists, without invoking any native
	/// constructor; the parameterless constructor relies on it right after allocating.
	/// </summary>
	public SHA512CryptoServiceProvider(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1263912, XrefRangeEnd = 1263918, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SHA512CryptoServiceProvider()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr))
	{
		void* intPtr = null;
		IntPtr exc = default(IntPtr);
		// The argument pointer is null because the native constructor takes no parameters.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public unsafe static Il2CppStructArray<byte> Empty
	{
		get
		{
			IntPtr intPtr;
			// The field holds an object reference, so its pointer-sized value is copied into a
			// local before wrapping; zero means the field is unset and yields null.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Empty, (void*)(&intPtr));
			return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr) : null;
		}
		set
		{
			// Il2CppObjectBaseToPtr turns a null value into a zero pointer, so assigning null
			// clears the static field.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Empty, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe SHA512 hash
	{
		get
		{
			// The field offset is added to the object's address on each read; with an offset of
			// 24, the reference is read from 24 bytes past the start.
			IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hash));
			return (intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<SHA512>(intPtr) : null;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing through the GC write barrier rather than storing the pointer directly keeps
			// the runtime's collector aware of the reference held by this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hash)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static SHA512CryptoServiceProvider()
	{
		Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.Security.Cryptography", "SHA512CryptoServiceProvider");
		// The class initializer runs here, before field and method handles are looked up, so
		// native static state such as Empty is set up before any member reads it.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr);
		NativeFieldInfoPtr_Empty = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr, "Empty");
		NativeFieldInfoPtr_hash = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr, "hash");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr, 100663398);
		NativeMethodInfoPtr_Initialize_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr, 100663399);
		NativeMethodInfoPtr_HashCore_Protected_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr, 100663400);
		NativeMethodInfoPtr_HashFinal_Protected_Virtual_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr, 100663401);
		NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SHA512CryptoServiceProvider>.NativeClassPtr, 100663402);
	}
}
