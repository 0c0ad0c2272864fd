/*
 * Exposes a native IL2CPP iterator as a managed proxy; it walks a navigator node's children,
 * filtered by node kind. The static constructor caches the native class, the typ field and four
 * method handles. The copy constructor, Clone and MoveNext invoke native code through those
 * handles and rethrow native exceptions as managed ones. The typ property reads and writes the
 * native field in place. New instances come from the copy constructor or from wrapping an existing
 * native pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.Cache
{
	public class XPathDocumentKindChildIterator : XPathDocumentBaseIterator
	{
		/// <summary>
		/// Handle of the native field that holds the node kind this iterator filters on.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_typ;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentNavigator_XPathNodeType_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentKindChildIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;

		/// <summary>
		/// Copy constructor: the chained call allocates an uninitialized native object, then the
		/// native copy constructor initializes it from iter's native object.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151358, XrefRangeEnd = 151359, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe XPathDocumentKindChildIterator(XPathDocumentKindChildIterator iter) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			void** array = stackalloc void*[1];
			array[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(iter);
			IntPtr invokeResult = IL2CPP.il2cpp_runtime_invoke(XPathDocumentKindChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentKindChildIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), array, ref exception);
			// Surfaces a native constructor failure as a managed exception.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Resolves the Clone override for the object's actual native class and invokes it with no
		/// arguments.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151359, XrefRangeEnd = 151362, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe override Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			void** ptr = null;
			IntPtr invokeResult = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDocumentKindChildIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			Il2CppSystem.Xml.XPath.XPathNodeIterator result;
			// A zero native result becomes null. Otherwise the pointer is wrapped as the base
			// iterator type, not as this class.
			if (invokeResult == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Il2CppSystem.Xml.XPath.XPathNodeIterator(invokeResult);
			}
			return result;
		}

		/// <summary>
		/// Virtual native dispatch as in Clone; the boxed native bool result is unboxed and
		/// dereferenced.
		/// </summary>
		[CallerCount(0)]
		public unsafe override bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDocumentKindChildIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Must complete before any other member runs, since all of them read the handles set here.
		/// Field handles are found by name and method handles by metadata token.
		/// </summary>
		static XPathDocumentKindChildIterator()
		{
			Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.Cache", "XPathDocumentKindChildIterator");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr);
			XPathDocumentKindChildIterator.NativeFieldInfoPtr_typ = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr, "typ");
			XPathDocumentKindChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentNavigator_XPathNodeType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr, 100663853);
			XPathDocumentKindChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentKindChildIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr, 100663854);
			XPathDocumentKindChildIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr, 100663855);
			XPathDocumentKindChildIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr, 100663856);
		}

		/// <summary>
		/// Binds the wrapper to an already existing native object; no native constructor runs.
		/// </summary>
		public XPathDocumentKindChildIterator(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathDocumentKindChildIterator>.NativeClassPtr));
			}
		}

		/// <summary>
		/// The enum value is stored inline in the native object, so it is read as raw memory at the
		/// field's offset.
		/// </summary>
		public unsafe Il2CppSystem.Xml.XPath.XPathNodeType typ
		{
			get
			{
				IntPtr ptr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentKindChildIterator.NativeFieldInfoPtr_typ));
				return *(Il2CppSystem.Xml.XPath.XPathNodeType*)ptr;
			}
			// Writes straight to the field's memory with no write barrier, unlike the string
			// fields of the element iterator, because an enum holds no object reference.
			set
			{
				*(Il2CppSystem.Xml.XPath.XPathNodeType*)((IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentKindChildIterator.NativeFieldInfoPtr_typ))) = value;
			}
		}
	}
}
