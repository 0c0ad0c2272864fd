/*
 * REPLACEMENT of the runtime library's object pool: hands out the managed proxy of a native object.
 */
using System;

namespace Il2CppInterop.Runtime.Runtime
{
    public static class Il2CppObjectPool
    {
        /// <summary>A new proxy of type T over the native object, made through T's pointer constructor.</summary>
        public static T Get<T>(IntPtr ptr)
            => ptr == IntPtr.Zero ? default : (T)Activator.CreateInstance(typeof(T), ptr);
    }
}
