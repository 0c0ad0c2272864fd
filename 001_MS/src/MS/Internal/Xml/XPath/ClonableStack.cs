/*
 * Exposes a native generic ClonableStack<T>, a List<T> subclass living in the IL2CPP runtime, with
 * two constructors plus Pop, Peek and Clone. The static constructor builds the closed native class
 * for the current T by applying MakeGenericType to the open ClonableStack`1 definition. It then
 * caches method handles for that closed class, so each T gets its own class pointer and handles.
 * Every call turns this into a native pointer, invokes through il2cpp_runtime_invoke and rethrows
 * native exceptions. The returned pointer is then converted back into a T or a new wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppSystem.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace MS.Internal.Xml.XPath
{
	public sealed class ClonableStack<T> : List<T>
	{
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_IEnumerable_1_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_Push_Public_Void_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_Pop_Public_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_Peek_Public_T_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_ClonableStack_1_T_0;

		/// <summary>
		/// Allocates a new native instance of the closed class for T, then runs its parameterless
		/// native constructor on it.
		/// </summary>
		[CallerCount(4)]
		[CachedScanResults(RefRangeStart = 149478, RefRangeEnd = 149482, XrefRangeStart = 149473, XrefRangeEnd = 149478, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ClonableStack() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ClonableStack<T>.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Allocates a native instance as above, then passes the collection's native pointer as the
		/// single argument to the native constructor that takes an IEnumerable&lt;T&gt;.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149482, XrefRangeEnd = 149487, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ClonableStack(IEnumerable<T> collection) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(collection);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ClonableStack<T>.NativeMethodInfoPtr__ctor_Private_Void_IEnumerable_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 149492, RefRangeEnd = 149495, XrefRangeStart = 149492, XrefRangeEnd = 149492, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe T Pop()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// Invoked on the cached handle directly, with no virtual method lookup.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ClonableStack<T>.NativeMethodInfoPtr_Pop_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The flags tell PointerToValueGeneric that the pointer is not a field address and
			// that a value-type T comes back boxed, as il2cpp_runtime_invoke returns it. Reference
			// types are wrapped instead.
			return IL2CPP.PointerToValueGeneric<T>(intPtr2, false, true);
		}

		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 149495, RefRangeEnd = 149496, XrefRangeStart = 149495, XrefRangeEnd = 149495, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe T Peek()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ClonableStack<T>.NativeMethodInfoPtr_Peek_Public_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// Uses the same conversion as Pop, so a value-type T is unboxed from the boxed result.
			return IL2CPP.PointerToValueGeneric<T>(intPtr2, false, true);
		}

		[CallerCount(8)]
		[CachedScanResults(RefRangeStart = 149498, RefRangeEnd = 149506, XrefRangeStart = 149496, XrefRangeEnd = 149498, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe ClonableStack<T> Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ClonableStack<T>.NativeMethodInfoPtr_Clone_Public_ClonableStack_1_T_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero pointer becomes null; otherwise the result is wrapped as a new
			// ClonableStack<T> over the same T.
			if (intPtr2 == IntPtr.Zero)
			{
				return null;
			}
			return new ClonableStack<T>(intPtr2);
		}

		static ClonableStack()
		{
			// Closes the open generic definition over T's native type and stores the resulting
			// type handle's value as this class pointer; this relies on Il2CppClassPointerStore<T>
			// already holding T's native class.
			Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ClonableStack`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
			})).TypeHandle.value);
			// Initializes the closed class before its methods are looked up or called.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr);
			// Tokens are resolved against the closed class, so the handles refer to the methods of
			// this T's instantiation.
			ClonableStack<T>.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr, 100663389);
			ClonableStack<T>.NativeMethodInfoPtr__ctor_Private_Void_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr, 100663390);
			ClonableStack<T>.NativeMethodInfoPtr_Push_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr, 100663391);
			ClonableStack<T>.NativeMethodInfoPtr_Pop_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr, 100663392);
			ClonableStack<T>.NativeMethodInfoPtr_Peek_Public_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr, 100663393);
			ClonableStack<T>.NativeMethodInfoPtr_Clone_Public_ClonableStack_1_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr, 100663394);
		}

		/// <summary>
		/// Wraps an existing native object without allocating; the allocating constructors chain to
		/// it after il2cpp_object_new.
		/// </summary>
		public ClonableStack(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public new static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Builds a runtime Type from the closed class pointer for this T.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClonableStack<T>>.NativeClassPtr));
			}
		}
	}
}
