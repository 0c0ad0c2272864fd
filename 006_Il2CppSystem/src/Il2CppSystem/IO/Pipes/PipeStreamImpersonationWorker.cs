/*
 * Wraps a native parameterless delegate type so managed code can invoke it, build it from a
 * System.Action, and combine or remove instances. Invoke hands the wrapped object pointer and the
 * resolved Invoke handle to the runtime and turns any native exception into a managed one. That
 * handle comes from the static constructor, which runs on first use of the type. The + and -
 * operators go through the native Delegate.Combine and Delegate.Remove and cast the result back to
 * this wrapper type.
 */
namespace Il2CppSystem.IO.Pipes;

public sealed class PipeStreamImpersonationWorker : Il2CppSystem.MulticastDelegate
{
	private static readonly System.IntPtr NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

	private static readonly System.IntPtr NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_0;

	// Methods
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe void Invoke()
	{
		Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		System.IntPtr exceptionPtr;
		// The delegate takes no parameters, so a null argument array is passed.
		System.IntPtr* arguments = null;
		System.IntPtr returnedPtr = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, out exceptionPtr);
		// A native exception comes back through exceptionPtr instead of being thrown, so this
		// raises it on the managed side; the returned pointer is ignored because Invoke returns
		// void.
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPtr);
	}

	// Constructors
	static PipeStreamImpersonationWorker()
	{
		// Unlike PipeAccessRule, no il2cpp_runtime_class_init call follows here; only the class
		// and method handles are resolved.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Core.dll", "System.IO.Pipes", "PipeStreamImpersonationWorker");
		Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker.NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker>.NativeClassPtr, 100666619);
		Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker.NativeMethodInfoPtr_Invoke_Public_Virtual_New_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker>.NativeClassPtr, 100666620);
	}

	public PipeStreamImpersonationWorker(System.IntPtr pointer) : base(pointer)
	{
	}

	// Conversions and operators
	public static implicit operator Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker(System.Action? a)
	{
		// Produces a native delegate of this type that calls the given managed Action when
		// invoked.
		return Il2CppInterop.Runtime.DelegateSupport.ConvertDelegate<Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker>(a);
	}

	public static Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker? operator +(Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker? a, Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker? b)
	{
		return Il2CppSystem.Delegate.Combine(a, b).Cast<Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker>();
	}

	public static Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker? operator -(Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker? a, Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker? b)
	{
		Il2CppSystem.Delegate @delegate = Il2CppSystem.Delegate.Remove(a, b);
		// Remove gives null when nothing is left after taking b out of a, and calling Cast on null
		// would throw, so null is returned directly.
		if (@delegate != null)
		{
			return @delegate.Cast<Il2CppSystem.IO.Pipes.PipeStreamImpersonationWorker>();
		}
		return null;
	}
}
