/*
 * Wrappers of System.dll's System.Net.Configuration.AuthenticationModuleElement, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Net.Configuration
{
    public sealed class AuthenticationModuleElement : Il2CppSystem.Configuration.ConfigurationElement
    {
        static AuthenticationModuleElement()
        {
            Il2CppClassPointerStore<AuthenticationModuleElement>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Net.Configuration", "AuthenticationModuleElement");
        }

        public AuthenticationModuleElement(IntPtr pointer) : base(pointer)
        {
        }
    }
}
