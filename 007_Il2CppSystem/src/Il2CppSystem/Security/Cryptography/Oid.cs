/*
 * Wrappers of System.dll's System.Security.Cryptography.Oid, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Security.Cryptography
{
    public sealed class Oid : Il2CppSystem.Object
    {
        static Oid()
        {
            Il2CppClassPointerStore<Oid>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Security.Cryptography", "Oid");
        }

        public Oid(IntPtr pointer) : base(pointer)
        {
        }
    }
}
