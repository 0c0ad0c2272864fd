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

    /// <summary>The objects the native ExitGUIException constructor ran on.</summary>
    public static readonly List<IntPtr> ConstructedExitGUIExceptions = new List<IntPtr>();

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
