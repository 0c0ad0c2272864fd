/*
 * REPLACEMENT of the runtime library's Il2CppException: the managed exception that carries a
 * native exception object out of a native call.
 */
using System;
using Il2CppHost;

namespace Il2CppInterop.Runtime
{
    public class Il2CppException : Exception
    {
        /// <summary>The native exception object.</summary>
        public readonly IntPtr NativeException;

        public Il2CppException(IntPtr exception)
            : base("Native exception " + NativeRuntime.GetClassName(NativeRuntime.GetObjectClass(exception)))
        {
            NativeException = exception;
        }

        /// <summary>Throws when a native call reported an exception.</summary>
        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero) throw new Il2CppException(returnedException);
        }
    }
}
