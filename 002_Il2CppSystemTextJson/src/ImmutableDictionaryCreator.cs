/*
 * Wraps a native generic creator object and the native enumerable type nested under it, so managed
 * code can create the object, register a creator method, read and write its delegate field, and
 * get an enumerable of string-keyed pairs from a source dictionary. Each of the two classes has a
 * static constructor that first resolves its closed native class from the two type arguments, then
 * caches field and method handles, and the members below depend on those handles. Methods put
 * their arguments in a pointer buffer, call il2cpp_runtime_invoke, rethrow any native exception
 * and wrap the returned pointer. Properties read or write native fields in place at their offsets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Injection;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem.Text.Json;

/// <summary>
/// Instances hold no managed data of their own: each one is a handle on a native object, and every
/// field or method access goes through the static handles cached below.
/// </summary>
public sealed class ImmutableDictionaryCreator<TElement, TCollection> : ImmutableCollectionCreator
{
	/// <summary>
	/// Runs once per closed pair of type arguments, so each pair, for example TElement and
	/// TCollection as two different types, gets its own native class pointer and its own set of
	/// handles.
	/// </summary>
	static ImmutableDictionaryCreator()
	{
		// Builds the closed native class in four steps. It looks up the open two-parameter class
		// by assembly, namespace and name, turns it into a runtime Type, and closes it over the
		// native types registered for TElement and TCollection. It then converts the handle back
		// into a class pointer, which must be stored before any of the lookups below read it.
		Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "ImmutableDictionaryCreator`2"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
		{
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TElement>.NativeClassPtr)),
			Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TCollection>.NativeClassPtr))
		})).TypeHandle.value);
		// Runs the native class's static initialization before any of its fields or methods are
		// touched through the handles cached next.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr);
		// The field handle carries the field's offset, which the _creatorDelegate property asks
		// for on every access.
		ImmutableDictionaryCreator<TElement, TCollection>.NativeFieldInfoPtr__creatorDelegate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr, "_creatorDelegate");
		// Methods are looked up by metadata token on the closed class, so each handle names one
		// exact native method, whatever its name or overloads.
		ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Virtual_Void_MethodInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr, 100663785);
		ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr_CreateImmutableEnumerable_Public_Virtual_Boolean_IList_byref_IEnumerable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr, 100663786);
		ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr_CreateImmutableDictionary_Public_Virtual_Boolean_IDictionary_byref_IDictionary_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr, 100663787);
		ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr_CreateGenericTElementIDictionary_Private_IEnumerable_1_KeyValuePair_2_String_TElement_IDictionary_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr, 100663788);
		ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr, 100663789);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void RegisterCreatorDelegateFromMethod(Il2CppSystem.Reflection.MethodInfo creator)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		// il2cpp_runtime_invoke takes an array of argument pointers. A single stack slot is enough
		// here, and for a reference-type argument it holds the object pointer itself.
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(creator);
		// The native method runs on this instance's object. If it throws, the native exception
		// object comes back in intPtr instead of propagating.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Virtual_Void_MethodInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		// Turns a non-zero native exception pointer into a managed throw, so callers see failures
		// as ordinary exceptions.
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Passes the source dictionary to the native method and wraps the sequence of string-keyed
	/// pairs it returns. Pairs are produced by that native sequence when it is enumerated, not by
	/// this call.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Il2CppSystem.Collections.Generic.IEnumerable<Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>> CreateGenericTElementIDictionary(Il2CppSystem.Collections.IDictionary sourceDictionary)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr;
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr_CreateGenericTElementIDictionary_Private_IEnumerable_1_KeyValuePair_2_String_TElement_IDictionary_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// A zero return maps to null. Any other pointer is wrapped through the object pool, which
		// hands back a wrapper of the requested interface type.
		return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>>>(intPtr2);
	}

	/// <summary>
	/// Creates a new native object as well as its wrapper, which differs from the pointer
	/// constructor below.
	/// </summary>
	[CallerCount(287)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ImmutableDictionaryCreator()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr))
	{
		// Allocation happens in the chained constructor call, so by this point the wrapper already
		// points at a fresh but uninitialized native object. The native constructor then runs on
		// it with no arguments.
		IntPtr intPtr;
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	/// <summary>
	/// Wraps an existing native object as is. The native constructor does not run, so the object
	/// must already be initialized when this is used.
	/// </summary>
	public ImmutableDictionaryCreator(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Handle for the native delegate field; zero until the static constructor has run.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__creatorDelegate;

	/// <summary>
	/// The native function from a sequence of string-keyed pairs to TCollection. Reads and writes
	/// go straight to the field on the native object, with no native method in between.
	/// </summary>
	public unsafe Il2CppSystem.Func<Il2CppSystem.Collections.Generic.IEnumerable<Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>>, TCollection> _creatorDelegate
	{
		get
		{
			// The field's address is the object's base address plus the field's offset. For
			// example, an object at 0x1000 with an offset of 16 reads the pointer stored at
			// 0x1010.
			IntPtr address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>.NativeFieldInfoPtr__creatorDelegate);
			IntPtr intPtr = *(IntPtr*)address;
			// A zero field value comes back as null, so an unset delegate reads as null, not as an
			// empty wrapper.
			return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Collections.Generic.IEnumerable<Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>>, TCollection>>(intPtr);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference fields are written through the runtime's write barrier so the native
			// garbage collector records the new reference. Writing null stores a zero pointer.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>.NativeFieldInfoPtr__creatorDelegate), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Method handles filled by the static constructor from their tokens. Each wrapper method
	/// passes its handle to il2cpp_runtime_invoke.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Virtual_Void_MethodInfo_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateImmutableEnumerable_Public_Virtual_Boolean_IList_byref_IEnumerable_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateImmutableDictionary_Public_Virtual_Boolean_IDictionary_byref_IDictionary_0;

	private static readonly IntPtr NativeMethodInfoPtr_CreateGenericTElementIDictionary_Private_IEnumerable_1_KeyValuePair_2_String_TElement_IDictionary_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Wraps the native type found nested under the creator class. It is generic over the same two
	/// arguments and has enumerator and enumerable members plus direct field accessors.
	/// </summary>
	[ObfuscatedName("System.Text.Json.ImmutableDictionaryCreator`2+<CreateGenericTElementIDictionary>d__4")]
	public sealed class _CreateGenericTElementIDictionary_d__4 : Il2CppSystem.Object
	{
		static _CreateGenericTElementIDictionary_d__4()
		{
			// The nested type is found through the outer class's native pointer and then closed
			// over the same two native types. This only works once the outer class pointer has
			// been stored.
			Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>>.NativeClassPtr, "<CreateGenericTElementIDictionary>d__4"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TElement>.NativeClassPtr)),
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<TCollection>.NativeClassPtr))
			})).TypeHandle.value);
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr);
			// Fields are looked up by their native names exactly as written, including the angle
			// brackets, because the runtime matches these strings against its metadata.
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, "<>1__state");
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, "<>2__current");
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, "<>l__initialThreadId");
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr_sourceDictionary = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, "sourceDictionary");
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___3__sourceDictionary = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, "<>3__sourceDictionary");
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___7__wrap1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, "<>7__wrap1");
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663790);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663791);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663792);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr___m__Finally1_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663793);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_Method_Private_Virtual_Final_New_get_KeyValuePair_2_String_TElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663794);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663795);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663796);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_Method_Private_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_String_TElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663797);
			ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4>.NativeClassPtr, 100663798);
		}

		/// <summary>
		/// Calls the native Dispose on this object. It passes no arguments, so the argument buffer
		/// is null.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void System_IDisposable_Dispose()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Advances the native sequence by one step. It returns true while a pair is available and
		/// false once it is exhausted.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002475, XrefRangeEnd = 2002500, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The runtime returns value-type results boxed, so the bool is read from the unboxed
			// payload of the returned object, not from the pointer itself.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
		}

		/// <summary>
		/// Invokes the native method of that name with no arguments. Any exception it raises
		/// surfaces through the same rethrow as the other calls.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002500, XrefRangeEnd = 2002505, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void __m__Finally1()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr___m__Finally1_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Typed current pair, as reported by the native getter.
		/// </summary>
		public unsafe Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement> prop_KeyValuePair_2_String_TElement_0
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr;
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_Method_Private_Virtual_Final_New_get_KeyValuePair_2_String_TElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// The pair is a value type, so the returned pointer is a boxed pair. The wrapper
				// is built around that boxed object, not looked up in the object pool.
				return new Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>(intPtr2);
			}
		}

		/// <summary>
		/// Forwards to the native Reset. Whatever the native side does, including throwing, reaches
		/// the caller through the exception check.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe void System_Collections_IEnumerator_Reset()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Untyped current element, as the non-generic enumerator interface exposes it.
		/// </summary>
		public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
		{
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IntPtr intPtr;
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
				Il2CppException.RaiseExceptionIfNecessary(intPtr);
				// A zero pointer comes back as null. Otherwise the boxed element is wrapped as a
				// general object, and callers must cast it themselves.
				return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2);
			}
		}

		/// <summary>
		/// Asks the native object for a typed enumerator over string-keyed pairs. The native side
		/// decides whether it returns itself or a new object.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002505, XrefRangeEnd = 2002509, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Il2CppSystem.Collections.Generic.IEnumerator<Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>> Method_Private_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_String_TElement_0()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_Method_Private_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_String_TElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>>>(intPtr2);
		}

		/// <summary>
		/// Non-generic counterpart of the method above. It returns the untyped enumerator interface
		/// wrapper, or null for a zero pointer.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002509, XrefRangeEnd = 2002519, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr;
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr2);
		}

		/// <summary>
		/// Wraps an existing native object of the nested type without running any native
		/// constructor.
		/// </summary>
		public _CreateGenericTElementIDictionary_d__4(IntPtr pointer)
			: base(pointer)
		{
		}

		private static readonly IntPtr NativeFieldInfoPtr___1__state;

		/// <summary>
		/// Reads and writes the int in place at its native offset. No write barrier is needed
		/// because the field holds no reference.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___1__state));
			}
			set
			{
				*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr___2__current;

		/// <summary>
		/// Read-only view of the pair field stored inline in the native object.
		/// </summary>
		public unsafe Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement> __2__current
		{
			get
			{
				IntPtr value2 = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___2__current);
				// The inline struct has no object of its own, so its bytes at the field's address
				// are boxed using the pair's native class, and the wrapper is built around that
				// boxed object.
				return new Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Collections.Generic.KeyValuePair<string, TElement>>.NativeClassPtr, value2));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;

		/// <summary>
		/// Another plain int field accessed in place, like __1__state above.
		/// </summary>
		public unsafe int __l__initialThreadId
		{
			get
			{
				return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___l__initialThreadId));
			}
			set
			{
				*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___l__initialThreadId)) = value;
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr_sourceDictionary;

		/// <summary>
		/// Dictionary reference stored on the native object. It reads null for a zero pointer and
		/// is written through the write barrier.
		/// </summary>
		public unsafe Il2CppSystem.Collections.IDictionary sourceDictionary
		{
			get
			{
				IntPtr address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr_sourceDictionary);
				IntPtr intPtr = *(IntPtr*)address;
				return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IDictionary>(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr_sourceDictionary), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr___3__sourceDictionary;

		/// <summary>
		/// A second dictionary reference field with the same read and write rules as
		/// sourceDictionary; the two are separate native fields.
		/// </summary>
		public unsafe Il2CppSystem.Collections.IDictionary __3__sourceDictionary
		{
			get
			{
				IntPtr address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___3__sourceDictionary);
				IntPtr intPtr = *(IntPtr*)address;
				return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IDictionary>(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___3__sourceDictionary), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		private static readonly IntPtr NativeFieldInfoPtr___7__wrap1;

		/// <summary>
		/// Dictionary enumerator reference held by the native object, read as null when the field
		/// holds zero.
		/// </summary>
		public unsafe Il2CppSystem.Collections.IDictionaryEnumerator __7__wrap1
		{
			get
			{
				IntPtr address = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___7__wrap1);
				IntPtr intPtr = *(IntPtr*)address;
				return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IDictionaryEnumerator>(intPtr);
			}
			set
			{
				IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Goes through the write barrier like the other reference setters, so the
				// collector sees the enumerator stored here.
				IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (nint)IL2CPP.il2cpp_field_get_offset(ImmutableDictionaryCreator<TElement, TCollection>._CreateGenericTElementIDictionary_d__4.NativeFieldInfoPtr___7__wrap1), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Handles for the nested type's native methods, filled by its static constructor from
		/// their tokens and used by the wrappers above.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

		private static readonly IntPtr NativeMethodInfoPtr___m__Finally1_Private_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_Method_Private_Virtual_Final_New_get_KeyValuePair_2_String_TElement_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_Method_Private_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_String_TElement_0;

		private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;
	}
}
