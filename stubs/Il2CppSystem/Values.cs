/*
 * STAND-IN wrappers of mscorlib's generic value types and tasks that the parts pass on, in the parts' wrapper style, called members only.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem
{
    public sealed class Nullable<T> : ValueType
    {
        static Nullable()
        {
            Il2CppClassPointerStore<Nullable<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Nullable`1");
        }

        public Nullable(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Span<T> : ValueType
    {
        static Span()
        {
            Il2CppClassPointerStore<Span<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Span`1");
        }

        public Span(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class ReadOnlySpan<T> : ValueType
    {
        static ReadOnlySpan()
        {
            Il2CppClassPointerStore<ReadOnlySpan<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "ReadOnlySpan`1");
        }

        public ReadOnlySpan(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class Memory<T> : ValueType
    {
        static Memory()
        {
            Il2CppClassPointerStore<Memory<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Memory`1");
        }

        public Memory(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class ReadOnlyMemory<T> : ValueType
    {
        static ReadOnlyMemory()
        {
            Il2CppClassPointerStore<ReadOnlyMemory<T>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "ReadOnlyMemory`1");
        }

        public ReadOnlyMemory(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Threading
{
    public sealed class CancellationToken : ValueType
    {
        static CancellationToken()
        {
            Il2CppClassPointerStore<CancellationToken>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading", "CancellationToken");
        }

        public CancellationToken(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Threading.Tasks
{
    public class Task : Object
    {
        static Task()
        {
            Il2CppClassPointerStore<Task>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading.Tasks", "Task");
        }

        public Task(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Task<TResult> : Task
    {
        static Task()
        {
            Il2CppClassPointerStore<Task<TResult>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading.Tasks", "Task`1");
        }

        public Task(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class ValueTask : ValueType
    {
        static ValueTask()
        {
            Il2CppClassPointerStore<ValueTask>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading.Tasks", "ValueTask");
        }

        public ValueTask(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class ValueTask<TResult> : ValueType
    {
        static ValueTask()
        {
            Il2CppClassPointerStore<ValueTask<TResult>>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Threading.Tasks", "ValueTask`1");
        }

        public ValueTask(IntPtr pointer) : base(pointer)
        {
        }
    }
}
