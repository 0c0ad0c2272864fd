/*
 * Lets managed code drive a native IL2CPP XPathSelectionIterator object. Each constructor
 * allocates a native instance and runs the matching native constructor. Each iterator member
 * forwards to the native method through il2cpp_runtime_invoke, then wraps or unboxes the pointer
 * it gets back. The static constructor has to run first, because it resolves the class pointer and
 * the field and method handles that every other member reads. The nav, query and position
 * properties read and write the native object's fields directly, at offsets found from those
 * handles, and a native exception comes back through an out pointer and is rethrown on the managed
 * side.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath
{
	/// <summary>
	/// Managed wrapper. The instance state lives in the native object that the base class's pointer
	/// refers to, not in managed fields.
	/// </summary>
	public class XPathSelectionIterator : ResetableIterator
	{
		/// <summary>
		/// Copy constructor. The chained this(IntPtr) call first allocates an empty native object,
		/// then the native constructor runs on it with it as its only argument.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151315, XrefRangeEnd = 151317, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe XPathSelectionIterator(XPathSelectionIterator it) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			// One-slot argument array on the stack, holding the native pointer of it in the order
			// the native constructor expects.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(it);
			// intPtr is passed by reference and receives a native exception object. A non-zero
			// value means the native constructor threw.
			IL2CPP.il2cpp_runtime_invoke(MethodInfoPtrXPathSelectionIteratorXPathSelectionIteratorIt, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				// Turns the native exception into a managed one, so a failing native constructor
				// surfaces to the caller of new.
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				return;
			}
		}

		/// <summary>
		/// Builds an iterator from a navigator and a query, in the same two steps as the copy
		/// constructor: allocate, then run the native constructor.
		/// </summary>
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 151314, RefRangeEnd = 151315, XrefRangeStart = 151313, XrefRangeEnd = 151314, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe XPathSelectionIterator(XPathNavigator nav, Query query) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			// Two slots, filled in the native signature's order: nav at index 0, query at index 1.
			// Swapping them would pass mismatched objects to the native code.
			IntPtr* ptr = stackalloc IntPtr[2];
			*ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(nav);
			ptr[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(query);
			IL2CPP.il2cpp_runtime_invoke(MethodInfoPtrXPathSelectionIteratorXPathNavigatorQuery, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				return;
			}
		}

		[CallerCount(0)]
		public override unsafe void Reset()
		{
			// Called only for its check on this. Its return value is not used.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** ptr = null;
			// il2cpp_object_get_virtual_method resolves the override for the object's actual
			// native class, so a native subclass's Reset runs. The method takes no arguments, so
			// the argument pointer is null.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoPtrReset), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				return;
			}
		}

		[CallerCount(0)]
		public override unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** ptr = null;
			// Same virtual lookup as Reset. The native result is a boxed bool object.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoPtrMoveNext), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
			if (intPtr != IntPtr.Zero)
			{
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
			}
			// Unboxing yields a pointer into the boxed object, and dereferencing it copies out the
			// bool.
			return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr2);
		}

		public override unsafe int Count
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				void** ptr = null;
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoPtrCount), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
				if (intPtr != IntPtr.Zero)
				{
					Il2CppException.RaiseExceptionIfNecessary(intPtr);
				}
				// Count comes back boxed like MoveNext's result and is read out as an int.
				return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr2);
			}
		}

		public override unsafe XPathNavigator Current
		{
			[CallerCount(64)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				void** ptr = null;
				// Current is looked up virtually too, so overriding native classes supply their
				// own value.
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoPtrCurrent), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
				if (intPtr != IntPtr.Zero)
				{
					Il2CppException.RaiseExceptionIfNecessary(intPtr);
				}
				XPathNavigator result;
				// A zero native pointer maps to null. Any other pointer gets a fresh managed
				// wrapper around the same native object.
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					// The wrapper is typed as the base XPathNavigator, whatever the native
					// object's runtime class is.
					result = new XPathNavigator(intPtr2);
				}
				return result;
			}
		}

		public override unsafe int CurrentPosition
		{
			[CallerCount(4)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				void** ptr = null;
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoPtrCurrentPosition), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
				if (intPtr != IntPtr.Zero)
				{
					Il2CppException.RaiseExceptionIfNecessary(intPtr);
				}
				// CurrentPosition is unboxed to an int, the same way as Count.
				return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(intPtr2);
			}
		}

		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151317, XrefRangeEnd = 151321, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void** ptr = null;
			// Clone is dispatched virtually. The native copy it returns is then wrapped, with null
			// kept as null.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), MethodInfoPtrClone), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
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
				// Wrapped as the base XPathNodeIterator type, not as XPathSelectionIterator.
				result = new XPathNodeIterator(intPtr2);
			}
			return result;
		}

		/// <summary>
		/// Order matters here. The class pointer is resolved and its class initialised before field
		/// handles are looked up by name and method handles by metadata token, and all instance
		/// members depend on these handles.
		/// </summary>
		static XPathSelectionIterator()
		{
			Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathSelectionIterator");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr);
			FieldInfoPtrNav = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, "nav");
			FieldInfoPtrQuery = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, "query");
			FieldInfoPtrPosition = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, "position");
			MethodInfoPtrXPathSelectionIteratorXPathNavigatorQuery = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663824);
			MethodInfoPtrXPathSelectionIteratorXPathSelectionIteratorIt = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663825);
			MethodInfoPtrReset = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663826);
			MethodInfoPtrMoveNext = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663827);
			MethodInfoPtrCount = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663828);
			MethodInfoPtrCurrent = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663829);
			MethodInfoPtrCurrentPosition = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663830);
			MethodInfoPtrClone = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr, 100663831);
		}

		/// <summary>
		/// Wraps an existing native pointer without allocating or running a native constructor. The
		/// other constructors chain through it after il2cpp_object_new.
		/// </summary>
		public XPathSelectionIterator(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static global::Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Converts the stored class pointer into a runtime Type object on each call.
				return global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathSelectionIterator>.NativeClassPtr));
			}
		}

		public unsafe XPathNavigator nav
		{
			get
			{
				// Field address = native object base + the field's offset from FieldInfoPtrNav.
				// The reference stored there is read raw.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(FieldInfoPtrNav));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				XPathNavigator result;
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
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// References are written through the GC write barrier so the collector sees the
				// new reference. Assigning null stores the pointer for null as given by
				// Il2CppObjectBaseToPtr.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(FieldInfoPtrNav)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe Query query
		{
			get
			{
				// Reads the query reference the same way as nav, at the offset from
				// FieldInfoPtrQuery.
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(FieldInfoPtrQuery));
				IntPtr intPtr2 = *(IntPtr*)intPtr;
				Query result;
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new Query(intPtr2);
				}
				return result;
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Written through the write barrier, as for nav.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(FieldInfoPtrQuery)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		public unsafe int position
		{
			get
			{
				IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(FieldInfoPtrPosition));
				// position is a plain int field, read straight from its offset with no wrapping.
				return *(int*)intPtr;
			}
			set
			{
				*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(FieldInfoPtrPosition)) = value;
			}
		}

		/// <summary>
		/// The field and method handles below are assigned once, in the static constructor, and
		/// only read afterwards.
		/// </summary>
		private static readonly IntPtr FieldInfoPtrNav;

		private static readonly IntPtr FieldInfoPtrQuery;

		private static readonly IntPtr FieldInfoPtrPosition;

		private static readonly IntPtr MethodInfoPtrXPathSelectionIteratorXPathNavigatorQuery;

		private static readonly IntPtr MethodInfoPtrXPathSelectionIteratorXPathSelectionIteratorIt;

		private static readonly IntPtr MethodInfoPtrReset;

		private static readonly IntPtr MethodInfoPtrMoveNext;

		private static readonly IntPtr MethodInfoPtrCount;

		private static readonly IntPtr MethodInfoPtrCurrent;

		private static readonly IntPtr MethodInfoPtrCurrentPosition;

		private static readonly IntPtr MethodInfoPtrClone;
	}
}
