/*
 * The host bodies that the jobs call, registered with the host stand-in by its caller. Each
 * computes from its arguments and the object it runs on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public static unsafe class HostBodies
{
    /// <summary>Token of ExitGUIException's native constructor, as its wrapper looks it up.</summary>
    public const int ExitGUIExceptionCtor = 100663650;

    /// <summary>Token of the host's GUIUtility.ExitGUI, which throws the exception it is handed.</summary>
    public const int GUIUtilityExitGUI = 100663297;

    /// <summary>Token of CultureInfo's InvariantCulture getter, as its wrapper looks it up.</summary>
    public const int CultureInfoGetInvariantCulture = 100663297;

    /// <summary>The objects the native ExitGUIException constructor ran on.</summary>
    public static readonly List<IntPtr> ConstructedExitGUIExceptions = new List<IntPtr>();

    public static IntPtr CultureInfo => IL2CPP.GetIl2CppClass("System.Runtime.dll", "System.Globalization", "CultureInfo");

    public static IntPtr RuntimeType => IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "RuntimeType");

    public static IntPtr GUIUtility => IL2CPP.GetIl2CppClass("UnityEngine.IMGUIModule.dll", "UnityEngine", "GUIUtility");

    public static IntPtr Class<T>() => Il2CppClassPointerStore<T>.NativeClassPtr;

    public static IntPtr* Slot(IntPtr obj, IntPtr klass, string field)
        => (IntPtr*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, field)));

    public static IntPtr NativeException(string name) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", name));

    public static IntPtr BoxInt(int value) => IL2CPP.il2cpp_value_box(Class<int>(), (IntPtr)(&value));

    public static IntPtr Box<T>(IntPtr klass, T value) where T : unmanaged => IL2CPP.il2cpp_value_box(klass, (IntPtr)(&value));

    /// <summary>Runs the class's method with this token, as a wrapper would, raising the native exception it reports.</summary>
    public static IntPtr Invoke(IntPtr klass, int token, IntPtr instance, void** args)
    {
        IntPtr exc = default;
        var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(klass, token), instance, args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return result;
    }

    /// <summary>
    /// Registers the class's static initialiser: it sets each static field, in order, to what its function makes of the class it
    /// initialises, so that a generic definition's serves each closure.
    /// </summary>
    public static void Initialises(IntPtr klass, params (string Field, Func<IntPtr, IntPtr> Value)[] fields)
        => NativeRuntime.SetBody(klass, ".cctor", (IntPtr initialised, void** args, ref IntPtr exception) =>
        {
            foreach (var (field, value) in fields)
                IL2CPP.il2cpp_field_static_set_value(IL2CPP.GetIl2CppField(initialised, field), (void*)value(initialised));
            return IntPtr.Zero;
        });

    /// <summary>A new delegate of the class, whose Invoke runs the static method with the arguments it is given.</summary>
    public static IntPtr DelegateOf(IntPtr klass, IntPtr invoke, IntPtr method)
        => NativeRuntime.NewDelegate(klass, invoke, [(IntPtr self, void** args, ref IntPtr exception) => IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, args, ref exception)]);

    /// <summary>The class a type object stands for.</summary>
    public static IntPtr ClassOfType(IntPtr type)
        => IL2CPP.il2cpp_class_from_type(*Slot(type, HostBodies.RuntimeType, "_impl"));

    /// <summary>The type object of T's class.</summary>
    public static Il2CppSystem.Type TypeOf<T>() => TypeOf(Class<T>());

    /// <summary>The type object of the class.</summary>
    public static Il2CppSystem.Type TypeOf(IntPtr klass) => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(klass));

    /// <summary>A new native object of T's class, seen through T, as the host hands objects out.</summary>
    public static T NewNative<T>() where T : Il2CppObjectBase => Il2CppObjectPool.Get<T>(IL2CPP.il2cpp_object_new(Class<T>()));

    public static string ClassName(IntPtr obj) => NativeRuntime.GetClassName(NativeRuntime.GetObjectClass(obj));

    public static string ClassOf(Il2CppSystem.Type type) => NativeRuntime.GetClassName(IL2CPP.il2cpp_class_from_type(type.TypeHandle.value));

    public static string Caught(Action action)
    {
        try
        {
            action();
            return "nothing raised";
        }
        catch (Il2CppException e)
        {
            return "raised " + e.Message;
        }
    }

    public static void Register()
    {
        RegisterDelegates();
        NativeRuntime.SetBody(IL2CPP.GetIl2CppClass("UnityEngine.IMGUIModule.dll", "UnityEngine", "ExitGUIException"), ExitGUIExceptionCtor,
            (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                lock (ConstructedExitGUIExceptions) ConstructedExitGUIExceptions.Add(instance);
                return IntPtr.Zero;
            });
        NativeRuntime.SetBody(GUIUtility, GUIUtilityExitGUI,
            (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                exception = (IntPtr)args[0];
                return IntPtr.Zero;
            });
        // The invariant culture is made once and kept in the class's static field.
        NativeRuntime.SetBody(CultureInfo, CultureInfoGetInvariantCulture,
            (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                var field = IL2CPP.GetIl2CppField(CultureInfo, "invariant_culture_info");
                IntPtr culture;
                IL2CPP.il2cpp_field_static_get_value(field, &culture);
                if (culture == IntPtr.Zero)
                {
                    culture = IL2CPP.il2cpp_object_new(CultureInfo);
                    IL2CPP.il2cpp_field_static_set_value(field, (void*)culture);
                }
                return culture;
            });
        // A type object keeps its native type handle in a field; its TypeHandle is that handle, boxed.
        var typeClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Type");
        var typeHandleClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "RuntimeTypeHandle");
        NativeRuntime.SetValueSize(typeHandleClass, IntPtr.Size);
        NativeRuntime.SetBody(typeClass, "internal_from_handle(System.IntPtr)",
            (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                var type = IL2CPP.il2cpp_object_new(RuntimeType);
                *Slot(type, RuntimeType, "_impl") = *(IntPtr*)args[0];
                return type;
            });
        NativeRuntime.SetBody(typeClass, "get_TypeHandle()",
            (IntPtr instance, void** args, ref IntPtr exception) =>
                IL2CPP.il2cpp_value_box(typeHandleClass, (IntPtr)Slot(instance, RuntimeType, "_impl")));
        // A generic type made of a definition and type arguments is the type of the host's class of that name.
        NativeRuntime.SetBody(typeClass, "MakeGenericType(System.Type[])",
            (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                var arguments = new Il2CppReferenceArray<Il2CppSystem.Type>((IntPtr)args[0]);
                var closed = NativeRuntime.MakeGenericClass(ClassOfType(instance), [.. Enumerable.Range(0, arguments.Length).Select(k => ClassOfType(arguments[k].Pointer))]);
                return TypeOf(closed).Pointer;
            });
    }

    /// <summary>
    /// Delegate.Combine and Remove, which the delegates' + and - operators call: Combine runs a's targets, then
    /// b's, either side null giving the other; Remove drops the last run of value's targets from source's, and
    /// gives null when nothing is left.
    /// </summary>
    private static void RegisterDelegates()
    {
        var delegateClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Delegate");
        NativeRuntime.SetBody(delegateClass, "Combine(System.Delegate,System.Delegate)", (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            IntPtr a = (IntPtr)args[0], b = (IntPtr)args[1];
            if (a == IntPtr.Zero || b == IntPtr.Zero) return a == IntPtr.Zero ? b : a;
            var first = NativeRuntime.GetDelegate(a);
            return NativeRuntime.NewDelegate(NativeRuntime.GetObjectClass(a), first.Invoke, [.. first.Targets, .. NativeRuntime.GetDelegate(b).Targets]);
        });
        NativeRuntime.SetBody(delegateClass, "Remove(System.Delegate,System.Delegate)", (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            IntPtr source = (IntPtr)args[0], value = (IntPtr)args[1];
            if (source == IntPtr.Zero || value == IntPtr.Zero) return source;
            var from = NativeRuntime.GetDelegate(source);
            var drop = NativeRuntime.GetDelegate(value).Targets;
            for (var at = from.Targets.Length - drop.Length; at >= 0; at--)
            {
                if (!from.Targets.AsSpan(at, drop.Length).SequenceEqual(drop)) continue;
                MethodBody[] left = [.. from.Targets.AsSpan(0, at), .. from.Targets.AsSpan(at + drop.Length)];
                return left.Length == 0 ? IntPtr.Zero : NativeRuntime.NewDelegate(NativeRuntime.GetObjectClass(source), from.Invoke, left);
            }
            return source;
        });
    }

    /// <summary>Calls the host's GUIUtility.ExitGUI with the exception object, as a wrapper would.</summary>
    public static void ExitGUI(Il2CppSystem.Exception toThrow)
    {
        var args = stackalloc void*[1];
        args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(toThrow);
        Invoke(GUIUtility, GUIUtilityExitGUI, IntPtr.Zero, args);
    }
}
