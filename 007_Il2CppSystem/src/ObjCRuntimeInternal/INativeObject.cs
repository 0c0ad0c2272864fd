/*
 * Proxies the native INativeObject class from System.dll's ObjCRuntimeInternal namespace in the
 * same way: its class pointer is cached once statically, and the type property reads that pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

namespace ObjCRuntimeInternal
{
	public class INativeObject : Il2CppObjectBase
	{
		static INativeObject()
		{
			Il2CppClassPointerStore<INativeObject>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "ObjCRuntimeInternal", "INativeObject");
		}

		public INativeObject(IntPtr a) : base(a)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Turns the cached class pointer into its native type handle, then into a managed
				// Type object.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<INativeObject>.NativeClassPtr));
			}
		}
	}
}
