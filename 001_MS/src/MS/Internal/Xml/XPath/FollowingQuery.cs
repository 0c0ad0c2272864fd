/*
 * Wraps a native IL2CPP `FollowingQuery` object from System.Xml so managed code can use it. The
 * static constructor resolves the native class, two field handles and method handles. Instance
 * members reach native data by these handles: `input` and `iterator` read and write raw field
 * slots at offsets looked up from the field handles. The copy constructor, `Reset`, `Advance` and
 * `Clone` invoke native methods through `il2cpp_runtime_invoke`, rethrow any native exception, and
 * wrap any non-zero returned pointer in a new managed proxy.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using IL2CPP = Il2CppInterop.Runtime.IL2CPP;
namespace MS.Internal.Xml.XPath;

public sealed class FollowingQuery : BaseAxisQuery
{
	/// <summary>
	/// Native field handle for `input`, set in the static constructor and used to look up the
	/// field's byte offset on each access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_input;

	private static readonly IntPtr NativeFieldInfoPtr_iterator;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_FollowingQuery_0;

	private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0;

	private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr));

	public unsafe Il2CppSystem.Xml.XPath.XPathNavigator input
	{
		get
		{
			// The field's address is the native object's base address plus the offset reported for
			// the `input` field handle.
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(FollowingQuery.NativeFieldInfoPtr_input));
			IntPtr intPtr = *(nint*)num;
			// A zero slot yields null; otherwise a new proxy is created on every read, so two
			// reads never return the same managed instance.
			return (intPtr == (IntPtr)0) ? null : new Il2CppSystem.Xml.XPath.XPathNavigator(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// The store goes through the GC write barrier so the native collector records the new
			// reference held in this object.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(FollowingQuery.NativeFieldInfoPtr_input)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
		}
	}

	public unsafe Il2CppSystem.Xml.XPath.XPathNodeIterator iterator
	{
		get
		{
			// Same offset arithmetic as `input`, using the `iterator` field handle.
			IntPtr num = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (nint)IL2CPP.il2cpp_field_get_offset(FollowingQuery.NativeFieldInfoPtr_iterator));
			IntPtr intPtr = *(nint*)num;
			return (intPtr == (IntPtr)0) ? null : new Il2CppSystem.Xml.XPath.XPathNodeIterator(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			// Stored through the write barrier, like `input`.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(FollowingQuery.NativeFieldInfoPtr_iterator)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149663, XrefRangeEnd = 149666, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe FollowingQuery(FollowingQuery other)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// The native call takes its arguments as an array of pointers; here it holds the single
		// `other` reference.
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)other);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(FollowingQuery.NativeMethodInfoPtr__ctor_Private_Void_FollowingQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)intPtr, ref exc);
		// Throws a managed exception if the native constructor reported one in `exc`.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public override unsafe void Reset()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		IntPtr exc = default(IntPtr);
		// Passes no argument array because the native method takes no parameters.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(FollowingQuery.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, ref exc);
		// Any native exception is rethrown here.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149666, XrefRangeEnd = 149671, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Advance()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		IntPtr exc = default(IntPtr);
		// The native `Advance` runs on this object with no arguments.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(FollowingQuery.NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero pointer from the native call becomes null; otherwise the result is wrapped in a
		// new navigator proxy.
		return (intPtr == (IntPtr)0) ? null : new Il2CppSystem.Xml.XPath.XPathNavigator(intPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149671, XrefRangeEnd = 149676, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		IntPtr exc = default(IntPtr);
		// The native `Clone` runs on this object with no arguments.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(FollowingQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero result becomes null; otherwise it is wrapped as an `XPathNodeIterator` proxy.
		return (intPtr == (IntPtr)0) ? null : new Il2CppSystem.Xml.XPath.XPathNodeIterator(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object at `pointer` without allocating or initializing anything.
	/// </summary>
	public FollowingQuery(IntPtr pointer)
		: base(pointer)
	{
	}

	static FollowingQuery()
	{
		// The class pointer is resolved first because every later field and method lookup takes it
		// as input.
		Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "FollowingQuery");
		// Runs the native class initializer before its fields and methods are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr);
		FollowingQuery.NativeFieldInfoPtr_input = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr, "input");
		FollowingQuery.NativeFieldInfoPtr_iterator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr, "iterator");
		// Method handles are found by metadata token on the class, not by name.
		FollowingQuery.NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr, 100663469);
		FollowingQuery.NativeMethodInfoPtr__ctor_Private_Void_FollowingQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr, 100663470);
		FollowingQuery.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr, 100663471);
		FollowingQuery.NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr, 100663472);
		FollowingQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<FollowingQuery>.NativeClassPtr, 100663473);
	}
}
