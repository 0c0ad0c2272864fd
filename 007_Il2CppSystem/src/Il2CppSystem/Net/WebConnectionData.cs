/*
 * Exposes an IL2CPP runtime object of the System.Net.WebConnectionData class to managed code
 * through Il2CppInterop. The static constructor looks up the native class once, finds its fields
 * by name and its methods by token, and caches those handles for every accessor to use. Field
 * properties read and write the object's memory directly at the offset the runtime reports. The
 * request and ReadState properties instead call native methods through il2cpp_runtime_invoke and
 * rethrow any native exception in managed code. Reference results are wrapped in new proxy
 * objects, and a zero pointer is returned as null.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using IL2CPP = Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Net;

/// <summary>
/// Adds no instance fields of its own, so each instance is only a handle to a native object and two
/// proxies over the same pointer see the same data.
/// </summary>
public class WebConnectionData : Object
{
	/// <summary>
	/// Field handles are resolved by name in the static constructor, but their offsets are fetched
	/// again on every access.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__request;

	private static readonly nint NativeFieldInfoPtr_StatusCode;

	private static readonly nint NativeFieldInfoPtr_StatusDescription;

	private static readonly nint NativeFieldInfoPtr_Headers;

	private static readonly nint NativeFieldInfoPtr_Version;

	private static readonly nint NativeFieldInfoPtr_ProxyVersion;

	private static readonly nint NativeFieldInfoPtr_stream;

	private static readonly nint NativeFieldInfoPtr_Challenge;

	private static readonly nint NativeFieldInfoPtr__readState;

	/// <summary>
	/// Method handles are resolved by metadata token in the static constructor and passed to
	/// il2cpp_runtime_invoke.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_HttpWebRequest_0;

	private static readonly nint NativeMethodInfoPtr_get_request_Public_get_HttpWebRequest_0;

	private static readonly nint NativeMethodInfoPtr_set_request_Public_set_Void_HttpWebRequest_0;

	private static readonly nint NativeMethodInfoPtr_get_ReadState_Public_get_ReadState_0;

	private static readonly nint NativeMethodInfoPtr_set_ReadState_Public_set_Void_ReadState_0;

	/// <summary>
	/// Backing field read directly, bypassing the native request getter and setter used by the
	/// request property below.
	/// </summary>
	public unsafe HttpWebRequest _request
	{
		get
		{
			// Reads the object pointer stored at the wrapper's native address plus the field
			// offset. For example, an offset of 24 means the pointer sits 24 bytes past the start
			// of the object.
			nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__request));
			// A zero pointer means the native field is unset, so no proxy is created.
			if (value == 0L)
			{
				return null;
			}
			// Each read builds a new wrapper, so two reads return distinct managed objects over
			// the same native one.
			return new HttpWebRequest(value);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier so the collector tracks the new reference, and a
			// null value stores zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__request)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Value-type field, read and written in place with no write barrier because it holds no object
	/// reference.
	/// </summary>
	public unsafe int StatusCode
	{
		get
		{
			return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StatusCode));
		}
		set
		{
			*(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StatusCode)) = value;
		}
	}

	public unsafe string StatusDescription
	{
		get
		{
			// Each read converts the native string into a new managed string.
			return IL2CPP.Il2CppStringToManaged(*(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StatusDescription)));
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint offset = (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_StatusDescription));
			// Every assignment allocates a new native string before storing it through the write
			// barrier.
			nint value2 = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, offset, value2);
		}
	}

	/// <summary>
	/// Uses the same null-or-wrap read and barrier write as _request.
	/// </summary>
	public unsafe WebHeaderCollection Headers
	{
		get
		{
			nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Headers));
			if (value == 0L)
			{
				return null;
			}
			return new WebHeaderCollection(value);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Headers)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Version and ProxyVersion share one pattern but point at separate native fields.
	/// </summary>
	public unsafe Version Version
	{
		get
		{
			nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Version));
			if (value == 0L)
			{
				return null;
			}
			return new Version(value);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Version)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Version ProxyVersion
	{
		get
		{
			nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ProxyVersion));
			if (value == 0L)
			{
				return null;
			}
			return new Version(value);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ProxyVersion)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe Il2CppSystem.IO.Stream stream
	{
		get
		{
			nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stream));
			if (value == 0L)
			{
				return null;
			}
			return new Il2CppSystem.IO.Stream(value);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_stream)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Uses the same null-or-wrap pattern, wrapping the native string array as a single object.
	/// </summary>
	public unsafe Il2CppStringArray Challenge
	{
		get
		{
			nint value = *(nint*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Challenge));
			if (value == 0L)
			{
				return null;
			}
			return new Il2CppStringArray(value);
		}
		set
		{
			nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Challenge)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public unsafe ReadState _readState
	{
		get
		{
			// The enum is read straight from object memory, unlike the ReadState property, which
			// goes through a native call.
			return *(ReadState*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__readState));
		}
		set
		{
			*(ReadState*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__readState)) = value;
		}
	}

	/// <summary>
	/// Unlike _request, this runs the native getter and setter methods, so any logic inside them
	/// takes effect.
	/// </summary>
	public unsafe HttpWebRequest request
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 11819, RefRangeEnd = 11826, XrefRangeStart = 11819, XrefRangeEnd = 11826, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// No arguments are passed. Any exception thrown natively lands in exc, and the next
			// line rethrows it in managed code.
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_request_Public_get_HttpWebRequest_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			if (intPtr == IntPtr.Zero)
			{
				return null;
			}
			return new HttpWebRequest(intPtr);
		}
		[CallerCount(28)]
		[CachedScanResults(RefRangeStart = 11827, RefRangeEnd = 11855, XrefRangeStart = 11827, XrefRangeEnd = 11855, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A one-slot argument array holds the native pointer of the new value, or zero for
			// null.
			IntPtr* ptr = stackalloc IntPtr[1];
			ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_request_Public_set_Void_HttpWebRequest_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public unsafe ReadState ReadState
	{
		[CallerCount(4)]
		[CachedScanResults(RefRangeStart = 25719, RefRangeEnd = 25723, XrefRangeStart = 25719, XrefRangeEnd = 25723, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The native call returns its value-type result as a boxed object.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ReadState_Public_get_ReadState_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// Unboxing yields a pointer to the enum inside the box, which is then dereferenced to
			// copy the value out.
			return *(ReadState*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// The chained constructor allocates the native object first, and only then can the native
	/// parameterless constructor run on it.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 111811, XrefRangeEnd = 111812, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe WebConnectionData()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr))
	{
		// Passes no arguments and rethrows any native exception, leaving the allocated object
		// wrapped but possibly not fully constructed.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Allocates a native object in the same way, then runs the native constructor that takes a
	/// request.
	/// </summary>
	[CallerCount(43)]
	[CachedScanResults(RefRangeStart = 21289, RefRangeEnd = 21332, XrefRangeStart = 21289, XrefRangeEnd = 21332, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe WebConnectionData(HttpWebRequest request)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr))
	{
		// The request is passed as its native pointer, and a null request passes zero.
		IntPtr* ptr = stackalloc IntPtr[1];
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(request);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_HttpWebRequest_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static WebConnectionData()
	{
		// The class pointer must be resolved first because every field and method lookup below
		// depends on it.
		Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Net", "WebConnectionData");
		// Runs the native class's static initialization before any of its members are touched.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr);
		NativeFieldInfoPtr__request = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "_request");
		NativeFieldInfoPtr_StatusCode = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "StatusCode");
		NativeFieldInfoPtr_StatusDescription = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "StatusDescription");
		NativeFieldInfoPtr_Headers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "Headers");
		NativeFieldInfoPtr_Version = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "Version");
		NativeFieldInfoPtr_ProxyVersion = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "ProxyVersion");
		NativeFieldInfoPtr_stream = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "stream");
		NativeFieldInfoPtr_Challenge = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "Challenge");
		NativeFieldInfoPtr__readState = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, "_readState");
		// Methods are found by metadata token rather than by name.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, 100666586);
		NativeMethodInfoPtr__ctor_Public_Void_HttpWebRequest_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, 100666587);
		NativeMethodInfoPtr_get_request_Public_get_HttpWebRequest_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, 100666588);
		NativeMethodInfoPtr_set_request_Public_set_Void_HttpWebRequest_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, 100666589);
		NativeMethodInfoPtr_get_ReadState_Public_get_ReadState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, 100666590);
		NativeMethodInfoPtr_set_ReadState_Public_set_Void_ReadState_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<WebConnectionData>.NativeClassPtr, 100666591);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or constructing anything. The other
	/// constructors reach the base class through this one after allocating.
	/// </summary>
	public WebConnectionData(nint pointer)
		: base(pointer)
	{
	}
}
