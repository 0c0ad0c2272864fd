/*
 * Proxies the nested Enumerator class, which adapts an XPathNodeIterator to the IEnumerator
 * pattern. Its state lives in three native fields: original, current and iterationStarted. These
 * are exposed as accessors that read or write the object's memory at offsets resolved once in the
 * static constructor. Current, MoveNext and Reset are dispatched through the native object's
 * virtual method table and rethrow native exceptions. The constructor taking an iterator passes it
 * to the native constructor as the single argument.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Xml.XPath;

public partial class XPathNodeIterator : Object
{
	public class Enumerator : Object
	{
		/// <summary>
		/// Field info pointers for the three native fields; each accessor adds the field's offset
		/// to the object pointer on every use.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_original;

		private static readonly nint NativeFieldInfoPtr_current;

		private static readonly nint NativeFieldInfoPtr_iterationStarted;

		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XPathNodeIterator_0;

		private static readonly nint NativeMethodInfoPtr_get_Current_Public_Virtual_New_Object_0;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Public_Virtual_New_Boolean_0;

		private static readonly nint NativeMethodInfoPtr_Reset_Public_Virtual_New_Void_0;

		[System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr));

		/// <summary>
		/// Returns a generic Object proxy; a caller expecting a navigator must convert it, and a
		/// zero result becomes null.
		/// </summary>
		public virtual unsafe Object Current
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				nint val = default(nint);
				nint* param = null;
				nint val2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_get_Current_Public_Virtual_New_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
				Il2CppException.RaiseExceptionIfNecessary(val);
				if (val2 != 0)
				{
					return new Object(val2);
				}
				return null;
			}
		}

		public unsafe XPathNodeIterator original
		{
			get
			{
				// The slot holds a raw native reference; it is wrapped in a new proxy on each
				// read, or null when zero.
				nint fieldOffset = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_original);
				nint val = *(nint*)fieldOffset;
				if (val != 0)
				{
					return new XPathNodeIterator(val);
				}
				return null;
			}
			set
			{
				nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				// Reference fields are stored through il2cpp_gc_wbarrier_set_field rather than a
				// plain pointer write, so the runtime's garbage collector is told about the new
				// reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_original)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
			}
		}

		/// <summary>
		/// Same layout and write-barrier rule as original, but for the native current field.
		/// </summary>
		public unsafe XPathNodeIterator current
		{
			get
			{
				nint fieldOffset = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_current);
				nint val = *(nint*)fieldOffset;
				if (val != 0)
				{
					return new XPathNodeIterator(val);
				}
				return null;
			}
			set
			{
				nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_current)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
			}
		}

		public unsafe bool iterationStarted
		{
			get
			{
				// Stored as one byte: the getter treats any nonzero value as true, and the setter
				// writes exactly 1 or 0.
				return *(byte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_iterationStarted)) != 0;
			}
			set
			{
				*(sbyte*)(IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_iterationStarted)) = (sbyte)(value ? 1 : 0);
			}
		}

		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 166767, RefRangeEnd = 166768, XrefRangeStart = 166766, XrefRangeEnd = 166767, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Enumerator(XPathNodeIterator original)
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr))
		{
			nint val = default(nint);
			// A one-slot argument array on the stack; il2cpp_runtime_invoke takes a pointer to an
			// array of argument pointers, here holding the native pointer of original.
			nint* ptr = stackalloc nint[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)original);
			// The native constructor is called directly by its method info, not through a virtual
			// lookup, on the object the chained this(...) has just allocated.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
		}

		[CallerCount(0)]
		public virtual unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			nint val = default(nint);
			nint* param = null;
			nint ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_MoveNext_Public_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
			// Returns the unboxed native bool. A false result is passed through as it is, and
			// nothing is cached in the managed proxy.
			return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
		}

		[CallerCount(0)]
		public virtual unsafe void Reset()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
			nint val = default(nint);
			nint* param = null;
			// Void result, so only the exception slot is checked afterwards.
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), NativeMethodInfoPtr_Reset_Public_Virtual_New_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)param, ref val);
			Il2CppException.RaiseExceptionIfNecessary(val);
		}

		static Enumerator()
		{
			// The nested type is found inside the outer class's pointer, so this lookup relies on
			// that pointer already being stored.
			Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<XPathNodeIterator>.NativeClassPtr, "Enumerator");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr);
			NativeFieldInfoPtr_original = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr, "original");
			NativeFieldInfoPtr_current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr, "current");
			NativeFieldInfoPtr_iterationStarted = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr, "iterationStarted");
			NativeMethodInfoPtr__ctor_Public_Void_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr, 100667283u);
			NativeMethodInfoPtr_get_Current_Public_Virtual_New_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr, 100667284u);
			NativeMethodInfoPtr_MoveNext_Public_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr, 100667285u);
			NativeMethodInfoPtr_Reset_Public_Virtual_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathNodeIterator.Enumerator>.NativeClassPtr, 100667286u);
		}

		/// <summary>
		/// Wraps an existing native enumerator without calling its constructor, leaving its fields
		/// as they are.
		/// </summary>
		public Enumerator(nint pointer)
			: base(pointer)
		{
		}
	}
}
