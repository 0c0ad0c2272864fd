/*
 * Exposes a native XPathNodeIterator object living in the IL2CPP runtime as a managed proxy,
 * reaching its state through Il2CppInterop calls and raw memory reads. The static constructor runs
 * once, before any other member is used: it resolves the class pointer, then the count field and
 * each method's info pointer. Each method or property getter then calls il2cpp_runtime_invoke with
 * no arguments and rethrows any native exception captured in the out slot. After that, it either
 * unboxes the returned value or wraps the returned pointer in a new proxy, turning zero into null.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Xml.XPath;

public partial class XPathNodeIterator : Object
{
	/// <summary>
	/// Field info pointer for the native count field; the count property turns it into a byte
	/// offset from the object's start on each access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_count;

	/// <summary>
	/// Unlike the other methods, this one is invoked as it is rather than through
	/// il2cpp_object_get_virtual_method, so System_ICloneable_Clone runs the method this token
	/// names, not a per-object override.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_System_ICloneable_Clone_Private_Virtual_Final_New_Object_0;

	private static readonly nint NativeMethodInfoPtr_Clone_Public_Abstract_Virtual_New_XPathNodeIterator_0;

	private static readonly nint NativeMethodInfoPtr_MoveNext_Public_Abstract_Virtual_New_Boolean_0;

	private static readonly nint NativeMethodInfoPtr_get_Current_Public_Abstract_Virtual_New_XPathNavigator_0;

	private static readonly nint NativeMethodInfoPtr_get_CurrentPosition_Public_Abstract_Virtual_New_Int32_0;

	private static readonly nint NativeMethodInfoPtr_get_Count_Public_Virtual_New_Int32_0;

	private static readonly nint NativeMethodInfoPtr_GetEnumerator_Public_Virtual_New_IEnumerator_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	[System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Type Il2CppType => Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr));

	public virtual unsafe XPathNavigator Current
	{
		[CallerCount(0)]
		get
		{
			// The result is discarded; the call only makes the getter throw up front when this
			// proxy holds no native pointer.
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			nint val = default(nint);
			nint* param = null;
			// The getter is looked up on the native object's actual class, so a subclass's
			// override of the abstract getter is the one that runs.
			nint val2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_Current_Public_Abstract_Virtual_New_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			// A zero pointer means the native getter returned null; otherwise each read builds a
			// fresh proxy, so two reads of the same navigator yield different managed objects.
			if (val2 != 0)
			{
				return new XPathNavigator(val2);
			}
			return null;
		}
	}

	public virtual unsafe int CurrentPosition
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			nint val = default(nint);
			nint* param = null;
			nint ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_CurrentPosition_Public_Abstract_Virtual_New_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			// The int comes back boxed; il2cpp_object_unbox yields a pointer to its payload, which
			// is read directly.
			return *(int*)IL2CPP.il2cpp_object_unbox(ptr);
		}
	}

	public virtual unsafe int Count
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			nint val = default(nint);
			nint* param = null;
			nint ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_Count_Public_Virtual_New_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			return *(int*)IL2CPP.il2cpp_object_unbox(ptr);
		}
	}

	/// <summary>
	/// Reads and writes the native int in place at the resolved field offset, with no runtime
	/// invoke. No write barrier is needed because the field holds no object reference.
	/// </summary>
	public unsafe int count
	{
		get
		{
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_count));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_count)) = value;
		}
	}

	[CallerCount(9)]
	[CachedScanResults(RefRangeStart = 166768, RefRangeEnd = 166777, XrefRangeStart = 166768, XrefRangeEnd = 166768, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe Object System_ICloneable_Clone()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		nint val = default(nint);
		nint* param = null;
		nint val2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_ICloneable_Clone_Private_Virtual_Final_New_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
		if (val2 != 0)
		{
			// The result is wrapped as a plain Object proxy whatever its native class is, so a
			// caller wanting an iterator must convert it.
			return new Object(val2);
		}
		return null;
	}

	[CallerCount(0)]
	public virtual unsafe XPathNodeIterator Clone()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		nint val = default(nint);
		nint* param = null;
		nint ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_Clone_Public_Abstract_Virtual_New_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
		if (ptr != 0)
		{
			// Wrapped as the base XPathNodeIterator proxy even when the native clone is a subclass
			// instance; the native object keeps its real class for later virtual lookups.
			return new XPathNodeIterator(ptr);
		}
		return null;
	}

	[CallerCount(0)]
	public virtual unsafe bool MoveNext()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		nint val = default(nint);
		nint* param = null;
		nint ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_MoveNext_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
		// The boxed native bool is unboxed and read as one byte.
		return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 166777, XrefRangeEnd = 166780, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public virtual unsafe global::Il2CppSystem.Collections.IEnumerator GetEnumerator()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
		nint val = default(nint);
		nint* param = null;
		nint val2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_GetEnumerator_Public_Virtual_New_IEnumerator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
		if (val2 != 0)
		{
			// The returned native enumerator is exposed only through the IEnumerator interface
			// proxy.
			return new global::Il2CppSystem.Collections.IEnumerator(val2);
		}
		return null;
	}

	/// <summary>
	/// The chained this(pointer) allocates the native object first, and the protected native
	/// constructor then runs on it. If that constructor throws, the exception propagates after
	/// allocation has already happened.
	/// </summary>
	[CallerCount(17)]
	[CachedScanResults(RefRangeStart = 166781, RefRangeEnd = 166798, XrefRangeStart = 166780, XrefRangeEnd = 166781, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe XPathNodeIterator()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr))
	{
		nint val = default(nint);
		nint* param = null;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
		Il2CppException.RaiseExceptionIfNecessary(val);
	}

	static XPathNodeIterator()
	{
		// The class pointer must be stored before class init and the lookups below, since every
		// one of them reads it.
		Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.XPath", "XPathNodeIterator");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr);
		NativeFieldInfoPtr_count = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, "count");
		NativeMethodInfoPtr_System_ICloneable_Clone_Private_Virtual_Final_New_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667275u);
		NativeMethodInfoPtr_Clone_Public_Abstract_Virtual_New_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667276u);
		NativeMethodInfoPtr_MoveNext_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667277u);
		NativeMethodInfoPtr_get_Current_Public_Abstract_Virtual_New_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667278u);
		NativeMethodInfoPtr_get_CurrentPosition_Public_Abstract_Virtual_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667279u);
		NativeMethodInfoPtr_get_Count_Public_Virtual_New_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667280u);
		NativeMethodInfoPtr_GetEnumerator_Public_Virtual_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667281u);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, 100667282u);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; used when the
	/// runtime hands back a pointer.
	/// </summary>
	public XPathNodeIterator(nint pointer)
		: base(pointer)
	{
	}
}
