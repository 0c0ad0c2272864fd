/*
 * REPLACEMENT of the runtime library's DelegateSupport: turns a managed delegate into a native
 * delegate of a wrapped delegate class, whose Invoke runs the managed one.
 */
using System;
using System.Linq;
using System.Reflection;
using MethodBody = Il2CppHost.MethodBody;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppHost;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime
{
    public static unsafe class DelegateSupport
    {
        /// <summary>A native delegate of T's class whose Invoke hands its arguments, as managed values, to the delegate.</summary>
        public static T ConvertDelegate<T>(Delegate @delegate) where T : Il2CppObjectBase
        {
            if (@delegate == null)
                return null;
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
            var invoke = (IntPtr)typeof(T).GetFields(BindingFlags.NonPublic | BindingFlags.Static)
                .First(f => f.Name.StartsWith("NativeMethodInfoPtr_Invoke_")).GetValue(null);
            var parameters = @delegate.GetType().GetMethod("Invoke").GetParameters();
            MethodBody target = (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                var values = new object[parameters.Length];
                for (var i = 0; i < values.Length; i++)
                {
                    var type = parameters[i].ParameterType;
                    values[i] = typeof(Il2CppObjectBase).IsAssignableFrom(type)
                        ? (args[i] == null ? null : Activator.CreateInstance(type, (IntPtr)args[i]))
                        : Marshal.PtrToStructure((IntPtr)args[i], type);
                }
                return IL2CPP.Il2CppObjectBaseToPtr(@delegate.DynamicInvoke(values) as Il2CppObjectBase);
            };
            return Il2CppObjectPool.Get<T>(NativeRuntime.NewDelegate(Il2CppClassPointerStore<T>.NativeClassPtr, invoke, new[] { target }));
        }
    }
}
