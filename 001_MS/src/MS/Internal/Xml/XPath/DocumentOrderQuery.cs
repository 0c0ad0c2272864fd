/*
 * Lets managed code create and call a document-order XPath query object that lives in the IL2CPP
 * runtime. The static constructor finds the native class and looks up four method handles by
 * metadata token. Each constructor allocates a native object and then runs the matching native
 * constructor through its handle. Evaluate and Clone pass their arguments as native pointers, turn
 * any native exception into a managed throw, and wrap a non-zero result pointer in a new managed
 * proxy, or return null for a zero pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem.Xml.XPath;

namespace MS.Internal.Xml.XPath
{
	public sealed class DocumentOrderQuery : CacheOutputQuery
	{
		/// <summary>
		/// Chains to the pointer constructor with a freshly allocated native object, then runs the
		/// native constructor on it with qyParent as its only argument.
		/// </summary>
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 149588, RefRangeEnd = 149591, XrefRangeStart = 149587, XrefRangeEnd = 149588, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe DocumentOrderQuery(Query qyParent) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			// A one-slot stack array holds the argument's native pointer, which
			// il2cpp_runtime_invoke receives as void**.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(qyParent);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DocumentOrderQuery.NativeMethodInfoPtr__ctor_Public_Void_Query_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			// Rethrows whatever native exception the invoke stored in exception, so a failed
			// native constructor is not silently ignored.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Follows the same allocate-then-invoke flow, but calls the private native constructor
		/// that takes another DocumentOrderQuery.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 149592, RefRangeEnd = 149594, XrefRangeStart = 149591, XrefRangeEnd = 149592, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe DocumentOrderQuery(DocumentOrderQuery other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(other);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DocumentOrderQuery.NativeMethodInfoPtr__ctor_Private_Void_DocumentOrderQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149594, XrefRangeEnd = 149597, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe override Il2CppSystem.Object Evaluate(XPathNodeIterator context)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(context);
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DocumentOrderQuery.NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The result is wrapped as the base Object type, so callers must convert it to
			// anything more specific themselves.
			return (intPtr != IntPtr.Zero) ? new Il2CppSystem.Object(intPtr) : null;
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149597, XrefRangeEnd = 149600, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
		public unsafe override XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			// Passes null for the argument array because Clone takes no parameters.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(DocumentOrderQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The clone is wrapped as an XPathNodeIterator rather than a DocumentOrderQuery.
			return (intPtr != IntPtr.Zero) ? new XPathNodeIterator(intPtr) : null;
		}

		static DocumentOrderQuery()
		{
			// Finds the native class by assembly, namespace and name; the following call
			// initializes it before any method lookup.
			Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "DocumentOrderQuery");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr);
			// Each handle is fetched by metadata token, and the field name records the signature
			// it belongs to.
			DocumentOrderQuery.NativeMethodInfoPtr__ctor_Public_Void_Query_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr, 100663431);
			DocumentOrderQuery.NativeMethodInfoPtr__ctor_Private_Void_DocumentOrderQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr, 100663432);
			DocumentOrderQuery.NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr, 100663433);
			DocumentOrderQuery.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr, 100663434);
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public new static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<DocumentOrderQuery>.NativeClassPtr));
			}
		}

		/// <summary>
		/// Wraps an existing native pointer without allocating; the other constructors reach it
		/// through this(...).
		/// </summary>
		public DocumentOrderQuery(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Each handle is written once by the static constructor and read by the matching wrapper
		/// on every call.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Query_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_DocumentOrderQuery_0;

		private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;
	}
}
