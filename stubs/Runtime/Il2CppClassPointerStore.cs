/*
 * REPLACEMENT of the runtime library's class pointer store: one native class pointer per wrapper
 * type, set by the wrapper's static constructor.
 */
using System;

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;
    }
}
