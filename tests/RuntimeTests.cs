using System;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Xunit;

public unsafe class RuntimeTests
{
    [Fact]
    public void NativeExceptionSetByAHostBodyIsRaisedCarryingThatObject()
    {
        var klass = IL2CPP.GetIl2CppClass("Tests.dll", "Tests", "Thrower");
        NativeRuntime.SetBody(klass, 1, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] != null) exception = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        var method = IL2CPP.GetIl2CppMethodByToken(klass, 1);
        var thrown = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "InvalidOperationException"));

        var args = stackalloc void*[1];
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);

        args[0] = (void*)thrown;
        IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, args, ref exc);
        var raised = Assert.Throws<Il2CppException>(() => Il2CppException.RaiseExceptionIfNecessary(exc));
        Assert.Equal(thrown, raised.NativeException);
        Assert.Contains("System.InvalidOperationException", raised.Message);
    }
}
