/*
 * Wraps the native IL2CPP XPathSelfQuery, a BaseAxisQuery, so managed code can copy it, advance it
 * and clone it. The static constructor resolves the class pointer and method handles by token
 * before any other member runs. Each member then calls its native method through
 * il2cpp_runtime_invoke and turns a reported native exception into a managed throw. Unlike
 * XPathSelectionIterator, Advance and Clone call their stored method handles directly, without a
 * virtual-method lookup.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath
{
	public sealed class XPathSelfQuery : BaseAxisQuery
	{
		/// <summary>
		/// Allocates a native object through this(IntPtr), then runs the native copy constructor
		/// with other as its single argument.
		/// </summary>
		[CallerCount(0)]
		public unsafe XPathSelfQuery(XPathSelfQuery other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(other);
			// A non-zero intPtr after the call carries the native exception, which is then raised.
			IL2CPP.il2cpp_runtime_invoke(MethodInfoPtrXPathSelfQueryXPathSelfQueryOther, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				return;
			}
		}

		[CallerCount(0)]
		public override unsafe XPathNavigator Advance()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** ptr = null;
			// Invokes MethodInfoPtrAdvance directly, with no per-object override lookup.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(MethodInfoPtrAdvance, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}
			XPathNavigator result;
			// A zero result becomes null, and any other pointer becomes a new XPathNavigator
			// wrapper.
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new XPathNavigator(intPtr2);
			}
			return result;
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151321, XrefRangeEnd = 151324, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** ptr = null;
			// Direct call like Advance. The native copy is wrapped as a base XPathNodeIterator.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(MethodInfoPtrClone, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}
			XPathNodeIterator result;
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new XPathNodeIterator(intPtr2);
			}
			return result;
		}

		static XPathSelfQuery()
		{
			// Resolves the class before the method handles, since GetIl2CppMethodByToken looks the
			// tokens up on that class pointer.
			Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathSelfQuery");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr);
			MethodInfoPtrXPathSelfQueryQueryStringStringXPathNodeType = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr, 100663832);
			MethodInfoPtrXPathSelfQueryXPathSelfQueryOther = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr, 100663833);
			MethodInfoPtrAdvance = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr, 100663834);
			MethodInfoPtrClone = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr, 100663835);
		}

		/// <summary>
		/// Wraps an existing native object without allocating. The copy constructor chains here
		/// after il2cpp_object_new.
		/// </summary>
		public XPathSelfQuery(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static global::Il2CppSystem.Type Il2CppType
		{
			get
			{
				return global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathSelfQuery>.NativeClassPtr));
			}
		}

		private static readonly IntPtr MethodInfoPtrXPathSelfQueryQueryStringStringXPathNodeType;

		private static readonly IntPtr MethodInfoPtrXPathSelfQueryXPathSelfQueryOther;

		private static readonly IntPtr MethodInfoPtrAdvance;

		private static readonly IntPtr MethodInfoPtrClone;
	}
}
