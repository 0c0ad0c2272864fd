using System;
using System.Collections.Generic;
using System.Text;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.Win32.SafeHandles;
using Il2CppSystem.IO;
using Il2CppSystem.IO.MemoryMappedFiles;
using Il2CppSystem.IO.Pipes;
using Il2CppSystem.Runtime.CompilerServices;
using Il2CppSystem.Security.Cryptography;
using Il2CppSystem.Threading;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Xunit;
using static HostBodies;

public unsafe class CoreTests
{
    public CoreTests() => CoreJobs.Register();

    private static string Hex(Il2CppInterop.Runtime.InteropTypes.Arrays.Il2CppStructArray<byte> digest) => CoreJobs.Hex(digest).ToUpperInvariant();

    private static void Write(PipeStream stream, string text)
    {
        fixed (byte* from = Encoding.ASCII.GetBytes(text))
            stream.Write(CoreJobs.SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(from, text.Length));
    }

    [Fact]
    public void ProvidersHashWhatHashCoreIsGiven()
    {
        var sha384 = new SHA384CryptoServiceProvider();
        var sha512 = new SHA512CryptoServiceProvider();
        CoreJobs.HashCore(sha384, CoreJobs.SHA384HashCore, "abc"u8.ToArray(), 0, 3);
        CoreJobs.HashCore(sha512, CoreJobs.SHA512HashCore, "abc"u8.ToArray(), 0, 3);
        Assert.Equal(Convert.ToHexString(System.Security.Cryptography.SHA384.HashData("abc"u8)), Hex(sha384.HashFinal()));
        Assert.Equal(Convert.ToHexString(System.Security.Cryptography.SHA512.HashData("abc"u8)), Hex(sha512.HashFinal()));
    }

    [Fact]
    public void InitializeAndHashFinalStartAgainAndHashCoreTakesOnlyAValidRange()
    {
        var sha384 = new SHA384CryptoServiceProvider();
        var data = "xxabc"u8.ToArray();
        CoreJobs.HashCore(sha384, CoreJobs.SHA384HashCore, data, 0, 2);
        sha384.Initialize();
        CoreJobs.HashCore(sha384, CoreJobs.SHA384HashCore, data, 2, 3);
        Assert.Equal(Convert.ToHexString(System.Security.Cryptography.SHA384.HashData("abc"u8)), Hex(sha384.HashFinal()));
        Assert.Equal(Convert.ToHexString(System.Security.Cryptography.SHA384.HashData([])), Hex(sha384.HashFinal()));
        Assert.Contains("ArgumentOutOfRangeException", Assert.Throws<Il2CppException>(() => CoreJobs.HashCore(sha384, CoreJobs.SHA384HashCore, data, 3, 3)).Message);
        Assert.Contains("ArgumentOutOfRangeException", Assert.Throws<Il2CppException>(() => CoreJobs.HashCore(sha384, CoreJobs.SHA384HashCore, data, 2, int.MaxValue)).Message);
        Assert.Contains("ArgumentNullException", Assert.Throws<Il2CppException>(() => CoreJobs.HashCore(sha384, CoreJobs.SHA384HashCore, null, 0, 0)).Message);
    }

    [Fact]
    public void WhatOnePipeStreamWritesAnotherOnTheSameHandleReadsInOrder()
    {
        var handle = new SafePipeHandle();
        var writer = CoreJobs.ConnectedPipe(PipeDirection.Out, handle);
        var reader = CoreJobs.ConnectedPipe(PipeDirection.In, handle);
        Write(writer, "hi");
        Write(writer, "!");
        var received = new byte[8];
        int read;
        fixed (byte* to = received)
            read = reader.Read(CoreJobs.SpanOver<Il2CppSystem.Span<byte>>(to, 2));
        Assert.Equal("hi", Encoding.ASCII.GetString(received, 0, read));
        Assert.Equal(new[] { '!', -1 }, new[] { reader.ReadByte(), reader.ReadByte() });
        Assert.Equal(handle.Pointer, reader.InternalHandle.Pointer);
        Assert.False(reader._isHandleExposed);
        Assert.Equal(handle.Pointer, reader.SafePipeHandle.Pointer);
        Assert.True(reader._isHandleExposed);
        Assert.Equal(PipeState.Connected, reader.State);
        Assert.Equal(@"\\host\pipe\chat", PipeStream.GetPipePath("host", "chat"));
    }

    [Fact]
    public void AsynchronousReadsAndWritesCompleteAtOnceAndEndReadGivesTheReadTasksResult()
    {
        var handle = new SafePipeHandle();
        var writer = CoreJobs.ConnectedPipe(PipeDirection.Out, handle);
        var reader = CoreJobs.ConnectedPipe(PipeDirection.In, handle);
        var token = NewNative<CancellationToken>();
        var buffer = new Il2CppStructArray<byte>(new byte[4]);
        writer.WriteAsync(CoreJobs.MemoryOver<Il2CppSystem.ReadOnlyMemory<byte>>(new Il2CppStructArray<byte>("abcde"u8.ToArray()), 1, 3), token);
        Assert.Equal(1, CoreJobs.Result(reader.ReadAsync(CoreJobs.MemoryOver<Il2CppSystem.Memory<byte>>(buffer, 0, 1), token)));
        var rest = reader.ReadAsyncCore(CoreJobs.MemoryOver<Il2CppSystem.Memory<byte>>(buffer, 1, 3), token).Cast<Il2CppSystem.IAsyncResult>();
        Assert.Equal((2, "bcd"), (reader.EndRead(rest), Encoding.ASCII.GetString(new[] { buffer[0], buffer[1], buffer[2] })));
        var written = writer.WriteAsyncCore(CoreJobs.MemoryOver<Il2CppSystem.ReadOnlyMemory<byte>>(buffer, 0, 1), token).Cast<Il2CppSystem.IAsyncResult>();
        writer.EndWrite(written);
        Assert.Contains("ArgumentException", Assert.Throws<Il2CppException>(() => reader.EndRead(written)).Message);
        Assert.Contains("ArgumentNullException", Assert.Throws<Il2CppException>(() => writer.EndWrite(null)).Message);
    }

    [Fact]
    public void PipeStreamsRefuseOtherDirectionsSeekingUnconnectedAndReleasedPipes()
    {
        var handle = new SafePipeHandle();
        var reader = CoreJobs.ConnectedPipe(PipeDirection.In, handle);
        var unconnected = CoreJobs.ConnectedPipe(PipeDirection.InOut, handle);
        unconnected._state = PipeState.WaitingToConnect;
        Assert.Equal((false, true), (reader.CanWrite, reader.CanRead));
        Assert.Contains("NotSupportedException", Assert.Throws<Il2CppException>(() => Write(reader, "x")).Message);
        Assert.Contains("NotSupportedException", Assert.Throws<Il2CppException>(() => _ = reader.Position).Message);
        Assert.Contains("InvalidOperationException", Assert.Throws<Il2CppException>(() => unconnected.ReadByte()).Message);
        Assert.Contains("InvalidOperationException", Assert.Throws<Il2CppException>(unconnected.CheckWriteOperations).Message);
        Assert.Contains("NotSupportedException", Assert.Throws<Il2CppException>(() => reader.WriteAsync(CoreJobs.MemoryOver<Il2CppSystem.ReadOnlyMemory<byte>>(new Il2CppStructArray<byte>(new byte[1]), 0, 1), NewNative<CancellationToken>())).Message);
        Assert.Contains("ArgumentOutOfRangeException", Assert.Throws<Il2CppException>(() => CoreJobs.ConnectedPipe((PipeDirection)4, handle)).Message);
        Assert.True(handle.ReleaseHandle());
        Assert.False(handle.ReleaseHandle());
        Assert.Contains("ObjectDisposedException", Assert.Throws<Il2CppException>(() => reader.ReadByte()).Message);
        Assert.Contains("ObjectDisposedException", Assert.Throws<Il2CppException>(() => reader.ReadCore(CoreJobs.SpanOver<Il2CppSystem.Span<byte>>(null, 0))).Message);
        Assert.Contains("ArgumentException", Assert.Throws<Il2CppException>(() => reader.InitializeAsyncHandle(handle)).Message);
        Assert.Contains("ObjectDisposedException", Assert.Throws<Il2CppException>(() => _ = reader.SafePipeHandle).Message);
        reader._state = PipeState.Closed;
        Assert.False(reader.CanRead);
        Assert.Contains("ObjectDisposedException", Assert.Throws<Il2CppException>(() => reader.GetAccessControl()).Message);
    }

    [Fact]
    public void PipeSecurityHoldsTheRulesAddedAndRefusesNull()
    {
        var security = CoreJobs.ConnectedPipe(PipeDirection.Out, new SafePipeHandle()).GetAccessControl();
        var rule = NewNative<PipeAccessRule>();
        security.AddAccessRule(rule);
        Assert.Contains("ArgumentNullException", Assert.Throws<Il2CppException>(() => security.AddAccessRule(null)).Message);
        lock (CoreJobs.SecurityRules) Assert.Equal(new[] { rule.Pointer }, CoreJobs.SecurityRules[security.Pointer]);
    }

    [Fact]
    public void ImpersonationWorkersCombinedRunInOrder()
    {
        var steps = new List<int>();
        PipeStreamImpersonationWorker first = (Action)(() => steps.Add(1));
        PipeStreamImpersonationWorker second = (Action)(() => steps.Add(2));
        (first + second).Invoke();
        (first + second - first).Invoke();
        Assert.Equal(new[] { 1, 2, 2 }, steps);
    }

    [Fact]
    public void MemoryMappedViewStreamsReadAndWriteTheViewAndFlushWritesTheFile()
    {
        var file = "abcdef"u8.ToArray();
        var stream = new MemoryMappedViewStream(CoreJobs.MapView(file));
        var head = new byte[4];
        fixed (byte* to = head)
            Assert.Equal(4, stream.Read(CoreJobs.SpanOver<Il2CppSystem.Span<byte>>(to, 4)));
        fixed (byte* from = "XY"u8)
            stream.Write(CoreJobs.SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(from, 2));
        Assert.Equal("abcdef", Encoding.ASCII.GetString(file));
        stream.Flush();
        Assert.Equal(("abcd", "abcdXY", 6L, 6L, -1), (Encoding.ASCII.GetString(head), Encoding.ASCII.GetString(file), stream.Position, stream.Length, stream.ReadByte()));
    }

    [Fact]
    public void MemoryMappedViewStreamsWriteNothingPastTheViewAndNeedAView()
    {
        var file = "abc"u8.ToArray();
        var stream = new MemoryMappedViewStream(CoreJobs.MapView(file));
        Assert.Contains("NotSupportedException", Assert.Throws<Il2CppException>(() => { fixed (byte* from = "WXYZ"u8) stream.Write(CoreJobs.SpanOver<Il2CppSystem.ReadOnlySpan<byte>>(from, 4)); }).Message);
        stream.Flush();
        Assert.Equal(("abc", 0L), (Encoding.ASCII.GetString(file), stream.Position));
        Assert.Contains("ArgumentNullException", Assert.Throws<Il2CppException>(() => new MemoryMappedViewStream((MemoryMappedView)null)).Message);
    }

    [Fact]
    public void KeyParametersHoldTheirPointAndCurveAndACurveIsNamedByItsType()
    {
        var oid = NewNative<Oid>();
        var named = new ECCurve { CurveType = ECCurve.ECCurveType.Named, _oid = oid };
        var key = CoreJobs.Parameters(new ECPoint { X = new Il2CppStructArray<byte>([3]), Y = new Il2CppStructArray<byte>([10]) }, named, [7]);
        Assert.Equal(((byte)3, (byte)10, (byte)7), (key.Q.X[0], key.Q.Y[0], key.D[0]));
        Assert.True(key.Curve.IsNamed);
        Assert.Equal(oid.Pointer, key.Curve.Oid.Pointer);
        var explicitCurve = new ECCurve { CurveType = ECCurve.ECCurveType.PrimeShortWeierstrass, Prime = new Il2CppStructArray<byte>([23]) };
        Assert.False(explicitCurve.IsNamed);
        Assert.Null(explicitCurve.Oid);
    }

    [Fact]
    public void CallInfosAreEqualByCountAndNamesInOrderAndNameNoMoreThanTheirArguments()
    {
        var call = CoreJobs.NewCallInfo(3, "width", "height");
        var same = CoreJobs.NewCallInfo(3, "width", "height");
        Assert.Equal(3, call.ArgumentCount);
        Assert.Equal(new[] { "width", "height" }, CoreJobs.Names(call.ArgumentNames));
        Assert.True(call.Equals(same));
        Assert.Equal(call.GetHashCode(), same.GetHashCode());
        Assert.False(call.Equals(CoreJobs.NewCallInfo(3, "height", "width")));
        Assert.False(call.Equals(CoreJobs.NewCallInfo(4, "width", "height")));
        Assert.Contains("ArgumentException", Assert.Throws<Il2CppException>(() => CoreJobs.NewCallInfo(1, "x", "y")).Message);
        Assert.Contains("ArgumentNullException", Assert.Throws<Il2CppException>(() => CoreJobs.NewCallInfo(2, "x", null)).Message);
    }

    [Fact]
    public void ErrorHelpersMakeNewExceptionsOfTheirKindsAndTheOtherClassesAreReached()
    {
        Assert.Equal(new[] { "System.IO.EndOfStreamException", "System.ObjectDisposedException", "System.NotSupportedException", "System.IO.IOException" },
            new[] { ClassName(Error.GetEndOfFile().Pointer), ClassName(Error.GetPipeNotOpen().Pointer), ClassName(Error.GetWriteNotSupported().Pointer), ClassName(Error.GetOperationAborted().Pointer) });
        Assert.NotEqual(Error.GetSeekNotSupported().Pointer, Error.GetSeekNotSupported().Pointer);
        Assert.Equal("System.Runtime.CompilerServices.ExecutionScope", ClassName(NewNative<ExecutionScope>().Pointer));
        Assert.Equal("System.Security.Cryptography.ECDsa", ClassName(NewNative<ECDsa>().Pointer));
        Assert.Equal(IL2CPP.GetIl2CppClass("System.Core.dll", "", "<Module>"), IL2CPP.il2cpp_class_from_type(ClassCompilerGeneratedPrivate17.Il2CppType.TypeHandle.value));
    }
}
