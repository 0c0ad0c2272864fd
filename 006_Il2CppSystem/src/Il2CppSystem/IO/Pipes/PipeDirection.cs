/*
 * Wrappers of System.Core.dll's System.IO.Pipes enums, which the files of this part use and no file held: the
 * class lookup and the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.IO.Pipes
{
    public enum PipeDirection
    {
        In = 1,
        Out = 2,
        InOut = 3
    }

    public enum PipeTransmissionMode
    {
        Byte,
        Message
    }

    public enum PipeState
    {
        WaitingToConnect,
        Connected,
        Broken,
        Disconnected,
        Closed
    }
}
