/*
 * Wraps a native XPathChildIterator object, a subclass of the axis iterator, so it inherits the
 * field accessors and Current, CurrentPosition and Matches from the XPathAxisIterator wrapper. The
 * static constructor resolves this class and its method handles. The constructors allocate a
 * native object and run the matching native constructor with marshalled arguments. Clone and
 * MoveNext call the native overrides through virtual dispatch and rethrow native exceptions as
 * managed ones.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath;

/// <summary>
/// Adds only constructors, Clone and MoveNext; all field state is reached through the base
/// wrapper's offset-based properties.
/// </summary>
public class XPathChildIterator : XPathAxisIterator
{
	/// <summary>
	/// Method handles for this class, set once by the static constructor from metadata tokens.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_XPathNodeType_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_String_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathChildIterator_0;

	private static readonly nint NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

	private static readonly nint NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;

	/// <summary>
	/// Wraps an existing native object without allocating or running a native constructor.
	/// </summary>
	public XPathChildIterator(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a native child iterator, then runs the native constructor with a navigator, a name
	/// and a namespace URI.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150819, XrefRangeEnd = 150820, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe XPathChildIterator(XPathNavigator nav, string name, string namespaceURI)
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr))
	{
		global::System.IntPtr zero = global::System.IntPtr.Zero;
		// Three-slot argument array in the order the native constructor expects: navigator, name,
		// namespace URI.
		void** ptr = stackalloc void*[3];
		*ptr = (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(nav);
		// Each managed string is copied into a new native string before the call.
		ptr[1] = (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
		ptr[2] = (void*)global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(namespaceURI);
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(XPathChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_String_String_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref zero);
		// A native exception from the constructor is rethrown here, before the new wrapper is
		// returned.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
	}

	/// <summary>
	/// Copy constructor: allocates a new native object and passes the source iterator's native
	/// pointer as the single argument.
	/// </summary>
	[CallerCount(0)]
	public unsafe XPathChildIterator(XPathChildIterator it)
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr))
	{
		global::System.IntPtr zero = global::System.IntPtr.Zero;
		void** ptr = stackalloc void*[1];
		*ptr = (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(it);
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(XPathChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathChildIterator_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref zero);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150820, XrefRangeEnd = 150823, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe XPathNodeIterator Clone()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr zero = global::System.IntPtr.Zero;
		void** args = null;
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), XPathChildIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref zero);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
		// The wrapper's type is XPathNodeIterator even when the native object is a child iterator,
		// so a plain C# cast of the result to XPathChildIterator throws; a zero pointer gives
		// null.
		XPathNodeIterator result = ((intPtr == global::System.IntPtr.Zero) ? null : new XPathNodeIterator(intPtr));
		return result;
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150823, XrefRangeEnd = 150824, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe bool MoveNext()
	{
		global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		global::System.IntPtr zero = global::System.IntPtr.Zero;
		void** args = null;
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), XPathChildIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref zero);
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
		// The boxed bool result is read as one byte, and any nonzero value means the iterator
		// moved to another node.
		bool result = *(byte*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr) != 0;
		return result;
	}

	/// <summary>
	/// Resolves the native class and runs its initializer before looking up the five method
	/// handles, which all need the class pointer.
	/// </summary>
	static XPathChildIterator()
	{
		// The class name must match the native metadata exactly for the lookup to succeed.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathChildIterator");
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr);
		XPathChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_XPathNodeType_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr, 100663753);
		XPathChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_String_String_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr, 100663754);
		XPathChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathChildIterator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr, 100663755);
		XPathChildIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr, 100663756);
		XPathChildIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr, 100663757);
	}

	/// <summary>
	/// Marked obsolete in favour of Il2CppType.Of&lt;T&gt;(); `new` hides the base wrapper's
	/// property of the same name.
	/// </summary>
	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public new static global::Il2CppSystem.Type Il2CppType => global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathChildIterator>.NativeClassPtr));
}
