/*
 * Wraps a native IL2CPP value type that holds one XmlNode reference. The static constructor
 * resolves the native class, the field handle and two method handles once. The node property then
 * reads and writes that field at its runtime offset. The constructor and ToString forward to the
 * native methods through il2cpp_runtime_invoke and rethrow any native exception. Because the type
 * is a value type, each call passes the unboxed data pointer as the instance.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppInterop.Runtime.InteropTypes.Fields;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem.Xml;
public sealed class DebuggerDisplayXmlNodeProxy : Il2CppSystem.ValueType
{
	private static readonly nint NativeFieldInfoPtr_node;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_XmlNode_0;
	private static readonly nint NativeMethodInfoPtr_ToString_Public_Virtual_String_0;
	public unsafe Il2CppSystem.Xml.XmlNode node
	{
		get
		{
			// The field's address is the object's base pointer plus the offset stored in the field
			// handle.
			nint intPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (ulong)(long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_node));
			nint intPtr2 = *(nint*)intPtr;
			// A zero pointer means no node is set; otherwise the object pool supplies the managed
			// wrapper.
			if (intPtr2 != 0)
			{
				return Il2CppObjectPool.Get<Il2CppSystem.Xml.XmlNode>(intPtr2);
			}
			return null;
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write goes through the GC write barrier so the collector tracks the new
			// reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (ulong)(long)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_node)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe DebuggerDisplayXmlNodeProxy(Il2CppSystem.Xml.XmlNode node)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Xml.DebuggerDisplayXmlNodeProxy>.NativeClassPtr))
	{
		nint zero = 0;
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(node);
		// The native constructor receives the unboxed data pointer, not the box.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_XmlNode_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)ptr, ref zero);
		Il2CppException.RaiseExceptionIfNecessary(zero);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 991455, XrefRangeEnd = 991537, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override string ToString()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint zero = 0;
		nint obj2 = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this));
		// No argument array is needed because ToString takes no parameters.
		void** obj = null;
		nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ToString_Public_Virtual_String_0, obj2, obj, ref zero);
		Il2CppException.RaiseExceptionIfNecessary(zero);
		return IL2CPP.Il2CppStringToManaged(result);
	}

	static DebuggerDisplayXmlNodeProxy()
	{
		Il2CppClassPointerStore<Il2CppSystem.Xml.DebuggerDisplayXmlNodeProxy>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DebuggerDisplayXmlNodeProxy");
		// The class is initialized before the field and method lookups below, which depend on its
		// pointer.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Il2CppSystem.Xml.DebuggerDisplayXmlNodeProxy>.NativeClassPtr);
		NativeFieldInfoPtr_node = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Il2CppSystem.Xml.DebuggerDisplayXmlNodeProxy>.NativeClassPtr, "node");
		NativeMethodInfoPtr__ctor_Public_Void_XmlNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Xml.DebuggerDisplayXmlNodeProxy>.NativeClassPtr, 100665863);
		NativeMethodInfoPtr_ToString_Public_Virtual_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Il2CppSystem.Xml.DebuggerDisplayXmlNodeProxy>.NativeClassPtr, 100665864);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor.
	/// </summary>
	public DebuggerDisplayXmlNodeProxy(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a native object but calls no native constructor, so node keeps its default value.
	/// </summary>
	public DebuggerDisplayXmlNodeProxy()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Il2CppSystem.Xml.DebuggerDisplayXmlNodeProxy>.NativeClassPtr))
	{
	}
}
