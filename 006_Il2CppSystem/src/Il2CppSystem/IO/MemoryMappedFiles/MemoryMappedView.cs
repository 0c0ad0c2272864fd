/*
 * Wrappers of System.Core.dll's System.IO.MemoryMappedFiles.MemoryMappedView, which the files of this part use and no file held: the
 * class lookup and the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.IO.MemoryMappedFiles
{
    public class MemoryMappedView : Il2CppSystem.Object
    {
        static MemoryMappedView()
        {
            Il2CppClassPointerStore<MemoryMappedView>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.MemoryMappedFiles", "MemoryMappedView");
        }

        public MemoryMappedView(IntPtr pointer) : base(pointer)
        {
        }
    }
}
