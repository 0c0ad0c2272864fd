/*
 * Wraps a native IL2CPP delegate type that takes a SimpleAsyncResult, so managed code can invoke
 * it, build one from a System.Action, and combine or remove it like an ordinary delegate. The
 * static constructor looks up the native class pointer and the method handles once. Each call
 * method then packs its arguments into a stack array of native pointers, runs
 * il2cpp_runtime_invoke with the cached handle and this object's pointer, and rethrows any native
 * exception as a managed one.
 */
namespace Il2CppSystem.Net;

public sealed class SimpleAsyncCallback : Il2CppSystem.MulticastDelegate
{
    private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

    private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_SimpleAsyncResult_0;

    private static readonly nint NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_SimpleAsyncResult_AsyncCallback_Object_0;

    private static readonly nint NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0;

    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 24882, RefRangeEnd = 25504, XrefRangeStart = 24882, XrefRangeEnd = 25504, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
    [Il2CppInterop.Common.Attributes.CallerCount(622)]
    public unsafe void Invoke(Il2CppSystem.Net.SimpleAsyncResult result)
    {
        // The result is discarded; the conversion runs first so a wrapper with no native object
        // fails before any arguments are marshalled.
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

        void** _args = stackalloc void*[1];
        // The plain conversion, unlike the NotNull one, lets a null result through as a null
        // pointer instead of rejecting it.
        _args[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(result);
        // The native method returns void, so only the out exception pointer matters here.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_SimpleAsyncResult_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), _args, out var _exc);
        // Turns a non-zero native exception pointer into a thrown managed exception; with a zero
        // pointer execution simply continues.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(_exc);
    }

    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 25505, RefRangeEnd = 25506, XrefRangeStart = 25505, XrefRangeEnd = 25506, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    public unsafe Il2CppSystem.IAsyncResult BeginInvoke(Il2CppSystem.Net.SimpleAsyncResult result, Il2CppSystem.AsyncCallback callback, Il2CppSystem.Object @object)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

        // Three slots, filled in the order of the native signature: result, callback, then state
        // object.
        void** _args = stackalloc void*[3];
        _args[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(result);
        _args[1] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(callback);
        _args[2] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(@object);
        var _result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_SimpleAsyncResult_AsyncCallback_Object_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), _args, out var _exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(_exc);
        // A zero pointer stands for a native null and becomes a managed null rather than a wrapper
        // around address zero.
        return _result == 0 ? null : new Il2CppSystem.IAsyncResult(_result);
    }

    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 19430, RefRangeEnd = 19431, XrefRangeStart = 19430, XrefRangeEnd = 19431, MetadataInitTokenRva = 0x0, MetadataInitFlagRva = 0x0)]
    [Il2CppInterop.Common.Attributes.CallerCount(1)]
    public unsafe void EndInvoke(Il2CppSystem.IAsyncResult result)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

        void** _args = stackalloc void*[1];
        // As in Invoke, a null argument is passed as a null pointer.
        _args[0] = (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(result);
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), _args, out var _exc);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(_exc);
    }

    static SimpleAsyncCallback() {
        // The class pointer has to be stored first, because every method-handle lookup below reads
        // it from the same store.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<SimpleAsyncCallback>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.dll", "System.Net", "SimpleAsyncCallback");
        NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SimpleAsyncCallback>.NativeClassPtr, 100666502);
        NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_SimpleAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SimpleAsyncCallback>.NativeClassPtr, 100666503);
        NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_SimpleAsyncResult_AsyncCallback_Object_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SimpleAsyncCallback>.NativeClassPtr, 100666504);
        NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Void_IAsyncResult_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SimpleAsyncCallback>.NativeClassPtr, 100666505);
    }

    /// <summary>
    /// Wraps an existing native delegate object by its pointer; no native object is created here.
    /// </summary>
    public SimpleAsyncCallback(System.IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Lets a managed Action taking a SimpleAsyncResult be assigned wherever this delegate type is
    /// expected, with DelegateSupport handling the conversion.
    /// </summary>
    public static unsafe implicit operator Il2CppSystem.Net.SimpleAsyncCallback(System.Action<Il2CppSystem.Net.SimpleAsyncResult> a) => Il2CppInterop.Runtime.DelegateSupport.ConvertDelegate<Il2CppSystem.Net.SimpleAsyncCallback>(a);

    /// <summary>
    /// Combine copes with either side being null and gives null when both are; the null-conditional
    /// passes that null through instead of casting it.
    /// </summary>
    public static unsafe Il2CppSystem.Net.SimpleAsyncCallback operator +(Il2CppSystem.Net.SimpleAsyncCallback a, Il2CppSystem.Net.SimpleAsyncCallback b) => Il2CppSystem.Delegate.Combine(a, b)?.Cast<Il2CppSystem.Net.SimpleAsyncCallback>();

    /// <summary>
    /// Remove yields null when taking b away leaves no targets, and the null-conditional returns
    /// that null rather than casting it.
    /// </summary>
    public static unsafe Il2CppSystem.Net.SimpleAsyncCallback operator -(Il2CppSystem.Net.SimpleAsyncCallback a, Il2CppSystem.Net.SimpleAsyncCallback b) => Il2CppSystem.Delegate.Remove(a, b)?.Cast<Il2CppSystem.Net.SimpleAsyncCallback>();
}
