/*
 * REPLACEMENT of the runtime library's class pointer store: one native class pointer per wrapper
 * type, set by the wrapper's static constructor, which the store runs on its first use; a managed
 * primitive or string stands for the mscorlib class of the same name.
 */
using System;
using System.Runtime.CompilerServices;

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            var type = typeof(T);
            if (type.IsPrimitive || type == typeof(string))
                NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", type.Name);
            else
                RuntimeHelpers.RunClassConstructor(type.TypeHandle);
        }
    }
}
