/*
 * STAND-IN wrappers of mscorlib's blittable and generic value types and tasks that the parts pass on, in the parts' wrapper style, called members only.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem
{
    /// <summary>A blittable value: its native layout, the ticks and kind packed in one 64-bit field.</summary>
    public struct DateTime
    {
        public ulong _dateData;

        static DateTime()
        {
            Il2CppClassPointerStore<DateTime>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "DateTime");
        }
    }

    /// <summary>A blittable value: the UTC date and time and the offset in minutes.</summary>
    public struct DateTimeOffset
    {
        public DateTime _dateTime;
        public short _offsetMinutes;

        static DateTimeOffset()
        {
            Il2CppClassPointerStore<DateTimeOffset>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "DateTimeOffset");
        }
    }

    /// <summary>A blittable value: the sign and scale, then the 96-bit integer as its high 32 bits and low 64 bits.</summary>
    public struct Decimal
    {
        public int flags;
        public int hi;
        public int lo;
        public int mid;

        static Decimal()
        {
            Il2CppClassPointerStore<Decimal>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Decimal");
        }
    }

    /// <summary>A blittable value: the sixteen bytes of the identifier in their native fields.</summary>
    public struct Guid
    {
        public int _a;
        public short _b;
        public short _c;
        public byte _d, _e, _f, _g, _h, _i, _j, _k;

        static Guid()
        {
            Il2CppClassPointerStore<Guid>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Guid");
        }
    }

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
