/*
 * The start: stands the host stand-in up with the bodies the jobs call, then runs each part's jobs
 * once through the parts' public classes and prints what comes back.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppHost;
using Il2CppSystem.Globalization;
using UnityEngine;

public static class Program
{
    public static void Main()
    {
        HostBodies.Register();

        // 003: an ExitGUIException made, raised by the host, and caught as the native object it is.
        var made = new ExitGUIException();
        Console.WriteLine($"003 ExitGUIException made; native constructor ran on it: {HostBodies.ConstructedExitGUIExceptions.Contains(made.Pointer)}");
        try
        {
            HostBodies.ExitGUI(made);
        }
        catch (Il2CppException e)
        {
            var caught = new ExitGUIException(e.NativeException);
            Console.WriteLine($"003 caught {e.Message}; the one made: {caught.Pointer == made.Pointer}");
        }

        // 004: the invariant culture, read twice: one native object of the CultureInfo class.
        var invariant = CultureInfo.InvariantCulture;
        Console.WriteLine($"004 CultureInfo.InvariantCulture is a {NativeRuntime.GetClassName(NativeRuntime.GetObjectClass(invariant.Pointer))}; read again, the same object: {CultureInfo.InvariantCulture.Pointer == invariant.Pointer}");

        // 005: the System.Data module class reached through its type object.
        var moduleType = _Module_.Il2CppType;
        var moduleClass = IL2CPP.il2cpp_class_from_type(moduleType.TypeHandle.value);
        Console.WriteLine($"005 _Module_.Il2CppType names the class {NativeRuntime.GetClassName(moduleClass)}; it is the module class: {moduleClass == Il2CppClassPointerStore<_Module_>.NativeClassPtr}");
        CoreJobs.Register(); CoreJobs.Run();
        SystemJobs.Register(); SystemJobs.Run();
        XmlJobs.Register(); XmlJobs.Run();
        JsonJobs.Register(); JsonJobs.Run();
    }
}
