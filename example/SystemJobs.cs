/*
 * Part 007 (System.dll): the host bodies its jobs call, and the jobs run once through the part's
 * public classes. Each body computes from its arguments and the fields of the object it runs on;
 * what a native object keeps beyond the fields the wrappers name (a collection's elements, a
 * component's site, the application's settings) the host keeps in tables keyed by that object.
 */
using System;
using System.Collections.Generic;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Specialized;
using Il2CppSystem.ComponentModel;
using Il2CppSystem.Configuration;
using Il2CppSystem.Net;
using Il2CppSystem.Net.Configuration;
using ObjCRuntimeInternal;
using static HostBodies;

public static unsafe class SystemJobs
{
    // Tokens of the methods, as the part's wrappers look them up.
    public const int WebConnectionDataCtor = 100666586, WebConnectionDataCtorRequest = 100666587,
        WebConnectionDataGetRequest = 100666588, WebConnectionDataSetRequest = 100666589, WebConnectionDataGetReadState = 100666590;
    public const int NestedContainerCtor = 100665625, NestedContainerGetOwner = 100665626, NestedContainerGetOwnerName = 100665627,
        NestedContainerCreateSite = 100665628, NestedContainerGetService = 100665630;
    public const int SiteCtor = 100665632, SiteGetComponent = 100665633, SiteGetContainer = 100665634, SiteGetService = 100665635,
        SiteGetFullName = 100665637, SiteGetName = 100665638, SiteSetName = 100665639;
    public const int LicenseExceptionCtorType = 100665355, LicenseExceptionCtorTypeInstance = 100665356, LicenseExceptionGetLicensedType = 100665360;
    public const int WarningExceptionCtorMessage = 100666264, WarningExceptionCtorMessageUrlTopic = 100666267,
        WarningExceptionGetHelpUrl = 100666269, WarningExceptionGetHelpTopic = 100666270;
    public const int ConfigurationSettingsGetAppSettings = 100669394, ConfigurationSettingsGetConfig = 100669395;
    public const int AuthCollectionCtor = 100669040, AuthCollectionGetItem = 100669043, AuthCollectionSetItem = 100669044,
        AuthCollectionAdd = 100669045, AuthCollectionClear = 100669046, AuthCollectionCreateNewElement = 100669047,
        AuthCollectionGetElementKey = 100669048, AuthCollectionIndexOf = 100669049, AuthCollectionRemoveElement = 100669050,
        AuthCollectionRemoveName = 100669051;
    public const int SchemeCollectionCtor = 100669448, SchemeCollectionGetCollectionType = 100669449, SchemeCollectionGetItem = 100669451,
        SchemeCollectionCreateNewElement = 100669452, SchemeCollectionGetElementKey = 100669453, SchemeCollectionIndexOf = 100669454;
    public const int NoSettingsVersionUpgradeAttributeCtor = 100669443;
    public const int AppSettingsReaderCtor = 100669360, AppSettingsReaderGetValue = 100669361;
    public const int ClientSettingsSectionCtor = 100669362, ClientSettingsSectionGetSettings = 100669364;

    /// <summary>The application's configuration file as the host reads it: its appSettings entries.</summary>
    public static readonly Dictionary<string, string> ConfigFileAppSettings = new Dictionary<string, string> { ["retries"] = "3", ["greeting"] = "hello" };

    /// <summary>The objects the native NoSettingsVersionUpgradeAttribute constructor ran on.</summary>
    public static readonly List<IntPtr> ConstructedAttributes = new List<IntPtr>();

    private static readonly Dictionary<IntPtr, List<IntPtr>> CollectionItems = new Dictionary<IntPtr, List<IntPtr>>();
    private static readonly Dictionary<IntPtr, IntPtr> SiteOfComponent = new Dictionary<IntPtr, IntPtr>();
    private static readonly Dictionary<string, IntPtr> ConfigSections = new Dictionary<string, IntPtr>();
    private static readonly Dictionary<IntPtr, Dictionary<string, string>> NameValues = new Dictionary<IntPtr, Dictionary<string, string>>();

    public static void Register()
    {
        HostBodies.Register();
        RegisterNet();
        RegisterComponentModel();
        RegisterConfiguration();
    }

    private static void RegisterNet()
    {
        var data = Class<WebConnectionData>();
        var readState = IL2CPP.GetIl2CppClass("System.dll", "System.Net", "ReadState");
        NativeRuntime.SetValueSize(readState, sizeof(ReadState));
        NativeRuntime.SetBody(data, WebConnectionDataCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *(ReadState*)Slot(instance, data, "_readState") = ReadState.None;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(data, WebConnectionDataCtorRequest, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, data, "_request") = (IntPtr)args[0];
            *(ReadState*)Slot(instance, data, "_readState") = ReadState.None;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(data, WebConnectionDataGetRequest, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, data, "_request"));
        // An aborted connection takes no new request.
        NativeRuntime.SetBody(data, WebConnectionDataSetRequest, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (*(ReadState*)Slot(instance, data, "_readState") == ReadState.Aborted)
                exception = NativeException("ObjectDisposedException");
            else
                *Slot(instance, data, "_request") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(data, WebConnectionDataGetReadState, (IntPtr instance, void** args, ref IntPtr exception)
            => IL2CPP.il2cpp_value_box(readState, (IntPtr)Slot(instance, data, "_readState")));
    }

    private static void RegisterComponentModel()
    {
        var nested = Class<NestedContainer>();
        var site = Class<NestedContainer.Site>();
        // The owner's name is the name of the site the owner has in its own container, if it has one.
        IntPtr OwnerName(IntPtr container)
        {
            var owner = *Slot(container, nested, "_owner");
            IntPtr ownerSite;
            lock (SiteOfComponent)
                if (!SiteOfComponent.TryGetValue(owner, out ownerSite)) return IntPtr.Zero;
            return *Slot(ownerSite, site, "name");
        }
        IntPtr NewSite(IntPtr component, IntPtr container, IntPtr name)
        {
            var made = IL2CPP.il2cpp_object_new(site);
            *Slot(made, site, "component") = component;
            *Slot(made, site, "container") = container;
            *Slot(made, site, "name") = name;
            return made;
        }
        // A nested container's services: the container itself, asked for as a NestedContainer; nothing else.
        IntPtr ContainerService(IntPtr container, IntPtr type) => ClassOfType(type) == nested ? container : IntPtr.Zero;

        NativeRuntime.SetBody(nested, NestedContainerCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
                exception = NativeException("ArgumentNullException");
            else
                *Slot(instance, nested, "_owner") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(nested, NestedContainerGetOwner, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, nested, "_owner"));
        NativeRuntime.SetBody(nested, NestedContainerGetOwnerName, (IntPtr instance, void** args, ref IntPtr exception) => OwnerName(instance));
        NativeRuntime.SetBody(nested, NestedContainerCreateSite, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            var made = NewSite((IntPtr)args[0], instance, (IntPtr)args[1]);
            lock (SiteOfComponent) SiteOfComponent[(IntPtr)args[0]] = made;
            return made;
        });
        NativeRuntime.SetBody(nested, NestedContainerGetService, (IntPtr instance, void** args, ref IntPtr exception) => ContainerService(instance, (IntPtr)args[0]));

        NativeRuntime.SetBody(site, SiteCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, site, "component") = (IntPtr)args[0];
            *Slot(instance, site, "container") = (IntPtr)args[1];
            *Slot(instance, site, "name") = (IntPtr)args[2];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(site, SiteGetComponent, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, site, "component"));
        NativeRuntime.SetBody(site, SiteGetContainer, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, site, "container"));
        NativeRuntime.SetBody(site, SiteGetName, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, site, "name"));
        NativeRuntime.SetBody(site, SiteSetName, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, site, "name") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        // The full name is the owner's name and the site's name joined by a dot, or the site's name alone.
        NativeRuntime.SetBody(site, SiteGetFullName, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var name = IL2CPP.Il2CppStringToManaged(*Slot(instance, site, "name"));
            var ownerName = IL2CPP.Il2CppStringToManaged(OwnerName(*Slot(instance, site, "container")));
            return IL2CPP.ManagedStringToIl2Cpp(ownerName == null ? name : ownerName + "." + name);
        });
        // A site serves itself as an ISite, and otherwise what its container serves.
        NativeRuntime.SetBody(site, SiteGetService, (IntPtr instance, void** args, ref IntPtr exception)
            => ClassOfType((IntPtr)args[0]) == Class<ISite>() ? instance : ContainerService(*Slot(instance, site, "container"), (IntPtr)args[0]));

        var license = Class<LicenseException>();
        NativeRuntime.SetBody(license, LicenseExceptionCtorType, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, license, "type") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(license, LicenseExceptionCtorTypeInstance, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, license, "type") = (IntPtr)args[0];
            *Slot(instance, license, "instance") = (IntPtr)args[1];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(license, LicenseExceptionGetLicensedType, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, license, "type"));

        var warning = Class<WarningException>();
        var exceptionClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Exception");
        NativeRuntime.SetBody(warning, WarningExceptionCtorMessage, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, exceptionClass, "_message") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(warning, WarningExceptionCtorMessageUrlTopic, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, exceptionClass, "_message") = (IntPtr)args[0];
            *Slot(instance, warning, "helpUrl") = (IntPtr)args[1];
            *Slot(instance, warning, "helpTopic") = (IntPtr)args[2];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(warning, WarningExceptionGetHelpUrl, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, warning, "helpUrl"));
        NativeRuntime.SetBody(warning, WarningExceptionGetHelpTopic, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, warning, "helpTopic"));
    }

    private static void RegisterConfiguration()
    {
        var settings = Class<ConfigurationSettings>();
        // The appSettings section is read from the configuration file on its first use and kept.
        IntPtr AppSettings()
        {
            lock (ConfigSections)
            {
                if (!ConfigSections.TryGetValue("appSettings", out var section))
                {
                    section = IL2CPP.il2cpp_object_new(Class<NameValueCollection>());
                    lock (NameValues) NameValues[section] = new Dictionary<string, string>(ConfigFileAppSettings);
                    ConfigSections["appSettings"] = section;
                }
                return section;
            }
        }
        NativeRuntime.SetBody(settings, ConfigurationSettingsGetAppSettings, (IntPtr instance, void** args, ref IntPtr exception) => AppSettings());
        NativeRuntime.SetBody(settings, ConfigurationSettingsGetConfig, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var name = IL2CPP.Il2CppStringToManaged((IntPtr)args[0]);
            lock (ConfigSections)
                return name != null && ConfigSections.TryGetValue(name, out var section) ? section : IntPtr.Zero;
        });

        RegisterCollection(Class<AuthenticationModuleElementCollection>(), Class<AuthenticationModuleElement>(), "type",
            AuthCollectionCtor, AuthCollectionGetItem, AuthCollectionCreateNewElement, AuthCollectionGetElementKey, AuthCollectionIndexOf);
        RegisterCollection(Class<SchemeSettingElementCollection>(), Class<SchemeSettingElement>(), "name",
            SchemeCollectionCtor, SchemeCollectionGetItem, SchemeCollectionCreateNewElement, SchemeCollectionGetElementKey, SchemeCollectionIndexOf);

        var auth = Class<AuthenticationModuleElementCollection>();
        var authElement = Class<AuthenticationModuleElement>();
        // Setting an item names the element with the key and puts it in place of the element of that key, or last.
        NativeRuntime.SetBody(auth, AuthCollectionSetItem, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[1] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            *Slot((IntPtr)args[1], authElement, "type") = (IntPtr)args[0];
            Put(instance, (IntPtr)args[1], authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionAdd, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
                exception = NativeException("ArgumentNullException");
            else
                Put(instance, (IntPtr)args[0], authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionRemoveElement, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
                exception = NativeException("ArgumentNullException");
            else
                RemoveKey(instance, IL2CPP.Il2CppStringToManaged(*Slot((IntPtr)args[0], authElement, "type")), authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionRemoveName, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            RemoveKey(instance, IL2CPP.Il2CppStringToManaged((IntPtr)args[0]), authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionClear, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (CollectionItems) Items(instance).Clear();
            return IntPtr.Zero;
        });

        var typeClass = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationElementCollectionType");
        NativeRuntime.SetValueSize(typeClass, sizeof(ConfigurationElementCollectionType));
        // Scheme settings are added, removed and cleared by key.
        NativeRuntime.SetBody(Class<SchemeSettingElementCollection>(), SchemeCollectionGetCollectionType, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var type = ConfigurationElementCollectionType.AddRemoveClearMap;
            return IL2CPP.il2cpp_value_box(typeClass, (IntPtr)(&type));
        });

        var attribute = Class<NoSettingsVersionUpgradeAttribute>();
        NativeRuntime.SetBody(attribute, NoSettingsVersionUpgradeAttributeCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (ConstructedAttributes) ConstructedAttributes.Add(instance);
            return IntPtr.Zero;
        });

        // A reader reads the application settings as they are when it is made.
        var reader = Class<AppSettingsReader>();
        NativeRuntime.SetBody(reader, AppSettingsReaderCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, reader, "map") = AppSettings();
            return IntPtr.Zero;
        });
        // A value is converted to the type asked for: a string as it is, an Int32 parsed; a key not there is an error.
        NativeRuntime.SetBody(reader, AppSettingsReaderGetValue, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var key = IL2CPP.Il2CppStringToManaged((IntPtr)args[0]);
            if (key == null || args[1] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            string value;
            lock (NameValues)
                if (!NameValues[*Slot(instance, reader, "map")].TryGetValue(key, out value))
                {
                    exception = NativeException("InvalidOperationException");
                    return IntPtr.Zero;
                }
            var type = ClassOfType((IntPtr)args[1]);
            if (type == Class<string>())
                return IL2CPP.ManagedStringToIl2Cpp(value);
            if (type == Class<int>() && int.TryParse(value, out var number))
                return BoxInt(number);
            exception = NativeException("InvalidOperationException");
            return IntPtr.Zero;
        });

        // A client settings section holds its settings collection from when it is made.
        var section = Class<ClientSettingsSection>();
        NativeRuntime.SetBody(section, ClientSettingsSectionCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, section, "settings") = IL2CPP.il2cpp_object_new(Class<SettingElementCollection>());
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(section, ClientSettingsSectionGetSettings, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, section, "settings"));
    }

    private static List<IntPtr> Items(IntPtr collection)
    {
        if (!CollectionItems.TryGetValue(collection, out var items))
            CollectionItems[collection] = items = new List<IntPtr>();
        return items;
    }

    private static int IndexOfKey(List<IntPtr> items, string key, IntPtr elementClass, string keyField)
        => items.FindIndex(e => IL2CPP.Il2CppStringToManaged(*Slot(e, elementClass, keyField)) == key);

    /// <summary>Puts the element in place of the one of the same key, or last.</summary>
    private static void Put(IntPtr collection, IntPtr element, IntPtr elementClass, string keyField)
    {
        lock (CollectionItems)
        {
            var items = Items(collection);
            var at = IndexOfKey(items, IL2CPP.Il2CppStringToManaged(*Slot(element, elementClass, keyField)), elementClass, keyField);
            if (at < 0) items.Add(element);
            else items[at] = element;
        }
    }

    private static void RemoveKey(IntPtr collection, string key, IntPtr elementClass, string keyField)
    {
        lock (CollectionItems)
        {
            var items = Items(collection);
            var at = IndexOfKey(items, key, elementClass, keyField);
            if (at >= 0) items.RemoveAt(at);
        }
    }

    /// <summary>The bodies a keyed element collection shares: made empty, an item by key, a new element, an element's key, an element's index.</summary>
    private static void RegisterCollection(IntPtr collection, IntPtr elementClass, string keyField, int ctor, int getItem, int createNewElement, int getElementKey, int indexOf)
    {
        NativeRuntime.SetBody(collection, ctor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (CollectionItems) CollectionItems[instance] = new List<IntPtr>();
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(collection, getItem, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (CollectionItems)
            {
                var items = Items(instance);
                var at = IndexOfKey(items, IL2CPP.Il2CppStringToManaged((IntPtr)args[0]), elementClass, keyField);
                return at < 0 ? IntPtr.Zero : items[at];
            }
        });
        NativeRuntime.SetBody(collection, createNewElement, (IntPtr instance, void** args, ref IntPtr exception) => IL2CPP.il2cpp_object_new(elementClass));
        NativeRuntime.SetBody(collection, getElementKey, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            return *Slot((IntPtr)args[0], elementClass, keyField);
        });
        NativeRuntime.SetBody(collection, indexOf, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (CollectionItems) return BoxInt(Items(instance).IndexOf((IntPtr)args[0]));
        });
    }

    public static void Run()
    {
        RunNet();
        RunSimpleAsyncCallback();
        RunComponentModel();
        RunConfiguration();

        // ModuleProxy and INativeObject: each class reached through its type object.
        Console.WriteLine($"007 ModuleProxy.Il2CppType names {ClassOf(ModuleProxy.Il2CppType)}; INativeObject.Il2CppType names {ClassOf(INativeObject.Il2CppType)}; "
            + $"each its own class: {IL2CPP.il2cpp_class_from_type(ModuleProxy.Il2CppType.TypeHandle.value) == Class<ModuleProxy>() && IL2CPP.il2cpp_class_from_type(INativeObject.Il2CppType.TypeHandle.value) == Class<INativeObject>()}");
    }

    private static void RunNet()
    {
        // WebConnectionData: made for a request, then without one; an aborted connection takes no request.
        var request = NewNative<HttpWebRequest>();
        var data = new WebConnectionData(request);
        data._readState = ReadState.Content;
        Console.WriteLine($"007 WebConnectionData made for a request keeps it: {data.request.Pointer == request.Pointer}; read state set to Content reads {data.ReadState}");
        var idle = new WebConnectionData();
        Console.WriteLine($"007 WebConnectionData made without a request: request is null: {idle.request == null}; read state {idle.ReadState}");
        idle.request = request;
        idle._readState = ReadState.Aborted;
        Console.WriteLine($"007 WebConnectionData given the request later keeps it: {idle.request.Pointer == request.Pointer}; once Aborted, setting a request {Caught(() => idle.request = NewNative<HttpWebRequest>())}");
    }

    private static void RunSimpleAsyncCallback()
    {
        // SimpleAsyncCallback: two managed callbacks made native, combined, invoked, removed one by one.
        var calls = new List<string>();
        SimpleAsyncCallback first = (Action<SimpleAsyncResult>)(r => calls.Add("first:" + (r == null ? "null" : ClassName(r.Pointer))));
        SimpleAsyncCallback second = (Action<SimpleAsyncResult>)(r => calls.Add("second:" + (r == null ? "null" : ClassName(r.Pointer))));
        var both = first + second;
        both.Invoke(NewNative<SimpleAsyncResult>());
        Console.WriteLine($"007 SimpleAsyncCallback first + second invoked with a result ran {string.Join(", ", calls)}");
        calls.Clear();
        var left = both - first;
        left.Invoke(null);
        Console.WriteLine($"007 SimpleAsyncCallback (first + second) - first invoked with null ran {string.Join(", ", calls)}; minus second too leaves null: {left - second == null}");
    }

    private static void RunComponentModel()
    {
        // NestedContainer and its Site: a form sited in the application's container, a button sited in the form's.
        var app = NewNative<IComponent>();
        var form = NewNative<IComponent>();
        var button = NewNative<IComponent>();
        var root = new NestedContainer(app);
        var formSite = root.CreateSite(form, "form").Cast<NestedContainer.Site>();
        var inForm = new NestedContainer(form);
        var buttonSite = inForm.CreateSite(button, "ok").Cast<NestedContainer.Site>();
        Console.WriteLine($"007 NestedContainer owned by the form: owner is the form: {inForm.Owner.Pointer == form.Pointer}; owner name {inForm.OwnerName}; the application's container's owner name is null: {root.OwnerName == null}");
        Console.WriteLine($"007 NestedContainer.Site of the button: name {buttonSite.Name}, full name {buttonSite.FullName}; the form's site: full name {formSite.FullName}; component and container are the button and the form's container: {buttonSite.Component.Pointer == button.Pointer && buttonSite.Container.Pointer == inForm.Pointer}");
        formSite.Name = "mainForm";
        Console.WriteLine($"007 NestedContainer.Site of the form renamed mainForm: the button's full name is now {buttonSite.FullName}");
        Console.WriteLine($"007 NestedContainer.Site services: ISite is the site itself: {buttonSite.GetService(TypeOf<ISite>()).Pointer == buttonSite.Pointer}; NestedContainer is its container: {buttonSite.GetService(NestedContainer.Il2CppType).Pointer == inForm.Pointer}; LicenseException is none: {buttonSite.GetService(LicenseException.Il2CppType) == null}");
        Console.WriteLine($"007 NestedContainer with no owner {Caught(() => new NestedContainer(null))}");

        // LicenseException: for a type, for a type and an instance, for no type.
        var licensed = new LicenseException(NestedContainer.Il2CppType, button);
        Console.WriteLine($"007 LicenseException for NestedContainer and the button: licensed type {ClassOf(licensed.LicensedType)}; instance is the button: {licensed.instance.Pointer == button.Pointer}");
        Console.WriteLine($"007 LicenseException for WarningException: licensed type {ClassOf(new LicenseException(WarningException.Il2CppType).LicensedType)}; for no type: licensed type is null: {new LicenseException((Il2CppSystem.Type)null).LicensedType == null}");

        // WarningException: with a help link and topic, and with a message only.
        var warning = new WarningException("disk almost full", "https://example.org/help", "disk");
        Console.WriteLine($"007 WarningException with help: url {warning.HelpUrl}, topic {warning.HelpTopic}");
        var bare = new WarningException("disk almost full");
        Console.WriteLine($"007 WarningException with a message only: url is null: {bare.HelpUrl == null}, topic is null: {bare.HelpTopic == null}");
        bare.helpUrl = "https://example.org/faq";
        Console.WriteLine($"007 WarningException given a help url later: url {bare.HelpUrl}");
    }

    private static void RunConfiguration()
    {
        // ConfigurationSettings: the appSettings section, read twice, and sections by name.
        var appSettings = ConfigurationSettings.AppSettings;
        Console.WriteLine($"007 ConfigurationSettings.AppSettings is a {ClassName(appSettings.Pointer)}; read again, the same: {ConfigurationSettings.AppSettings.Pointer == appSettings.Pointer}; "
            + $"GetConfig(\"appSettings\") is it: {ConfigurationSettings.GetConfig("appSettings").Pointer == appSettings.Pointer}; GetConfig(\"connectionStrings\") is null: {ConfigurationSettings.GetConfig("connectionStrings") == null}");

        // AuthenticationModuleElementCollection: elements set by key, looked up, removed, cleared.
        var modules = new AuthenticationModuleElementCollection();
        var basic = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        var digest = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        modules["Basic"] = basic;
        modules["Digest"] = digest;
        Console.WriteLine($"007 AuthenticationModuleElementCollection with Basic and Digest: [\"Digest\"] is Digest: {modules["Digest"].Pointer == digest.Pointer}; IndexOf(Digest) {modules.IndexOf(digest)}; key of Digest {IL2CPP.Il2CppStringToManaged(modules.GetElementKey(digest).Pointer)}");
        modules.Remove("Basic");
        Console.WriteLine($"007 AuthenticationModuleElementCollection after Remove(\"Basic\"): [\"Basic\"] is null: {modules["Basic"] == null}; IndexOf(Digest) {modules.IndexOf(digest)}");
        modules.Add(basic);
        modules.Remove(digest);
        Console.WriteLine($"007 AuthenticationModuleElementCollection after Add(Basic), Remove(Digest): IndexOf(Basic) {modules.IndexOf(basic)}, IndexOf(Digest) {modules.IndexOf(digest)}; Add(null) {Caught(() => modules.Add(null))}");
        modules.Clear();
        Console.WriteLine($"007 AuthenticationModuleElementCollection after Clear: IndexOf(Basic) {modules.IndexOf(basic)}");

        // SchemeSettingElementCollection: nothing adds to it through its wrapper, so it stays empty.
        var schemes = new SchemeSettingElementCollection();
        var scheme = new SchemeSettingElement(schemes.CreateNewElement().Pointer);
        Console.WriteLine($"007 SchemeSettingElementCollection: collection type {schemes.CollectionType}; new element is a {ClassName(scheme.Pointer)}, key is null: {schemes.GetElementKey(scheme) == null}, IndexOf {schemes.IndexOf(scheme)}; [\"http\"] is null: {schemes["http"] == null}");

        var attribute = new NoSettingsVersionUpgradeAttribute();
        var another = new NoSettingsVersionUpgradeAttribute();
        Console.WriteLine($"007 NoSettingsVersionUpgradeAttribute made twice: native constructor ran on both: {ConstructedAttributes.Contains(attribute.Pointer) && ConstructedAttributes.Contains(another.Pointer)}; two objects: {attribute.Pointer != another.Pointer}; Il2CppType names {ClassOf(NoSettingsVersionUpgradeAttribute.Il2CppType)}");

        // The other System.Configuration classes: the settings reader, a client settings section, the saving handler.
        var reader = new AppSettingsReader();
        var int32 = TypeOf<int>();
        var stringType = TypeOf<string>();
        Console.WriteLine($"007 AppSettingsReader: retries as Int32 {*(int*)IL2CPP.il2cpp_object_unbox(reader.GetValue("retries", int32).Pointer)}; greeting as String {IL2CPP.Il2CppStringToManaged(reader.GetValue("greeting", stringType).Pointer)}; "
            + $"greeting as Int32 {Caught(() => reader.GetValue("greeting", int32))}; timeout {Caught(() => reader.GetValue("timeout", stringType))}");
        var section = new ClientSettingsSection();
        Console.WriteLine($"007 ClientSettingsSection.Settings is a {ClassName(section.Settings.Pointer)}; read again, the same: {section.Settings.Pointer == section.Settings.Pointer}; another section's is another: {new ClientSettingsSection().Settings.Pointer != section.Settings.Pointer}");
        Il2CppSystem.Object savedBy = null;
        SettingsSavingEventHandler saving = (Action<Il2CppSystem.Object, CancelEventArgs>)((sender, e) => savedBy = sender);
        saving.Invoke(section, NewNative<CancelEventArgs>());
        Console.WriteLine($"007 SettingsSavingEventHandler invoked with the section as sender hands the section on: {savedBy.Pointer == section.Pointer}");
    }
}
