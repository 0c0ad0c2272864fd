/*
 * STAND-IN of the game's native IL2CPP runtime (the host program), not a rebuild of it.
 * It lets the wrappers run in-process: a class is made on its first lookup by (assembly, namespace,
 * name); an object is a zeroed block of unmanaged memory whose header names its class; a method is
 * made on its first lookup by (class, token) and runs the body that the host's caller (the example
 * or a test) registered for it. A body may set the native exception the wrapper then raises.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppHost
{
    /// <summary>A native method body: the instance (zero when static), the argument array and the exception slot.</summary>
    public unsafe delegate IntPtr MethodBody(IntPtr instance, void** args, ref IntPtr exception);

    public static unsafe class NativeRuntime
    {
        /// <summary>Bytes before an object's first field: the class pointer, then the monitor.</summary>
        public static readonly int HeaderSize = 2 * IntPtr.Size;

        private sealed class NativeClass
        {
            public string Namespace, Name;
        }

        private sealed class NativeMethod
        {
            public IntPtr Class;
            public int Token;
            public MethodBody Body;
        }

        private static readonly object Gate = new object();
        private static readonly Dictionary<(string, string, string), IntPtr> ClassesByName = new Dictionary<(string, string, string), IntPtr>();
        private static readonly Dictionary<IntPtr, NativeClass> Classes = new Dictionary<IntPtr, NativeClass>();
        private static readonly Dictionary<(IntPtr, int), IntPtr> MethodsByToken = new Dictionary<(IntPtr, int), IntPtr>();
        private static readonly Dictionary<IntPtr, NativeMethod> Methods = new Dictionary<IntPtr, NativeMethod>();

        /// <summary>The class named so, made on its first lookup.</summary>
        public static IntPtr GetClass(string assembly, string ns, string name)
        {
            lock (Gate)
            {
                if (!ClassesByName.TryGetValue((assembly, ns, name), out var klass))
                {
                    klass = (IntPtr)NativeMemory.AllocZeroed(1);
                    ClassesByName.Add((assembly, ns, name), klass);
                    Classes.Add(klass, new NativeClass { Namespace = ns, Name = name });
                }
                return klass;
            }
        }

        /// <summary>The class's full name, namespace first.</summary>
        public static string GetClassName(IntPtr klass)
        {
            lock (Gate)
            {
                var c = Classes[klass];
                return c.Namespace.Length == 0 ? c.Name : c.Namespace + "." + c.Name;
            }
        }

        /// <summary>The class that an object's header names.</summary>
        public static IntPtr GetObjectClass(IntPtr obj) => *(IntPtr*)obj;

        /// <summary>The method with this token in this class, made on its first lookup.</summary>
        public static IntPtr GetMethod(IntPtr klass, int token)
        {
            lock (Gate)
            {
                if (!MethodsByToken.TryGetValue((klass, token), out var method))
                {
                    method = (IntPtr)NativeMemory.AllocZeroed(1);
                    MethodsByToken.Add((klass, token), method);
                    Methods.Add(method, new NativeMethod { Class = klass, Token = token });
                }
                return method;
            }
        }

        /// <summary>Registers the body that runs when the method with this token in this class is invoked.</summary>
        public static void SetBody(IntPtr klass, int token, MethodBody body)
        {
            var method = GetMethod(klass, token);
            lock (Gate) Methods[method].Body = body;
        }

        /// <summary>A new zeroed object of the class.</summary>
        public static IntPtr NewObject(IntPtr klass)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)HeaderSize);
            *(IntPtr*)obj = klass;
            return obj;
        }

        /// <summary>Runs the method's registered body; a body that sets the exception slot reports a native exception.</summary>
        public static IntPtr Invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exception)
        {
            NativeMethod m;
            lock (Gate) m = Methods[method];
            if (m.Body == null)
                throw new InvalidOperationException($"The host holds no body for method token {m.Token} of {GetClassName(m.Class)}.");
            exception = IntPtr.Zero;
            return m.Body(obj, args, ref exception);
        }
    }
}
