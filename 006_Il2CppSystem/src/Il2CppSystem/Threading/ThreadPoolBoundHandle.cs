/*
 * Wrappers of System.Core.dll's System.Threading.ThreadPoolBoundHandle, which the files of this part use and no file held: the
 * class lookup and the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Threading
{
    public sealed class ThreadPoolBoundHandle : Il2CppSystem.Object
    {
        static ThreadPoolBoundHandle()
        {
            Il2CppClassPointerStore<ThreadPoolBoundHandle>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.Threading", "ThreadPoolBoundHandle");
        }

        public ThreadPoolBoundHandle(IntPtr pointer) : base(pointer)
        {
        }
    }
}
