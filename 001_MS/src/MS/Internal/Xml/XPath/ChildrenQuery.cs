/*
 * Wraps a native ChildrenQuery object that lives in the IL2CPP runtime, so managed code can read
 * and write its iterator field and call its copy constructor, Reset, Advance and Clone. The static
 * constructor has to run first. It resolves the native class and caches the field and method
 * handles that every member below depends on. Each call turns the wrapper into its native pointer,
 * invokes the native method through il2cpp_runtime_invoke and rethrows any native exception via
 * Il2CppException. A non-zero returned pointer is then wrapped in a new managed object.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime;

namespace MS.Internal.Xml.XPath
{
	public class ChildrenQuery : BaseAxisQuery
	{
		/// <summary>
		/// Native field handle for iterator; the field's offset is fetched from it on every get and
		/// set rather than stored.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_iterator;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_ChildrenQuery_0;

		private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

		public unsafe XPathNodeIterator iterator
		{
			get
			{
				// Reads the raw object pointer stored at the field's offset inside the native
				// object; a zero pointer means the field holds no iterator, so the getter returns
				// null instead of wrapping it.
				IntPtr intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ChildrenQuery.NativeFieldInfoPtr_iterator));
				if (intPtr == IntPtr.Zero)
				{
					return null;
				}
				return new XPathNodeIterator(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores through il2cpp_gc_wbarrier_set_field rather than a plain pointer write,
				// so the native garbage collector records the new reference held by this object.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ChildrenQuery.NativeFieldInfoPtr_iterator), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Allocates a fresh native object via the pointer constructor, then runs the native copy
		/// constructor on it, passing other's native pointer as the single entry of a one-slot
		/// argument array.
		/// </summary>
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 149456, RefRangeEnd = 149459, XrefRangeStart = 149451, XrefRangeEnd = 149456, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ChildrenQuery(ChildrenQuery other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(other);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ChildrenQuery.NativeMethodInfoPtr__ctor_Protected_Void_ChildrenQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
			// Turns an exception reported by the native constructor through intPtr into a managed
			// exception.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149459, XrefRangeEnd = 149461, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe void Reset()
		{
			// Only fails fast when this is null; the returned pointer is discarded.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// The method is resolved through il2cpp_object_get_virtual_method, so a derived native
			// type's Reset override runs rather than always ChildrenQuery's.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ChildrenQuery.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149461, XrefRangeEnd = 149470, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe XPathNavigator Advance()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// Dispatches virtually in the same way as Reset, so an override of Advance in a native
			// subclass is the one called.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ChildrenQuery.NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero return from the native Advance is passed on as null rather than wrapped.
			if (intPtr2 == IntPtr.Zero)
			{
				return null;
			}
			return new XPathNavigator(intPtr2);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149470, XrefRangeEnd = 149473, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// Virtual dispatch again; the native Clone's result comes back as a raw pointer and is
			// wrapped as an XPathNodeIterator.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), ChildrenQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			if (intPtr2 == IntPtr.Zero)
			{
				return null;
			}
			return new XPathNodeIterator(intPtr2);
		}

		static ChildrenQuery()
		{
			// Finds the native class by assembly, namespace and name, then initializes it so its
			// static state is ready before any handle is fetched.
			Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ChildrenQuery");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr);
			ChildrenQuery.NativeFieldInfoPtr_iterator = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr, "iterator");
			// Method handles are looked up by metadata token on the resolved class.
			ChildrenQuery.NativeMethodInfoPtr__ctor_Public_Void_Query_String_String_XPathNodeType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr, 100663384);
			ChildrenQuery.NativeMethodInfoPtr__ctor_Protected_Void_ChildrenQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr, 100663385);
			ChildrenQuery.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr, 100663386);
			ChildrenQuery.NativeMethodInfoPtr_Advance_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr, 100663387);
			ChildrenQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr, 100663388);
		}

		/// <summary>
		/// Wraps an existing native object without allocating; the allocating constructor chains to
		/// it after il2cpp_object_new.
		/// </summary>
		public ChildrenQuery(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public new static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Builds a runtime Type from the cached native class pointer.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ChildrenQuery>.NativeClassPtr));
			}
		}
	}
}
