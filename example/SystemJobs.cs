/*
 * Part 007 (System.dll): the host bodies its jobs call, and the jobs run once through the part's
 * public classes. Each body computes from its arguments and the fields of the object it runs on;
 * what a native object keeps beyond the fields the wrappers name (a collection's elements, a
 * component's site, the application's settings) the host keeps in tables keyed by that object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Specialized;
using Il2CppSystem.ComponentModel;
using Il2CppSystem.Configuration;
using Il2CppSystem.Net;
using Il2CppSystem.Net.Configuration;
using Il2CppSystem.Runtime.Serialization;
using ObjCRuntimeInternal;
using static HostBodies;

/// <summary>
/// Sets the native bodies of this part's System.dll methods and then drives them through the
/// wrappers. Register has to run before Run, because each job calls a wrapper whose native method
/// is served by a body set here. Each private table below is locked on itself wherever it is read
/// or written.
/// </summary>
public static unsafe class SystemJobs
{
    // Tokens of the methods, as the part's wrappers look them up.
    public const int WebConnectionDataCtor = 100666586, WebConnectionDataCtorRequest = 100666587,
        WebConnectionDataGetRequest = 100666588, WebConnectionDataSetRequest = 100666589, WebConnectionDataGetReadState = 100666590;
    public const int NestedContainerCtor = 100665625, NestedContainerGetOwner = 100665626, NestedContainerGetOwnerName = 100665627,
        NestedContainerCreateSite = 100665628, NestedContainerGetService = 100665630, NestedContainerOnOwnerDisposed = 100665631;
    public const int SiteCtor = 100665632, SiteGetComponent = 100665633, SiteGetContainer = 100665634, SiteGetService = 100665635,
        SiteGetDesignMode = 100665636, SiteGetFullName = 100665637, SiteGetName = 100665638, SiteSetName = 100665639;
    public const int LicenseExceptionCtorType = 100665355, LicenseExceptionCtorTypeInstance = 100665356, LicenseExceptionCtorTypeInstanceMessage = 100665357,
        LicenseExceptionCtorTypeInstanceMessageInner = 100665358, LicenseExceptionCtorSerialized = 100665359, LicenseExceptionGetLicensedType = 100665360,
        LicenseExceptionGetObjectData = 100665361;
    public const int WarningExceptionCtor = 100666263, WarningExceptionCtorMessage = 100666264, WarningExceptionCtorMessageUrl = 100666265,
        WarningExceptionCtorMessageInner = 100666266, WarningExceptionCtorMessageUrlTopic = 100666267, WarningExceptionCtorSerialized = 100666268,
        WarningExceptionGetHelpUrl = 100666269, WarningExceptionGetHelpTopic = 100666270, WarningExceptionGetObjectData = 100666271;
    public const int ConfigurationSettingsCtor = 100669393, ConfigurationSettingsGetAppSettings = 100669394, ConfigurationSettingsGetConfig = 100669395;
    public const int ApplicationSettingsGroupCtor = 100669359;
    /// <summary>
    /// AuthCollectionCtor, GetItem, CreateNewElement, GetElementKey and IndexOf go to the shared
    /// RegisterCollection; SetItem, Add, Clear, RemoveElement and RemoveName get bodies of their
    /// own in RegisterConfiguration.
    /// </summary>
    public const int AuthCollectionCtor = 100669040, AuthCollectionGetItem = 100669043, AuthCollectionSetItem = 100669044,
        AuthCollectionAdd = 100669045, AuthCollectionClear = 100669046, AuthCollectionCreateNewElement = 100669047,
        AuthCollectionGetElementKey = 100669048, AuthCollectionIndexOf = 100669049, AuthCollectionRemoveElement = 100669050,
        AuthCollectionRemoveName = 100669051;
    /// <summary>
    /// Every scheme collection token goes through RegisterCollection except GetCollectionType,
    /// which has its own body.
    /// </summary>
    public const int SchemeCollectionCtor = 100669448, SchemeCollectionGetCollectionType = 100669449, SchemeCollectionGetItem = 100669451,
        SchemeCollectionCreateNewElement = 100669452, SchemeCollectionGetElementKey = 100669453, SchemeCollectionIndexOf = 100669454;
    public const int NoSettingsVersionUpgradeAttributeCtor = 100669443;
    public const int AppSettingsReaderCtor = 100669360, AppSettingsReaderGetValue = 100669361;
    public const int ClientSettingsSectionCtor = 100669362, ClientSettingsSectionGetProperties = 100669363, ClientSettingsSectionGetSettings = 100669364;

    /// <summary>The application's configuration file as the host reads it: its appSettings entries.</summary>
    public static readonly Dictionary<string, string> ConfigFileAppSettings = new Dictionary<string, string> { ["retries"] = "3", ["greeting"] = "hello", ["verbose"] = "true", ["scale"] = "1.5" };

    /// <summary>The objects the native NoSettingsVersionUpgradeAttribute constructor ran on.</summary>
    public static readonly List<IntPtr> ConstructedAttributes = new List<IntPtr>();

    /// <summary>
    /// Holds the elements of each keyed element collection in the order Put left them. A list is
    /// made by the collection's constructor or on first use through Items, and it is touched only
    /// under this table's lock.
    /// </summary>
    private static readonly Dictionary<IntPtr, List<IntPtr>> CollectionItems = new Dictionary<IntPtr, List<IntPtr>>();
    /// <summary>
    /// Holds the site each component was last given by a NestedContainer's CreateSite. A later
    /// CreateSite for the same component replaces the entry, and an owner's disposal removes the
    /// entries of its container's sites.
    /// </summary>
    private static readonly Dictionary<IntPtr, IntPtr> SiteOfComponent = new Dictionary<IntPtr, IntPtr>();
    /// <summary>
    /// Filled lazily by AppSettings; the "appSettings" name is the only key ever added.
    /// </summary>
    private static readonly Dictionary<string, IntPtr> ConfigSections = new Dictionary<string, IntPtr>();
    /// <summary>
    /// Holds the entries of each NameValueCollection the host made for a section; AppSettingsReader
    /// reaches them through its map field. The one place both locks are held takes ConfigSections'
    /// lock before this one.
    /// </summary>
    private static readonly Dictionary<IntPtr, Dictionary<string, string>> NameValues = new Dictionary<IntPtr, Dictionary<string, string>>();

    /// <summary>The values each native SerializationInfo holds, by name.</summary>
    public static readonly Dictionary<IntPtr, Dictionary<string, IntPtr>> SerializedValues = new Dictionary<IntPtr, Dictionary<string, IntPtr>>();

    /// <summary>
    /// The shared HostBodies bodies are registered first. The three groups after them set bodies on
    /// disjoint classes, so their order among themselves does not change which body a method gets.
    /// </summary>
    public static void Register()
    {
        HostBodies.Register();
        RegisterNet();
        RegisterComponentModel();
        RegisterConfiguration();
    }

    /// <summary>
    /// Serves WebConnectionData entirely from its own _request and _readState fields, so no host
    /// table is involved.
    /// </summary>
    private static void RegisterNet()
    {
        var data = Class<WebConnectionData>();
        var readState = IL2CPP.GetIl2CppClass("System.dll", "System.Net", "ReadState");
        // ReadState's native class is told the managed enum's size before the read-state getter
        // boxes a ReadState from its field.
        NativeRuntime.SetValueSize(readState, sizeof(ReadState));
        // The parameterless constructor writes only the read state and leaves _request untouched.
        NativeRuntime.SetBody(data, WebConnectionDataCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *(ReadState*)Slot(instance, data, "_readState") = ReadState.None;
            return IntPtr.Zero;
        });
        // Takes the request as given, null included, and starts in ReadState.None like the
        // parameterless form.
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
            // The check reads the state field itself, so a state written straight into _readState
            // through the wrapper takes effect at once. On Aborted the earlier request stays in
            // place, and the body still returns zero with the exception set.
            if (*(ReadState*)Slot(instance, data, "_readState") == ReadState.Aborted)
                exception = NativeException("ObjectDisposedException");
            else
                *Slot(instance, data, "_request") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        // Boxes the enum from the field's address, so the box carries the state as it stands at
        // the call. For example, after _readState is set to Content the getter yields Content.
        NativeRuntime.SetBody(data, WebConnectionDataGetReadState, (IntPtr instance, void** args, ref IntPtr exception)
            => IL2CPP.il2cpp_value_box(readState, (IntPtr)Slot(instance, data, "_readState")));
    }

    /// <summary>
    /// The container and site bodies are built from local helpers that compute on demand. Full
    /// names and owner names are never stored, so renaming a site or disposing of an owner shows up
    /// in the next read.
    /// </summary>
    private static void RegisterComponentModel()
    {
        var nested = Class<NestedContainer>();
        var site = Class<NestedContainer.Site>();
        // The site the container's owner has in its own container, if it has one; a container disposed of leaves its sites with none.
        IntPtr OwnerSite(IntPtr container)
        {
            // A site whose container OnOwnerDisposed cleared passes zero here, which ends both the
            // owner-name walk and the design-mode walk.
            if (container == IntPtr.Zero) return IntPtr.Zero;
            // Keys on the owner component. An owner that was never given a site by CreateSite,
            // such as the root application component in the jobs, yields zero.
            lock (SiteOfComponent) return SiteOfComponent.GetValueOrDefault(*Slot(container, nested, "_owner"));
        }
        // The owner's name is the full name of the owner's site.
        IntPtr OwnerName(IntPtr container)
        {
            var ownerSite = OwnerSite(container);
            // OwnerName and FullName recurse into each other and climb one container per step. For
            // the save button's container the owner is the toolbar, and the full name of the
            // toolbar's site in turn needs the editor's site.
            return ownerSite == IntPtr.Zero ? IntPtr.Zero : FullName(ownerSite);
        }
        // Used by CreateSite; the Site constructor body sets the same three fields from its own
        // arguments.
        IntPtr NewSite(IntPtr component, IntPtr container, IntPtr name)
        {
            var made = IL2CPP.il2cpp_object_new(site);
            *Slot(made, site, "component") = component;
            *Slot(made, site, "container") = container;
            *Slot(made, site, "name") = name;
            return made;
        }
        // The full name is the owner's name and the site's name joined by a dot, or the site's name alone; a site with no name has none.
        IntPtr FullName(IntPtr siteObject)
        {
            var name = *Slot(siteObject, site, "name");
            var ownerName = IL2CPP.Il2CppStringToManaged(OwnerName(*Slot(siteObject, site, "container")));
            // Worked through the jobs: the editor's site is in the root container, whose owner has
            // no site, so its full name is "editor". The toolbar's becomes "editor.toolbar" and
            // the save button's "editor.toolbar.save". A nameless site returns zero even when its
            // owner has a name.
            return name == IntPtr.Zero || ownerName == null ? name : IL2CPP.ManagedStringToIl2Cpp(ownerName + "." + IL2CPP.Il2CppStringToManaged(name));
        }
        // A site is in design mode when its owner's site is; the host holds no designer, so the sites' chain ends at an owner with no site, which is not.
        bool DesignMode(IntPtr siteObject)
        {
            var ownerSite = OwnerSite(*Slot(siteObject, site, "container"));
            // Each step either stops at zero, giving false, or recurses, so false is the only
            // value this can return. The walk takes one table lookup per container level.
            return ownerSite != IntPtr.Zero && DesignMode(ownerSite);
        }
        // Compares the native class behind the Type object with the System.ComponentModel class of
        // each name. A null type, or a class such as NestedContainer itself, matches neither.
        bool IsOneOf(IntPtr type, string first, string second) => type != IntPtr.Zero && (ClassOfType(type) == ComponentModelClass(first) || ClassOfType(type) == ComponentModelClass(second));
        // A nested container serves itself as an IContainer or an INestedContainer; nothing else.
        IntPtr ContainerService(IntPtr container, IntPtr type) => IsOneOf(type, "IContainer", "INestedContainer") ? container : IntPtr.Zero;

        NativeRuntime.SetBody(nested, NestedContainerCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // On a null owner the exception is set and _owner is left as it was.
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
            // The name may be null, and such a site's full name is null. The component must not be
            // null, because it keys the site table.
            var made = NewSite((IntPtr)args[0], instance, (IntPtr)args[1]);
            // Recording the site under its component is what lets a container owned by this
            // component find its owner's name. Giving a component a second site replaces the first
            // in that lookup.
            lock (SiteOfComponent) SiteOfComponent[(IntPtr)args[0]] = made;
            return made;
        });
        // Returns the container itself for IContainer or INestedContainer, and zero for anything
        // else, ISite included.
        NativeRuntime.SetBody(nested, NestedContainerGetService, (IntPtr instance, void** args, ref IntPtr exception) => ContainerService(instance, (IntPtr)args[0]));
        // The owner disposed of disposes of the container: its components lose their sites, and its sites their container.
        NativeRuntime.SetBody(nested, NestedContainerOnOwnerDisposed, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Matches on each site's current container field, so only sites created in this
            // container lose their entries. The sender and event arguments are not read. Entries
            // are copied with ToList before any is removed, so the dictionary is not changed while
            // it is enumerated. Sites nested further down keep their entries, but their full names
            // shorten: after the editor is disposed of, the toolbar's full name is "toolbar" and
            // the save button's is "save".
            lock (SiteOfComponent)
                foreach (var (component, sited) in SiteOfComponent.Where(entry => *Slot(entry.Value, site, "container") == instance).ToList())
                {
                    SiteOfComponent.Remove(component);
                    *Slot(sited, site, "container") = IntPtr.Zero;
                }
            return IntPtr.Zero;
        });

        // Sets component, container and name straight from its three arguments with no null check,
        // unlike CreateSite, and records nothing in the site table.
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
        // Renaming rewrites only this field. Names further down follow because FullName recomputes
        // the chain: renaming the editor's site to mainEditor makes the save button's full name
        // "mainEditor.toolbar.save".
        NativeRuntime.SetBody(site, SiteSetName, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, site, "name") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(site, SiteGetFullName, (IntPtr instance, void** args, ref IntPtr exception) => FullName(instance));
        // Computed on each read and boxed as a native Boolean.
        NativeRuntime.SetBody(site, SiteGetDesignMode, (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), DesignMode(instance)));
        // A site serves itself as an ISite or an INestedSite, and otherwise what its container serves.
        NativeRuntime.SetBody(site, SiteGetService, (IntPtr instance, void** args, ref IntPtr exception)
            => IsOneOf((IntPtr)args[0], "ISite", "INestedSite") ? instance : ContainerService(*Slot(instance, site, "container"), (IntPtr)args[0]));

        // Both exception classes keep their message and inner exception in System.Exception's own
        // _message and _innerException fields. Those two slots are therefore addressed through the
        // Exception class, and the rest through the subclass.
        var license = Class<LicenseException>();
        var warning = Class<WarningException>();
        var exceptionClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Exception");
        (IntPtr Holder, string Field)[] licenseFields = [(license, "type"), (license, "instance"), (exceptionClass, "_message"), (exceptionClass, "_innerException")];
        (IntPtr Holder, string Field)[] warningFields = [(exceptionClass, "_message"), (warning, "helpUrl"), (warning, "helpTopic"), (exceptionClass, "_innerException")];
        // A constructor sets each field from the argument at the place given for it, or clears it where it has no such argument (-1).
        void Constructor(IntPtr klass, (IntPtr Holder, string Field)[] fields, int token, params int[] places)
            => NativeRuntime.SetBody(klass, token, (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                // places[k] is the index of the argument for fields[k], so each places list must
                // have as many entries as its table has fields. For the LicenseException (type,
                // instance, message) form, 0, 1, 2, -1 sets type, instance and _message from
                // arguments 0 to 2 and clears _innerException.
                for (var k = 0; k < fields.Length; k++)
                    *Slot(instance, fields[k].Holder, fields[k].Field) = places[k] < 0 ? IntPtr.Zero : (IntPtr)args[places[k]];
                return IntPtr.Zero;
            });
        // The LicenseException forms take their arguments in table order (type, instance, message,
        // inner), so each longer form turns the next -1 into the next index.
        Constructor(license, licenseFields, LicenseExceptionCtorType, 0, -1, -1, -1);
        Constructor(license, licenseFields, LicenseExceptionCtorTypeInstance, 0, 1, -1, -1);
        Constructor(license, licenseFields, LicenseExceptionCtorTypeInstanceMessage, 0, 1, 2, -1);
        Constructor(license, licenseFields, LicenseExceptionCtorTypeInstanceMessageInner, 0, 1, 2, 3);
        // The WarningException table orders message, helpUrl, helpTopic, inner. The (message,
        // inner) form therefore uses 0, -1, -1, 1: its inner exception is the second argument but
        // the table's fourth field. The parameterless form clears all four.
        Constructor(warning, warningFields, WarningExceptionCtor, -1, -1, -1, -1);
        Constructor(warning, warningFields, WarningExceptionCtorMessage, 0, -1, -1, -1);
        Constructor(warning, warningFields, WarningExceptionCtorMessageUrl, 0, 1, -1, -1);
        Constructor(warning, warningFields, WarningExceptionCtorMessageInner, 0, -1, -1, 1);
        Constructor(warning, warningFields, WarningExceptionCtorMessageUrlTopic, 0, 1, 2, -1);
        NativeRuntime.SetBody(license, LicenseExceptionGetLicensedType, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, license, "type"));
        NativeRuntime.SetBody(warning, WarningExceptionGetHelpUrl, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, warning, "helpUrl"));
        NativeRuntime.SetBody(warning, WarningExceptionGetHelpTopic, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, warning, "helpTopic"));

        // GetObjectData writes the exception's fields into the info under their names, and the serialization constructor reads
        // them back. A null info is refused, and an info missing one of them cannot be read.
        void Serializes(IntPtr klass, (IntPtr Holder, string Field)[] all, int ctor, int getObjectData)
        {
            // The info pointer keys SerializedValues, and the first write to an info creates its
            // dictionary. A second write overwrites each value under its field name and keeps any
            // other names already there. The context argument is not read.
            NativeRuntime.SetBody(klass, getObjectData, (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                if (args[0] == null)
                    exception = NativeException("ArgumentNullException");
                else
                    lock (SerializedValues)
                    {
                        if (!SerializedValues.TryGetValue((IntPtr)args[0], out var values)) SerializedValues[(IntPtr)args[0]] = values = new Dictionary<string, IntPtr>();
                        // Values are stored under the bare field name, so _message and
                        // _innerException use the same keys whichever exception class wrote them.
                        foreach (var (holder, field) in all) values[field] = *Slot(instance, holder, field);
                    }
                return IntPtr.Zero;
            });
            NativeRuntime.SetBody(klass, ctor, (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                if (args[0] == null)
                {
                    exception = NativeException("ArgumentNullException");
                    return IntPtr.Zero;
                }
                lock (SerializedValues)
                {
                    // Every name in the class's table must be present, though a value may be zero.
                    // For an info that was never written to, or that lacks a name, a newly
                    // allocated SerializationException is set as the exception and no field
                    // changes.
                    if (!SerializedValues.TryGetValue((IntPtr)args[0], out var values) || !all.All(each => values.ContainsKey(each.Field)))
                        exception = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Runtime.Serialization", "SerializationException"));
                    else
                        foreach (var (holder, field) in all) *Slot(instance, holder, field) = values[field];
                }
                return IntPtr.Zero;
            });
        }
        // A LicenseException info holds type, instance, _message and _innerException. Read back,
        // the toolbar's denied exception recovers all four, including the WarningException it
        // wraps.
        Serializes(license, licenseFields, LicenseExceptionCtorSerialized, LicenseExceptionGetObjectData);
        Serializes(warning, warningFields, WarningExceptionCtorSerialized, WarningExceptionGetObjectData);
    }

    /// <summary>
    /// Serves the appSettings section, the two keyed element collections, the settings reader, and
    /// a few classes whose constructors keep nothing.
    /// </summary>
    private static void RegisterConfiguration()
    {
        var settings = Class<ConfigurationSettings>();
        // The appSettings section is read from the configuration file on its first use and kept; its keys ignore case.
        IntPtr AppSettings()
        {
            lock (ConfigSections)
            {
                // The first call, through AppSettings or GetConfig("appSettings"), makes the
                // section; every later call returns the same pointer.
                if (!ConfigSections.TryGetValue("appSettings", out var section))
                {
                    // Allocated by il2cpp_object_new alone; no constructor body is called here,
                    // and the entries live only in NameValues.
                    section = IL2CPP.il2cpp_object_new(Class<NameValueCollection>());
                    // Copies ConfigFileAppSettings into a dictionary compared with
                    // OrdinalIgnoreCase, so "RETRIES" and "Greeting" find "retries" and
                    // "greeting". Later changes to ConfigFileAppSettings are not seen. Two keys
                    // differing only by case would make the copy throw.
                    lock (NameValues) NameValues[section] = new Dictionary<string, string>(ConfigFileAppSettings, StringComparer.OrdinalIgnoreCase);
                    ConfigSections["appSettings"] = section;
                }
                return section;
            }
        }
        NativeRuntime.SetBody(settings, ConfigurationSettingsGetAppSettings, (IntPtr instance, void** args, ref IntPtr exception) => AppSettings());
        // The one section the host's configuration holds is appSettings, however it is first asked for.
        NativeRuntime.SetBody(settings, ConfigurationSettingsGetConfig, (IntPtr instance, void** args, ref IntPtr exception)
            => IL2CPP.Il2CppStringToManaged((IntPtr)args[0]) == "appSettings" ? AppSettings() : IntPtr.Zero);
        // The classes that keep no state of their own in the host have constructors that set nothing.
        NativeRuntime.SetBody(settings, ConfigurationSettingsCtor, (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero);
        NativeRuntime.SetBody(Class<ApplicationSettingsGroup>(), ApplicationSettingsGroupCtor, (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero);

        // Authentication modules are keyed by their type field and scheme settings by their name
        // field.
        RegisterCollection(Class<AuthenticationModuleElementCollection>(), Class<AuthenticationModuleElement>(), "type",
            AuthCollectionCtor, AuthCollectionGetItem, AuthCollectionCreateNewElement, AuthCollectionGetElementKey, AuthCollectionIndexOf);
        RegisterCollection(Class<SchemeSettingElementCollection>(), Class<SchemeSettingElement>(), "name",
            SchemeCollectionCtor, SchemeCollectionGetItem, SchemeCollectionCreateNewElement, SchemeCollectionGetElementKey, SchemeCollectionIndexOf);

        var auth = Class<AuthenticationModuleElementCollection>();
        var authElement = Class<AuthenticationModuleElement>();
        // Setting an item names the element with the key and puts it in place of the element of that key, or last.
        NativeRuntime.SetBody(auth, AuthCollectionSetItem, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Only the element is checked. A null key is written into the element as it is, and it
            // then matches any other element whose type is null.
            if (args[1] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            *Slot((IntPtr)args[1], authElement, "type") = (IntPtr)args[0];
            // The key is written before Put, so Put finds and replaces an element already held
            // under that key. Setting ["Basic"] and then ["Digest"] on an empty collection leaves
            // Basic at index 0 and Digest at 1.
            Put(instance, (IntPtr)args[1], authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionAdd, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Add uses the element's existing type field as its key. An element whose key is
            // already held takes that element's place; otherwise it goes last.
            if (args[0] == null)
                exception = NativeException("ArgumentNullException");
            else
                Put(instance, (IntPtr)args[0], authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionRemoveElement, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Removes by the element's key, not its identity, so it drops whichever element now
            // holds that key, or nothing if none does.
            if (args[0] == null)
                exception = NativeException("ArgumentNullException");
            else
                RemoveKey(instance, IL2CPP.Il2CppStringToManaged(*Slot((IntPtr)args[0], authElement, "type")), authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionRemoveName, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // A name that is not present leaves the collection unchanged, and no exception is set.
            RemoveKey(instance, IL2CPP.Il2CppStringToManaged((IntPtr)args[0]), authElement, "type");
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(auth, AuthCollectionClear, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Empties the list in place, so the collection keeps its entry in CollectionItems.
            lock (CollectionItems) Items(instance).Clear();
            return IntPtr.Zero;
        });

        var typeClass = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationElementCollectionType");
        // The collection-type enum's native class is told the managed enum's size before the box
        // below uses it.
        NativeRuntime.SetValueSize(typeClass, sizeof(ConfigurationElementCollectionType));
        // Scheme settings are added, removed and cleared by key.
        NativeRuntime.SetBody(Class<SchemeSettingElementCollection>(), SchemeCollectionGetCollectionType, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Boxed from a local, so every instance reports the same type.
            var type = ConfigurationElementCollectionType.AddRemoveClearMap;
            return IL2CPP.il2cpp_value_box(typeClass, (IntPtr)(&type));
        });

        var attribute = Class<NoSettingsVersionUpgradeAttribute>();
        NativeRuntime.SetBody(attribute, NoSettingsVersionUpgradeAttributeCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Records each object the constructor runs on, so Run can check both attributes; the
            // list only grows.
            lock (ConstructedAttributes) ConstructedAttributes.Add(instance);
            return IntPtr.Zero;
        });

        // A reader reads the application settings as they are when it is made.
        var reader = Class<AppSettingsReader>();
        // The map field points at the shared appSettings section, so GetValue reads that section's
        // entries in NameValues.
        NativeRuntime.SetBody(reader, AppSettingsReaderCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, reader, "map") = AppSettings();
            return IntPtr.Zero;
        });
        // A value is converted to the type asked for, a string or one of mscorlib's primitive values; a key not there, or a value that
        // does not convert, is an error.
        NativeRuntime.SetBody(reader, AppSettingsReaderGetValue, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var key = IL2CPP.Il2CppStringToManaged((IntPtr)args[0]);
            // A null key string and a null requested type are both refused with
            // ArgumentNullException.
            if (key == null || args[1] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            string value;
            // Lookup is case-insensitive through the dictionary's comparer. A key that is not
            // present, such as "timeout", sets InvalidOperationException.
            lock (NameValues)
                if (!NameValues[*Slot(instance, reader, "map")].TryGetValue(key, out value))
                {
                    exception = NativeException("InvalidOperationException");
                    return IntPtr.Zero;
                }
            var type = ClassOfType((IntPtr)args[1]);
            // A String request returns the stored text as a new native string with no conversion:
            // "Greeting" gives "hello".
            if (type == Class<string>())
                return IL2CPP.ManagedStringToIl2Cpp(value);
            // Resolves the native class name to a managed System.Type by name. A name that does
            // not resolve, or a type that is not primitive, leaves converted null, which ends in
            // InvalidOperationException.
            var managed = System.Type.GetType(NativeRuntime.GetClassName(type));
            object converted = null;
            if (managed is { IsPrimitive: true })
                try
                {
                    // Uses the invariant culture, so "1.5" becomes the Double 1.5 whatever the
                    // host's culture. "3" gives 3 as Int32 or Int64, and "true" gives true as
                    // Boolean.
                    converted = Convert.ChangeType(value, managed, System.Globalization.CultureInfo.InvariantCulture);
                }
                catch (Exception e) when (e is FormatException or InvalidCastException or OverflowException)
                {
                }
            // Format, cast and overflow failures are swallowed above and land here: "hello" or
            // "true" asked for as Int32 both fail to parse and set InvalidOperationException.
            if (converted == null)
            {
                exception = NativeException("InvalidOperationException");
                return IntPtr.Zero;
            }
            // The converted value is a managed boxed primitive. Pinning keeps its data at a fixed
            // address while il2cpp_value_box reads it to build the native box of the requested
            // class.
            var pinned = GCHandle.Alloc(converted, GCHandleType.Pinned);
            try
            {
                return IL2CPP.il2cpp_value_box(type, pinned.AddrOfPinnedObject());
            }
            finally
            {
                // Freed in finally, so the pin is released whether or not boxing succeeds.
                pinned.Free();
            }
        });

        // A client settings section holds its settings collection and its properties from when it is made.
        var section = Class<ClientSettingsSection>();
        // Both objects are allocated once per section. Repeated reads of Settings or Properties
        // return the same pointer, and two sections never share one.
        NativeRuntime.SetBody(section, ClientSettingsSectionCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, section, "settings") = IL2CPP.il2cpp_object_new(Class<SettingElementCollection>());
            *Slot(instance, section, "properties") = IL2CPP.il2cpp_object_new(Class<ConfigurationPropertyCollection>());
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(section, ClientSettingsSectionGetSettings, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, section, "settings"));
        NativeRuntime.SetBody(section, ClientSettingsSectionGetProperties, (IntPtr instance, void** args, ref IntPtr exception) => *Slot(instance, section, "properties"));
    }

    /// <summary>
    /// Returns a collection's list, making an empty one on first use. Callers hold CollectionItems'
    /// lock, because the check and the insert are not atomic on their own.
    /// </summary>
    private static List<IntPtr> Items(IntPtr collection)
    {
        if (!CollectionItems.TryGetValue(collection, out var items))
            CollectionItems[collection] = items = new List<IntPtr>();
        return items;
    }

    /// <summary>
    /// Compares the managed text of each element's key field with ordinal, case-sensitive equality,
    /// unlike appSettings. A null key matches the first element whose key field is null, and no
    /// match gives -1.
    /// </summary>
    private static int IndexOfKey(List<IntPtr> items, string key, IntPtr elementClass, string keyField)
        => items.FindIndex(e => IL2CPP.Il2CppStringToManaged(*Slot(e, elementClass, keyField)) == key);

    /// <summary>Puts the element in place of the one of the same key, or last.</summary>
    private static void Put(IntPtr collection, IntPtr element, IntPtr elementClass, string keyField)
    {
        // The search and the write happen under one lock, so no other Put can add the same key
        // between them.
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
            // Only the first element holding the key is removed; an absent key leaves the list as
            // it is.
            if (at >= 0) items.RemoveAt(at);
        }
    }

    /// <summary>The bodies a keyed element collection shares: made empty, an item by key, a new element, an element's key, an element's index.</summary>
    private static void RegisterCollection(IntPtr collection, IntPtr elementClass, string keyField, int ctor, int getItem, int createNewElement, int getElementKey, int indexOf)
    {
        // The constructor replaces any list already held for this pointer with a new empty one.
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
                // An absent key returns zero rather than an error; in a collection nothing was
                // added to, such as the schemes, every lookup does.
                var at = IndexOfKey(items, IL2CPP.Il2CppStringToManaged((IntPtr)args[0]), elementClass, keyField);
                return at < 0 ? IntPtr.Zero : items[at];
            }
        });
        // The new element is not added, so the collection holds it only after SetItem or Add puts
        // it in.
        NativeRuntime.SetBody(collection, createNewElement, (IntPtr instance, void** args, ref IntPtr exception) => IL2CPP.il2cpp_object_new(elementClass));
        NativeRuntime.SetBody(collection, getElementKey, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            // Returns the element's key field as it stands, whether or not this collection holds
            // the element.
            return *Slot((IntPtr)args[0], elementClass, keyField);
        });
        NativeRuntime.SetBody(collection, indexOf, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Compares element pointers, not keys, and boxes -1 for an element the collection does
            // not hold.
            lock (CollectionItems) return BoxInt(Items(instance).IndexOf((IntPtr)args[0]));
        });
    }

    /// <summary>
    /// IsOneOf compares classes against this lookup, and ComponentModelType wraps it into a Type
    /// object for the jobs.
    /// </summary>
    private static IntPtr ComponentModelClass(string name) => IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", name);

    /// <summary>The type object of a System.ComponentModel class that no wrapper holds.</summary>
    public static Il2CppSystem.Type ComponentModelType(string name) => TypeOf(ComponentModelClass(name));

    /// <summary>
    /// Reaches the System.Exception part of any native exception, so Message and InnerException
    /// work for LicenseException and WarningException alike.
    /// </summary>
    private static IntPtr* ExceptionField(Il2CppSystem.Exception exception, string field) => Slot(exception.Pointer, Class<Il2CppSystem.Exception>(), field);

    /// <summary>The message a native exception holds, which no wrapper reads.</summary>
    public static string Message(Il2CppSystem.Exception exception) => IL2CPP.Il2CppStringToManaged(*ExceptionField(exception, "_message"));

    /// <summary>The inner exception a native exception holds, which no wrapper reads.</summary>
    public static IntPtr InnerException(Il2CppSystem.Exception exception) => *ExceptionField(exception, "_innerException");

    /// <summary>
    /// Runs the jobs in a fixed order, each printing lines that begin with "007". The component job
    /// builds the components and exceptions that its own later steps reuse.
    /// </summary>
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

    /// <summary>
    /// Drives the WebConnectionData bodies: both constructors, the getters, one accepted request
    /// setter call, and one refused once the state is Aborted.
    /// </summary>
    private static void RunNet()
    {
        // WebConnectionData: made for a request, then without one; an aborted connection takes no request.
        var request = NewNative<HttpWebRequest>();
        var data = new WebConnectionData(request);
        // Written straight into the field through the wrapper; the ReadState getter then boxes
        // whatever the field holds, here Content.
        data._readState = ReadState.Content;
        Console.WriteLine($"007 WebConnectionData made for a request keeps it: {data.request.Pointer == request.Pointer}; read state set to Content reads {data.ReadState}");
        var idle = new WebConnectionData();
        Console.WriteLine($"007 WebConnectionData made without a request: request is null: {idle.request == null}; read state {idle.ReadState}");
        // Goes through the request setter body and is accepted because the state is still None.
        idle.request = request;
        idle._readState = ReadState.Aborted;
        // Once the field reads Aborted, the setter sets ObjectDisposedException and leaves the
        // earlier request in place.
        Console.WriteLine($"007 WebConnectionData given the request later keeps it: {idle.request.Pointer == request.Pointer}; once Aborted, setting a request {Caught(() => idle.request = NewNative<HttpWebRequest>())}");
    }

    /// <summary>
    /// Combines, invokes and removes SimpleAsyncCallback delegates built from managed lambdas; no
    /// body registered in this class takes part.
    /// </summary>
    private static void RunSimpleAsyncCallback()
    {
        // SimpleAsyncCallback: two managed callbacks made native, combined, invoked, removed one by one.
        var calls = new List<string>();
        // Each callback records its label and the class name of the result it got, or "null", so
        // the order of entries shows which delegates ran and with what.
        SimpleAsyncCallback first = (Action<SimpleAsyncResult>)(r => calls.Add("first:" + (r == null ? "null" : ClassName(r.Pointer))));
        SimpleAsyncCallback second = (Action<SimpleAsyncResult>)(r => calls.Add("second:" + (r == null ? "null" : ClassName(r.Pointer))));
        var both = first + second;
        both.Invoke(NewNative<SimpleAsyncResult>());
        Console.WriteLine($"007 SimpleAsyncCallback first + second invoked with a result ran {string.Join(", ", calls)}");
        calls.Clear();
        var left = both - first;
        // The remaining delegate is invoked with null, so any callback that runs records "null".
        left.Invoke(null);
        Console.WriteLine($"007 SimpleAsyncCallback (first + second) - first invoked with null ran {string.Join(", ", calls)}; minus second too leaves null: {left - second == null}");
        calls.Clear();
        (first + null).Invoke(null);
        Console.WriteLine($"007 SimpleAsyncCallback first + null invoked ran {string.Join(", ", calls)}; null + null is null: {(SimpleAsyncCallback)null + null == null}");
    }

    /// <summary>
    /// Builds a container chain three levels deep, reads names, services and design mode, then
    /// disposes of the middle owner and reads again.
    /// </summary>
    private static void RunComponentModel()
    {
        // NestedContainer and its Site, three deep: an editor sited in the application's container, a toolbar in the editor's, a save button in the toolbar's.
        var app = NewNative<IComponent>();
        var editor = NewNative<IComponent>();
        var toolbar = NewNative<IComponent>();
        var save = NewNative<IComponent>();
        // The application component is never given a site, so the root container's owner name is
        // null, and every chain of full names stops there.
        var root = new NestedContainer(app);
        var editorSite = root.CreateSite(editor, "editor").Cast<NestedContainer.Site>();
        var inEditor = new NestedContainer(editor);
        var toolbarSite = inEditor.CreateSite(toolbar, "toolbar").Cast<NestedContainer.Site>();
        var inToolbar = new NestedContainer(toolbar);
        var saveSite = inToolbar.CreateSite(save, "save").Cast<NestedContainer.Site>();
        // Created with a null name, so its full name stays null even though its container's owner
        // has a name.
        var nameless = inToolbar.CreateSite(NewNative<IComponent>(), null).Cast<NestedContainer.Site>();
        // Owner names follow the same chain: inToolbar's is "editor.toolbar" and inEditor's is
        // "editor".
        Console.WriteLine($"007 NestedContainer owned by the toolbar: owner is the toolbar: {inToolbar.Owner.Pointer == toolbar.Pointer}; owner name {inToolbar.OwnerName}; the editor's container's {inEditor.OwnerName}; the application's container's is null: {root.OwnerName == null}");
        Console.WriteLine($"007 NestedContainer.Site full names: save {saveSite.FullName}, toolbar {toolbarSite.FullName}, editor {editorSite.FullName}; a site with no name: {nameless.FullName ?? "null"}; "
            + $"save's component and container are the button and the toolbar's container: {saveSite.Component.Pointer == save.Pointer && saveSite.Container.Pointer == inToolbar.Pointer}");
        editorSite.Name = "mainEditor";
        // Both sites are out of design mode, since each walk reaches the application component,
        // which has no site.
        Console.WriteLine($"007 NestedContainer.Site of the editor renamed mainEditor: save's full name is now {saveSite.FullName}; design mode of save {saveSite.DesignMode}, of the editor {editorSite.DesignMode} (no designer in the host)");
        // For save, ISite and INestedSite give the site itself, IContainer and INestedContainer
        // fall through to inToolbar, and a class type such as NestedContainer or LicenseException
        // gives null.
        Console.WriteLine($"007 NestedContainer.Site services of save: ISite and INestedSite are the site itself: {saveSite.GetService(TypeOf<ISite>()).Pointer == saveSite.Pointer && saveSite.GetService(ComponentModelType("INestedSite")).Pointer == saveSite.Pointer}; "
            + $"IContainer and INestedContainer are its container: {saveSite.GetService(TypeOf<IContainer>()).Pointer == inToolbar.Pointer && saveSite.GetService(ComponentModelType("INestedContainer")).Pointer == inToolbar.Pointer}; "
            + $"the class NestedContainer is none: {saveSite.GetService(NestedContainer.Il2CppType) == null}; LicenseException is none: {saveSite.GetService(LicenseException.Il2CppType) == null}; "
            + $"the container itself serves INestedContainer: {inEditor.GetService(ComponentModelType("INestedContainer")).Pointer == inEditor.Pointer}, nothing as an ISite: {inEditor.GetService(TypeOf<ISite>()) == null}");
        // Only the toolbar's site lived in inEditor, so it alone loses its container and its table
        // entry. Save's site keeps its container, but the chain above it now ends at the toolbar.
        inEditor.OnOwnerDisposed(editor, null);
        Console.WriteLine($"007 NestedContainer of the editor, its owner disposed of: the toolbar's site has no container: {toolbarSite.Container == null}; full names: toolbar {toolbarSite.FullName}, save {saveSite.FullName}; "
            + $"the toolbar's container's owner name is null: {inToolbar.OwnerName == null}");
        // A null owner is refused with ArgumentNullException.
        Console.WriteLine($"007 NestedContainer with no owner {Caught(() => new NestedContainer(null))}");

        // LicenseException: for a type, for a type and an instance, with a message, with an inner exception; written to a SerializationInfo and read back.
        var licensed = new LicenseException(NestedContainer.Il2CppType, save);
        // The two-argument form fills type and instance and clears the message and inner
        // exception.
        Console.WriteLine($"007 LicenseException for NestedContainer and the button: licensed type {ClassOf(licensed.LicensedType)}; instance is the button: {licensed.instance.Pointer == save.Pointer}");
        // A null type is stored as it is and read back as null.
        Console.WriteLine($"007 LicenseException for WarningException: licensed type {ClassOf(new LicenseException(WarningException.Il2CppType).LicensedType)}; for no type: licensed type is null: {new LicenseException((Il2CppSystem.Type)null).LicensedType == null}");
        var trial = new WarningException("trial expired");
        var denied = new LicenseException(TypeOf<ISite>(), toolbar, "no license for the toolbar", trial);
        var plain = new LicenseException(TypeOf<IContainer>(), editor, "no license for the editor");
        Console.WriteLine($"007 LicenseException with a message: \"{Message(denied)}\", inner exception the WarningException: {InnerException(denied) == trial.Pointer}; another: \"{Message(plain)}\", no inner exception: {InnerException(plain) == IntPtr.Zero}");
        var info = NewNative<SerializationInfo>();
        var context = NewNative<StreamingContext>();
        // Keys the four values by this info pointer, so the same info object must go to the
        // reading constructor.
        denied.GetObjectData(info, context);
        var restored = new LicenseException(info, context);
        // A null info is refused with ArgumentNullException. A fresh info has no entry in
        // SerializedValues, so reading from it sets a SerializationException.
        Console.WriteLine($"007 LicenseException written to a SerializationInfo and read back: licensed type {ClassOf(restored.LicensedType)}, instance is the toolbar: {restored.instance.Pointer == toolbar.Pointer}, message \"{Message(restored)}\", inner the WarningException: {InnerException(restored) == trial.Pointer}; "
            + $"written to no info {Caught(() => plain.GetObjectData(null, context))}; read from an info nothing was written to {Caught(() => new LicenseException(NewNative<SerializationInfo>(), context))}");

        // WarningException: with a help link and topic, with a message only, with a help link, with an inner exception, with nothing; written and read back.
        var warning = new WarningException("disk almost full", "https://example.org/help", "disk");
        Console.WriteLine($"007 WarningException with help: url {warning.HelpUrl}, topic {warning.HelpTopic}");
        var bare = new WarningException("disk almost full");
        Console.WriteLine($"007 WarningException with a message only: url is null: {bare.HelpUrl == null}, topic is null: {bare.HelpTopic == null}");
        // Written through the wrapper's field; the HelpUrl getter reads that same field, so the
        // new value shows at once.
        bare.helpUrl = "https://example.org/faq";
        Console.WriteLine($"007 WarningException given a help url later: url {bare.HelpUrl}");
        var linked = new WarningException("quota near", "https://example.org/quota");
        // Its inner exception is the LicenseException denied, stored in _innerException while both
        // help fields are cleared.
        var wrapped = new WarningException("save failed", denied);
        var empty = new WarningException();
        Console.WriteLine($"007 WarningException with a url: url {linked.HelpUrl}, topic is null: {linked.HelpTopic == null}; with an inner exception: message \"{Message(wrapped)}\", inner the license exception: {InnerException(wrapped) == denied.Pointer}; "
            + $"with nothing: message, url and topic null: {Message(empty) == null && empty.HelpUrl == null && empty.HelpTopic == null}");
        var warningInfo = NewNative<SerializationInfo>();
        // Round-trips _message, helpUrl, helpTopic and _innerException through the info, so the
        // restored object shows the original message, help link and topic.
        warning.GetObjectData(warningInfo, context);
        var reread = new WarningException(warningInfo, context);
        Console.WriteLine($"007 WarningException written to a SerializationInfo and read back: message \"{Message(reread)}\", url {reread.HelpUrl}, topic {reread.HelpTopic}; read from no info {Caught(() => new WarningException(null, context))}");
    }

    private static void RunConfiguration()
    {
        // ConfigurationSettings: the appSettings section asked for by name first, then read twice, and sections by name; the class made twice.
        var byName = ConfigurationSettings.GetConfig("appSettings");
        // GetConfig ran first and made the section, so the AppSettings property returns that same
        // object, and each reread does too.
        var appSettings = ConfigurationSettings.AppSettings;
        // GetConfig matches "appSettings" exactly; any other name, such as "connectionStrings",
        // gives null.
        Console.WriteLine($"007 ConfigurationSettings.GetConfig(\"appSettings\") asked first is a {ClassName(byName.Pointer)}; AppSettings is it: {appSettings.Pointer == byName.Pointer}; read again, the same: {ConfigurationSettings.AppSettings.Pointer == appSettings.Pointer}; "
            + $"GetConfig(\"connectionStrings\") is null: {ConfigurationSettings.GetConfig("connectionStrings") == null}");
        var settings = new ConfigurationSettings();
        // The constructor body does nothing, so each new ConfigurationSettings is only a fresh
        // allocation.
        Console.WriteLine($"007 ConfigurationSettings made twice: a {ClassName(settings.Pointer)} each time, two objects: {new ConfigurationSettings().Pointer != settings.Pointer}");

        // AuthenticationModuleElementCollection: elements set by key, looked up, removed, cleared.
        var modules = new AuthenticationModuleElementCollection();
        // Elements come from CreateNewElement and are wrapped by pointer; neither is in the
        // collection until it is set by key.
        var basic = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        var digest = new AuthenticationModuleElement(modules.CreateNewElement().Pointer);
        // Writes "Basic" into basic's type field and appends it. Digest follows at index 1, so
        // IndexOf(digest) prints 1 and its key prints Digest.
        modules["Basic"] = basic;
        modules["Digest"] = digest;
        Console.WriteLine($"007 AuthenticationModuleElementCollection with Basic and Digest: [\"Digest\"] is Digest: {modules["Digest"].Pointer == digest.Pointer}; IndexOf(Digest) {modules.IndexOf(digest)}; key of Digest {IL2CPP.Il2CppStringToManaged(modules.GetElementKey(digest).Pointer)}");
        // Removes by name, which shifts Digest to index 0; a lookup of Basic now finds nothing.
        modules.Remove("Basic");
        Console.WriteLine($"007 AuthenticationModuleElementCollection after Remove(\"Basic\"): [\"Basic\"] is null: {modules["Basic"] == null}; IndexOf(Digest) {modules.IndexOf(digest)}");
        // basic still carries the key "Basic", so Add appends it after Digest. Remove(digest) then
        // drops Digest by its key, leaving Basic at 0 and Digest at -1. Add(null) is refused with
        // ArgumentNullException.
        modules.Add(basic);
        modules.Remove(digest);
        Console.WriteLine($"007 AuthenticationModuleElementCollection after Add(Basic), Remove(Digest): IndexOf(Basic) {modules.IndexOf(basic)}, IndexOf(Digest) {modules.IndexOf(digest)}; Add(null) {Caught(() => modules.Add(null))}");
        // Empties the list, so IndexOf(basic) prints -1.
        modules.Clear();
        Console.WriteLine($"007 AuthenticationModuleElementCollection after Clear: IndexOf(Basic) {modules.IndexOf(basic)}");

        // SchemeSettingElementCollection: nothing adds to it through its wrapper, so it stays empty.
        var schemes = new SchemeSettingElementCollection();
        var scheme = new SchemeSettingElement(schemes.CreateNewElement().Pointer);
        // No body here writes the new element's name field or adds it, so IndexOf gives -1 and the
        // lookup by "http" finds nothing. The collection type comes from its own body as
        // AddRemoveClearMap.
        Console.WriteLine($"007 SchemeSettingElementCollection: collection type {schemes.CollectionType}; new element is a {ClassName(scheme.Pointer)}, key is null: {schemes.GetElementKey(scheme) == null}, IndexOf {schemes.IndexOf(scheme)}; [\"http\"] is null: {schemes["http"] == null}");

        var attribute = new NoSettingsVersionUpgradeAttribute();
        var another = new NoSettingsVersionUpgradeAttribute();
        // Both pointers are expected in ConstructedAttributes, because the constructor body
        // records every instance it runs on.
        Console.WriteLine($"007 NoSettingsVersionUpgradeAttribute made twice: native constructor ran on both: {ConstructedAttributes.Contains(attribute.Pointer) && ConstructedAttributes.Contains(another.Pointer)}; two objects: {attribute.Pointer != another.Pointer}; Il2CppType names {ClassOf(NoSettingsVersionUpgradeAttribute.Il2CppType)}");

        // The other System.Configuration classes: the settings reader, a client settings section, the settings group, the saving handler.
        var reader = new AppSettingsReader();
        var int32 = TypeOf<int>();
        var stringType = TypeOf<string>();
        // Unboxes GetValue's native result and reads it as T, so T must match the type passed to
        // GetValue, as it does in each use here.
        T Value<T>(string key) where T : unmanaged => *(T*)IL2CPP.il2cpp_object_unbox(reader.GetValue(key, TypeOf<T>()).Pointer);
        // Traced against ConfigFileAppSettings: retries gives 3, RETRIES as Int64 gives 3 through
        // the case-insensitive keys, Greeting gives hello, verbose gives true and scale 1.5.
        // greeting or verbose as Int32, and the absent timeout, each set
        // InvalidOperationException.
        Console.WriteLine($"007 AppSettingsReader: retries as Int32 {Value<int>("retries")}; RETRIES as Int64 {Value<long>("RETRIES")}; greeting as String {IL2CPP.Il2CppStringToManaged(reader.GetValue("Greeting", stringType).Pointer)}; "
            + $"verbose as Boolean {Value<bool>("verbose")}; scale as Double {Value<double>("scale")}; greeting as Int32 {Caught(() => reader.GetValue("greeting", int32))}; verbose as Int32 {Caught(() => reader.GetValue("verbose", int32))}; timeout {Caught(() => reader.GetValue("timeout", stringType))}");
        var section = new ClientSettingsSection();
        // Settings returns the field the constructor set, so repeated reads match and a second
        // section holds its own collection.
        Console.WriteLine($"007 ClientSettingsSection.Settings is a {ClassName(section.Settings.Pointer)}; read again, the same: {section.Settings.Pointer == section.Settings.Pointer}; another section's is another: {new ClientSettingsSection().Settings.Pointer != section.Settings.Pointer}");
        Console.WriteLine($"007 ClientSettingsSection.Properties is a {ClassName(section.Properties.Pointer)}; read again, the same: {section.Properties.Pointer == section.Properties.Pointer}; another section's is another: {new ClientSettingsSection().Properties.Pointer != section.Properties.Pointer}");
        var group = new ApplicationSettingsGroup();
        // The group's constructor body does nothing, so each instance is only a fresh allocation.
        Console.WriteLine($"007 ApplicationSettingsGroup made twice: a {ClassName(group.Pointer)} each time, two objects: {new ApplicationSettingsGroup().Pointer != group.Pointer}");
        Il2CppSystem.Object savedBy = null;
        // The handler is a managed lambda made native. Invoking it passes the section as sender,
        // which the lambda stores for the check.
        SettingsSavingEventHandler saving = (Action<Il2CppSystem.Object, CancelEventArgs>)((sender, e) => savedBy = sender);
        saving.Invoke(section, NewNative<CancelEventArgs>());
        Console.WriteLine($"007 SettingsSavingEventHandler invoked with the section as sender hands the section on: {savedBy.Pointer == section.Pointer}");
    }
}
