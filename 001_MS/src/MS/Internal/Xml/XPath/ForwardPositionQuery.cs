/*
 * Wraps a native runtime XPath query class so managed code can create it, evaluate it and clone
 * it. The static constructor looks up the native class and four method handles. Each constructor
 * and method then packs its argument pointers into a small array and asks the runtime to invoke
 * the matching handle. Any native exception is rethrown, and any returned pointer is wrapped in a
 * managed object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath;

public class ForwardPositionQuery : CacheOutputQuery
{
	/// <summary>
	/// These handles are filled once in the static constructor, which the language runs before any
	/// member below can use them.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Query_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_ForwardPositionQuery_0;

	private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0;

	private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

	/// <summary>
	/// Allocates a new native object through the pointer constructor, then runs the native
	/// constructor on it with the given input query.
	/// </summary>
	[CallerCount(3)]
	public unsafe ForwardPositionQuery(Query input)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// The runtime reads the arguments from this one-slot array of object pointers.
		void** intPtr2 = stackalloc void*[1];
		*intPtr2 = (void*)IL2CPP.Il2CppObjectBaseToPtr(input);
		IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Query_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
		// A non-zero exception pointer from the invoke means the native constructor threw, and it
		// surfaces here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Builds a new native object and runs the native constructor that takes another instance of
	/// this class.
	/// </summary>
	[CallerCount(2)]
	public unsafe ForwardPositionQuery(ForwardPositionQuery other)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		void** intPtr2 = stackalloc void*[1];
		*intPtr2 = (void*)IL2CPP.Il2CppObjectBaseToPtr(other);
		IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_ForwardPositionQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149730, XrefRangeEnd = 149734, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override Il2CppSystem.Object Evaluate(Il2CppSystem.Xml.XPath.XPathNodeIterator context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		void** arguments = stackalloc void*[1];
		*arguments = (void*)IL2CPP.Il2CppObjectBaseToPtr(context);
		// The handle is resolved against the object's actual runtime class, so a subclass override
		// of Evaluate runs, whereas the constructors invoke their handles directly.
		IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), arguments, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// A zero pointer becomes null; otherwise the result is wrapped as a plain object, not as
		// its concrete type.
		return (result == IntPtr.Zero) ? null : new Il2CppSystem.Object(result);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149734, XrefRangeEnd = 149737, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		// Clone takes no arguments, so no argument array is passed.
		void** arguments = null;
		IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), arguments, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return (result == IntPtr.Zero) ? null : new Il2CppSystem.Xml.XPath.XPathNodeIterator(result);
	}

	static ForwardPositionQuery()
	{
		// The class is located by assembly, namespace and name, and initialised before its methods
		// are looked up by token.
		Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ForwardPositionQuery");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_Query_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr, 100663481);
		NativeMethodInfoPtr__ctor_Protected_Void_ForwardPositionQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr, 100663482);
		NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr, 100663483);
		NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr, 100663484);
	}

	/// <summary>
	/// Wraps an existing native object; the other constructors pass a newly allocated pointer
	/// through here.
	/// </summary>
	public ForwardPositionQuery(IntPtr pointer)
		: base(pointer)
	{
	}

	[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
	public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ForwardPositionQuery>.NativeClassPtr));
}
