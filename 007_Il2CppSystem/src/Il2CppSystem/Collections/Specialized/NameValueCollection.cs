/*
 * Wrappers of System.dll's System.Collections.Specialized.NameValueCollection, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Collections.Specialized
{
    public class NameValueCollection : Il2CppSystem.Object
    {
        static NameValueCollection()
        {
            Il2CppClassPointerStore<NameValueCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Collections.Specialized", "NameValueCollection");
        }

        public NameValueCollection(IntPtr pointer) : base(pointer)
        {
        }
    }
}
