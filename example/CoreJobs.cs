/*
 * Part 006 (System.Core.dll): the host bodies its jobs call, and the jobs run once through the part's
 * public classes. Each body computes from its arguments and the fields of the object it runs on;
 * what a native object keeps beyond the fields the wrappers name (a hash's running state, the bytes
 * waiting in a pipe, a security object's rules, a mapped view's memory) the host keeps in tables
 * keyed by that object.
 */
using System;
using System.Collections.Generic;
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
using Il2CppSystem.IO.Pipes;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Security.Cryptography;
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
    public const int PipeStreamCtor = 100666653, PipeStreamInitializeHandle = 100666656, PipeStreamRead = 100666658, PipeStreamWrite = 100666664,
        PipeStreamReadByte = 100666670, PipeStreamFlush = 100666672, PipeStreamGetIsAsync = 100666674, PipeStreamGetSafePipeHandle = 100666676,
        PipeStreamGetCanRead = 100666678, PipeStreamGetCanWrite = 100666679, PipeStreamGetCanSeek = 100666680, PipeStreamGetLength = 100666681,
        PipeStreamGetPosition = 100666682, PipeStreamGetState = 100666688, PipeStreamGetAccessControl = 100666692;
    public const int MemoryMappedViewStreamCtor = 100663419, MemoryMappedViewStreamFlush = 100663422;

    /// <summary>A span's native layout: where its items start, and how many there are.</summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct SpanData
    {
        public IntPtr Items;
        public int Length;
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

    public static void Register()
    {
        HostBodies.Register();
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Span<byte>>(), sizeof(SpanData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.ReadOnlySpan<byte>>(), sizeof(SpanData));
        RegisterHashing();
        RegisterErrors();
        RegisterPipes();
        RegisterMemoryMappedView();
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
            else if (start < 0 || count < 0 || start + count > new Il2CppStructArray<byte>(array).Length)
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
            return stream._state == PipeState.Connected ? IntPtr.Zero : NativeException("InvalidOperationException");
        }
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
        NativeRuntime.SetBody(pipe, PipeStreamRead, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var stream = Pipe(instance);
            if ((exception = Refusal(stream, stream._canRead, Error.GetReadNotSupported)) != IntPtr.Zero) return IntPtr.Zero;
            var span = (SpanData*)args[0];
            var bytes = Bytes(stream);
            var read = 0;
            lock (bytes)
                for (; read < span->Length && bytes.Count > 0; read++)
                    ((byte*)span->Items)[read] = bytes.Dequeue();
            return BoxInt(read);
        });
        NativeRuntime.SetBody(pipe, PipeStreamWrite, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var stream = Pipe(instance);
            if ((exception = Refusal(stream, stream._canWrite, Error.GetWriteNotSupported)) != IntPtr.Zero) return IntPtr.Zero;
            var span = (SpanData*)args[0];
            var bytes = Bytes(stream);
            lock (bytes)
                for (var at = 0; at < span->Length; at++)
                    bytes.Enqueue(((byte*)span->Items)[at]);
            return IntPtr.Zero;
        });
        // The next byte waiting, or -1 when none is.
        NativeRuntime.SetBody(pipe, PipeStreamReadByte, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var stream = Pipe(instance);
            if ((exception = Refusal(stream, stream._canRead, Error.GetReadNotSupported)) != IntPtr.Zero) return IntPtr.Zero;
            var bytes = Bytes(stream);
            lock (bytes) return BoxInt(bytes.Count == 0 ? -1 : bytes.Dequeue());
        });
        NativeRuntime.SetBody(pipe, PipeStreamFlush, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var stream = Pipe(instance);
            exception = Refusal(stream, stream._canWrite, Error.GetWriteNotSupported);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(pipe, PipeStreamGetIsAsync, (IntPtr instance, void** args, ref IntPtr exception) => Box(Class<bool>(), Pipe(instance)._isAsync));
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
        Console.WriteLine($"006 SHA384CryptoServiceProvider hashes its state in a {ClassName(sha384.hash.Pointer)}; \"abc\" {Digest(sha384, SHA384HashCore, "abc")[..16]}…, \"\" {Digest(sha384, SHA384HashCore, "")[..16]}…");
        Console.WriteLine($"006 SHA512CryptoServiceProvider hashes its state in a {ClassName(sha512.hash.Pointer)}; \"abc\" {Digest(sha512, SHA512HashCore, "abc")[..16]}…, \"\" {Digest(sha512, SHA512HashCore, "")[..16]}…");
        var data = System.Text.Encoding.UTF8.GetBytes("xxabc");
        HashCore(sha384, SHA384HashCore, data, 0, 2);
        sha384.Initialize();
        HashCore(sha384, SHA384HashCore, data, 2, 3);
        Console.WriteLine($"006 SHA384 fed \"xx\", initialized, then fed \"abc\" from a range gives the digest of \"abc\": {Hex(sha384.HashFinal()) == Convert.ToHexString(System.Security.Cryptography.SHA384.HashData("abc"u8)).ToLowerInvariant()}; "
            + $"a range past the data {Caught(() => HashCore(sha384, SHA384HashCore, data, 3, 3))}");
        Console.WriteLine($"006 ECDsa reached: a native {ClassName(NewNative<ECDsa>().Pointer)}");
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

        Console.WriteLine($"006 SafePipeHandle released: {handle.ReleaseHandle()}; again: {handle.ReleaseHandle()}; reading after {Caught(() => reader.ReadByte())}");
        var waiting = NewNative<PipeStream>();
        writer._state = PipeState.Closed;
        Console.WriteLine($"006 PipeStream not yet connected: State {waiting.State}, CanWrite {waiting.CanWrite}; SafePipeHandle {Caught(() => _ = waiting.SafePipeHandle)}; "
            + $"closed: CanWrite {writer.CanWrite}, access control {Caught(() => writer.GetAccessControl())}");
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
