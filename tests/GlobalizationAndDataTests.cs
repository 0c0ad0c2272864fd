using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppSystem.Globalization;
using Xunit;

public class GlobalizationAndDataTests
{
    public GlobalizationAndDataTests() => HostBodies.Register();

    [Fact]
    public void InvariantCultureIsOneNativeCultureInfo()
    {
        var invariant = CultureInfo.InvariantCulture;
        Assert.Equal("System.Globalization.CultureInfo", NativeRuntime.GetClassName(NativeRuntime.GetObjectClass(invariant.Pointer)));
        Assert.Equal(invariant.Pointer, CultureInfo.InvariantCulture.Pointer);
    }

    [Fact]
    public void ModuleTypeLeadsBackToTheSystemDataModuleClass()
    {
        var handle = _Module_.Il2CppType.TypeHandle.value;
        Assert.Equal(IL2CPP.GetIl2CppClass("System.Data.dll", "", "<Module>"), IL2CPP.il2cpp_class_from_type(handle));
    }
}
