/*
 * Wrapper of System.dll's System.Uri, which part 002 uses and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem
{
    public class Uri : Il2CppSystem.Object
    {
        static Uri()
        {
            Il2CppClassPointerStore<Uri>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System", "Uri");
        }

        public Uri(IntPtr pointer) : base(pointer)
        {
        }
    }
}
