/*
 * Exposes a native IL2CPP iterator as a managed proxy; it walks the element children of a
 * navigator's node, filtered by local name and namespace URI. The static constructor resolves the
 * native class, its two fields and four methods once. Every constructor, method and property then
 * goes through those cached pointers. Constructors allocate the native object and run its native
 * constructor, Clone and MoveNext dispatch virtually into native code, and the properties read and
 * write the native fields in place. After each native invoke, an exception raised in native code
 * is rethrown as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.Cache
{
	public class XPathDocumentElementChildIterator : XPathDocumentBaseIterator
	{
		/// <summary>
		/// Handle of the native localName field; the property accessors turn it into a byte offset
		/// inside the object on every access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_localName;

		private static readonly IntPtr NativeFieldInfoPtr_namespaceUri;

		/// <summary>
		/// Method handles filled in by metadata token in the static constructor; the suffix of each
		/// name records the native signature the handle is for.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentNavigator_String_String_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentElementChildIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;

		/// <summary>
		/// Builds a new native iterator in two steps. The chained this(IntPtr) call allocates an
		/// uninitialized native object and binds this wrapper to it. The body then runs the native
		/// three-argument constructor on that object.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151346, XrefRangeEnd = 151350, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe XPathDocumentElementChildIterator(XPathDocumentNavigator parent, string name, string namespaceURI) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			// Arguments are passed as a stack array of native pointers in the order of the native
			// signature: navigator, name, namespace URI. Both strings are converted to native
			// strings first.
			void** array = stackalloc void*[3];
			array[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(parent);
			array[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(name);
			array[2] = (void*)IL2CPP.ManagedStringToIl2Cpp(namespaceURI);
			IntPtr invokeResult = IL2CPP.il2cpp_runtime_invoke(XPathDocumentElementChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentNavigator_String_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), array, ref exception);
			// Throws a managed exception if the native constructor threw; the invoke only reports
			// failures through this out value.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Copy constructor: allocates a fresh native object and has the native constructor
		/// initialize it from iter's native object.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151350, XrefRangeEnd = 151351, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(0)]
		public unsafe XPathDocumentElementChildIterator(XPathDocumentElementChildIterator iter) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr))
		{
			IntPtr exception = IntPtr.Zero;
			void** array = stackalloc void*[1];
			array[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(iter);
			IntPtr invokeResult = IL2CPP.il2cpp_runtime_invoke(XPathDocumentElementChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentElementChildIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), array, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Looks up the Clone override for the object's actual native class, so a native subclass's
		/// version runs, and calls it with no arguments.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151351, XrefRangeEnd = 151354, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe override Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			void** ptr = null;
			IntPtr invokeResult = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDocumentElementChildIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			Il2CppSystem.Xml.XPath.XPathNodeIterator result;
			// A zero pointer maps to null. Otherwise the result is wrapped as the base iterator
			// type, not as this class, so callers needing this type must wrap the pointer again.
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
		/// Dispatches virtually in the same way as Clone. The native method returns its bool boxed,
		/// so the result is unboxed and read as a bool.
		/// </summary>
		[CallerCount(0)]
		public unsafe override bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = IntPtr.Zero;
			void** ptr = null;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), XPathDocumentElementChildIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Runs once, before the first use of the class. It finds the native class in
		/// System.Xml.dll, forces the native class's static initialization, then caches field
		/// handles by name and method handles by token. Every other member depends on these
		/// pointers being set.
		/// </summary>
		static XPathDocumentElementChildIterator()
		{
			Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.Cache", "XPathDocumentElementChildIterator");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr);
			XPathDocumentElementChildIterator.NativeFieldInfoPtr_localName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr, "localName");
			XPathDocumentElementChildIterator.NativeFieldInfoPtr_namespaceUri = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr, "namespaceUri");
			XPathDocumentElementChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentNavigator_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr, 100663849);
			XPathDocumentElementChildIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathDocumentElementChildIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr, 100663850);
			XPathDocumentElementChildIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr, 100663851);
			XPathDocumentElementChildIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr, 100663852);
		}

		/// <summary>
		/// Wraps an existing native object without running any native constructor; the allocating
		/// constructors chain here after il2cpp_object_new.
		/// </summary>
		public XPathDocumentElementChildIterator(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Builds the runtime type object from the cached native class pointer.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathDocumentElementChildIterator>.NativeClassPtr));
			}
		}

		/// <summary>
		/// Accesses the native field directly at the object's address plus the field's offset; no
		/// native getter or setter runs.
		/// </summary>
		public unsafe string localName
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementChildIterator.NativeFieldInfoPtr_localName));
				// The slot holds a native string pointer, which is converted to a managed string.
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
			}
			set
			{
				IntPtr encapsulatingType = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Stores through the GC write barrier because the field holds a reference that the
				// native collector must track.
				IL2CPP.il2cpp_gc_wbarrier_set_field(encapsulatingType, (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementChildIterator.NativeFieldInfoPtr_localName)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Same raw field access as localName, applied to the namespaceUri field.
		/// </summary>
		public unsafe string namespaceUri
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementChildIterator.NativeFieldInfoPtr_namespaceUri));
				return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
			}
			set
			{
				IntPtr encapsulatingType = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(encapsulatingType, (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentElementChildIterator.NativeFieldInfoPtr_namespaceUri)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}
	}
}
