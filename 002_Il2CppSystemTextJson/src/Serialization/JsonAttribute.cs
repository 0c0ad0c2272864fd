/*
 * Wraps a native JSON serialization attribute class from the IL2CPP runtime so managed code can
 * create and hold instances of it. The static constructor resolves the native class pointer,
 * initializes the class and looks up the parameterless constructor's method handle by metadata
 * token. The public constructor allocates a native object, runs that handle on it and rethrows any
 * native exception as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using static Il2CppInterop.Runtime.IL2CPP;

namespace Il2CppSystem.Text.Json.Serialization;

public class JsonAttribute : Il2CppSystem.Attribute
{
    /// <summary>
    /// Method handle for the native parameterless constructor, set once in the static constructor
    /// and reused by every construction.
    /// </summary>
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

    static JsonAttribute()
    {
        Il2CppClassPointerStore<JsonAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonAttribute");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonAttribute>.NativeClassPtr);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonAttribute>.NativeClassPtr, 100664139);
    }

    /// <summary>
    /// The chained pointer constructor binds this wrapper to freshly allocated native memory, and
    /// only then does the body run the native constructor with no arguments.
    /// </summary>
    [CallerCount(388)]
    [CachedScanResults(RefRangeStart = 979, RefRangeEnd = 1367, XrefRangeStart = 979, XrefRangeEnd = 1367, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonAttribute>.NativeClassPtr))
    {
        var il2cppException = default(nint);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, Il2CppObjectBaseToPtrNotNull(this), (void**) null, out il2cppException);
        // A non-zero exception pointer becomes a managed exception here, before the constructor
        // returns.
        Il2CppException.RaiseExceptionIfNecessary(il2cppException);
    }

    /// <summary>
    /// Wraps an existing native object without running its native constructor; derived wrappers
    /// chain here.
    /// </summary>
    public JsonAttribute(System.IntPtr pointer) : base(pointer)
    {
    }
}
