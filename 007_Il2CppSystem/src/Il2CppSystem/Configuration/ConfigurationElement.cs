/*
 * Wrappers of System.dll's System.Configuration classes, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Configuration
{
    /// <summary>
    /// Root of this file's wrapper chain: ConfigurationElementCollection and ConfigurationSection
    /// derive from it, and SettingElementCollection from the collection.
    /// </summary>
    public class ConfigurationElement : Il2CppSystem.Object
    {
        /// <summary>
        /// Constructing any derived wrapper chains down to this class's instance constructor, so
        /// this lookup also runs then; for example, new SettingElementCollection(p) runs the
        /// SettingElementCollection, ConfigurationElementCollection and ConfigurationElement
        /// lookups.
        /// </summary>
        static ConfigurationElement()
        {
            Il2CppClassPointerStore<ConfigurationElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationElement");
        }

        public ConfigurationElement(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Shares the element's pointer handling; only its class lookup differs.
    /// </summary>
    public class ConfigurationElementCollection : ConfigurationElement
    {
        static ConfigurationElementCollection()
        {
            Il2CppClassPointerStore<ConfigurationElementCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationElementCollection");
        }

        public ConfigurationElementCollection(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ConfigurationSection : ConfigurationElement
    {
        static ConfigurationSection()
        {
            Il2CppClassPointerStore<ConfigurationSection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationSection");
        }

        public ConfigurationSection(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Derives from Il2CppSystem.Object, not ConfigurationElement, so it cannot stand where an
    /// element wrapper is expected.
    /// </summary>
    public class ConfigurationSectionGroup : Il2CppSystem.Object
    {
        static ConfigurationSectionGroup()
        {
            Il2CppClassPointerStore<ConfigurationSectionGroup>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationSectionGroup");
        }

        public ConfigurationSectionGroup(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ConfigurationPropertyCollection : Il2CppSystem.Object
    {
        static ConfigurationPropertyCollection()
        {
            Il2CppClassPointerStore<ConfigurationPropertyCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "ConfigurationPropertyCollection");
        }

        public ConfigurationPropertyCollection(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Sealed, and it inherits from the collection wrapper, so an instance is also usable as a
    /// ConfigurationElementCollection and a ConfigurationElement.
    /// </summary>
    public sealed class SettingElementCollection : ConfigurationElementCollection
    {
        static SettingElementCollection()
        {
            Il2CppClassPointerStore<SettingElementCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "SettingElementCollection");
        }

        public SettingElementCollection(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Sealed element wrapper whose only behaviour is its class lookup and pointer constructor.
    /// </summary>
    public sealed class SchemeSettingElement : ConfigurationElement
    {
        static SchemeSettingElement()
        {
            Il2CppClassPointerStore<SchemeSettingElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "SchemeSettingElement");
        }

        public SchemeSettingElement(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Members take implicit values in declaration order: BasicMap 0, AddRemoveClearMap 1,
    /// BasicMapAlternate 2, AddRemoveClearMapAlternate 3. Reordering them changes which name an
    /// integer read from native memory maps to.
    /// </summary>
    public enum ConfigurationElementCollectionType
    {
        BasicMap,
        AddRemoveClearMap,
        BasicMapAlternate,
        AddRemoveClearMapAlternate
    }
}
