/*
 * Exposes the native System.Xml class XPathDescendantIterator to managed code as a thin proxy over
 * an IL2CPP object pointer. The static constructor resolves the native class, initialises it and
 * caches the field and method handles, and every other member relies on those cached handles.
 * Calls go through il2cpp_runtime_invoke with an out slot for a native exception, which is
 * rethrown as managed before any return value is read. The level property does not call native
 * code: it reads and writes the int directly at the field's offset inside the native object.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath
{
	public class XPathDescendantIterator : XPathAxisIterator
	{
		/// <summary>
		/// Allocates a fresh native object through the pointer constructor, then runs the native
		/// copy constructor on it, passing the source iterator's pointer as the only argument.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150824, XrefRangeEnd = 150825, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe XPathDescendantIterator(XPathDescendantIterator it) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr))
		{
			// Receives the native exception pointer and stays zero when the call succeeds.
			IntPtr intPtr = default(IntPtr);
			// One stack slot holds the argument array the native invoke expects, here just the
			// source iterator.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(it);
			IL2CPP.il2cpp_runtime_invoke(XPathDescendantIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDescendantIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			// Rethrows a native exception before the new proxy can be used half-built.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Looks up the override on the object's runtime class, so a native subclass's Clone runs
		/// instead of this class's own.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150825, XrefRangeEnd = 150828, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public override unsafe XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// Clone takes no arguments, so a null argument array is passed.
			IntPtr* ptr = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDescendantIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			XPathNodeIterator result;
			// A zero pointer is native null and maps to a managed null rather than a proxy around
			// address zero.
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// The result is wrapped as the base XPathNodeIterator type, so a caller needing
				// XPathDescendantIterator members must wrap the pointer again.
				result = new XPathNodeIterator(intPtr2);
			}
			return result;
		}

		[CallerCount(0)]
		public override unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr* ptr = null;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDescendantIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The native call returns a boxed bool; unboxing yields a pointer to its value, which
			// is read directly.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2).ToPointer();
		}

		/// <summary>
		/// Runs once before any member is used; all handles below must be set before the proxies
		/// above can invoke anything.
		/// </summary>
		static XPathDescendantIterator()
		{
			Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathDescendantIterator");
			// Runs the native class's own static initialiser before any of its members are
			// touched.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr);
			XPathDescendantIterator.NativeFieldInfoPtr_level = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr, "level");
			// Method handles are looked up by metadata token rather than by name.
			XPathDescendantIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_XPathNodeType_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr, 100663758);
			XPathDescendantIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_String_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr, 100663759);
			XPathDescendantIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDescendantIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr, 100663760);
			XPathDescendantIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr, 100663761);
			XPathDescendantIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr, 100663762);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor.
		/// </summary>
		public XPathDescendantIterator(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathDescendantIterator>.NativeClassPtr));
			}
		}

		public unsafe int level
		{
			get
			{
				// The field offset is fetched on each access and added to the object's base
				// address; a value of 3, for example, is stored there as four bytes of int.
				return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(XPathDescendantIterator.NativeFieldInfoPtr_level));
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + IL2CPP.il2cpp_field_get_offset(XPathDescendantIterator.NativeFieldInfoPtr_level)) = value;
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr_level;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_XPathNodeType_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_String_String_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathDescendantIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;
	}
}
