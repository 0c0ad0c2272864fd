/*
 * Exposes the native sealed class XPathEmptyIterator, a ResetableIterator, as a managed proxy over
 * an IL2CPP object pointer. The static constructor resolves the class, initialises it, and caches
 * the handle of the static Instance field along with handles for the constructor, Clone, the
 * Current, CurrentPosition and Count getters, MoveNext and Reset. Because the class is sealed,
 * each proxy invokes its cached method handle directly instead of resolving a virtual override
 * first. Every call passes no arguments, collects any native exception and rethrows it before
 * reading a result. Instance reads and writes the native static field, so all proxies share that
 * one native value.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath
{
	public sealed class XPathEmptyIterator : ResetableIterator
	{
		/// <summary>
		/// Allocates a native object and runs its private native constructor on it; a native
		/// exception surfaces here as a managed throw.
		/// </summary>
		[CallerCount(13)]
		public unsafe XPathEmptyIterator() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr))
		{
			IntPtr intPtr = default(IntPtr);
			IL2CPP.il2cpp_runtime_invoke(XPathEmptyIterator.NativeMethodInfoPtr__ctor_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Calls the cached Clone handle without a virtual lookup, which holds since no native
		/// subclass can override it.
		/// </summary>
		[CallerCount(1023)]
		public override unsafe XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathEmptyIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			XPathNodeIterator result;
			// A zero pointer means the native clone was null, and null is returned instead of a
			// proxy.
			if (intPtr2 == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// The clone is wrapped as plain XPathNodeIterator, not as XPathEmptyIterator.
				result = new XPathNodeIterator(intPtr2);
			}
			return result;
		}

		public override unsafe XPathNavigator Current
		{
			[CallerCount(67)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathEmptyIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				XPathNavigator result;
				// A null native navigator maps to a managed null.
				if (intPtr2 == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new XPathNavigator(intPtr2);
				}
				return result;
			}
		}

		public override unsafe int CurrentPosition
		{
			[CallerCount(67)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathEmptyIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// The int result comes back boxed; unboxing gives a pointer whose value is read as
				// the position.
				return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2).ToPointer();
			}
		}

		public override unsafe int Count
		{
			[CallerCount(67)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr = default(IntPtr);
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathEmptyIterator.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// Same boxed-int path as CurrentPosition: the count is unboxed and read through a
				// pointer.
				return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2).ToPointer();
			}
		}

		[CallerCount(98)]
		public override unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathEmptyIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The boxed bool from native MoveNext is unboxed and dereferenced.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2).ToPointer();
		}

		[CallerCount(7150)]
		public override unsafe void Reset()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// Reset returns nothing, so only the exception slot is checked afterwards.
			IL2CPP.il2cpp_runtime_invoke(XPathEmptyIterator.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Must finish before any member runs, since every proxy call depends on the handles set
		/// here.
		/// </summary>
		static XPathEmptyIterator()
		{
			Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathEmptyIterator");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr);
			// Instance is a static field, so its handle is later used with the static get and set
			// calls instead of an offset into an object.
			XPathEmptyIterator.NativeFieldInfoPtr_Instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, "Instance");
			XPathEmptyIterator.NativeMethodInfoPtr__ctor_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, 100663763);
			XPathEmptyIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, 100663764);
			XPathEmptyIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, 100663765);
			XPathEmptyIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, 100663766);
			XPathEmptyIterator.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, 100663767);
			XPathEmptyIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, 100663768);
			XPathEmptyIterator.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr, 100663769);
		}

		/// <summary>
		/// Wraps an existing native object without running the native constructor.
		/// </summary>
		public XPathEmptyIterator(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathEmptyIterator>.NativeClassPtr));
			}
		}

		public static unsafe XPathEmptyIterator Instance
		{
			get
			{
				IntPtr intPtr;
				// Copies the static field's object pointer into a local, so the read does not
				// depend on any proxy instance.
				IL2CPP.il2cpp_field_static_get_value(XPathEmptyIterator.NativeFieldInfoPtr_Instance, (void*)(&intPtr));
				XPathEmptyIterator result;
				if (intPtr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					// A new proxy object is created on every read, even when the native field
					// holds the same object.
					result = new XPathEmptyIterator(intPtr);
				}
				return result;
			}
			set
			{
				// Stores the native pointer of the given proxy into the shared static field,
				// replacing the value every later read of Instance sees.
				IL2CPP.il2cpp_field_static_set_value(XPathEmptyIterator.NativeFieldInfoPtr_Instance, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr_Instance;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Void_0;
	}
}
