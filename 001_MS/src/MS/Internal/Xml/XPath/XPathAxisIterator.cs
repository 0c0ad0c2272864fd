/*
 * Wraps a native XPathAxisIterator object from System.Xml.dll so managed code can read and write
 * its fields and call its members. The static constructor first resolves the native class, then
 * looks up field handles by name and method handles by token; every accessor depends on those
 * handles. Field properties find each field by adding its runtime offset to the object's native
 * address. Current, CurrentPosition and Matches call the native method through
 * il2cpp_runtime_invoke and turn any native exception into a managed one.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath;

/// <summary>
/// Managed view of the native class; the instance holds only a pointer, and all state lives in the
/// native object.
/// </summary>
public class XPathAxisIterator : XPathNodeIterator
{
	/// <summary>
	/// Native field-info handles, set once in the static constructor; each accessor passes its
	/// handle to il2cpp_field_get_offset to find where the field sits inside the object.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_nav;

	private static readonly nint NativeFieldInfoPtr_type;

	private static readonly nint NativeFieldInfoPtr_name;

	private static readonly nint NativeFieldInfoPtr_uri;

	private static readonly nint NativeFieldInfoPtr_position;

	private static readonly nint NativeFieldInfoPtr_matchSelf;

	private static readonly nint NativeFieldInfoPtr_first;

	/// <summary>
	/// Native method handles looked up by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_Boolean_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_XPathNodeType_Boolean_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_String_String_Boolean_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathAxisIterator_0;

	private static readonly nint NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;

	private static readonly nint NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_Matches_Protected_Virtual_New_Boolean_0;

	/// <summary>
	/// Wraps a native object that already exists, without allocating or running any native
	/// constructor.
	/// </summary>
	public XPathAxisIterator(nint pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Marked obsolete in favour of Il2CppType.Of&lt;T&gt;(); it builds a runtime Type from the
	/// class pointer resolved in the static constructor.
	/// </summary>
	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public new static global::Il2CppSystem.Type Il2CppType => global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr));

	/// <summary>
	/// Reference field; the getter dereferences the stored pointer and the setter stores through
	/// the GC write barrier.
	/// </summary>
	public unsafe global::Il2CppSystem.Xml.XPath.XPathNavigator nav
	{
		get
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr value;
			// A zero pointer maps to null; otherwise a new wrapper object is made on every read,
			// so two reads of the same native navigator give different managed objects.
			global::Il2CppSystem.Xml.XPath.XPathNavigator result = (((value = *(global::System.IntPtr*)(num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_nav))) == global::System.IntPtr.Zero) ? null : new global::Il2CppSystem.Xml.XPath.XPathNavigator(value));
			return result;
		}
		set
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write goes through il2cpp_gc_wbarrier_set_field rather than a raw store so the
			// native garbage collector records the new reference held by this object.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_nav), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Value-type field read and written in place, so no write barrier is needed.
	/// </summary>
	public unsafe global::Il2CppSystem.Xml.XPath.XPathNodeType type
	{
		get
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppSystem.Xml.XPath.XPathNodeType result = *(global::Il2CppSystem.Xml.XPath.XPathNodeType*)(num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_type));
			return result;
		}
		set
		{
			*(global::Il2CppSystem.Xml.XPath.XPathNodeType*)(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_type)) = value;
		}
	}

	/// <summary>
	/// String field kept as a native string; each access converts between native and managed form.
	/// </summary>
	public unsafe string name
	{
		get
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reads the native string pointer at the field's offset and copies it into a new
			// managed string on each call.
			string result = global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)(num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_name)));
			return result;
		}
		set
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Converts the managed string to a new native string and stores it with the write
			// barrier, because a string is a reference the collector must track.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_name), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string uri
	{
		get
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			string result = global::Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)(num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_uri)));
			return result;
		}
		set
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_uri), global::Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Plain int field read and written directly at its offset.
	/// </summary>
	public unsafe int position
	{
		get
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			int result = *(int*)(num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_position));
			return result;
		}
		set
		{
			*(int*)(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_position)) = value;
		}
	}

	/// <summary>
	/// Bool field stored as one byte: the getter treats any nonzero byte as true, and the setter
	/// writes 1 or 0.
	/// </summary>
	public unsafe bool matchSelf
	{
		get
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			bool result = *(byte*)(num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_matchSelf)) != 0;
			return result;
		}
		set
		{
			*(byte*)(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_matchSelf)) = (byte)(value ? 1 : 0);
		}
	}

	/// <summary>
	/// Stored the same way as matchSelf, as one byte where nonzero means true.
	/// </summary>
	public unsafe bool first
	{
		get
		{
			nint num = global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			bool result = *(byte*)(num + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_first)) != 0;
			return result;
		}
		set
		{
			*(byte*)(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(XPathAxisIterator.NativeFieldInfoPtr_first)) = (byte)(value ? 1 : 0);
		}
	}

	/// <summary>
	/// Runs before any member of this wrapper is used, so every handle is set before the first
	/// field access or call.
	/// </summary>
	static XPathAxisIterator()
	{
		// The assembly, namespace and class names must match the native metadata exactly, or the
		// lookup fails and every later handle is resolved against a bad class pointer.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathAxisIterator");
		// Runs the native class initializer before any field or method handle is resolved or used.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr);
		// Fields are looked up by their native names, so these strings must match the native field
		// names.
		XPathAxisIterator.NativeFieldInfoPtr_nav = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, "nav");
		XPathAxisIterator.NativeFieldInfoPtr_type = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, "type");
		XPathAxisIterator.NativeFieldInfoPtr_name = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, "name");
		XPathAxisIterator.NativeFieldInfoPtr_uri = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, "uri");
		XPathAxisIterator.NativeFieldInfoPtr_position = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, "position");
		XPathAxisIterator.NativeFieldInfoPtr_matchSelf = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, "matchSelf");
		XPathAxisIterator.NativeFieldInfoPtr_first = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, "first");
		// Methods are looked up by metadata token, so each token must belong to the method its
		// handle is named for.
		XPathAxisIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, 100663746);
		XPathAxisIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_XPathNodeType_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, 100663747);
		XPathAxisIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_String_String_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, 100663748);
		XPathAxisIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathAxisIterator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, 100663749);
		XPathAxisIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, 100663750);
		XPathAxisIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, 100663751);
		XPathAxisIterator.NativeMethodInfoPtr_get_Matches_Protected_Virtual_New_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr, 100663752);
	}

	/// <summary>
	/// Copy constructor: allocates a new native object of this class, then runs the native
	/// constructor with the given iterator as its only argument.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150815, XrefRangeEnd = 150816, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe XPathAxisIterator(XPathAxisIterator it)
		: this(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<XPathAxisIterator>.NativeClassPtr))
	{
		global::System.IntPtr zero = global::System.IntPtr.Zero;
		// A one-slot argument array on the stack holding the native pointer of the source
		// iterator.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(it);
		// The constructor handle is invoked directly, not through virtual lookup; any native
		// exception is written into zero.
		global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(XPathAxisIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathAxisIterator_0, global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref zero);
		// Rethrows a native exception from the constructor as a managed exception before the new
		// wrapper is returned.
		global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
	}

	/// <summary>
	/// Dispatches through il2cpp_object_get_virtual_method, so a native subclass override of
	/// Current runs rather than this class's own version.
	/// </summary>
	public override unsafe XPathNavigator Current
	{
		[CallerCount(64)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr zero = global::System.IntPtr.Zero;
			void** args = null;
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), XPathAxisIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref zero);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
			// A null native navigator maps to null; otherwise a new wrapper is made around the
			// returned pointer.
			XPathNavigator result = ((intPtr == global::System.IntPtr.Zero) ? null : new XPathNavigator(intPtr));
			return result;
		}
	}

	/// <summary>
	/// Uses the same virtual dispatch as Current; the int comes back boxed from
	/// il2cpp_runtime_invoke.
	/// </summary>
	public override unsafe int CurrentPosition
	{
		[CallerCount(14)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr zero = global::System.IntPtr.Zero;
			void** args = null;
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), XPathAxisIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref zero);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
			// Unboxes the returned object and reads the int from it; a native exception has
			// already been raised by the line before.
			int result = *(int*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr);
			return result;
		}
	}

	/// <summary>
	/// A protected native member exposed here as a public virtual property; the call is resolved
	/// against the object's actual native type.
	/// </summary>
	public virtual unsafe bool Matches
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150816, XrefRangeEnd = 150818, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			global::System.IntPtr zero = global::System.IntPtr.Zero;
			void** args = null;
			global::System.IntPtr intPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), XPathAxisIterator.NativeMethodInfoPtr_get_Matches_Protected_Virtual_New_Boolean_0), global::Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref zero);
			global::Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(zero);
			// The boxed bool is read as one byte, and any nonzero value counts as true.
			bool result = *(byte*)global::Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr) != 0;
			return result;
		}
	}
}
