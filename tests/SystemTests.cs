using System;
using System.Collections.Generic;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppSystem.ComponentModel;
using Il2CppSystem.Configuration;
using Il2CppSystem.Net;
using Il2CppSystem.Net.Configuration;
using ObjCRuntimeInternal;
using Xunit;

public unsafe class SystemTests
{
    public SystemTests() => SystemJobs.Register();

    private static string ClassName(IntPtr obj) => NativeRuntime.GetClassName(NativeRuntime.GetObjectClass(obj));

    [Fact]
    public void WebConnectionDataKeepsItsRequestAndReportsItsReadState()
    {
        var request = HostBodies.NewNative<HttpWebRequest>();
        var data = new WebConnectionData(request);
        data._readState = ReadState.Headers;
        Assert.Equal(request.Pointer, data.request.Pointer);
        Assert.Equal(ReadState.Headers, data.ReadState);
    }

    [Fact]
    public void SimpleAsyncCallbacksCombinedRunInOrderAndRemovedOneByOneLeaveNull()
    {
        var calls = new List<string>();
        SimpleAsyncCallback first = (Action<SimpleAsyncResult>)(r => calls.Add("first"));
        SimpleAsyncCallback second = (Action<SimpleAsyncResult>)(r => calls.Add("second"));
        var both = first + second;
        both.Invoke(HostBodies.NewNative<SimpleAsyncResult>());
        (both - first).Invoke(null);
        Assert.Equal(new[] { "first", "second", "second" }, calls);
        Assert.Null(both - first - second);
    }

    [Fact]
    public void NestedContainerSitesAreNamedUnderTheOwnersSite()
    {
        var form = HostBodies.NewNative<IComponent>();
        var button = HostBodies.NewNative<IComponent>();
        var formSite = new NestedContainer(HostBodies.NewNative<IComponent>()).CreateSite(form, "form").Cast<NestedContainer.Site>();
        var inForm = new NestedContainer(form);
        var buttonSite = inForm.CreateSite(button, "ok").Cast<NestedContainer.Site>();
        Assert.Equal("form", inForm.OwnerName);
        Assert.Equal("form.ok", buttonSite.FullName);
        formSite.Name = "main";
        Assert.Equal("main.ok", buttonSite.FullName);
        Assert.Equal(button.Pointer, buttonSite.Component.Pointer);
        Assert.Equal(inForm.Pointer, buttonSite.GetService(NestedContainer.Il2CppType).Pointer);
    }

    [Fact]
    public void LicenseExceptionNamesTheLicensedTypeAndInstance()
    {
        var instance = HostBodies.NewNative<IComponent>();
        var licensed = new LicenseException(NestedContainer.Il2CppType, instance);
        Assert.Equal(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, IL2CPP.il2cpp_class_from_type(licensed.LicensedType.TypeHandle.value));
        Assert.Equal(instance.Pointer, licensed.instance.Pointer);
    }

    [Fact]
    public void WarningExceptionCarriesItsHelpUrlAndTopic()
    {
        var warning = new WarningException("low disk", "https://example.org/help", "disk");
        Assert.Equal("https://example.org/help", warning.HelpUrl);
        Assert.Equal("disk", warning.HelpTopic);
    }

    [Fact]
    public void ConfigurationSettingsHoldOneAppSettingsSection()
    {
        var appSettings = ConfigurationSettings.AppSettings;
        Assert.Equal("System.Collections.Specialized.NameValueCollection", ClassName(appSettings.Pointer));
        Assert.Equal(appSettings.Pointer, ConfigurationSettings.GetConfig("appSettings").Pointer);
    }

    [Fact]
    public void AuthenticationModulesAreFoundIndexedRemovedAndClearedByKey()
    {
        var modules = new AuthenticationModuleElementCollection();
        var basic = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        var digest = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        modules["Basic"] = basic;
        modules["Digest"] = digest;
        Assert.Equal(digest.Pointer, modules["Digest"].Pointer);
        Assert.Equal("Digest", IL2CPP.Il2CppStringToManaged(modules.GetElementKey(digest).Pointer));
        modules.Remove("Basic");
        Assert.Equal(0, modules.IndexOf(digest));
        modules.Add(basic);
        modules.Remove(digest);
        Assert.Equal(new[] { 0, -1 }, new[] { modules.IndexOf(basic), modules.IndexOf(digest) });
        modules.Clear();
        Assert.Equal(-1, modules.IndexOf(basic));
    }

    [Fact]
    public void SchemeSettingsAreAnAddRemoveClearMapOfSchemeSettingElements()
    {
        var schemes = new SchemeSettingElementCollection();
        Assert.Equal(ConfigurationElementCollectionType.AddRemoveClearMap, schemes.CollectionType);
        Assert.Equal("System.Configuration.SchemeSettingElement", ClassName(schemes.CreateNewElement().Pointer));
    }

    [Fact]
    public void NoSettingsVersionUpgradeAttributeRunsItsNativeConstructor()
    {
        var attribute = new NoSettingsVersionUpgradeAttribute();
        lock (SystemJobs.ConstructedAttributes) Assert.Contains(attribute.Pointer, SystemJobs.ConstructedAttributes);
    }

    [Fact]
    public void OtherConfigurationClassesReadSettingsAndHandTheSenderOn()
    {
        var reader = new AppSettingsReader();
        Assert.Equal(3, *(int*)IL2CPP.il2cpp_object_unbox(reader.GetValue("retries", HostBodies.TypeOf<int>()).Pointer));
        Assert.Equal("hello", IL2CPP.Il2CppStringToManaged(reader.GetValue("greeting", HostBodies.TypeOf<string>()).Pointer));

        var section = new ClientSettingsSection();
        Assert.Equal(section.Settings.Pointer, section.Settings.Pointer);

        Il2CppSystem.Object sender = null;
        SettingsSavingEventHandler saving = (Action<Il2CppSystem.Object, CancelEventArgs>)((s, e) => sender = s);
        saving.Invoke(section, null);
        Assert.Equal(section.Pointer, sender.Pointer);
    }

    [Fact]
    public void ModuleProxyAndINativeObjectTypesLeadBackToTheirClasses()
    {
        Assert.Equal(IL2CPP.GetIl2CppClass("System.dll", "", "<Module>"), IL2CPP.il2cpp_class_from_type(ModuleProxy.Il2CppType.TypeHandle.value));
        Assert.Equal(IL2CPP.GetIl2CppClass("System.dll", "ObjCRuntimeInternal", "INativeObject"), IL2CPP.il2cpp_class_from_type(INativeObject.Il2CppType.TypeHandle.value));
    }

    [Fact]
    public void ZeroNativeResultsReadAsNull()
    {
        var container = new NestedContainer(HostBodies.NewNative<IComponent>());
        var site = container.CreateSite(HostBodies.NewNative<IComponent>(), "x").Cast<NestedContainer.Site>();
        var schemes = new SchemeSettingElementCollection();
        Assert.Null(new WebConnectionData().request);
        Assert.Null(container.OwnerName);
        Assert.Null(site.GetService(LicenseException.Il2CppType));
        Assert.Null(new LicenseException((Il2CppSystem.Type)null).LicensedType);
        Assert.Null(new WarningException("no help").HelpUrl);
        Assert.Null(ConfigurationSettings.GetConfig("connectionStrings"));
        Assert.Null(new AuthenticationModuleElementCollection()["Basic"]);
        Assert.Null(schemes["http"]);
        Assert.Null(schemes.GetElementKey(schemes.CreateNewElement()));
    }

    [Fact]
    public void NativeExceptionsSetByHostBodiesAreRaisedCarryingThem()
    {
        var aborted = new WebConnectionData { _readState = ReadState.Aborted };
        Assert.Contains("System.ObjectDisposedException", Assert.Throws<Il2CppException>(() => aborted.request = HostBodies.NewNative<HttpWebRequest>()).Message);
        Assert.Contains("System.ArgumentNullException", Assert.Throws<Il2CppException>(() => new NestedContainer(null)).Message);
        Assert.Contains("System.ArgumentNullException", Assert.Throws<Il2CppException>(() => new AuthenticationModuleElementCollection().Add(null)).Message);
        Assert.Contains("System.InvalidOperationException", Assert.Throws<Il2CppException>(() => new AppSettingsReader().GetValue("timeout", HostBodies.TypeOf<string>())).Message);
    }
}
