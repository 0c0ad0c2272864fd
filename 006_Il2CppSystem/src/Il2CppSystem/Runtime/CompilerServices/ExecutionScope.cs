/*
 * Wraps a native runtime class for managed code; the static constructor looks up its class pointer
 * and initializes it before any wrapper is created.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Runtime.CompilerServices;

public class ExecutionScope : Il2CppSystem.Object
{
    static ExecutionScope()
    {
        Il2CppClassPointerStore<ExecutionScope>.NativeClassPtr =
            IL2CPP.GetIl2CppClass("System.Core.dll", "System.Runtime.CompilerServices", "ExecutionScope");
        // Needs the pointer stored just above, so the lookup must come first.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ExecutionScope>.NativeClassPtr);
    }

    public ExecutionScope(IntPtr pointer) : base(pointer)
    {
    }
}
