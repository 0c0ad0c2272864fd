/*
 * Part 006 (System.Core.dll): the host bodies its jobs call, and the jobs run once through the part's
 * public classes. Each body computes from its arguments and the fields of the object it runs on;
 * what a native object keeps beyond the fields the wrappers name (a hash's running state, the bytes
 * waiting in a pipe, a security object's rules, a mapped view's memory) the host keeps in tables
 * keyed by that object.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using IncrementalHash = System.Security.Cryptography.IncrementalHash;
using HashAlgorithmName = System.Security.Cryptography.HashAlgorithmName;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppMicrosoft.Win32.SafeHandles;
using Il2CppSystem.IO;
using Il2CppSystem.IO.MemoryMappedFiles;
using Il2CppSystem.Collections.ObjectModel;
using Il2CppSystem.Dynamic;
using Il2CppSystem.IO.Pipes;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Security.Cryptography;
using Il2CppSystem.Threading;
using Il2CppSystem.Threading.Tasks;
using static HostBodies;

public static unsafe class CoreJobs
{
    // Tokens of the methods, as the part's wrappers look them up.
    public const int SHA384Ctor = 100663392, SHA384Initialize = 100663393, SHA384HashCore = 100663394, SHA384HashFinal = 100663395;
    public const int SHA512Ctor = 100663398, SHA512Initialize = 100663399, SHA512HashCore = 100663400, SHA512HashFinal = 100663401;
    public const int SafePipeHandleReleaseHandle = 100663315, SafePipeHandleCtor = 100663316;
    public const int ErrorGetEndOfFile = 100666580, ErrorGetPipeNotOpen = 100666581, ErrorGetReadNotSupported = 100666582,
        ErrorGetSeekNotSupported = 100666583, ErrorGetWriteNotSupported = 100666584, ErrorGetOperationAborted = 100666585;
    public const int PipeSecurityCtor = 100666638, PipeSecurityAddAccessRule = 100666640;
    public const int PipeStreamGetPipePath = 100666641, PipeStreamInitializeAsyncHandle = 100666642, PipeStreamReadCore = 100666644,
        PipeStreamReadAsyncCore = 100666645, PipeStreamWriteCore = 100666646, PipeStreamWriteAsyncCore = 100666647,
        PipeStreamCtor = 100666653, PipeStreamInitializeHandle = 100666656, PipeStreamRead = 100666658, PipeStreamReadAsync = 100666660,
        PipeStreamEndRead = 100666662, PipeStreamWrite = 100666664, PipeStreamWriteAsync = 100666666, PipeStreamEndWrite = 100666668,
        PipeStreamReadByte = 100666670, PipeStreamFlush = 100666672, PipeStreamGetIsAsync = 100666674, PipeStreamGetSafePipeHandle = 100666676,
        PipeStreamGetInternalHandle = 100666677, PipeStreamGetCanRead = 100666678, PipeStreamGetCanWrite = 100666679, PipeStreamGetCanSeek = 100666680,
        PipeStreamGetLength = 100666681, PipeStreamGetPosition = 100666682, PipeStreamCheckReadOperations = 100666686,
        PipeStreamCheckWriteOperations = 100666687, PipeStreamGetState = 100666688, PipeStreamGetIsCurrentUserOnly = 100666690, PipeStreamGetAccessControl = 100666692;
    public const int MemoryMappedViewStreamCtor = 100663419, MemoryMappedViewStreamFlush = 100663422;
    public const int ECCurveGetOid = 100663334, ECCurveGetIsNamed = 100663335;
    public const int CallInfoCtor = 100666478, CallInfoGetArgumentCount = 100666479, CallInfoGetArgumentNames = 100666480,
        CallInfoGetHashCode = 100666481, CallInfoEquals = 100666482;

    /// <summary>A span's native layout: where its items start, and how many there are.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SpanData
    {
        public IntPtr Items;
        public int Length;
    }

    /// <summary>A ValueTask's native layout as the host makes it: the task it stands for, zero when it completed at once, and a ValueTask&lt;int&gt;'s result.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct ValueTaskData
    {
        public IntPtr Task;
        public int Result;
    }

    /// <summary>A mapped view: its memory, and the bytes of the file it maps, which a flush writes back.</summary>
    public sealed class MappedView
    {
        public IntPtr Memory;
        public byte[] File;
    }

    private static readonly Dictionary<IntPtr, IncrementalHash> RunningHashes = new Dictionary<IntPtr, IncrementalHash>();
    private static readonly Dictionary<IntPtr, Queue<byte>> OpenPipes = new Dictionary<IntPtr, Queue<byte>>();
    private static readonly Dictionary<IntPtr, MappedView> MappedViews = new Dictionary<IntPtr, MappedView>();
    private static readonly Dictionary<IntPtr, long> StreamPositions = new Dictionary<IntPtr, long>();

    /// <summary>The access rules each native PipeSecurity holds.</summary>
    public static readonly Dictionary<IntPtr, List<IntPtr>> SecurityRules = new Dictionary<IntPtr, List<IntPtr>>();

    private static IntPtr Mscorlib(string ns, string name) => IL2CPP.GetIl2CppClass("mscorlib.dll", ns, name);

    /// <summary>A task already done, with this result.</summary>
    private static IntPtr DoneTask(int result)
    {
        var task = IL2CPP.il2cpp_object_new(Class<Task<int>>());
        *(int*)Slot(task, Class<Task<int>>(), "m_result") = result;
        return task;
    }

    public static void Register()
    {
        HostBodies.Register();
        // A wrapper's static constructor runs its class's initialiser, so these come before anything touches the wrappers: each
        // provider's Empty is an empty array, and PipeStream's s_zeroTask a task done with 0.
        foreach (var provider in new[] { "SHA384CryptoServiceProvider", "SHA512CryptoServiceProvider" })
            Initialises(IL2CPP.GetIl2CppClass("System.Core.dll", "System.Security.Cryptography", provider), ("Empty", _ => IL2CPP.il2cpp_array_new(Class<byte>(), 0)));
        Initialises(IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.Pipes", "PipeStream"), ("s_zeroTask", _ => DoneTask(0)));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Span<byte>>(), sizeof(SpanData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.ReadOnlySpan<byte>>(), sizeof(SpanData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Memory<byte>>(), sizeof(JsonJobs.MemoryData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.ReadOnlyMemory<byte>>(), sizeof(JsonJobs.MemoryData));
        NativeRuntime.SetValueSize(Class<ValueTask>(), IntPtr.Size);
        NativeRuntime.SetValueSize(Class<ValueTask<int>>(), sizeof(ValueTaskData));
        RegisterHashing();
        RegisterErrors();
        RegisterPipes();
        RegisterMemoryMappedView();
        RegisterCurves();
        RegisterCallInfo();
    }

    /// <summary>
    /// The bytes a value of the class spans in the host, where every field has its own offset: up to the end of its furthest
    /// field, each field as wide as given (a field holding a value class inline as wide as that class's span).
    /// </summary>
    private static int ValueSpan(IntPtr klass, params (string Field, int Width)[] fields)
        => fields.Max(f => (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(klass, f.Field)) + f.Width) - NativeRuntime.HeaderSize;

    private static int PointSpan => ValueSpan(Class<ECPoint>(), ("X", IntPtr.Size), ("Y", IntPtr.Size));

    // The hash name is a nullable value: a flag and a name.
    private static int CurveSpan => ValueSpan(Class<ECCurve>(), ("A", IntPtr.Size), ("B", IntPtr.Size), ("G", PointSpan), ("Order", IntPtr.Size),
        ("Cofactor", IntPtr.Size), ("Seed", IntPtr.Size), ("CurveType", sizeof(ECCurve.ECCurveType)), ("Hash", 2 * IntPtr.Size),
        ("Polynomial", IntPtr.Size), ("Prime", IntPtr.Size), ("_oid", IntPtr.Size));

    /// <summary>
    /// The EC values are value classes whose boxes span their fields. A curve's Oid is the one it was given, and it is named when its
    /// type says so; IL2CPP runs a value's methods on the value itself, which starts just past the header of the box holding it.
    /// </summary>
    private static void RegisterCurves()
    {
        NativeRuntime.SetValueSize(Class<ECPoint>(), PointSpan);
        NativeRuntime.SetValueSize(Class<ECCurve>(), CurveSpan);
        NativeRuntime.SetValueSize(Class<ECParameters>(), ValueSpan(Class<ECParameters>(), ("Q", PointSpan), ("D", IntPtr.Size), ("Curve", CurveSpan)));
        ECCurve Curve(IntPtr value) => new ECCurve(value - NativeRuntime.HeaderSize);
        NativeRuntime.SetBody(Class<ECCurve>(), ECCurveGetOid, (IntPtr instance, void** args, ref IntPtr exception) => IL2CPP.Il2CppObjectBaseToPtr(Curve(instance)._oid));
        NativeRuntime.SetBody(Class<ECCurve>(), ECCurveGetIsNamed, (IntPtr instance, void** args, ref IntPtr exception)
            => Box(Class<bool>(), Curve(instance).CurveType == ECCurve.ECCurveType.Named));
    }

    /// <summary>
    /// A call's information: how many arguments it passes, and the names of those passed by name, no more of them than arguments
    /// and none null, which it keeps as a read-only collection over a copy. Two are equal when their counts and names are.
    /// </summary>
    private static void RegisterCallInfo()
    {
        var callInfo = Class<CallInfo>();
        var collection = Class<ReadOnlyCollection<string>>();
        NativeRuntime.SetBody(callInfo, CallInfoCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var count = *(int*)args[0];
            var names = args[1] == null ? null : StringsOf((IntPtr)args[1]);
            if (names == null || names.Contains(null))
                exception = NativeException("ArgumentNullException");
            else if (names.Length > count)
                exception = NativeException("ArgumentException");
            else
            {
                var kept = IL2CPP.il2cpp_object_new(collection);
                *Slot(kept, collection, "list") = Strings(names).Pointer;
                var info = new CallInfo(instance);
                info._ArgumentCount_k__BackingField = count;
                info._ArgumentNames_k__BackingField = new ReadOnlyCollection<string>(kept);
            }
            return IntPtr.Zero;
        });
        (int Count, string[] Names) Of(IntPtr pointer)
        {
            var info = new CallInfo(pointer);
            return (info._ArgumentCount_k__BackingField, Names(info._ArgumentNames_k__BackingField));
        }
        NativeRuntime.SetBody(callInfo, CallInfoGetArgumentCount, (IntPtr instance, void** args, ref IntPtr exception) => BoxInt(new CallInfo(instance)._ArgumentCount_k__BackingField));
        NativeRuntime.SetBody(callInfo, CallInfoGetArgumentNames, (IntPtr instance, void** args, ref IntPtr exception)
            => IL2CPP.Il2CppObjectBaseToPtr(new CallInfo(instance)._ArgumentNames_k__BackingField));
        NativeRuntime.SetBody(callInfo, CallInfoEquals, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null || NativeRuntime.GetObjectClass((IntPtr)args[0]) != callInfo) return Box(Class<bool>(), false);
            var (count, names) = Of(instance);
            var (otherCount, otherNames) = Of((IntPtr)args[0]);
            return Box(Class<bool>(), count == otherCount && names.SequenceEqual(otherNames));
        });
        NativeRuntime.SetBody(callInfo, CallInfoGetHashCode, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var (count, names) = Of(instance);
            return BoxInt(names.Aggregate(count, (hash, name) => HashCode.Combine(hash, name)));
        });
    }

    /// <summary>
    /// A provider keeps its running hash in the managed hash object of its hash field: Initialize
    /// starts it again, HashCore adds a range of an array, HashFinal gives the digest and starts again.
    /// </summary>
    private static void RegisterHashing()
    {
        RegisterProvider(Class<SHA384CryptoServiceProvider>(), "SHA384Managed", HashAlgorithmName.SHA384, SHA384Ctor, SHA384Initialize, SHA384HashCore, SHA384HashFinal);
        RegisterProvider(Class<SHA512CryptoServiceProvider>(), "SHA512Managed", HashAlgorithmName.SHA512, SHA512Ctor, SHA512Initialize, SHA512HashCore, SHA512HashFinal);
    }

    private static void RegisterProvider(IntPtr provider, string managed, HashAlgorithmName name, int ctor, int initialize, int hashCore, int hashFinal)
    {
        IntPtr Hash(IntPtr instance) => *Slot(instance, provider, "hash");
        void Restart(IntPtr instance)
        {
            lock (RunningHashes) RunningHashes[Hash(instance)] = IncrementalHash.CreateHash(name);
        }
        NativeRuntime.SetBody(provider, ctor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, provider, "hash") = IL2CPP.il2cpp_object_new(Mscorlib("System.Security.Cryptography", managed));
            Restart(instance);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(provider, initialize, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            Restart(instance);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(provider, hashCore, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var array = (IntPtr)args[0];
            int start = *(int*)args[1], count = *(int*)args[2];
            if (array == IntPtr.Zero)
                exception = NativeException("ArgumentNullException");
            else if (start < 0 || count < 0 || (long)start + count > new Il2CppStructArray<byte>(array).Length)
                exception = NativeException("ArgumentOutOfRangeException");
            else
                lock (RunningHashes) RunningHashes[Hash(instance)].AppendData(new ReadOnlySpan<byte>((byte*)(array + NativeRuntime.ArrayDataOffset) + start, count));
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(provider, hashFinal, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (RunningHashes) return new Il2CppStructArray<byte>(RunningHashes[Hash(instance)].GetHashAndReset()).Pointer;
        });
    }

    /// <summary>Error's helpers each make a new exception of the kind its name says.</summary>
    private static void RegisterErrors()
    {
        var error = Class<Error>();
        void Makes(int token, string ns, string name)
            => NativeRuntime.SetBody(error, token, (IntPtr instance, void** args, ref IntPtr exception) => IL2CPP.il2cpp_object_new(Mscorlib(ns, name)));
        Makes(ErrorGetEndOfFile, "System.IO", "EndOfStreamException");
        Makes(ErrorGetPipeNotOpen, "System", "ObjectDisposedException");
        Makes(ErrorGetReadNotSupported, "System", "NotSupportedException");
        Makes(ErrorGetSeekNotSupported, "System", "NotSupportedException");
        Makes(ErrorGetWriteNotSupported, "System", "NotSupportedException");
        Makes(ErrorGetOperationAborted, "System.IO", "IOException");
    }

    /// <summary>
    /// A pipe handle, while open, is one in-process pipe: what a stream on it writes waits there
    /// until a stream on it reads it. A stream reads and writes only in the directions it was made
    /// for, and only while connected; a closed stream, or one whose handle was released, is not open.
    /// </summary>
    private static void RegisterPipes()
    {
        var handleClass = Class<SafePipeHandle>();
        NativeRuntime.SetBody(handleClass, SafePipeHandleCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (OpenPipes) OpenPipes[instance] = new Queue<byte>();
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(handleClass, SafePipeHandleReleaseHandle, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (OpenPipes) return Box(Class<bool>(), OpenPipes.Remove(instance));
        });

        var security = Class<PipeSecurity>();
        NativeRuntime.SetBody(security, PipeSecurityCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            lock (SecurityRules) SecurityRules[instance] = new List<IntPtr>();
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(security, PipeSecurityAddAccessRule, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
                exception = NativeException("ArgumentNullException");
            else
                lock (SecurityRules) SecurityRules[instance].Add((IntPtr)args[0]);
            return IntPtr.Zero;
        });

        var pipe = Class<PipeStream>();
        var stateClass = IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.Pipes", "PipeState");
        NativeRuntime.SetValueSize(stateClass, sizeof(PipeState));
        PipeStream Pipe(IntPtr instance) => new PipeStream(instance);
        Queue<byte> Bytes(PipeStream stream)
        {
            lock (OpenPipes) return stream._handle != null && OpenPipes.TryGetValue(stream._handle.Pointer, out var bytes) ? bytes : null;
        }
        // The exception a read or write meets first, or zero when the stream may go on.
        IntPtr Refusal(PipeStream stream, bool canDo, Func<Il2CppSystem.Exception> notSupported)
        {
            if (stream._state == PipeState.Closed || (stream._handle != null && Bytes(stream) == null)) return Error.GetPipeNotOpen().Pointer;
            if (!canDo) return notSupported().Pointer;
            return stream._state == PipeState.Connected && stream._handle != null ? IntPtr.Zero : NativeException("InvalidOperationException");
        }
        IntPtr ReadRefusal(PipeStream stream) => Refusal(stream, stream._canRead, Error.GetReadNotSupported);
        IntPtr WriteRefusal(PipeStream stream) => Refusal(stream, stream._canWrite, Error.GetWriteNotSupported);
        // The cores read and write the pipe as it is, asking only that it be open.
        IntPtr NotOpen(PipeStream stream) => Bytes(stream) == null ? Error.GetPipeNotOpen().Pointer : IntPtr.Zero;
        // A body that does its work on the stream unless the check refuses it; the work is handed the arguments.
        void Checked(int token, Func<PipeStream, IntPtr> check, Func<PipeStream, IntPtr, IntPtr> work)
            => NativeRuntime.SetBody(pipe, token, (IntPtr instance, void** args, ref IntPtr exception) =>
            {
                var stream = Pipe(instance);
                return (exception = check(stream)) != IntPtr.Zero ? IntPtr.Zero : work(stream, (IntPtr)args);
            });
        // The items of the span, or of the memory's range of its array, that the first argument is.
        (IntPtr Items, int Length) SpanArg(IntPtr args)
        {
            var span = (SpanData*)((void**)args)[0];
            return (span->Items, span->Length);
        }
        (IntPtr Items, int Length) MemoryArg(IntPtr args)
        {
            var memory = (JsonJobs.MemoryData*)((void**)args)[0];
            return (memory->Object + NativeRuntime.ArrayDataOffset + memory->Index, memory->Length);
        }
        // A read takes the bytes waiting, as many as fit; a write puts its bytes after them.
        int Take(PipeStream stream, (IntPtr Items, int Length) to)
        {
            var bytes = Bytes(stream);
            var read = 0;
            lock (bytes)
                for (; read < to.Length && bytes.Count > 0; read++)
                    ((byte*)to.Items)[read] = bytes.Dequeue();
            return read;
        }
        IntPtr Put(PipeStream stream, (IntPtr Items, int Length) from)
        {
            var bytes = Bytes(stream);
            lock (bytes)
                for (var at = 0; at < from.Length; at++)
                    bytes.Enqueue(((byte*)from.Items)[at]);
            return IntPtr.Zero;
        }
        // The host's reads and writes complete at once: an asynchronous one gives a task already done (DoneTask), or a ValueTask that holds no task.
        // Ending an operation takes the task that stands for it; anything else did not come from these streams.
        IntPtr NotATask(IntPtr result, params IntPtr[] taskClasses)
            => result == IntPtr.Zero ? NativeException("ArgumentNullException") : taskClasses.Contains(NativeRuntime.GetObjectClass(result)) ? IntPtr.Zero : NativeException("ArgumentException");

        NativeRuntime.SetBody(pipe, PipeStreamCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var direction = *(PipeDirection*)args[0];
            var outBufferSize = *(int*)args[1];
            if (direction < PipeDirection.In || direction > PipeDirection.InOut || outBufferSize < 0)
            {
                exception = NativeException("ArgumentOutOfRangeException");
                return IntPtr.Zero;
            }
            var stream = Pipe(instance);
            stream._pipeDirection = direction;
            stream._canRead = (direction & PipeDirection.In) != 0;
            stream._canWrite = (direction & PipeDirection.Out) != 0;
            stream._outBufferSize = outBufferSize;
            stream._isMessageComplete = true;
            stream._state = PipeState.WaitingToConnect;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(pipe, PipeStreamInitializeHandle, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var stream = Pipe(instance);
            stream._handle = args[0] == null ? null : new SafePipeHandle((IntPtr)args[0]);
            stream._isHandleExposed = *(bool*)args[1];
            stream._isAsync = *(bool*)args[2];
            return IntPtr.Zero;
        });
        Checked(PipeStreamRead, ReadRefusal, (stream, args) => BoxInt(Take(stream, SpanArg(args))));
        Checked(PipeStreamReadCore, NotOpen, (stream, args) => BoxInt(Take(stream, SpanArg(args))));
        Checked(PipeStreamReadAsync, ReadRefusal, (stream, args) => Box(Class<ValueTask<int>>(), new ValueTaskData { Result = Take(stream, MemoryArg(args)) }));
        Checked(PipeStreamReadAsyncCore, NotOpen, (stream, args) => DoneTask(Take(stream, MemoryArg(args))));
        Checked(PipeStreamWrite, WriteRefusal, (stream, args) => Put(stream, SpanArg(args)));
        Checked(PipeStreamWriteCore, NotOpen, (stream, args) => Put(stream, SpanArg(args)));
        Checked(PipeStreamWriteAsync, WriteRefusal, (stream, args) =>
        {
            Put(stream, MemoryArg(args));
            return Box(Class<ValueTask>(), IntPtr.Zero);
        });
        Checked(PipeStreamWriteAsyncCore, NotOpen, (stream, args) =>
        {
            Put(stream, MemoryArg(args));
            return IL2CPP.il2cpp_object_new(Class<Task>());
        });
        // The next byte waiting, or -1 when none is.
        Checked(PipeStreamReadByte, ReadRefusal, (stream, args) =>
        {
            var bytes = Bytes(stream);
            lock (bytes) return BoxInt(bytes.Count == 0 ? -1 : bytes.Dequeue());
        });
        Checked(PipeStreamFlush, WriteRefusal, (stream, args) => IntPtr.Zero);
        // The checks a read or write makes of the stream's state, alone.
        Checked(PipeStreamCheckReadOperations, stream => Refusal(stream, true, null), (stream, args) => IntPtr.Zero);
        Checked(PipeStreamCheckWriteOperations, stream => Refusal(stream, true, null), (stream, args) => IntPtr.Zero);
        NativeRuntime.SetBody(pipe, PipeStreamEndRead, (IntPtr instance, void** args, ref IntPtr exception)
            => (exception = NotATask((IntPtr)args[0], Class<Task<int>>())) != IntPtr.Zero ? IntPtr.Zero : BoxInt(*(int*)Slot((IntPtr)args[0], Class<Task<int>>(), "m_result")));
        NativeRuntime.SetBody(pipe, PipeStreamEndWrite, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            exception = NotATask((IntPtr)args[0], Class<Task>(), Class<Task<int>>());
            return IntPtr.Zero;
        });
        // A pipe's path names its server and the pipe, as Windows names pipes.
        NativeRuntime.SetBody(pipe, PipeStreamGetPipePath, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] != null && args[1] != null)
                return IL2CPP.ManagedStringToIl2Cpp($@"\\{IL2CPP.Il2CppStringToManaged((IntPtr)args[0])}\pipe\{IL2CPP.Il2CppStringToManaged((IntPtr)args[1])}");
            exception = NativeException("ArgumentNullException");
            return IntPtr.Zero;
        });
        // A stream made for asynchronous use binds its handle to the thread pool; a handle not open cannot be bound.
        NativeRuntime.SetBody(pipe, PipeStreamInitializeAsyncHandle, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            bool open;
            lock (OpenPipes) open = args[0] != null && OpenPipes.ContainsKey((IntPtr)args[0]);
            if (!open)
            {
                exception = NativeException(args[0] == null ? "ArgumentNullException" : "ArgumentException");
                return IntPtr.Zero;
            }
            var binding = NewNative<ThreadPoolBoundHandle>();
            *Slot(binding.Pointer, Class<ThreadPoolBoundHandle>(), "_handle") = (IntPtr)args[0];
            Pipe(instance)._threadPoolBinding = binding;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(pipe, PipeStreamGetIsAsync, (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), Pipe(instance)._isAsync));
        NativeRuntime.SetBody(pipe, PipeStreamGetIsCurrentUserOnly, (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), Pipe(instance)._isCurrentUserOnly));
        // The handle as the stream's own code uses it: no checks, and not exposed by it.
        NativeRuntime.SetBody(pipe, PipeStreamGetInternalHandle, (IntPtr instance, void** args, ref IntPtr exception) => IL2CPP.Il2CppObjectBaseToPtr(Pipe(instance)._handle));
        // Handing the handle out marks it exposed; a stream with no handle has none to hand out.
        NativeRuntime.SetBody(pipe, PipeStreamGetSafePipeHandle, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var stream = Pipe(instance);
            if (stream._handle == null)
            {
                exception = NativeException("InvalidOperationException");
                return IntPtr.Zero;
            }
            if (Bytes(stream) == null)
            {
                exception = Error.GetPipeNotOpen().Pointer;
                return IntPtr.Zero;
            }
            stream._isHandleExposed = true;
            return stream._handle.Pointer;
        });
        NativeRuntime.SetBody(pipe, PipeStreamGetCanRead, (IntPtr instance, void** args, ref IntPtr exception)
            => Box(Class<bool>(), Pipe(instance)._canRead && Pipe(instance)._state != PipeState.Closed));
        NativeRuntime.SetBody(pipe, PipeStreamGetCanWrite, (IntPtr instance, void** args, ref IntPtr exception)
            => Box(Class<bool>(), Pipe(instance)._canWrite && Pipe(instance)._state != PipeState.Closed));
        NativeRuntime.SetBody(pipe, PipeStreamGetCanSeek, (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), false));
        NativeRuntime.SetBody(pipe, PipeStreamGetLength, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            exception = Error.GetSeekNotSupported().Pointer;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(pipe, PipeStreamGetPosition, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            exception = Error.GetSeekNotSupported().Pointer;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(pipe, PipeStreamGetState, (IntPtr instance, void** args, ref IntPtr exception) => Box(stateClass, Pipe(instance)._state));
        // A new security object, with no rules, for a pipe that is not closed.
        NativeRuntime.SetBody(pipe, PipeStreamGetAccessControl, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (Pipe(instance)._state == PipeState.Closed)
            {
                exception = Error.GetPipeNotOpen().Pointer;
                return IntPtr.Zero;
            }
            return new PipeSecurity().Pointer;
        });
    }

    /// <summary>
    /// A view stream reads and writes its view's memory from its own position, within the view's
    /// capacity; a flush writes that memory back to the file's bytes. The host keeps no vtables, so
    /// the streams whose reads Stream's own methods serve are the view streams.
    /// </summary>
    private static void RegisterMemoryMappedView()
    {
        var viewStream = Class<MemoryMappedViewStream>();
        var stream = Mscorlib("System.IO", "Stream");
        MappedView View(IntPtr instance)
        {
            lock (MappedViews) return MappedViews[*Slot(instance, viewStream, "m_view")];
        }
        long Position(IntPtr instance)
        {
            lock (StreamPositions) return StreamPositions[instance];
        }
        void Move(IntPtr instance, long to)
        {
            lock (StreamPositions) StreamPositions[instance] = to;
        }
        NativeRuntime.SetBody(viewStream, MemoryMappedViewStreamCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
            {
                exception = NativeException("ArgumentNullException");
                return IntPtr.Zero;
            }
            *Slot(instance, viewStream, "m_view") = (IntPtr)args[0];
            Move(instance, 0);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(viewStream, MemoryMappedViewStreamFlush, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var view = View(instance);
            Marshal.Copy(view.Memory, view.File, 0, view.File.Length);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(stream, "Read(System.Span<System.Byte>)", (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var span = (SpanData*)args[0];
            var view = View(instance);
            var at = Position(instance);
            var read = (int)Math.Min(span->Length, view.File.Length - at);
            Buffer.MemoryCopy((byte*)view.Memory + at, (void*)span->Items, span->Length, read);
            Move(instance, at + read);
            return BoxInt(read);
        });
        // A write that would go past the view's capacity writes nothing.
        NativeRuntime.SetBody(stream, "Write(System.ReadOnlySpan<System.Byte>)", (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var span = (SpanData*)args[0];
            var view = View(instance);
            var at = Position(instance);
            if (at + span->Length > view.File.Length)
            {
                exception = NativeException("NotSupportedException");
                return IntPtr.Zero;
            }
            Buffer.MemoryCopy((void*)span->Items, (byte*)view.Memory + at, view.File.Length - at, span->Length);
            Move(instance, at + span->Length);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(stream, "ReadByte()", (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var at = Position(instance);
            if (at >= View(instance).File.Length) return BoxInt(-1);
            Move(instance, at + 1);
            return BoxInt(((byte*)View(instance).Memory)[at]);
        });
        NativeRuntime.SetBody(stream, "get_CanRead()", (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), true));
        NativeRuntime.SetBody(stream, "get_CanWrite()", (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), true));
        NativeRuntime.SetBody(stream, "get_CanSeek()", (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), true));
        NativeRuntime.SetBody(stream, "get_Length()", (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<long>(), (long)View(instance).File.Length));
        NativeRuntime.SetBody(stream, "get_Position()", (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<long>(), Position(instance)));
    }

    /// <summary>A native view of a file's bytes, as the host maps it: memory holding a copy of them.</summary>
    public static MemoryMappedView MapView(byte[] file)
    {
        var view = NewNative<MemoryMappedView>();
        var memory = Marshal.AllocHGlobal(Math.Max(file.Length, 1));
        Marshal.Copy(file, 0, memory, file.Length);
        lock (MappedViews) MappedViews[view.Pointer] = new MappedView { Memory = memory, File = file };
        return view;
    }

    /// <summary>A native span (or read-only span) over items that stay fixed while it is used.</summary>
    public static TSpan SpanOver<TSpan>(byte* items, int length) where TSpan : Il2CppObjectBase
        => Il2CppObjectPool.Get<TSpan>(Box(Class<TSpan>(), new SpanData { Items = (IntPtr)items, Length = length }));

    /// <summary>Calls a provider's native HashCore over a range of data, as the hash algorithm's own transforms do.</summary>
    public static void HashCore(HashAlgorithm provider, int token, byte[] data, int start, int count)
    {
        var args = stackalloc void*[3];
        args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(data == null ? null : new Il2CppStructArray<byte>(data));
        args[1] = &start;
        args[2] = &count;
        Invoke(NativeRuntime.GetObjectClass(provider.Pointer), token, provider.Pointer, args);
    }

    /// <summary>A pipe stream, as a server stream makes one: its direction set by the native constructor, its handle initialized, then connected.</summary>
    public static PipeStream ConnectedPipe(PipeDirection direction, SafePipeHandle handle)
    {
        var stream = NewNative<PipeStream>();
        var bufferSize = 4096;
        var isExposed = false;
        var isAsync = false;
        var args = stackalloc void*[3];
        args[0] = &direction;
        args[1] = &bufferSize;
        Invoke(Class<PipeStream>(), PipeStreamCtor, stream.Pointer, args);
        args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(handle);
        args[1] = &isExposed;
        args[2] = &isAsync;
        Invoke(Class<PipeStream>(), PipeStreamInitializeHandle, stream.Pointer, args);
        stream._state = PipeState.Connected;
        return stream;
    }

    /// <summary>A new native array of these strings.</summary>
    public static Il2CppStringArray Strings(params string[] items)
    {
        var array = new Il2CppStringArray(IL2CPP.il2cpp_array_new(Class<string>(), (ulong)items.Length));
        for (var at = 0; at < items.Length; at++) array[at] = items[at];
        return array;
    }

    private static string[] StringsOf(IntPtr array)
    {
        var strings = new Il2CppStringArray(array);
        return Enumerable.Range(0, strings.Length).Select(at => strings[at]).ToArray();
    }

    /// <summary>The names a CallInfo's ArgumentNames holds, in the list the host keeps them in.</summary>
    public static string[] Names(ReadOnlyCollection<string> names) => StringsOf(*Slot(names.Pointer, Class<ReadOnlyCollection<string>>(), "list"));

    /// <summary>A CallInfo as the host makes one: its native constructor run with the count and the names, as a string array.</summary>
    public static CallInfo NewCallInfo(int count, params string[] names)
    {
        var info = NewNative<CallInfo>();
        var args = stackalloc void*[2];
        args[0] = &count;
        args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(names == null ? null : Strings(names));
        Invoke(Class<CallInfo>(), CallInfoCtor, info.Pointer, args);
        return info;
    }

    /// <summary>Parameters holding the point and the curve by value, copied in as native code copies them: the wrapper gives Q and Curve no setter.</summary>
    public static ECParameters Parameters(ECPoint q, ECCurve curve, byte[] d)
    {
        var parameters = new ECParameters { D = new Il2CppStructArray<byte>(d) };
        CopyInline(parameters, "Q", q, "X", "Y");
        CopyInline(parameters, "Curve", curve, "A", "B", "Order", "Cofactor", "Seed", "CurveType", "Polynomial", "Prime", "_oid");
        return parameters;
    }

    /// <summary>
    /// Copies these fields of a value to where the parameters hold it inline, one by one: in the host every field has its own
    /// offset, so the span of a value held inline reaches over its holder's other fields, which a copy of the whole would overwrite.
    /// </summary>
    private static void CopyInline(ECParameters parameters, string field, Il2CppObjectBase value, params string[] valueFields)
    {
        var at = (IntPtr)Slot(parameters.Pointer, Class<ECParameters>(), field) - NativeRuntime.HeaderSize;
        foreach (var name in valueFields)
        {
            var offset = (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeRuntime.GetObjectClass(value.Pointer), name));
            *(IntPtr*)(at + offset) = *(IntPtr*)(value.Pointer + offset);
        }
    }

    /// <summary>A native Memory (or ReadOnlyMemory) over a range of a native byte array.</summary>
    public static TMemory MemoryOver<TMemory>(Il2CppStructArray<byte> array, int start, int length) where TMemory : Il2CppObjectBase
        => Il2CppObjectPool.Get<TMemory>(Box(Class<TMemory>(), new JsonJobs.MemoryData { Object = array.Pointer, Index = start, Length = length }));

    /// <summary>The result a ValueTask&lt;int&gt; holds.</summary>
    public static int Result(ValueTask<int> task) => ((ValueTaskData*)IL2CPP.il2cpp_object_unbox(task.Pointer))->Result;

    /// <summary>A native digest in lower-case hex.</summary>
    public static string Hex(Il2CppStructArray<byte> digest)
    {
        var bytes = new byte[digest.Length];
        for (var at = 0; at < bytes.Length; at++) bytes[at] = digest[at];
        return Convert.ToHexString(bytes).ToLowerInvariant();
    }

    private static string Digest(HashAlgorithm provider, int hashCore, string text)
    {
        var data = System.Text.Encoding.UTF8.GetBytes(text);
        HashCore(provider, hashCore, data, 0, data.Length);
        return Hex(provider.HashFinal());
    }

    public static void Run()
    {
        RunHashing();
        RunPipes();
        RunMemoryMappedView();
        RunKeyParameters();
        RunCallInfo();

        // Error's helpers, ExecutionScope and the module class.
        Console.WriteLine($"006 Error helpers make: {ClassName(Error.GetEndOfFile().Pointer)}, {ClassName(Error.GetPipeNotOpen().Pointer)}, {ClassName(Error.GetReadNotSupported().Pointer)}, "
            + $"{ClassName(Error.GetSeekNotSupported().Pointer)}, {ClassName(Error.GetWriteNotSupported().Pointer)}, {ClassName(Error.GetOperationAborted().Pointer)}; each call a new one: {Error.GetEndOfFile().Pointer != Error.GetEndOfFile().Pointer}");
        Console.WriteLine($"006 ExecutionScope reached: a {ClassName(NewNative<ExecutionScope>().Pointer)}; ClassCompilerGeneratedPrivate17.Il2CppType names {ClassOf(ClassCompilerGeneratedPrivate17.Il2CppType)} of System.Core.dll: "
            + $"{IL2CPP.il2cpp_class_from_type(ClassCompilerGeneratedPrivate17.Il2CppType.TypeHandle.value) == IL2CPP.GetIl2CppClass("System.Core.dll", "", "<Module>")}");
    }

    private static void RunHashing()
    {
        var sha384 = new SHA384CryptoServiceProvider();
        var sha512 = new SHA512CryptoServiceProvider();
        Console.WriteLine($"006 SHA384CryptoServiceProvider hashes its state in a {ClassName(sha384.hash.Pointer)}; \"abc\" {Digest(sha384, SHA384HashCore, "abc")[..16]}…, \"\" {Digest(sha384, SHA384HashCore, "")[..16]}…; its class's Empty holds {SHA384CryptoServiceProvider.Empty.Length} bytes");
        Console.WriteLine($"006 SHA512CryptoServiceProvider hashes its state in a {ClassName(sha512.hash.Pointer)}; \"abc\" {Digest(sha512, SHA512HashCore, "abc")[..16]}…, \"\" {Digest(sha512, SHA512HashCore, "")[..16]}…; its class's Empty holds {SHA512CryptoServiceProvider.Empty.Length} bytes");
        var data = System.Text.Encoding.UTF8.GetBytes("xxabc");
        HashCore(sha384, SHA384HashCore, data, 0, 2);
        sha384.Initialize();
        HashCore(sha384, SHA384HashCore, data, 2, 3);
        Console.WriteLine($"006 SHA384 fed \"xx\", initialized, then fed \"abc\" from a range gives the digest of \"abc\": {Hex(sha384.HashFinal()) == Convert.ToHexString(System.Security.Cryptography.SHA384.HashData("abc"u8)).ToLowerInvariant()}; "
            + $"a range past the data {Caught(() => HashCore(sha384, SHA384HashCore, data, 3, 3))}, from 2 for Int32.MaxValue bytes {Caught(() => HashCore(sha384, SHA384HashCore, data, 2, int.MaxValue))}");
        Console.WriteLine($"006 ECDsa reached: a native {ClassName(NewNative<ECDsa>().Pointer)}");
    }

    private static void RunKeyParameters()
    {
        // Curves: two named by their Oids, and an explicit one, y² = x³ + x + 1 over the field of 23, whose group has 28 points.
        static Il2CppStructArray<byte> Bytes(params byte[] bytes) => new Il2CppStructArray<byte>(bytes);
        var p256 = NewNative<Oid>();
        var p384 = NewNative<Oid>();
        var named = new ECCurve { CurveType = ECCurve.ECCurveType.Named, _oid = p256 };
        var other = new ECCurve { CurveType = ECCurve.ECCurveType.Named, _oid = p384 };
        var small = new ECCurve { CurveType = ECCurve.ECCurveType.PrimeShortWeierstrass, Prime = Bytes(23), A = Bytes(1), B = Bytes(1), Order = Bytes(28), Cofactor = Bytes(1) };
        Console.WriteLine($"006 ECCurve named by an Oid: IsNamed {named.IsNamed}, Oid is that Oid: {named.Oid.Pointer == p256.Pointer}; another named curve's Oid is its own: {other.Oid.Pointer == p384.Pointer}; "
            + $"the explicit curve over {small.Prime[0]}: IsNamed {small.IsNamed}, Oid is null: {small.Oid == null}");

        // Key parameters holding a point and a curve by value, with a private value.
        var key = Parameters(new ECPoint { X = Bytes(3), Y = Bytes(10) }, named, [7]);
        var smallKey = Parameters(new ECPoint { X = Bytes(9), Y = Bytes(7) }, small, [5]);
        Console.WriteLine($"006 ECParameters on the named curve: Q ({key.Q.X[0]}, {key.Q.Y[0]}), D {key.D[0]}; its curve IsNamed {key.Curve.IsNamed}, with the Oid: {key.Curve.Oid.Pointer == p256.Pointer}");
        Console.WriteLine($"006 ECParameters on the explicit curve: Q ({smallKey.Q.X[0]}, {smallKey.Q.Y[0]}), D {smallKey.D[0]}; its curve y² = x³ + {smallKey.Curve.A[0]}x + {smallKey.Curve.B[0]} over {smallKey.Curve.Prime[0]}, "
            + $"order {smallKey.Curve.Order[0]}, cofactor {smallKey.Curve.Cofactor[0]}, {smallKey.Curve.CurveType}; IsNamed {smallKey.Curve.IsNamed}, Oid is null: {smallKey.Curve.Oid == null}");
    }

    private static void RunCallInfo()
    {
        // Calls of three arguments, the last two named: two alike, one naming them the other way round; one of two unnamed.
        var call = NewCallInfo(3, "width", "height");
        var same = NewCallInfo(3, "width", "height");
        var swapped = NewCallInfo(3, "height", "width");
        var unnamed = NewCallInfo(2);
        Console.WriteLine($"006 CallInfo of 3 arguments naming width, height: ArgumentCount {call.ArgumentCount}, ArgumentNames {string.Join(", ", Names(call.ArgumentNames))}; of 2 unnamed: ArgumentCount {unnamed.ArgumentCount}, {Names(unnamed.ArgumentNames).Length} names");
        Console.WriteLine($"006 CallInfo equality: with the same count and names {call.Equals(same)}, hash codes alike {call.GetHashCode() == same.GetHashCode()}; the names the other way round {call.Equals(swapped)}; "
            + $"another count {call.Equals(NewCallInfo(4, "width", "height"))}; not a CallInfo {call.Equals(NewNative<ECDsa>())}, null {call.Equals(null)}");
        Console.WriteLine($"006 CallInfo with more names than arguments {Caught(() => NewCallInfo(1, "x", "y"))}; with no names {Caught(() => NewCallInfo(1, null))}; with a null name {Caught(() => NewCallInfo(2, "x", null))}");
    }

    private static void RunPipes()
    {
        var handle = new SafePipeHandle();
        var writer = ConnectedPipe(PipeDirection.Out, handle);
        var reader = ConnectedPipe(PipeDirection.In, handle);
        var message = "hello"u8.ToArray();
        var received = new byte[8];
        int read;
        fixed (byte* from = message)
            writer.Write(SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(from, message.Length));
        var first = reader.ReadByte();
        fixed (byte* to = received)
            read = reader.Read(SpanOver<Il2CppSystem.Span<byte>>(to, received.Length));
        Console.WriteLine($"006 PipeStream wrote \"hello\" out; the reader read '{(char)first}', then {read} bytes \"{System.Text.Encoding.ASCII.GetString(received, 0, read)}\", then {reader.ReadByte()} (nothing waits)");
        Console.WriteLine($"006 PipeStream writer: CanRead {writer.CanRead}, CanWrite {writer.CanWrite}, CanSeek {writer.CanSeek}, IsAsync {writer.IsAsync}, State {writer.State}; "
            + $"its SafePipeHandle is the handle: {writer.SafePipeHandle.Pointer == handle.Pointer}, now exposed: {writer._isHandleExposed}");
        Console.WriteLine($"006 PipeStream reader: writing {Caught(() => reader.Write(SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(null, 0)))}; Length {Caught(() => _ = reader.Length)}; flushing the writer {Caught(writer.Flush)}");
        Console.WriteLine($"006 PipeStream.GetPipePath(\".\", \"game\") {PipeStream.GetPipePath(".", "game")}, (\"host\", \"chat\") {PipeStream.GetPipePath("host", "chat")}; for no pipe name {Caught(() => PipeStream.GetPipePath(".", null))}");
        writer._isCurrentUserOnly = true;
        Console.WriteLine($"006 PipeStream reader: InternalHandle is the handle: {reader.InternalHandle.Pointer == handle.Pointer}, leaving it unexposed: {!reader._isHandleExposed}; IsCurrentUserOnly {reader.IsCurrentUserOnly}, the writer's once set {writer.IsCurrentUserOnly}");
        var core = new byte[8];
        fixed (byte* from = "core"u8)
            writer.WriteCore(SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(from, 4));
        fixed (byte* to = core)
            read = reader.ReadCore(SpanOver<Il2CppSystem.Span<byte>>(to, core.Length));
        Console.WriteLine($"006 PipeStream WriteCore \"core\" on the writer, then ReadCore on the reader reads {read} bytes \"{System.Text.Encoding.ASCII.GetString(core, 0, read)}\"; "
            + $"CheckReadOperations on the reader {Caught(reader.CheckReadOperations)}, CheckWriteOperations on the writer {Caught(writer.CheckWriteOperations)}");

        // Asynchronous reads and writes, which the host completes at once.
        var token = NewNative<CancellationToken>();
        var sent = new Il2CppStructArray<byte>("async"u8.ToArray());
        var buffer = new Il2CppStructArray<byte>(new byte[8]);
        var queued = writer.WriteAsync(MemoryOver<Il2CppSystem.ReadOnlyMemory<byte>>(sent, 0, sent.Length), token);
        var head = reader.ReadAsync(MemoryOver<Il2CppSystem.Memory<byte>>(buffer, 0, 3), token);
        var tail = reader.ReadAsyncCore(MemoryOver<Il2CppSystem.Memory<byte>>(buffer, 3, 5), token);
        Console.WriteLine($"006 PipeStream WriteAsync \"async\" gives a ValueTask holding no task (done): {*(IntPtr*)IL2CPP.il2cpp_object_unbox(queued.Pointer) == IntPtr.Zero}; ReadAsync of 3 bytes gives {Result(head)}, "
            + $"ReadAsyncCore of the rest a {ClassName(tail.Pointer)} that EndRead ends with {reader.EndRead(tail.Cast<Il2CppSystem.IAsyncResult>())}; the buffer holds \"{System.Text.Encoding.ASCII.GetString(Enumerable.Range(0, 5).Select(at => buffer[at]).ToArray())}\"");
        var written = writer.WriteAsyncCore(MemoryOver<Il2CppSystem.ReadOnlyMemory<byte>>(sent, 0, 2), token);
        Console.WriteLine($"006 PipeStream WriteAsyncCore of \"as\" gives a {ClassName(written.Pointer)}: EndWrite of it {Caught(() => writer.EndWrite(written.Cast<Il2CppSystem.IAsyncResult>()))}, EndRead of it {Caught(() => reader.EndRead(written.Cast<Il2CppSystem.IAsyncResult>()))}, "
            + $"EndRead of nothing {Caught(() => reader.EndRead(null))}; ReadAsync on the writer {Caught(() => writer.ReadAsync(MemoryOver<Il2CppSystem.Memory<byte>>(buffer, 0, 1), token))}; the reader then reads the {Result(reader.ReadAsync(MemoryOver<Il2CppSystem.Memory<byte>>(buffer, 0, 8), token))} bytes written");
        writer.InitializeAsyncHandle(handle);
        Console.WriteLine($"006 PipeStream.InitializeAsyncHandle binds the writer's handle to the thread pool: {*Slot(writer._threadPoolBinding.Pointer, Class<ThreadPoolBoundHandle>(), "_handle") == handle.Pointer}; binding no handle {Caught(() => writer.InitializeAsyncHandle(null))}; "
            + $"the class's s_zeroTask is a {ClassName(PipeStream.s_zeroTask.Pointer)} done with {*(int*)Slot(PipeStream.s_zeroTask.Pointer, Class<Task<int>>(), "m_result")}");

        var security = new PipeSecurity();
        security.AddAccessRule(NewNative<PipeAccessRule>());
        security.AddAccessRule(NewNative<PipeAccessRule>());
        lock (SecurityRules)
            Console.WriteLine($"006 PipeSecurity given two PipeAccessRules holds {SecurityRules[security.Pointer].Count}; a null rule {Caught(() => security.AddAccessRule(null))}; "
                + $"the writer's access control is a {ClassName(writer.GetAccessControl().Pointer)} with {SecurityRules[writer.GetAccessControl().Pointer].Count} rules");

        var steps = new List<string>();
        PipeStreamImpersonationWorker impersonate = (Action)(() => steps.Add("impersonated"));
        PipeStreamImpersonationWorker work = (Action)(() => steps.Add("worked as the client"));
        (impersonate + work).Invoke();
        Console.WriteLine($"006 PipeStreamImpersonationWorker pair invoked ran: {string.Join(", ", steps)}");

        Console.WriteLine($"006 SafePipeHandle released: {handle.ReleaseHandle()}; again: {handle.ReleaseHandle()}; reading after {Caught(() => reader.ReadByte())}, ReadCore {Caught(() => reader.ReadCore(SpanOver<Il2CppSystem.Span<byte>>(null, 0)))}, "
            + $"binding it {Caught(() => reader.InitializeAsyncHandle(handle))}");
        var waiting = NewNative<PipeStream>();
        writer._state = PipeState.Closed;
        Console.WriteLine($"006 PipeStream not yet connected: State {waiting.State}, CanWrite {waiting.CanWrite}; SafePipeHandle {Caught(() => _ = waiting.SafePipeHandle)}; CheckReadOperations {Caught(waiting.CheckReadOperations)}; "
            + $"closed: CanWrite {writer.CanWrite}, access control {Caught(() => writer.GetAccessControl())}, CheckWriteOperations {Caught(writer.CheckWriteOperations)}");
        Console.WriteLine($"006 PipeStream made for no direction {Caught(() => ConnectedPipe(0, new SafePipeHandle()))}");
    }

    private static void RunMemoryMappedView()
    {
        var file = "mapped:0123"u8.ToArray();
        var stream = new MemoryMappedViewStream(MapView(file));
        var head = new byte[7];
        int read;
        fixed (byte* to = head)
            read = stream.Read(SpanOver<Il2CppSystem.Span<byte>>(to, head.Length));
        fixed (byte* from = "AB"u8)
            stream.Write(SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(from, 2));
        Console.WriteLine($"006 MemoryMappedViewStream over \"mapped:0123\": read {read} bytes \"{System.Text.Encoding.ASCII.GetString(head)}\", wrote \"AB\", next byte '{(char)stream.ReadByte()}', position {stream.Position} of {stream.Length}; "
            + $"the file before a flush \"{System.Text.Encoding.ASCII.GetString(file)}\"");
        stream.Flush();
        Console.WriteLine($"006 MemoryMappedViewStream flushed: the file \"{System.Text.Encoding.ASCII.GetString(file)}\"; writing two bytes past the end {Caught(() => { fixed (byte* from = "CD"u8) stream.Write(SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(from, 2)); })}; "
            + $"then the last byte '{(char)stream.ReadByte()}' and {stream.ReadByte()} at the end; a stream over no view {Caught(() => new MemoryMappedViewStream((MemoryMappedView)null))}");
    }
}
