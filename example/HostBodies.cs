/*
 * The host bodies that the jobs call, registered with the host stand-in by its caller. Each
 * computes from its arguments and the object it runs on.
 */
using System;
using System.Collections.Generic;
using Il2CppHost;
using Il2CppInterop.Runtime;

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

    public static void Register()
    {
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
                *(IntPtr*)(type + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(RuntimeType, "_impl"))) = *(IntPtr*)args[0];
                return type;
            });
        NativeRuntime.SetBody(typeClass, "get_TypeHandle()",
            (IntPtr instance, void** args, ref IntPtr exception) =>
                IL2CPP.il2cpp_value_box(typeHandleClass, instance + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(RuntimeType, "_impl"))));
    }

    /// <summary>Calls the host's GUIUtility.ExitGUI with the exception object, as a wrapper would.</summary>
    public static void ExitGUI(Il2CppSystem.Exception toThrow)
    {
        var args = stackalloc void*[1];
        args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(toThrow);
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.GetIl2CppMethodByToken(GUIUtility, GUIUtilityExitGUI), IntPtr.Zero, args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }
}
