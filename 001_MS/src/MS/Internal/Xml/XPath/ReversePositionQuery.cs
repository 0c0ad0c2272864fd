/*
 * Lets managed code use a native IL2CPP object of the System.Xml class
 * MS.Internal.Xml.XPath.ReversePositionQuery through Il2CppInterop. The static constructor
 * resolves the native class and its method pointers once, before any member can run. Each
 * constructor, method and getter then packs its arguments into a pointer array and calls
 * il2cpp_runtime_invoke on this object's native pointer. After each call, any native exception is
 * rethrown. Value results are unboxed from the returned object, and reference results are wrapped
 * in new proxies.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath
{
	/// <summary>
	/// Holds no managed state; every member reads or changes the native object behind the pointer
	/// kept by the base wrapper.
	/// </summary>
	public sealed class ReversePositionQuery : ForwardPositionQuery
	{
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Builds a System.Type from the class pointer that the static constructor stored.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr));
			}
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150586, XrefRangeEnd = 150587, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ReversePositionQuery(Query input) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr))
		{
			// Allocates the native object first and binds it through the pointer constructor, then
			// runs the native constructor on it with input as the single argument.
			IntPtr exception = default(IntPtr);
			void** args = stackalloc void*[1];
			*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(input);
			IL2CPP.il2cpp_runtime_invoke(ReversePositionQuery.NativeMethodInfoPtr__ctor_Public_Void_Query_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
			// Rethrows as a managed exception when the native call reported one; otherwise does
			// nothing.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150587, XrefRangeEnd = 150588, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ReversePositionQuery(ReversePositionQuery other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr))
		{
			// Runs the native copy constructor on a freshly allocated object, passing other as the
			// single argument.
			IntPtr exception = default(IntPtr);
			void** args = stackalloc void*[1];
			*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(other);
			IL2CPP.il2cpp_runtime_invoke(ReversePositionQuery.NativeMethodInfoPtr__ctor_Private_Void_ReversePositionQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150588, XrefRangeEnd = 150591, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override XPathNodeIterator Clone()
		{
			IntPtr exception = default(IntPtr);
			void** args = null;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(ReversePositionQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A null native result gives null; otherwise the result is wrapped as a plain
			// XPathNodeIterator proxy, not as a ReversePositionQuery.
			return (result == IL2CPP.Il2CppObjectBaseToPtr(null)) ? null : new XPathNodeIterator(result);
		}

		public unsafe override int CurrentPosition
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150591, XrefRangeEnd = 150592, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IntPtr exception = default(IntPtr);
				void** args = null;
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(ReversePositionQuery.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// The native getter returns a boxed Int32, so the value is read straight from the
				// unboxed payload.
				return *(int*)IL2CPP.il2cpp_object_unbox(result);
			}
		}

		public unsafe override QueryProps Properties
		{
			[CallerCount(0)]
			get
			{
				IntPtr exception = default(IntPtr);
				void** args = null;
				IntPtr result = IL2CPP.il2cpp_runtime_invoke(ReversePositionQuery.NativeMethodInfoPtr_get_Properties_Public_Virtual_QueryProps_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// QueryProps comes back boxed as well and is read from its unboxed payload the
				// same way.
				return *(QueryProps*)IL2CPP.il2cpp_object_unbox(result);
			}
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor; the other
		/// constructors chain here after allocating.
		/// </summary>
		public ReversePositionQuery(IntPtr pointer) : base(pointer)
		{
		}

		static ReversePositionQuery()
		{
			// Finds the class by assembly, namespace and name, and initializes it natively before
			// its methods are looked up.
			Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ReversePositionQuery");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr);
			// Resolves each method by metadata token and caches it in a readonly field shared by
			// all instances.
			ReversePositionQuery.NativeMethodInfoPtr__ctor_Public_Void_Query_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr, 100663673);
			ReversePositionQuery.NativeMethodInfoPtr__ctor_Private_Void_ReversePositionQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr, 100663674);
			ReversePositionQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr, 100663675);
			ReversePositionQuery.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr, 100663676);
			ReversePositionQuery.NativeMethodInfoPtr_get_Properties_Public_Virtual_QueryProps_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ReversePositionQuery>.NativeClassPtr, 100663677);
		}

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Query_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_ReversePositionQuery_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Properties_Public_Virtual_QueryProps_0;
	}
}
