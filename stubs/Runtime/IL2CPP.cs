/*
 * REPLACEMENT of the runtime library's IL2CPP class (Il2CppInterop.Runtime), written from the
 * wrappers' calls: called members only, each doing its work over the native runtime, which here is
 * the host stand-in in stubs/Host.
 */
using System;
using Il2CppHost;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
            => NativeRuntime.GetClass(assemblyName, namespaze, className);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
            => NativeRuntime.GetMethod(clazz, token);

        /// <summary>Runs the class's native static initialiser; the host's classes hold none.</summary>
        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
        }

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(klass);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
            => NativeRuntime.Invoke(method, obj, param, ref exc);

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
            => obj?.Pointer ?? throw new NullReferenceException();
    }
}
