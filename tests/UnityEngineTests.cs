/*
 * Checks that constructing an ExitGUIException records its pointer in HostBodies, and that
 * HostBodies.ExitGUI surfaces it as an Il2CppException carrying that same native pointer and type
 * name.
 */
using System;
using Il2CppInterop.Runtime;
using UnityEngine;
using Xunit;

public class UnityEngineTests
{
    public UnityEngineTests() => HostBodies.Register();

    [Fact]
    public void ExitGUIExceptionIsMadeThrownByTheHostAndCaughtAsItself()
    {
        var made = new ExitGUIException();
        Assert.Contains(made.Pointer, HostBodies.ConstructedExitGUIExceptions);

        var caught = Assert.Throws<Il2CppException>(() => HostBodies.ExitGUI(made));
        Assert.Equal(made.Pointer, caught.NativeException);
        Assert.Contains("UnityEngine.ExitGUIException", caught.Message);
    }
}
