/*
 * The start: stands the host stand-in up with the bodies the jobs call, then runs each part's jobs
 * once through the parts' public classes and prints what comes back.
 */
using System;
using Il2CppInterop.Runtime;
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
    }
}
