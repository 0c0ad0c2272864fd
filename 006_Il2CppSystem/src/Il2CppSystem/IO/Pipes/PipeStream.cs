/*
 * Exposes a native IL2CPP pipe stream object to managed code through a thin proxy. Each wrapper
 * method packs any arguments into a stack array of pointers, invokes a native method descriptor
 * through il2cpp_runtime_invoke, rethrows a reported native exception and converts the result back
 * into a managed value or wrapper. The static constructor must run first, because it resolves the
 * native class, the field descriptors by name and the method descriptors by token that the other
 * members depend on. Virtual members are dispatched through the native object's own class, while
 * non-virtual ones call their resolved descriptor directly. The underscore-named properties read
 * and write the native object's fields in place by offset, so this class keeps no instance state
 * of its own.
 */
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using Il2CppMicrosoft.Win32.SafeHandles;
using Il2CppSystem.Threading.Tasks;
using Il2CppSystem.Threading;

namespace Il2CppSystem.IO.Pipes;

using IntPtr = System.IntPtr;

/// <summary>
/// Proxy for the native PipeStream class: an instance is only a handle to a native object, and each
/// call crosses into the IL2CPP runtime. Because the native object owns all data, two wrappers
/// around the same pointer see the same field values. Changes made on the native side are visible
/// at once through the underscore properties.
/// </summary>
public unsafe class PipeStream : Stream
{
	/// <summary>
	/// Descriptor for the native instance field holding the thread-pool binding. It is set once in
	/// the static constructor, and the _threadPoolBinding property turns it into a byte offset on
	/// each access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__threadPoolBinding;

	/// <summary>
	/// Descriptor for a static native field. Unlike the instance descriptors, it is read and
	/// written through the runtime's static-field calls, because a static field has no offset
	/// within an object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_s_zeroTask;

	private static readonly IntPtr NativeFieldInfoPtr__handle;

	/// <summary>
	/// The boolean, enum and integer descriptors from here on back properties that read the value
	/// straight from the object's memory. They need no boxing and no write barrier because these
	/// fields hold no object references.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__canRead;

	private static readonly IntPtr NativeFieldInfoPtr__canWrite;

	private static readonly IntPtr NativeFieldInfoPtr__isAsync;

	private static readonly IntPtr NativeFieldInfoPtr__isCurrentUserOnly;

	private static readonly IntPtr NativeFieldInfoPtr__isMessageComplete;

	private static readonly IntPtr NativeFieldInfoPtr__isFromExistingHandle;

	private static readonly IntPtr NativeFieldInfoPtr__isHandleExposed;

	private static readonly IntPtr NativeFieldInfoPtr__readMode;

	private static readonly IntPtr NativeFieldInfoPtr__transmissionMode;

	private static readonly IntPtr NativeFieldInfoPtr__pipeDirection;

	private static readonly IntPtr NativeFieldInfoPtr__outBufferSize;

	private static readonly IntPtr NativeFieldInfoPtr__state;

	/// <summary>
	/// Method descriptors start here, and the static constructor resolves each one by metadata
	/// token. Non-virtual wrappers pass the descriptor straight to il2cpp_runtime_invoke. Virtual
	/// wrappers use it only as a key to look up the implementation on the actual native object.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_GetPipePath_Internal_Static_String_String_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_InitializeAsyncHandle_Private_Void_SafePipeHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_DisposeCore_Private_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadCore_Private_Int32_Span_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadAsyncCore_Private_Task_1_Int32_Memory_1_Byte_CancellationToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_WriteCore_Private_Void_ReadOnlySpan_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_WriteAsyncCore_Private_Task_ReadOnlyMemory_1_Byte_CancellationToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadFileNative_Private_Int32_SafePipeHandle_Span_1_Byte_ptr_NativeOverlapped_byref_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_WriteFileNative_Private_Int32_SafePipeHandle_ReadOnlySpan_1_Byte_ptr_NativeOverlapped_byref_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetSecAttrs_Internal_Static_SECURITY_ATTRIBUTES_HandleInheritability_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetSecAttrs_Internal_Static_SECURITY_ATTRIBUTES_HandleInheritability_PipeSecurity_byref_GCHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_WinIOError_Internal_Exception_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_PipeDirection_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_PipeDirection_PipeTransmissionMode_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Init_Private_Void_PipeDirection_PipeTransmissionMode_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_InitializeHandle_Protected_Void_SafePipeHandle_Boolean_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Read_Public_Virtual_Int32_Span_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadAsync_Public_Virtual_Task_1_Int32_Il2CppStructArray_1_Byte_Int32_Int32_CancellationToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadAsync_Public_Virtual_ValueTask_1_Int32_Memory_1_Byte_CancellationToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_BeginRead_Public_Virtual_IAsyncResult_Il2CppStructArray_1_Byte_Int32_Int32_AsyncCallback_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_EndRead_Public_Virtual_Int32_IAsyncResult_0;

	private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_Write_Public_Virtual_Void_ReadOnlySpan_1_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_WriteAsync_Public_Virtual_Task_Il2CppStructArray_1_Byte_Int32_Int32_CancellationToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_WriteAsync_Public_Virtual_ValueTask_ReadOnlyMemory_1_Byte_CancellationToken_0;

	private static readonly IntPtr NativeMethodInfoPtr_BeginWrite_Public_Virtual_IAsyncResult_Il2CppStructArray_1_Byte_Int32_Int32_AsyncCallback_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_EndWrite_Public_Virtual_Void_IAsyncResult_0;

	private static readonly IntPtr NativeMethodInfoPtr_CheckReadWriteArgs_Private_Void_Il2CppStructArray_1_Byte_Int32_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0;

	private static readonly IntPtr NativeMethodInfoPtr_WriteByte_Public_Virtual_Void_Byte_0;

	private static readonly IntPtr NativeMethodInfoPtr_Flush_Public_Virtual_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsAsync_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_UpdateMessageCompletion_Internal_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_SafePipeHandle_Public_get_SafePipeHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_InternalHandle_Internal_get_SafePipeHandle_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CanRead_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CanWrite_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_CanSeek_Public_Virtual_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Length_Public_Virtual_get_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Position_Public_Virtual_get_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Position_Public_Virtual_set_Void_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0;

	private static readonly IntPtr NativeMethodInfoPtr_CheckReadOperations_FamOrAssem_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_CheckWriteOperations_FamOrAssem_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_State_Internal_get_PipeState_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_State_Internal_set_Void_PipeState_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsCurrentUserOnly_Internal_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_IsCurrentUserOnly_Internal_set_Void_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetAccessControl_Public_PipeSecurity_0;

	/// <summary>
	/// Static call that builds a pipe path from a server name and a pipe name on the native side
	/// and returns it as a managed string.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 621055, RefRangeEnd = 621056, XrefRangeStart = 621036, XrefRangeEnd = 621055, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public static unsafe string GetPipePath(string serverName, string pipeName)
	{
		IntPtr exc;
		// The argument slots hold one pointer per parameter in declaration order. Strings are
		// passed as native string object pointers, so slot 0 must be serverName and slot 1 must be
		// pipeName.
		var args = stackalloc void*[2];
		*args = (void*)IL2CPP.ManagedStringToIl2Cpp(serverName);
		*(args + 1) = (void*)IL2CPP.ManagedStringToIl2Cpp(pipeName);
		// A static method has no receiver, so the instance argument is IntPtr.Zero.
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetPipePath_Internal_Static_String_String_String_0, IntPtr.Zero, args, out exc);
		// A native exception comes back through exc instead of unwinding into managed code. This
		// call raises it as a managed exception, so the return value below is used only when the
		// native call completed normally.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The result is a native string pointer, and it is converted into a managed string here.
		return IL2CPP.Il2CppStringToManaged(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621056, XrefRangeEnd = 621060, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void InitializeAsyncHandle(SafePipeHandle handle)
	{
		// The result is discarded: this first call only applies the library's non-null check to
		// the wrapper before any argument is marshalled. The pointer is fetched again wherever it
		// is actually needed.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(handle);
		// Invoked directly through its own descriptor, with no virtual lookup on the object's
		// class.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_InitializeAsyncHandle_Private_Void_SafePipeHandle_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(2)]
	[CachedScanResults(RefRangeStart = 621062, RefRangeEnd = 621064, XrefRangeStart = 621061, XrefRangeEnd = 621062, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe int ReadCore(Span<byte> buffer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[1];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ReadCore_Private_Int32_Span_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Value-type results come back boxed, so the int is read through the unboxed pointer. The
		// value is returned unchanged, with no range check on the managed side.
		return *(int*)IL2CPP.il2cpp_object_unbox(ret);
	}

	/// <summary>
	/// Asynchronous counterpart of ReadCore: it passes buffer and token to the native method and
	/// returns the task that method produces, without awaiting it. An exception raised before the
	/// task is returned surfaces synchronously through the check below.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 621088, RefRangeEnd = 621089, XrefRangeStart = 621064, XrefRangeEnd = 621088, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Task<int> ReadAsyncCore(Memory<byte> buffer, CancellationToken cancellationToken)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[2];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		*(args + 1) = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken));
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ReadAsyncCore_Private_Task_1_Int32_Memory_1_Byte_CancellationToken_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A null native task maps to null; otherwise the object pool supplies a Task<int> wrapper
		// for the pointer.
		return ret == IntPtr.Zero ? null : Il2CppObjectPool.Get<Task<int>>(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621089, XrefRangeEnd = 621090, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void WriteCore(ReadOnlySpan<byte> buffer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[1];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		// Nothing is returned, so the caller sees either a normal return or an exception raised by
		// the check below.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteCore_Private_Void_ReadOnlySpan_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Write-side twin of ReadAsyncCore, marshalled the same way, returning a non-generic task
	/// wrapper or null.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 621105, RefRangeEnd = 621106, XrefRangeStart = 621090, XrefRangeEnd = 621105, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Task WriteAsyncCore(ReadOnlyMemory<byte> buffer, CancellationToken cancellationToken)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[2];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		*(args + 1) = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken));
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_WriteAsyncCore_Private_Task_ReadOnlyMemory_1_Byte_CancellationToken_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return ret == IntPtr.Zero ? null : Il2CppObjectPool.Get<Task>(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621168, XrefRangeEnd = 621170, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe int Read(Span<byte> buffer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[1];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		// Override of a virtual member: il2cpp_object_get_virtual_method finds the implementation
		// for the object's actual native class. If a native subclass overrides Read, its version
		// runs.
		var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Read_Public_Virtual_Int32_Span_1_Byte_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621181, XrefRangeEnd = 621200, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe ValueTask<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken = null)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[2];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		*(args + 1) = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken));
		var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReadAsync_Public_Virtual_ValueTask_1_Int32_Memory_1_Byte_CancellationToken_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The returned boxed pointer is passed straight to the ValueTask<int> wrapper's pointer
		// constructor. The int results elsewhere are unboxed and read instead.
		return new ValueTask<int>(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621206, XrefRangeEnd = 621210, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe int EndRead(IAsyncResult asyncResult)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(asyncResult);
		var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_EndRead_Public_Virtual_Int32_IAsyncResult_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(int*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621220, XrefRangeEnd = 621224, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void Write(ReadOnlySpan<byte> buffer)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[1];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Write_Public_Virtual_Void_ReadOnlySpan_1_Byte_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621234, XrefRangeEnd = 621249, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe ValueTask WriteAsync(ReadOnlyMemory<byte> buffer, CancellationToken cancellationToken = null)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[2];
		*args = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(buffer));
		*(args + 1) = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(cancellationToken));
		var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteAsync_Public_Virtual_ValueTask_ReadOnlyMemory_1_Byte_CancellationToken_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// Same handling as ReadAsync: the boxed result pointer is wrapped as a non-generic
		// ValueTask.
		return new ValueTask(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621255, XrefRangeEnd = 621257, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void EndWrite(IAsyncResult asyncResult)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = stackalloc void*[1];
		*args = (void*)IL2CPP.Il2CppObjectBaseToPtr(asyncResult);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_EndWrite_Public_Virtual_Void_IAsyncResult_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621261, XrefRangeEnd = 621263, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe int ReadByte()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		// There are no parameters, so the argument array is a null pointer rather than an empty
		// stack array.
		var args = (void**)null;
		var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The int comes from the overriding native implementation. The wrapper adds no mapping, so
		// any value that implementation uses for end of data passes through unchanged.
		return *(int*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621265, XrefRangeEnd = 621266, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void Flush()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = (void**)null;
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Flush_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public bool IsAsync
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			// IsAsync is not virtual, so the getter is invoked directly through its descriptor.
			// Its bool result is unboxed the same way as the int results above.
			var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsAsync_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	public SafePipeHandle SafePipeHandle
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SafePipeHandle_Public_get_SafePipeHandle_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A null handle from the native getter maps to null; otherwise the pool supplies a
			// SafePipeHandle wrapper.
			return ret == IntPtr.Zero ? null : Il2CppObjectPool.Get<SafePipeHandle>(ret);
		}
	}

	public SafePipeHandle InternalHandle
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 25050, RefRangeEnd = 25059, XrefRangeStart = 25050, XrefRangeEnd = 25059, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			// Uses its own native getter, separate from the one behind SafePipeHandle, and maps a
			// null result to null in the same way.
			var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_InternalHandle_Internal_get_SafePipeHandle_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return ret == IntPtr.Zero ? null : Il2CppObjectPool.Get<SafePipeHandle>(ret);
		}
	}

	public override bool CanRead
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			// CanRead, CanWrite and CanSeek are overrides, so each resolves the getter on the
			// actual native class before invoking it, and a subclass's answer takes precedence.
			var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CanRead_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	public override bool CanWrite
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CanWrite_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	public override bool CanSeek
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_CanSeek_Public_Virtual_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	public override long Length
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621269, XrefRangeEnd = 621272, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Length_Public_Virtual_get_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The result is 64-bit, so the unboxed pointer is read as a long. Reading it as an int
			// would take only part of the value.
			return *(long*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	public override long Position
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621272, XrefRangeEnd = 621275, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Position_Public_Virtual_get_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(long*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 621284, RefRangeEnd = 621287, XrefRangeStart = 621284, XrefRangeEnd = 621284, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void CheckReadOperations()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = (void**)null;
		// The method is void, so a caller learns its outcome only from whether the exception check
		// below throws.
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckReadOperations_FamOrAssem_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(4)]
	[CachedScanResults(RefRangeStart = 621287, RefRangeEnd = 621291, XrefRangeStart = 621287, XrefRangeEnd = 621287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe void CheckWriteOperations()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = (void**)null;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CheckWriteOperations_FamOrAssem_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	public PipeState State
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_State_Internal_get_PipeState_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// PipeState is an enum, so the boxed result is read through a PipeState pointer at the
			// enum's own width. This goes through the native getter, whereas _state further down
			// reads the field directly.
			return *(PipeState*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	public bool IsCurrentUserOnly
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			var args = (void**)null;
			var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsCurrentUserOnly_Internal_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
		}
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 621291, XrefRangeEnd = 621296, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe PipeSecurity GetAccessControl()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc;
		var args = (void**)null;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAccessControl_Public_PipeSecurity_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native PipeSecurity result is wrapped through the object pool, and a null result
		// maps to null.
		return ret == IntPtr.Zero ? null : Il2CppObjectPool.Get<PipeSecurity>(ret);
	}

	/// <summary>
	/// Runs before first use of the type. The class pointer is stored in Il2CppClassPointerStore
	/// first, because every lookup below needs it and other interop code finds the native class for
	/// this wrapper type there.
	/// </summary>
	static PipeStream()
	{
		// The class is located by assembly file, namespace and name. The managed namespace
		// Il2CppSystem.IO.Pipes corresponds to the native System.IO.Pipes.
		Il2CppClassPointerStore<PipeStream>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.Pipes", "PipeStream");
		var classPtr = Il2CppClassPointerStore<PipeStream>.NativeClassPtr;
		// Runs the native type's static initialization before any descriptor is used, so a static
		// field such as s_zeroTask has been initialized when it is first read through its
		// property.
		IL2CPP.il2cpp_runtime_class_init(classPtr);
		// Fields are looked up by their exact native names, and the property names further down
		// repeat those names.
		NativeFieldInfoPtr__threadPoolBinding = IL2CPP.GetIl2CppField(classPtr, "_threadPoolBinding");
		NativeFieldInfoPtr_s_zeroTask = IL2CPP.GetIl2CppField(classPtr, "s_zeroTask");
		NativeFieldInfoPtr__handle = IL2CPP.GetIl2CppField(classPtr, "_handle");
		NativeFieldInfoPtr__canRead = IL2CPP.GetIl2CppField(classPtr, "_canRead");
		NativeFieldInfoPtr__canWrite = IL2CPP.GetIl2CppField(classPtr, "_canWrite");
		NativeFieldInfoPtr__isAsync = IL2CPP.GetIl2CppField(classPtr, "_isAsync");
		NativeFieldInfoPtr__isCurrentUserOnly = IL2CPP.GetIl2CppField(classPtr, "_isCurrentUserOnly");
		NativeFieldInfoPtr__isMessageComplete = IL2CPP.GetIl2CppField(classPtr, "_isMessageComplete");
		NativeFieldInfoPtr__isFromExistingHandle = IL2CPP.GetIl2CppField(classPtr, "_isFromExistingHandle");
		NativeFieldInfoPtr__isHandleExposed = IL2CPP.GetIl2CppField(classPtr, "_isHandleExposed");
		NativeFieldInfoPtr__readMode = IL2CPP.GetIl2CppField(classPtr, "_readMode");
		NativeFieldInfoPtr__transmissionMode = IL2CPP.GetIl2CppField(classPtr, "_transmissionMode");
		NativeFieldInfoPtr__pipeDirection = IL2CPP.GetIl2CppField(classPtr, "_pipeDirection");
		NativeFieldInfoPtr__outBufferSize = IL2CPP.GetIl2CppField(classPtr, "_outBufferSize");
		NativeFieldInfoPtr__state = IL2CPP.GetIl2CppField(classPtr, "_state");
		// Methods are looked up by metadata token rather than by name. This tells overloads such
		// as the two ReadAsync variants apart without comparing signatures.
		NativeMethodInfoPtr_GetPipePath_Internal_Static_String_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666641);
		NativeMethodInfoPtr_InitializeAsyncHandle_Private_Void_SafePipeHandle_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666642);
		NativeMethodInfoPtr_DisposeCore_Private_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666643);
		NativeMethodInfoPtr_ReadCore_Private_Int32_Span_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666644);
		NativeMethodInfoPtr_ReadAsyncCore_Private_Task_1_Int32_Memory_1_Byte_CancellationToken_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666645);
		NativeMethodInfoPtr_WriteCore_Private_Void_ReadOnlySpan_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666646);
		NativeMethodInfoPtr_WriteAsyncCore_Private_Task_ReadOnlyMemory_1_Byte_CancellationToken_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666647);
		NativeMethodInfoPtr_ReadFileNative_Private_Int32_SafePipeHandle_Span_1_Byte_ptr_NativeOverlapped_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666648);
		NativeMethodInfoPtr_WriteFileNative_Private_Int32_SafePipeHandle_ReadOnlySpan_1_Byte_ptr_NativeOverlapped_byref_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666649);
		NativeMethodInfoPtr_GetSecAttrs_Internal_Static_SECURITY_ATTRIBUTES_HandleInheritability_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666650);
		NativeMethodInfoPtr_GetSecAttrs_Internal_Static_SECURITY_ATTRIBUTES_HandleInheritability_PipeSecurity_byref_GCHandle_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666651);
		NativeMethodInfoPtr_WinIOError_Internal_Exception_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666652);
		NativeMethodInfoPtr__ctor_Protected_Void_PipeDirection_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666653);
		NativeMethodInfoPtr__ctor_Protected_Void_PipeDirection_PipeTransmissionMode_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666654);
		NativeMethodInfoPtr_Init_Private_Void_PipeDirection_PipeTransmissionMode_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666655);
		NativeMethodInfoPtr_InitializeHandle_Protected_Void_SafePipeHandle_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666656);
		NativeMethodInfoPtr_Read_Public_Virtual_Int32_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666657);
		NativeMethodInfoPtr_Read_Public_Virtual_Int32_Span_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666658);
		NativeMethodInfoPtr_ReadAsync_Public_Virtual_Task_1_Int32_Il2CppStructArray_1_Byte_Int32_Int32_CancellationToken_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666659);
		NativeMethodInfoPtr_ReadAsync_Public_Virtual_ValueTask_1_Int32_Memory_1_Byte_CancellationToken_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666660);
		NativeMethodInfoPtr_BeginRead_Public_Virtual_IAsyncResult_Il2CppStructArray_1_Byte_Int32_Int32_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666661);
		NativeMethodInfoPtr_EndRead_Public_Virtual_Int32_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666662);
		NativeMethodInfoPtr_Write_Public_Virtual_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666663);
		NativeMethodInfoPtr_Write_Public_Virtual_Void_ReadOnlySpan_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666664);
		NativeMethodInfoPtr_WriteAsync_Public_Virtual_Task_Il2CppStructArray_1_Byte_Int32_Int32_CancellationToken_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666665);
		NativeMethodInfoPtr_WriteAsync_Public_Virtual_ValueTask_ReadOnlyMemory_1_Byte_CancellationToken_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666666);
		NativeMethodInfoPtr_BeginWrite_Public_Virtual_IAsyncResult_Il2CppStructArray_1_Byte_Int32_Int32_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666667);
		NativeMethodInfoPtr_EndWrite_Public_Virtual_Void_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666668);
		NativeMethodInfoPtr_CheckReadWriteArgs_Private_Void_Il2CppStructArray_1_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666669);
		NativeMethodInfoPtr_ReadByte_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666670);
		NativeMethodInfoPtr_WriteByte_Public_Virtual_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666671);
		NativeMethodInfoPtr_Flush_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666672);
		NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666673);
		NativeMethodInfoPtr_get_IsAsync_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666674);
		NativeMethodInfoPtr_UpdateMessageCompletion_Internal_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666675);
		NativeMethodInfoPtr_get_SafePipeHandle_Public_get_SafePipeHandle_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666676);
		NativeMethodInfoPtr_get_InternalHandle_Internal_get_SafePipeHandle_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666677);
		NativeMethodInfoPtr_get_CanRead_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666678);
		NativeMethodInfoPtr_get_CanWrite_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666679);
		NativeMethodInfoPtr_get_CanSeek_Public_Virtual_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666680);
		NativeMethodInfoPtr_get_Length_Public_Virtual_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666681);
		NativeMethodInfoPtr_get_Position_Public_Virtual_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666682);
		NativeMethodInfoPtr_set_Position_Public_Virtual_set_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666683);
		NativeMethodInfoPtr_SetLength_Public_Virtual_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666684);
		NativeMethodInfoPtr_Seek_Public_Virtual_Int64_Int64_SeekOrigin_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666685);
		NativeMethodInfoPtr_CheckReadOperations_FamOrAssem_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666686);
		NativeMethodInfoPtr_CheckWriteOperations_FamOrAssem_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666687);
		NativeMethodInfoPtr_get_State_Internal_get_PipeState_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666688);
		NativeMethodInfoPtr_set_State_Internal_set_Void_PipeState_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666689);
		NativeMethodInfoPtr_get_IsCurrentUserOnly_Internal_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666690);
		NativeMethodInfoPtr_set_IsCurrentUserOnly_Internal_set_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666691);
		NativeMethodInfoPtr_GetAccessControl_Public_PipeSecurity_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100666692);
	}

	/// <summary>
	/// Wraps an existing native object at pointer. No native object is created and no native
	/// constructor runs. The pointer must refer to a PipeStream instance, because the instance
	/// members read fields and dispatch methods on that basis.
	/// </summary>
	public PipeStream(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Reference-typed field: the getter reads the raw object pointer stored in the native object
	/// and wraps it, and the setter stores the new pointer through the GC write barrier.
	/// </summary>
	public ThreadPoolBoundHandle _threadPoolBinding
	{
		get
		{
			// The field's address is the object's base pointer plus the offset the runtime reports
			// for this descriptor. For example, with an object at 0x1000 and an offset of 0x18,
			// the pointer is read from 0x1018.
			var fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__threadPoolBinding);
			var valuePtr = *(IntPtr*)fieldPtr;
			return valuePtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<ThreadPoolBoundHandle>(valuePtr);
		}
		set
		{
			var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through il2cpp_gc_wbarrier_set_field so the garbage collector
			// records the new reference; a plain pointer store would bypass that tracking. A null
			// value is stored as a null pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__threadPoolBinding), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public static Task<int> s_zeroTask
	{
		get
		{
			IntPtr valuePtr;
			// A static field has no object base, so the runtime copies its current value into
			// valuePtr instead of the code reading memory by offset.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_zeroTask, &valuePtr);
			return valuePtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<Task<int>>(valuePtr);
		}
		set
		{
			// Writes the new reference through the runtime's static-field setter rather than
			// through an object offset.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_zeroTask, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same pattern as _threadPoolBinding: a raw pointer read wrapped from the pool, and a
	/// write-barrier store.
	/// </summary>
	public SafePipeHandle _handle
	{
		get
		{
			var fieldPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__handle);
			var valuePtr = *(IntPtr*)fieldPtr;
			return valuePtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<SafePipeHandle>(valuePtr);
		}
		set
		{
			var thisPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(thisPtr, thisPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__handle), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public bool _canRead
	{
		// Reads the byte at base plus offset as a bool. Each access asks the runtime for the
		// offset again rather than caching it.
		get => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__canRead));
		// Written directly with no write barrier, which is acceptable because a bool is not a
		// reference the collector tracks.
		set => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__canRead)) = value;
	}

	public bool _canWrite
	{
		get => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__canWrite));
		set => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__canWrite)) = value;
	}

	public bool _isAsync
	{
		get => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isAsync));
		set => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isAsync)) = value;
	}

	public bool _isCurrentUserOnly
	{
		get => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isCurrentUserOnly));
		set => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isCurrentUserOnly)) = value;
	}

	public bool _isMessageComplete
	{
		get => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isMessageComplete));
		set => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isMessageComplete)) = value;
	}

	public bool _isFromExistingHandle
	{
		get => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isFromExistingHandle));
		set => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isFromExistingHandle)) = value;
	}

	public bool _isHandleExposed
	{
		get => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isHandleExposed));
		set => *(bool*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__isHandleExposed)) = value;
	}

	/// <summary>
	/// _readMode and _transmissionMode share the PipeTransmissionMode type, and the pointer cast
	/// reads exactly the enum's width at the field address.
	/// </summary>
	public PipeTransmissionMode _readMode
	{
		get => *(PipeTransmissionMode*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__readMode));
		set => *(PipeTransmissionMode*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__readMode)) = value;
	}

	public PipeTransmissionMode _transmissionMode
	{
		get => *(PipeTransmissionMode*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transmissionMode));
		set => *(PipeTransmissionMode*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__transmissionMode)) = value;
	}

	public PipeDirection _pipeDirection
	{
		get => *(PipeDirection*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pipeDirection));
		set => *(PipeDirection*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__pipeDirection)) = value;
	}

	/// <summary>
	/// Plain int field accessed in place. The setter accepts any int, including zero or a negative
	/// value, because nothing validates it on the managed side.
	/// </summary>
	public int _outBufferSize
	{
		get => *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__outBufferSize));
		set => *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__outBufferSize)) = value;
	}

	/// <summary>
	/// Raw access to the state field that bypasses the native State getter. Assigning here writes
	/// the field directly and skips the native set_State method resolved above.
	/// </summary>
	public PipeState _state
	{
		get => *(PipeState*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__state));
		set => *(PipeState*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__state)) = value;
	}
}
