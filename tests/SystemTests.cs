/*
 * Tests wrapper classes for a set of System types whose native methods run as host bodies
 * registered by SystemJobs.Register. Each test builds wrappers, either through their constructors
 * or from bare native objects made by HostBodies.NewNative. It then calls their members and
 * compares pointers, strings and unboxed values read back from native memory. The areas covered
 * are web connection data, async callback delegates, nested containers and sites, license and
 * warning exceptions with serialization round trips, configuration readers and element
 * collections, and type lookups. The last two tests check that zero native results read as null
 * and that exceptions set by host bodies surface as Il2CppException naming the native class.
 */
using System;
using System.Collections.Generic;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppSystem.ComponentModel;
using Il2CppSystem.Configuration;
using Il2CppSystem.Net;
using Il2CppSystem.Net.Configuration;
using Il2CppSystem.Runtime.Serialization;
using ObjCRuntimeInternal;
using Xunit;

public unsafe class SystemTests
{
    /// <summary>
    /// xUnit creates a new instance for every test, so Register is called once per test, many times
    /// within one process.
    /// </summary>
    public SystemTests() => SystemJobs.Register();

    /// <summary>
    /// Reads the runtime class name of a native object, which shows which class a host body
    /// allocated.
    /// </summary>
    private static string ClassName(IntPtr obj) => NativeRuntime.GetClassName(NativeRuntime.GetObjectClass(obj));

    [Fact]
    public void WebConnectionDataKeepsItsRequestAndReportsItsReadState()
    {
        var request = HostBodies.NewNative<HttpWebRequest>();
        var data = new WebConnectionData(request);
        // The backing field is set directly and read back through the ReadState property.
        data._readState = ReadState.Headers;
        Assert.Equal(request.Pointer, data.request.Pointer);
        Assert.Equal(ReadState.Headers, data.ReadState);
    }

    [Fact]
    public void SimpleAsyncCallbacksCombinedRunInOrderAndRemovedOneByOneLeaveNull()
    {
        var calls = new List<string>();
        // Both delegate wrappers are built from managed lambdas through a cast from Action, and
        // the wrapper's + and - operators combine and remove them.
        SimpleAsyncCallback first = (Action<SimpleAsyncResult>)(r => calls.Add("first"));
        SimpleAsyncCallback second = (Action<SimpleAsyncResult>)(r => calls.Add("second"));
        var both = first + second;
        both.Invoke(HostBodies.NewNative<SimpleAsyncResult>());
        (both - first).Invoke(null);
        // There are three calls: both ran first and then second, and both minus first ran only
        // second, even with a null argument.
        Assert.Equal(new[] { "first", "second", "second" }, calls);
        // Removing every part gives null, and combining two nulls also gives null rather than an
        // empty delegate.
        Assert.Null(both - first - second);
        Assert.Null((SimpleAsyncCallback)null + null);
    }

    [Fact]
    public void NestedContainerSitesAreNamedUnderTheOwnersFullNameAndServeTheirContainer()
    {
        var editor = HostBodies.NewNative<IComponent>();
        var toolbar = HostBodies.NewNative<IComponent>();
        // editorSite sits in a container owned by an unrelated component, and each later container
        // is owned by the component sited in the previous one.
        var editorSite = new NestedContainer(HostBodies.NewNative<IComponent>()).CreateSite(editor, "editor").Cast<NestedContainer.Site>();
        var inEditor = new NestedContainer(editor);
        var toolbarSite = inEditor.CreateSite(toolbar, "toolbar").Cast<NestedContainer.Site>();
        var inToolbar = new NestedContainer(toolbar);
        var saveSite = inToolbar.CreateSite(HostBodies.NewNative<IComponent>(), "save").Cast<NestedContainer.Site>();
        // A container's owner name is its owner's full site name, so the names chain as editor,
        // editor.toolbar, then editor.toolbar.save.
        Assert.Equal("editor.toolbar", inToolbar.OwnerName);
        Assert.Equal("editor.toolbar.save", saveSite.FullName);
        // A site created with a null name has a null full name, not the owner name alone.
        Assert.Null(inToolbar.CreateSite(HostBodies.NewNative<IComponent>(), null).Cast<NestedContainer.Site>().FullName);
        // Renaming the outermost site changes every full name below it, so full names are built
        // when read rather than stored.
        editorSite.Name = "main";
        Assert.Equal("main.toolbar.save", saveSite.FullName);
        // GetService answers INestedSite with the site itself, and IContainer and INestedContainer
        // with the site's container; other types, such as NestedContainer itself, give null.
        Assert.Equal(saveSite.Pointer, saveSite.GetService(SystemJobs.ComponentModelType("INestedSite")).Pointer);
        Assert.Equal(inToolbar.Pointer, saveSite.GetService(HostBodies.TypeOf<IContainer>()).Pointer);
        Assert.Equal(inToolbar.Pointer, saveSite.GetService(SystemJobs.ComponentModelType("INestedContainer")).Pointer);
        Assert.Null(saveSite.GetService(NestedContainer.Il2CppType));
        // When the editor's container sees its owner disposed, it detaches its sites: toolbarSite
        // loses its container, and saveSite's full name falls back to its own name without a
        // prefix.
        inEditor.OnOwnerDisposed(editor, null);
        Assert.Null(toolbarSite.Container);
        Assert.Equal("save", saveSite.FullName);
    }

    [Fact]
    public void LicenseExceptionNamesTheLicensedTypeAndInstance()
    {
        var instance = HostBodies.NewNative<IComponent>();
        var licensed = new LicenseException(NestedContainer.Il2CppType, instance);
        // LicensedType is compared by turning its type handle back into a class pointer and
        // matching it against the class stored for NestedContainer.
        Assert.Equal(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, IL2CPP.il2cpp_class_from_type(licensed.LicensedType.TypeHandle.value));
        Assert.Equal(instance.Pointer, licensed.instance.Pointer);

        var inner = new WarningException("expired");
        var info = HostBodies.NewNative<SerializationInfo>();
        var context = HostBodies.NewNative<StreamingContext>();
        // The four-argument form stores a message and an inner exception; GetObjectData writes
        // everything into info, and the serialization constructor reads it back.
        new LicenseException(NestedContainer.Il2CppType, instance, "denied", inner).GetObjectData(info, context);
        var read = new LicenseException(info, context);
        // One tuple compares the type handle, instance pointer, message and inner exception
        // pointer; the SystemJobs helpers read the message and inner exception of the restored
        // object.
        Assert.Equal((licensed.LicensedType.TypeHandle.value, instance.Pointer, "denied", inner.Pointer), (read.LicensedType.TypeHandle.value, read.instance.Pointer, SystemJobs.Message(read), SystemJobs.InnerException(read)));
    }

    [Fact]
    public void WarningExceptionCarriesItsHelpUrlAndTopic()
    {
        var warning = new WarningException("low disk", "https://example.org/help", "disk");
        Assert.Equal("https://example.org/help", warning.HelpUrl);
        Assert.Equal("disk", warning.HelpTopic);
        var info = HostBodies.NewNative<SerializationInfo>();
        var context = HostBodies.NewNative<StreamingContext>();
        // The same serialization round trip as for LicenseException, checking that all three
        // strings survive.
        warning.GetObjectData(info, context);
        var read = new WarningException(info, context);
        Assert.Equal(("low disk", "https://example.org/help", "disk"), (SystemJobs.Message(read), read.HelpUrl, read.HelpTopic));
    }

    [Fact]
    public void ConfigurationSettingsHoldOneAppSettingsSection()
    {
        // appSettings comes back as a native NameValueCollection, and AppSettings returns that
        // same object rather than a fresh one.
        var byName = ConfigurationSettings.GetConfig("appSettings");
        Assert.Equal("System.Collections.Specialized.NameValueCollection", ClassName(byName.Pointer));
        Assert.Equal(byName.Pointer, ConfigurationSettings.AppSettings.Pointer);
    }

    [Fact]
    public void AuthenticationModulesAreFoundIndexedRemovedAndClearedByKey()
    {
        var modules = new AuthenticationModuleElementCollection();
        // Elements are created by the collection itself and then rewrapped from their pointers.
        var basic = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        var digest = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        // The string indexer stores each element under its key, and GetElementKey returns that key
        // as a native string.
        modules["Basic"] = basic;
        modules["Digest"] = digest;
        Assert.Equal(digest.Pointer, modules["Digest"].Pointer);
        Assert.Equal("Digest", IL2CPP.Il2CppStringToManaged(modules.GetElementKey(digest).Pointer));
        // Removing Basic by key moves Digest to index 0.
        modules.Remove("Basic");
        Assert.Equal(0, modules.IndexOf(digest));
        // Add appends basic again and Remove drops digest by element, leaving basic at 0 and
        // digest reported as -1.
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
        // The collection reports the add-remove-clear map type and creates SchemeSettingElement
        // instances.
        Assert.Equal(ConfigurationElementCollectionType.AddRemoveClearMap, schemes.CollectionType);
        Assert.Equal("System.Configuration.SchemeSettingElement", ClassName(schemes.CreateNewElement().Pointer));
    }

    [Fact]
    public void NoSettingsVersionUpgradeAttributeRunsItsNativeConstructor()
    {
        var attribute = new NoSettingsVersionUpgradeAttribute();
        // The set is read under a lock on the set itself, and the attribute's pointer appears in
        // it only if its native constructor ran.
        lock (SystemJobs.ConstructedAttributes) Assert.Contains(attribute.Pointer, SystemJobs.ConstructedAttributes);
    }

    [Fact]
    public void OtherConfigurationClassesReadSettingsAndHandTheSenderOn()
    {
        var reader = new AppSettingsReader();
        // GetValue converts each stored setting to the requested type: retries unboxes to 3,
        // greeting reads back as a native string, and VERBOSE unboxes to true.
        Assert.Equal(3, *(int*)IL2CPP.il2cpp_object_unbox(reader.GetValue("retries", HostBodies.TypeOf<int>()).Pointer));
        Assert.Equal("hello", IL2CPP.Il2CppStringToManaged(reader.GetValue("greeting", HostBodies.TypeOf<string>()).Pointer));
        Assert.True(*(bool*)IL2CPP.il2cpp_object_unbox(reader.GetValue("VERBOSE", HostBodies.TypeOf<bool>()).Pointer));

        var section = new ClientSettingsSection();
        // Two reads of Settings return the same native object, not a new one each time.
        Assert.Equal(section.Settings.Pointer, section.Settings.Pointer);

        Il2CppSystem.Object sender = null;
        // The handler records its sender, so invoking it with the section checks that the sender
        // pointer passes through unchanged.
        SettingsSavingEventHandler saving = (Action<Il2CppSystem.Object, CancelEventArgs>)((s, e) => sender = s);
        saving.Invoke(section, null);
        Assert.Equal(section.Pointer, sender.Pointer);
    }

    [Fact]
    public void ModuleProxyAndINativeObjectTypesLeadBackToTheirClasses()
    {
        // <Module> lives in the empty namespace; each type's handle must map back to the class
        // found by name.
        Assert.Equal(IL2CPP.GetIl2CppClass("System.dll", "", "<Module>"), IL2CPP.il2cpp_class_from_type(ModuleProxy.Il2CppType.TypeHandle.value));
        Assert.Equal(IL2CPP.GetIl2CppClass("System.dll", "ObjCRuntimeInternal", "INativeObject"), IL2CPP.il2cpp_class_from_type(INativeObject.Il2CppType.TypeHandle.value));
    }

    [Fact]
    public void ZeroNativeResultsReadAsNull()
    {
        var container = new NestedContainer(HostBodies.NewNative<IComponent>());
        var site = container.CreateSite(HostBodies.NewNative<IComponent>(), "x").Cast<NestedContainer.Site>();
        var schemes = new SchemeSettingElementCollection();
        // Each member below gets a zero pointer from its native body and must return null rather
        // than a wrapper around zero.
        Assert.Null(new WebConnectionData().request);
        Assert.Null(container.OwnerName);
        Assert.Null(site.GetService(LicenseException.Il2CppType));
        Assert.Null(new LicenseException((Il2CppSystem.Type)null).LicensedType);
        Assert.Null(new WarningException("no help").HelpUrl);
        // connectionStrings is not a held section, unlike appSettings.
        Assert.Null(ConfigurationSettings.GetConfig("connectionStrings"));
        Assert.Null(new AuthenticationModuleElementCollection()["Basic"]);
        Assert.Null(schemes["http"]);
        // A scheme element fresh from CreateNewElement has no key yet.
        Assert.Null(schemes.GetElementKey(schemes.CreateNewElement()));
    }

    [Fact]
    public void NativeExceptionsSetByHostBodiesAreRaisedCarryingThem()
    {
        var aborted = new WebConnectionData { _readState = ReadState.Aborted };
        // Setting request once the read state is Aborted makes the body report
        // ObjectDisposedException.
        Assert.Contains("System.ObjectDisposedException", Assert.Throws<Il2CppException>(() => aborted.request = HostBodies.NewNative<HttpWebRequest>()).Message);
        // A null owner and a null added element give ArgumentNullException, while a missing
        // setting and a value that cannot convert to int give InvalidOperationException.
        Assert.Contains("System.ArgumentNullException", Assert.Throws<Il2CppException>(() => new NestedContainer(null)).Message);
        Assert.Contains("System.ArgumentNullException", Assert.Throws<Il2CppException>(() => new AuthenticationModuleElementCollection().Add(null)).Message);
        Assert.Contains("System.InvalidOperationException", Assert.Throws<Il2CppException>(() => new AppSettingsReader().GetValue("timeout", HostBodies.TypeOf<string>())).Message);
        Assert.Contains("System.InvalidOperationException", Assert.Throws<Il2CppException>(() => new AppSettingsReader().GetValue("greeting", HostBodies.TypeOf<int>())).Message);
        // GetObjectData with a null info is refused, and restoring a LicenseException from an
        // empty info gives SerializationException.
        Assert.Contains("System.ArgumentNullException", Assert.Throws<Il2CppException>(() => new WarningException().GetObjectData(null, HostBodies.NewNative<StreamingContext>())).Message);
        Assert.Contains("System.Runtime.Serialization.SerializationException", Assert.Throws<Il2CppException>(() => new LicenseException(HostBodies.NewNative<SerializationInfo>(), HostBodies.NewNative<StreamingContext>())).Message);
    }
}
