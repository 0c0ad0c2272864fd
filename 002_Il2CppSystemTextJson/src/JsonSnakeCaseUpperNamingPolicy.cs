/*
 * Managed wrapper for a native IL2CPP naming-policy class. The static constructor finds the native
 * class, initializes it and resolves its parameterless constructor by metadata token. Creating an
 * instance with no arguments allocates native memory through the pointer-constructor chain, then
 * invokes the native constructor on that object and rethrows any failure as a managed exception.
 * Wrapping an existing native pointer skips construction.
 */
namespace Il2CppSystem.Text.Json;

public sealed class JsonSnakeCaseUpperNamingPolicy : Il2CppSystem.Text.Json.JsonSeparatorNamingPolicy
{
    private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    static unsafe JsonSnakeCaseUpperNamingPolicy()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseUpperNamingPolicy>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonSnakeCaseUpperNamingPolicy");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseUpperNamingPolicy>.NativeClassPtr);
        // This token lookup must succeed before the parameterless constructor is used, since that
        // constructor passes the result straight to the invoke call.
        JsonSnakeCaseUpperNamingPolicy.NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseUpperNamingPolicy>.NativeClassPtr, 100663575);
    }
    
    [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResultsAttribute(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 817177, XrefRangeEnd = 817179, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe JsonSnakeCaseUpperNamingPolicy() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.JsonSnakeCaseUpperNamingPolicy>.NativeClassPtr))
    {
        System.IntPtr exc;
        // Zero arguments, so no argument array is built.
        System.IntPtr* ptrToReturnVal = (System.IntPtr*)0;
        System.IntPtr ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppSystem.Text.Json.JsonSnakeCaseUpperNamingPolicy.NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptrToReturnVal, out exc);
        // Without this check, a failed native constructor would go unnoticed and leave a partly
        // built object.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
    }
    
    /// <summary>
    /// Used when native code already holds the object; it only attaches this wrapper to it.
    /// </summary>
    public JsonSnakeCaseUpperNamingPolicy(System.IntPtr pointer) : 
            base(pointer)
    {
    }
}
