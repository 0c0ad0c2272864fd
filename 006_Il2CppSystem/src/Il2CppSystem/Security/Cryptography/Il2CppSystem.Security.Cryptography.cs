/*
 * Exposes three IL2CPP cryptography value types (a curve description, a key-parameter set and a
 * point) as managed wrappers that read and write the native data in place. Each wrapper holds a
 * pointer to a boxed native instance. Its static constructor resolves the native class and caches
 * field handles, and every property adds a field's offset to that pointer. Reference fields are
 * read through the object pool and written through a GC write barrier, while fields that are
 * themselves structs are boxed into fresh wrapper copies. Two ECCurve properties instead invoke
 * native getters through the runtime.
 */
namespace Il2CppSystem.Security.Cryptography;

/// <summary>
/// Wraps a boxed native curve; the pointer handed to the base is the box itself, so every field
/// address is that pointer plus an offset.
/// </summary>
public sealed unsafe class ECCurve : global::Il2CppSystem.ValueType
{
	/// <summary>
	/// CurveType reads this enum through a raw pointer cast, so member order fixes the stored
	/// numbers: Implicit is 0 and Named is 5, and a native value of 3 reads back as
	/// PrimeMontgomery.
	/// </summary>
	public enum ECCurveType
	{
		Implicit,
		PrimeShortWeierstrass,
		PrimeTwistedEdwards,
		PrimeMontgomery,
		Characteristic2,
		Named
	}

	/// <summary>
	/// Field handles, each filled by name in the static constructor; accessors convert them to byte
	/// offsets with il2cpp_field_get_offset on every call rather than storing the offset.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_A;

	private static readonly nint NativeFieldInfoPtr_B;

	private static readonly nint NativeFieldInfoPtr_G;

	private static readonly nint NativeFieldInfoPtr_Order;

	private static readonly nint NativeFieldInfoPtr_Cofactor;

	private static readonly nint NativeFieldInfoPtr_Seed;

	private static readonly nint NativeFieldInfoPtr_CurveType;

	private static readonly nint NativeFieldInfoPtr_Hash;

	private static readonly nint NativeFieldInfoPtr_Polynomial;

	private static readonly nint NativeFieldInfoPtr_Prime;

	private static readonly nint NativeFieldInfoPtr__oid;

	/// <summary>
	/// Method handles for the two native getters, used by Oid and IsNamed as the target of
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Oid_Public_get_Oid_0;

	private static readonly nint NativeMethodInfoPtr_get_IsNamed_Public_get_Boolean_0;

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? A
	{
		get
		{
			// Address of the A slot inside the boxed curve, found by adding the field's byte
			// offset to the instance pointer.
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_A));
			// The slot holds a native array reference, read as a raw pointer before deciding
			// whether there is anything to wrap.
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// A zero slot yields null rather than an empty array; any other pointer is wrapped
			// through the object pool as a byte array.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through il2cpp_gc_wbarrier_set_field instead of a plain pointer write so the
			// collector is told about the reference now held by this box.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_A)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? B
	{
		get
		{
			// Same read path as A, differing only in the field handle used to find the slot.
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_B));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_B)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Struct-valued field, so the getter hands out a copy rather than a view of the stored point.
	/// </summary>
	public global::Il2CppSystem.Security.Cryptography.ECPoint? G
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_G));
			// il2cpp_value_box copies the point's bytes at the field address into a new boxed
			// ECPoint, so setting X or Y on the result changes only that copy and leaves this
			// curve's G as it was.
			return new global::Il2CppSystem.Security.Cryptography.ECPoint(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECPoint>.NativeClassPtr, (nint)intPtr));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? Order
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Order));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// Callers must check for null before reading Length, because an unset Order slot comes
			// back as null.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Barrier write as in A; passing a wrapper here makes the curve share that native
			// array, not a copy of it.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Order)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? Cofactor
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Cofactor));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// Zero slot maps to null; a set slot is wrapped as a byte array through the pool.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Cofactor)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? Seed
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Seed));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// Seed follows the same null-or-pooled-wrapper rule as the other byte-array slots.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Seed)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppSystem.Security.Cryptography.ECCurve.ECCurveType CurveType
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveType));
			// The enum is stored inline as a plain value, so it is read by casting the slot
			// address; there is no null case and no pool lookup.
			return *(global::Il2CppSystem.Security.Cryptography.ECCurve.ECCurveType*)intPtr;
		}
		set
		{
			// The enum is written straight into the slot with no write barrier, because no object
			// reference is stored.
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			*(global::Il2CppSystem.Security.Cryptography.ECCurve.ECCurveType*)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_CurveType)) = value;
		}
	}

	/// <summary>
	/// The outer nullable is never null from this getter, since a new wrapper is always
	/// constructed; whether a hash name is present has to be read from the wrapped native nullable.
	/// </summary>
	public global::Il2CppSystem.Nullable<global::Il2CppSystem.Security.Cryptography.HashAlgorithmName>? Hash
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Hash));
			// Boxes the native nullable struct at the field address into a fresh copy, so changes
			// made through the result do not reach this curve.
			return new global::Il2CppSystem.Nullable<global::Il2CppSystem.Security.Cryptography.HashAlgorithmName>(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Nullable<global::Il2CppSystem.Security.Cryptography.HashAlgorithmName>>.NativeClassPtr, (nint)intPtr));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? Polynomial
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Polynomial));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// Polynomial uses the same zero-to-null rule; a set slot yields the pooled byte-array
			// wrapper.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Polynomial)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? Prime
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Prime));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// Prime is read like the other array slots: null when the slot is zero, otherwise a
			// pooled wrapper.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Prime)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Backing slot accessed directly, bypassing the native Oid getter; writing it only replaces
	/// the stored reference and runs no native code.
	/// </summary>
	public global::Il2CppSystem.Security.Cryptography.Oid? _oid
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__oid));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// Zero maps to null, otherwise the stored native Oid is wrapped through the pool.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Security.Cryptography.Oid>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__oid)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppSystem.Security.Cryptography.Oid? Oid
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(2)]
		[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 796884, RefRangeEnd = 796886, XrefRangeStart = 796879, XrefRangeEnd = 796884, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Instance methods of a value type take a pointer to the unboxed data, so the box is
			// unboxed before the native getter is invoked with no arguments; a native exception
			// comes back in ex.
			var calcReturn = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Oid_Public_get_Oid_0, global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var ex);
			// Rethrows any native exception before the return value is used, so a failed call
			// never reaches the null check below.
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
			// The native getter's result is an object reference: zero becomes null, anything else
			// a pooled Oid wrapper.
			return calcReturn == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppSystem.Security.Cryptography.Oid>(calcReturn);
		}
	}

	public bool IsNamed
	{
		[global::Il2CppInterop.Common.Attributes.CallerCount(2)]
		[global::Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 796886, RefRangeEnd = 796888, XrefRangeStart = 796886, XrefRangeEnd = 796886, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Invoked the same way as Oid, on the unboxed curve data and with no arguments.
			var calcReturn = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsNamed_Public_get_Boolean_0, global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out var ex);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(ex);
			// The runtime returns value-type results boxed, so the bool is read from the unboxed
			// data of the returned object.
			return *(bool*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(calcReturn);
		}
	}

	/// <summary>
	/// Wraps an existing native box, such as the copy produced by ECParameters.Curve, without
	/// allocating.
	/// </summary>
	public ECCurve(nint pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Allocates a fresh native box of the curve class and wraps it, giving a standalone instance
	/// rather than one embedded in another struct.
	/// </summary>
	public ECCurve() : base(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr))
	{
	}

	/// <summary>
	/// Runs before any instance exists, so every accessor can rely on the handles below.
	/// </summary>
	static ECCurve()
	{
		// The class pointer is stored first because the class init call and every field and method
		// lookup below pass it.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "System.Security.Cryptography", "ECCurve");
		// Runs the native class initialisation before any handle is taken from the class.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr);
		NativeFieldInfoPtr_A = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "A");
		NativeFieldInfoPtr_B = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "B");
		NativeFieldInfoPtr_G = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "G");
		NativeFieldInfoPtr_Order = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "Order");
		NativeFieldInfoPtr_Cofactor = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "Cofactor");
		NativeFieldInfoPtr_Seed = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "Seed");
		NativeFieldInfoPtr_CurveType = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "CurveType");
		NativeFieldInfoPtr_Hash = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "Hash");
		NativeFieldInfoPtr_Polynomial = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "Polynomial");
		NativeFieldInfoPtr_Prime = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "Prime");
		NativeFieldInfoPtr__oid = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, "_oid");
		// Both getters are resolved by metadata token rather than by name.
		NativeMethodInfoPtr_get_Oid_Public_get_Oid_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, 100663334);
		NativeMethodInfoPtr_get_IsNamed_Public_get_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, 100663335);
	}
}

/// <summary>
/// Wraps a boxed native parameter set that embeds a point and a curve by value and refers to a byte
/// array by reference.
/// </summary>
public sealed unsafe class ECParameters : global::Il2CppSystem.ValueType
{
	private static readonly nint NativeFieldInfoPtr_Q;

	private static readonly nint NativeFieldInfoPtr_D;

	private static readonly nint NativeFieldInfoPtr_Curve;

	public global::Il2CppSystem.Security.Cryptography.ECPoint? Q
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Q));
			// Q is copied out into a new boxed ECPoint, so assigning its X or Y does not alter the
			// point stored in these parameters.
			return new global::Il2CppSystem.Security.Cryptography.ECPoint(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECPoint>.NativeClassPtr, (nint)intPtr));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? D
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_D));
			// D is a reference slot: zero yields null, otherwise the pooled byte-array wrapper.
			var fieldValue = *(global::System.IntPtr*)intPtr;
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Barrier write, so the parameters keep a live reference to the native array that
			// value wraps.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_D)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppSystem.Security.Cryptography.ECCurve? Curve
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Curve));
			// Boxes a copy of the whole embedded curve. Setting Prime on the result writes into
			// the copy's box, and the parameters' own curve keeps its old array.
			return new global::Il2CppSystem.Security.Cryptography.ECCurve(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECCurve>.NativeClassPtr, (nint)intPtr));
		}
	}

	/// <summary>
	/// Wraps an existing boxed parameter set without allocating.
	/// </summary>
	public ECParameters(nint pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native box of the parameters class and wraps it.
	/// </summary>
	public ECParameters() : base(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECParameters>.NativeClassPtr))
	{
	}

	/// <summary>
	/// The class pointer is set and initialised before the three field handles are looked up from
	/// it.
	/// </summary>
	static ECParameters()
	{
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECParameters>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "System.Security.Cryptography", "ECParameters");
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECParameters>.NativeClassPtr);
		NativeFieldInfoPtr_Q = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECParameters>.NativeClassPtr, "Q");
		NativeFieldInfoPtr_D = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECParameters>.NativeClassPtr, "D");
		NativeFieldInfoPtr_Curve = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECParameters>.NativeClassPtr, "Curve");
	}
}

/// <summary>
/// Wraps a boxed native point with two array fields and no native methods; ECCurve.G and
/// ECParameters.Q hand out boxed copies of this type.
/// </summary>
public sealed unsafe class ECPoint : global::Il2CppSystem.ValueType
{
	private static readonly nint NativeFieldInfoPtr_X;

	private static readonly nint NativeFieldInfoPtr_Y;

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? X
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_X));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// A zero coordinate slot reads as null, otherwise it is wrapped through the pool.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing through the barrier on a copy obtained from G or Q changes only that copy's
			// box.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_X)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>? Y
	{
		get
		{
			var intPtr = System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Y));
			var fieldValue = *(global::System.IntPtr*)intPtr;
			// Y is read like X: zero gives null, otherwise a pooled byte-array wrapper.
			return fieldValue == global::System.IntPtr.Zero ? null : global::Il2CppInterop.Runtime.Runtime.Il2CppObjectPool.Get<global::Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte>>(fieldValue);
		}
		set
		{
			var intPtr = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)System.Runtime.CompilerServices.Unsafe.Add<byte>((void*)intPtr, (int)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Y)), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Wraps an existing boxed point, such as one produced by il2cpp_value_box in the getters
	/// above.
	/// </summary>
	public ECPoint(nint pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Allocates a standalone native point box and wraps it.
	/// </summary>
	public ECPoint() : base(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECPoint>.NativeClassPtr))
	{
	}

	static ECPoint()
	{
		// Resolved from System.Core.dll and initialised before the X and Y handles are looked up
		// from it.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECPoint>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "System.Security.Cryptography", "ECPoint");
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECPoint>.NativeClassPtr);
		NativeFieldInfoPtr_X = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECPoint>.NativeClassPtr, "X");
		NativeFieldInfoPtr_Y = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Security.Cryptography.ECPoint>.NativeClassPtr, "Y");
	}
}
