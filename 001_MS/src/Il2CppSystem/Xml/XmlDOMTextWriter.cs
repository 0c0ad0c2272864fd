/*
 * Wraps a native IL2CPP class in a managed proxy. The static constructor resolves the native class
 * and three method handles once. Each public member then packs its arguments into a stack array of
 * native pointers and forwards them through the runtime invoke call. Any native exception reported
 * by that call is rethrown as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem.Xml;

public class XmlDOMTextWriter : XmlTextWriter
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Encoding_0;

	private static readonly nint NativeMethodInfoPtr_WriteStartElement_Public_Virtual_Void_String_String_String_0;

	private static readonly nint NativeMethodInfoPtr_WriteStartAttribute_Public_Virtual_Void_String_String_String_0;

	static XmlDOMTextWriter()
	{
		// The class must be resolved and initialized before the token lookups below, because each
		// lookup reads this class pointer.
		Il2CppClassPointerStore<XmlDOMTextWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "XmlDOMTextWriter");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XmlDOMTextWriter>.NativeClassPtr);
		// Static readonly fields, so each handle is resolved once per process, when the type is
		// first used.
		NativeMethodInfoPtr__ctor_Public_Void_String_Encoding_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XmlDOMTextWriter>.NativeClassPtr, 100665411);
		NativeMethodInfoPtr_WriteStartElement_Public_Virtual_Void_String_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XmlDOMTextWriter>.NativeClassPtr, 100665412);
		NativeMethodInfoPtr_WriteStartAttribute_Public_Virtual_Void_String_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XmlDOMTextWriter>.NativeClassPtr, 100665413);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 404326, XrefRangeEnd = 404330, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe XmlDOMTextWriter(string filename, Il2CppSystem.Text.Encoding encoding)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XmlDOMTextWriter>.NativeClassPtr))
	{
		// Two pointer slots whose order must match the native parameters: the filename string
		// first, then the encoding object.
		void* intPtr = stackalloc void*[2];
		*(nint*)intPtr = IL2CPP.ManagedStringToIl2Cpp(filename);
		*(nint*)((byte*)intPtr + (nuint)1 * (nuint)sizeof(nint)) = IL2CPP.Il2CppObjectBaseToPtr(encoding);
		// This is a direct, non-virtual invoke on the native object the chained constructor
		// allocated and wrapped, so the native constructor runs on that object.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Encoding_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 404330, XrefRangeEnd = 404334, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void WriteStartElement(string prefix, string localName, string ns)
	{
		// The result is discarded; the call only makes a wrapper without a native object fail
		// before any string is converted.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* intPtr = stackalloc void*[3];
		*(nint*)intPtr = IL2CPP.ManagedStringToIl2Cpp(prefix);
		*(nint*)((byte*)intPtr + (nuint)1 * (nuint)sizeof(nint)) = IL2CPP.ManagedStringToIl2Cpp(localName);
		*(nint*)((byte*)intPtr + (nuint)2 * (nuint)sizeof(nint)) = IL2CPP.ManagedStringToIl2Cpp(ns);
		// The virtual slot is resolved against the object's runtime class, so a native subclass
		// override runs instead of this class's method.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteStartElement_Public_Virtual_Void_String_String_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var ex);
		// Turns the exception pointer set by the invoke into a managed exception, if one was
		// reported.
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 404334, XrefRangeEnd = 404338, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe override void WriteStartAttribute(string prefix, string localName, string ns)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		void* intPtr = stackalloc void*[3];
		*(nint*)intPtr = IL2CPP.ManagedStringToIl2Cpp(prefix);
		*(nint*)((byte*)intPtr + (nuint)1 * (nuint)sizeof(nint)) = IL2CPP.ManagedStringToIl2Cpp(localName);
		*(nint*)((byte*)intPtr + (nuint)2 * (nuint)sizeof(nint)) = IL2CPP.ManagedStringToIl2Cpp(ns);
		// Same virtual dispatch as the element call, through the attribute method's slot.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteStartAttribute_Public_Virtual_Void_String_String_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var ex);
		Il2CppException.RaiseExceptionIfNecessary(ex);
	}

	/// <summary>
	/// Wraps an existing native object without running the native constructor; the filename
	/// constructor chains through it.
	/// </summary>
	public XmlDOMTextWriter(nint pointer)
		: base(pointer)
	{
	}
}
