/*
 * Wraps a native IL2CPP iterator object from the runtime's System.Xml assembly, so that managed
 * code can clone it, advance it, and read or write four of its instance fields. The static
 * constructor looks up the native class once, runs its class initializer, and caches the field and
 * method handles that the other members rely on. Method calls go through il2cpp_runtime_invoke,
 * and any exception the native side reports is raised in managed code before the result is read.
 * Field accessors find each field's address from the object pointer plus the cached field offset.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.Cache
{
	/// <summary>
	/// Declares no instance fields; the native object pointer held by the base wrapper is the only
	/// state it uses.
	/// </summary>
	public class XPathDocumentElementDescendantIterator : XPathDocumentBaseIterator
	{
		/// <summary>
		/// Copy-style constructor that works in two steps: it first allocates a new native object
		/// of this class and wraps it through the pointer constructor, then runs the native
		/// constructor whose only argument is another iterator.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151370, XrefRangeEnd = 151371, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe XPathDocumentElementDescendantIterator(XPathDocumentElementDescendantIterator iter) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			// A one-slot argument array on the stack holds the iter pointer. iter is converted
			// with Il2CppObjectBaseToPtr, while this uses the NotNull variant.
			IntPtr* args = stackalloc IntPtr[1];
			*args = IL2CPP.Il2CppObjectBaseToPtr(iter);
			IL2CPP.il2cpp_runtime_invoke(XPathDocumentElementDescendantIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentElementDescendantIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, ref intPtr);
			// The native call writes any exception into intPtr, and it is raised here after the
			// call returns.
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// The call is dispatched through il2cpp_object_get_virtual_method, so an override on the
		/// object's actual native class is the one invoked.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151371, XrefRangeEnd = 151374, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override XPathNodeIterator Clone()
		{
			// This call is made only for its check on this, and its return value is discarded.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDocumentElementDescendantIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			XPathNodeIterator result;
			// A zero pointer becomes null. Any other pointer is wrapped as the base
			// XPathNodeIterator type, not as this class.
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

		/// <summary>
		/// Advances the native iterator by virtual dispatch, in the same way Clone does.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151374, XrefRangeEnd = 151376, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDocumentElementDescendantIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The native call returns a boxed bool, and unboxing gives a pointer to the value that
			// is read here.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}

		/// <summary>
		/// Runs once before the class is first used. The class pointer must be stored first,
		/// because every field and method lookup that follows takes it as input.
		/// </summary>
		static XPathDocumentElementDescendantIterator()
		{
			Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.Cache", "XPathDocumentElementDescendantIterator");
			// Runs the native class's static initializer, so native static state is ready before
			// any instance call.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr);
			XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_end = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, "end");
			XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_localName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, "localName");
			XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_namespaceUri = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, "namespaceUri");
			XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_matchSelf = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, "matchSelf");
			// Method handles are found by metadata token rather than by name.
			XPathDocumentElementDescendantIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentNavigator_String_String_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, 100663857);
			XPathDocumentElementDescendantIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentElementDescendantIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, 100663858);
			XPathDocumentElementDescendantIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, 100663859);
			XPathDocumentElementDescendantIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr, 100663860);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor. The copy-style
		/// constructor above relies on this to hold its freshly allocated object.
		/// </summary>
		public XPathDocumentElementDescendantIterator(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Converts the native class pointer into a runtime Type object.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathDocumentElementDescendantIterator>.NativeClassPtr));
			}
		}

		public unsafe XPathDocumentNavigator end
		{
			get
			{
				// Reads the raw reference stored at the field's offset.
				IntPtr intPtr = *(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_end));
				// A zero pointer gives null. Otherwise each read creates a new wrapper, so two
				// reads give distinct managed objects over the same native navigator.
				return intPtr == IntPtr.Zero ? null : new XPathDocumentNavigator(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The reference is stored through il2cpp_gc_wbarrier_set_field so that the garbage
				// collector's write barrier records it; a plain pointer store would bypass it.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_end)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe string localName
		{
			get
			{
				// Each read converts the native string into a new managed string.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_localName)));
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The managed value is first converted to a native string, then stored with the
				// write barrier.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_localName)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe string namespaceUri
		{
			get
			{
				// Uses the same conversion per read as localName.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_namespaceUri)));
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_namespaceUri)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe bool matchSelf
		{
			get
			{
				// A bool holds no reference, so it is read and written in place at its offset
				// without a barrier.
				return *(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_matchSelf));
			}
			set
			{
				*(bool*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementDescendantIterator.NativeFieldInfoPtr_matchSelf)) = value;
			}
		}

		/// <summary>
		/// Field handles whose offsets locate each field inside the native object. They are set
		/// only in the static constructor.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_end;

		private static readonly IntPtr NativeFieldInfoPtr_localName;

		private static readonly IntPtr NativeFieldInfoPtr_namespaceUri;

		private static readonly IntPtr NativeFieldInfoPtr_matchSelf;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentNavigator_String_String_Boolean_0;

		/// <summary>
		/// Native constructor handle invoked by the copy-style constructor.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentElementDescendantIterator_0;

		/// <summary>
		/// Base method slots for Clone and MoveNext. Each call resolves the override on the actual
		/// object.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;
	}
}
