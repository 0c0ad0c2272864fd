/*
 * Wraps a native IL2CPP naming-policy type so managed code can create or hold instances of it. The
 * static constructor resolves the native class, initializes it and finds its parameterless
 * constructor by metadata token. The parameterless constructor allocates a native object, binds
 * this wrapper to it through the pointer constructor, then runs the native constructor on it. The
 * pointer constructor only binds to an object that already exists.
 */
namespace Il2CppSystem.Text.Json;

public sealed class JsonSnakeCaseLowerNamingPolicy : Il2CppSystem.Text.Json.JsonSeparatorNamingPolicy
{
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    static unsafe JsonSnakeCaseLowerNamingPolicy()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseLowerNamingPolicy>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonSnakeCaseLowerNamingPolicy");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseLowerNamingPolicy>.NativeClassPtr);
        // The constructor is found by token rather than by name, so the token must match the
        // loaded assembly's metadata.
        JsonSnakeCaseLowerNamingPolicy.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseLowerNamingPolicy>.NativeClassPtr, 100663574);
    }
    
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 817175, XrefRangeEnd = 817177, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonSnakeCaseLowerNamingPolicy() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseLowerNamingPolicy>.NativeClassPtr))
    {
        System.IntPtr exc;
        // A null argument array is passed because the native constructor takes no parameters.
        System.IntPtr* ptrToReturnVal = (System.IntPtr*)0;
        System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppSystem.Text.Json.JsonSnakeCaseLowerNamingPolicy.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptrToReturnVal, out exc);
        // A native exception comes back through exc instead of being thrown, so this line is what
        // turns it into a managed exception.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Does not run the native constructor; the pointer must already refer to a constructed native
    /// instance.
    /// </summary>
    public JsonSnakeCaseLowerNamingPolicy(System.IntPtr pointer) : 
            base(pointer)
    {
    }
}
