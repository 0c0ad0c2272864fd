/*
 * Lets managed code reach a native generic JSON property-info class, and a class nested inside it,
 * through the IL2CPP runtime. Each static constructor first resolves the closed native class from
 * the four managed type arguments, then looks up field handles by name and method handles by
 * token, and every accessor and wrapper below depends on those handles. Field properties read or
 * write native memory at this object's address plus the field's offset. Method wrappers put their
 * arguments into a stack array, call il2cpp_runtime_invoke, rethrow any native exception and wrap
 * a nonzero result from the object pool. Calls to overridable members first look up the override
 * on the object's runtime class, so a native subclass's version is the one that runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem;
using Il2CppSystem.Collections;
using Il2CppSystem.Reflection;
using Il2CppSystem.Text.Json;
using Il2CppSystem.Text.Json.Serialization;

namespace Il2CppSystem.Text.Json;

/// <summary>
/// Managed view of the native four-parameter generic class, where every member reads or calls
/// through the native object pointer given to the base constructor. Static fields in a C# generic
/// class exist once per closed type, so each combination of type arguments has its own set of
/// native handles, filled in by its own run of the static constructor.
/// </summary>
public class JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter> : JsonPropertyInfo
{
	/// <summary>
	/// Wrapper over a native class nested in the outer generic class and closed over the same four
	/// type arguments. Its properties reach the native object's fields directly, and its methods
	/// forward enumerator and enumerable calls to the native implementations.
	/// </summary>
	[ObfuscatedName("System.Text.Json.JsonPropertyInfoCommon`4+<CreateGenericTDeclaredPropertyIEnumerable>d__26")]
	public sealed class _CreateGenericTDeclaredPropertyIEnumerable_d__26 : Il2CppSystem.Object
	{
		/// <summary>
		/// Native field handle for the int behind __1__state. The accessors pass it to
		/// il2cpp_field_get_offset, so the static constructor must set it before any field is read
		/// or written.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___1__state;

		/// <summary>
		/// Handle for the field read by __2__current. Its type is the TDeclaredProperty type
		/// argument, so the field's size and layout can differ from one closed type to another.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___2__current;

		/// <summary>
		/// Handle for the int field behind __l__initialThreadId.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___l__initialThreadId;

		/// <summary>
		/// Handle for the native field named sourceList. It is separate from the
		/// &lt;&gt;3__sourceList handle below, although both fields hold an IList.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_sourceList;

		/// <summary>
		/// Handle for the &lt;&gt;3__sourceList field, a second IList reference stored apart from
		/// sourceList, so setting one of them leaves the other unchanged.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___3__sourceList;

		/// <summary>
		/// Handle for the &lt;&gt;7__wrap1 field, which holds a non-generic IEnumerator reference.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr___7__wrap1;

		/// <summary>
		/// Handle for the native constructor that takes an int.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;

		/// <summary>
		/// Handles for the native interface methods. Each wrapper below invokes its handle directly
		/// on this object, without the il2cpp_object_get_virtual_method lookup that the outer class
		/// uses for its overrides.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;

		private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;

		/// <summary>
		/// Handle for the native __m__Finally1 method, which the wrapper of the same name invokes.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr___m__Finally1_Private_Void_0;

		/// <summary>
		/// Handle for the generic Current getter. Its result comes back boxed when
		/// TDeclaredProperty is a value type, and the wrapper sets its conversion flags to match.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_TDeclaredProperty__get_Current_Private_Virtual_Final_New_get_TDeclaredProperty_0;

		private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;

		private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;

		private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_TDeclaredProperty__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TDeclaredProperty_0;

		private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;

		/// <summary>
		/// Reads and writes the native int directly in the object's memory, so no native method
		/// runs and there is no exception check. For an object at address A and a field offset of
		/// 16, both get and set touch the four bytes starting at A+16.
		/// </summary>
		public unsafe int __1__state
		{
			get
			{
				// Il2CppObjectBaseToPtrNotNull supplies the object's native address and the field
				// handle supplies the offset, so their sum is the field's address.
				nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___1__state);
				return *(int*)num;
			}
			// An int holds no object reference, so a plain store is enough here and needs no GC
			// write barrier, unlike the reference fields below.
			set
			{
				*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___1__state)) = value;
			}
		}

		/// <summary>
		/// Read-only. It loads the TDeclaredProperty value stored in the field itself, without
		/// calling any native getter.
		/// </summary>
		public unsafe TDeclaredProperty __2__current
		{
			get
			{
				nint value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___2__current);
				// isFieldPointer is true because the address is the field's own storage rather
				// than a returned object. valueTypeWouldBeBoxed is false because a value-type
				// field is stored unboxed. The Current getter below passes the opposite flags
				// because it converts a runtime_invoke result.
				return IL2CPP.PointerToValueGeneric<TDeclaredProperty>(value, isFieldPointer: true, valueTypeWouldBeBoxed: false);
			}
		}

		/// <summary>
		/// Same direct int access as __1__state, applied to the &lt;&gt;l__initialThreadId field.
		/// </summary>
		public unsafe int __l__initialThreadId
		{
			get
			{
				nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___l__initialThreadId);
				return *(int*)num;
			}
			set
			{
				*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___l__initialThreadId)) = value;
			}
		}

		/// <summary>
		/// Reference field. The getter loads the stored native pointer, returns null when it is
		/// zero, and otherwise returns the object pool's managed wrapper for that pointer.
		/// </summary>
		public unsafe Il2CppSystem.Collections.IList sourceList
		{
			get
			{
				nint value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr_sourceList);
				// The field holds a pointer, so the field address is dereferenced once more to get
				// the address of the native list it refers to.
				nint num = *(nint*)value;
				Il2CppSystem.Collections.IList result;
				// A zero pointer means the native field is null. Only a nonzero pointer is passed
				// to the pool, so the getter never builds a wrapper around address zero.
				if (num != 0)
				{
					// Il2CppObjectPool.Get gives the managed IList wrapper for this pointer. The
					// list itself stays a native object, and the wrapper only refers to it.
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IList>(num);
					return result;
				}
				result = null;
				return result;
			}
			set
			{
				nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// A null value becomes a zero pointer through Il2CppObjectBaseToPtr, which clears
				// the field. The store goes through il2cpp_gc_wbarrier_set_field rather than a raw
				// pointer write so the native garbage collector learns of the new reference. With
				// a raw write it could miss that the referenced object is still reachable.
				IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr_sourceList), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same read and write pattern as sourceList, but against the separate
		/// &lt;&gt;3__sourceList field handle.
		/// </summary>
		public unsafe Il2CppSystem.Collections.IList __3__sourceList
		{
			get
			{
				nint value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___3__sourceList);
				// If <>3__sourceList holds zero, this getter returns null even when sourceList is
				// set, because each property reads only its own field.
				nint num = *(nint*)value;
				Il2CppSystem.Collections.IList result;
				if (num != 0)
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IList>(num);
					return result;
				}
				result = null;
				return result;
			}
			set
			{
				nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___3__sourceList), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same pointer-field pattern, for the &lt;&gt;7__wrap1 field, wrapped as a non-generic
		/// Il2CppSystem.Collections.IEnumerator.
		/// </summary>
		public unsafe Il2CppSystem.Collections.IEnumerator __7__wrap1
		{
			get
			{
				nint value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___7__wrap1);
				// Reading this property does not advance or otherwise touch the referenced
				// enumerator. It only wraps the pointer stored in the field.
				nint num = *(nint*)value;
				Il2CppSystem.Collections.IEnumerator result;
				if (num != 0)
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(num);
					return result;
				}
				result = null;
				return result;
			}
			set
			{
				nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (int)IL2CPP.il2cpp_field_get_offset(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___7__wrap1), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Calls the native generic Current getter instead of reading __2__current directly, so
		/// callers see exactly what the native getter returns.
		/// </summary>
		public unsafe TDeclaredProperty System_Collections_Generic_IEnumerator_TDeclaredProperty__Current
		{
			[CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591)]
			[CallerCount(5)]
			get
			{
				// The result of this call is discarded. It is kept for its not-null check on this,
				// which runs before anything is invoked.
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exc;
				// The getter takes no arguments, so the argument array is null. Any exception
				// raised natively is reported through exc instead of a result.
				nint intPtr = IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_TDeclaredProperty__get_Current_Private_Virtual_Final_New_get_TDeclaredProperty_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
				// Raises the native exception as a managed one when exc is nonzero. This happens
				// before the returned pointer is converted, so a failed call never reaches the
				// conversion below.
				Il2CppException.RaiseExceptionIfNecessary(exc);
				// runtime_invoke returns a value type boxed, so valueTypeWouldBeBoxed is true and
				// isFieldPointer is false. For a reference type, the returned pointer is the
				// object itself.
				return IL2CPP.PointerToValueGeneric<TDeclaredProperty>(intPtr, isFieldPointer: false, valueTypeWouldBeBoxed: true);
			}
		}

		/// <summary>
		/// Non-generic Current. The native getter returns an object reference, which is wrapped as
		/// Il2CppSystem.Object, or null for a zero pointer.
		/// </summary>
		public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
		{
			[CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591)]
			[CallerCount(5)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exc;
				nint intPtr = IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
				Il2CppException.RaiseExceptionIfNecessary(exc);
				Il2CppSystem.Object result;
				// A zero return gives null here rather than a wrapper around address zero.
				if (intPtr != 0)
				{
					result = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
					return result;
				}
				result = null;
				return result;
			}
		}

		/// <summary>
		/// Resolves all handles for this closed nested type, once for each set of type arguments.
		/// The class pointer has to be stored first because every later lookup reads it, and it is
		/// found through the outer class's pointer, which must already be set.
		/// </summary>
		static _CreateGenericTDeclaredPropertyIEnumerable_d__26()
		{
			// Builds the closed type in these steps. It finds the open nested class by its native
			// name inside the outer class and turns it into a reflection Type. It then calls
			// MakeGenericType with the native types of TClass, TDeclaredProperty, TRuntimeProperty
			// and TConverter, and converts the result back into a class pointer. The four array
			// entries must stay in the native generic parameter order.
			global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, "<CreateGenericTDeclaredPropertyIEnumerable>d__26"))).MakeGenericType(new Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[4]
			{
				global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TClass>.NativeClassPtr)),
				global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TDeclaredProperty>.NativeClassPtr)),
				global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TRuntimeProperty>.NativeClassPtr)),
				global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TConverter>.NativeClassPtr))
			})).TypeHandle.value);
			// Runs the native class initializer before any field or method of the class is looked
			// up or used.
			global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr);
			// Field handles are looked up by their exact native field names, including the angle
			// brackets. The accessors above use each of these handles to find their field.
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___1__state = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, "<>1__state");
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___2__current = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, "<>2__current");
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___l__initialThreadId = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, "<>l__initialThreadId");
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr_sourceList = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, "sourceList");
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___3__sourceList = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, "<>3__sourceList");
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeFieldInfoPtr___7__wrap1 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, "<>7__wrap1");
			// Method handles are looked up by metadata token within the closed class, not by name.
			// Each token feeds exactly one wrapper's handle, so swapping two tokens would make
			// those wrappers call each other's native methods.
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663956u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663957u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663958u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr___m__Finally1_Private_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663959u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_TDeclaredProperty__get_Current_Private_Virtual_Final_New_get_TDeclaredProperty_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663960u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663961u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663962u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_TDeclaredProperty__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TDeclaredProperty_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663963u);
			global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>._CreateGenericTDeclaredPropertyIEnumerable_d__26>.NativeClassPtr, 100663964u);
		}

		/// <summary>
		/// Forwards to the native Dispose on this object and rethrows any native exception as a
		/// managed one. There are no arguments and no result.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003391, XrefRangeEnd = 2003394)]
		[CallerCount(0)]
		public unsafe void System_IDisposable_Dispose()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Advances the native enumerator and returns its bool result. Current is only meaningful
		/// after a call here that returned true.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003394, XrefRangeEnd = 2003411)]
		[CallerCount(0)]
		public unsafe bool MoveNext()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The bool comes back boxed, so it is unboxed and read through a bool pointer. A
			// nonzero exc is raised before this line, so the unbox only runs after a successful
			// call.
			return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
		}

		/// <summary>
		/// Invokes the native __m__Finally1 method on this object with no arguments, and nothing is
		/// returned.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003411, XrefRangeEnd = 2003416)]
		[CallerCount(0)]
		public unsafe void __m__Finally1()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr___m__Finally1_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Forwards to the native Reset. Any exception the native method raises surfaces here as a
		/// managed exception.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0)]
		[CallerCount(0)]
		public unsafe void System_Collections_IEnumerator_Reset()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		/// <summary>
		/// Asks the native object for a generic enumerator. The native result is wrapped from the
		/// object pool, or returned as null when the pointer is zero.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0)]
		[CallerCount(0)]
		public unsafe Il2CppSystem.Collections.Generic.IEnumerator<TDeclaredProperty> System_Collections_Generic_IEnumerable_TDeclaredProperty__GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc;
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_TDeclaredProperty__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TDeclaredProperty_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppSystem.Collections.Generic.IEnumerator<TDeclaredProperty> result;
			if (intPtr != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<TDeclaredProperty>>(intPtr);
				return result;
			}
			result = null;
			return result;
		}

		/// <summary>
		/// Non-generic counterpart of the method above. It returns an
		/// Il2CppSystem.Collections.IEnumerator wrapper, or null.
		/// </summary>
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0)]
		[CallerCount(0)]
		public unsafe Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc;
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(_CreateGenericTDeclaredPropertyIEnumerable_d__26.NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppSystem.Collections.IEnumerator result;
			if (intPtr != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr);
				return result;
			}
			result = null;
			return result;
		}

		/// <summary>
		/// Wraps an existing native object at the given address without running any native
		/// constructor, so its fields hold whatever native code has already set.
		/// </summary>
		public _CreateGenericTDeclaredPropertyIEnumerable_d__26(nint pointer)
			: base(pointer)
		{
		}
	}

	/// <summary>
	/// Handle for the native backing field of Get. Only _Get_k__BackingField uses it, reading the
	/// field directly, whereas Get goes through the native accessor methods.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__Get_k__BackingField;

	/// <summary>
	/// Handle for the native backing field of Set, used only by _Set_k__BackingField.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__Set_k__BackingField;

	/// <summary>
	/// Handle for the native backing field of Converter, used only by _Converter_k__BackingField.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__Converter_k__BackingField;

	/// <summary>
	/// Handles for the native accessor methods of Get, Set and Converter. The managed properties
	/// invoke these directly, without a virtual lookup.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Get_Public_get_Func_2_Object_TDeclaredProperty_0;

	private static readonly nint NativeMethodInfoPtr_set_Get_Private_set_Void_Func_2_Object_TDeclaredProperty_0;

	private static readonly nint NativeMethodInfoPtr_get_Set_Public_get_Action_2_Object_TDeclaredProperty_0;

	private static readonly nint NativeMethodInfoPtr_set_Set_Private_set_Void_Action_2_Object_TDeclaredProperty_0;

	private static readonly nint NativeMethodInfoPtr_get_Converter_Public_get_JsonConverter_1_TConverter_0;

	private static readonly nint NativeMethodInfoPtr_set_Converter_Internal_set_Void_JsonConverter_1_TConverter_0;

	/// <summary>
	/// Handles for the overridable native methods. Their wrappers pass them through
	/// il2cpp_object_get_virtual_method on each call, so the runtime class's override is the one
	/// invoked.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Initialize_Public_Virtual_Void_Type_Type_Type_Type_PropertyInfo_Type_JsonConverter_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr_get_ConverterBase_Public_Virtual_get_JsonConverter_0;

	private static readonly nint NativeMethodInfoPtr_set_ConverterBase_Public_Virtual_set_Void_JsonConverter_0;

	private static readonly nint NativeMethodInfoPtr_GetValueAsObject_Public_Virtual_Object_Object_0;

	private static readonly nint NativeMethodInfoPtr_SetValueAsObject_Public_Virtual_Void_Object_Object_0;

	private static readonly nint NativeMethodInfoPtr_CreateConverterList_Public_Virtual_IList_0;

	private static readonly nint NativeMethodInfoPtr_GetConcreteType_Public_Virtual_Type_Type_0;

	private static readonly nint NativeMethodInfoPtr_CreateDerivedEnumerableInstance_Public_Virtual_IEnumerable_byref_ReadStack_JsonPropertyInfo_IList_0;

	private static readonly nint NativeMethodInfoPtr_CreateDerivedDictionaryInstance_Public_Virtual_Object_byref_ReadStack_JsonPropertyInfo_IDictionary_0;

	private static readonly nint NativeMethodInfoPtr_CreateIEnumerableInstance_Public_Virtual_IEnumerable_byref_ReadStack_Type_IList_0;

	private static readonly nint NativeMethodInfoPtr_CreateIDictionaryInstance_Public_Virtual_IDictionary_byref_ReadStack_Type_IDictionary_0;

	private static readonly nint NativeMethodInfoPtr_CreateImmutableCollectionInstance_Public_Virtual_IEnumerable_byref_ReadStack_Type_String_IList_JsonSerializerOptions_0;

	private static readonly nint NativeMethodInfoPtr_CreateImmutableDictionaryInstance_Public_Virtual_IDictionary_byref_ReadStack_Type_String_IDictionary_JsonSerializerOptions_0;

	/// <summary>
	/// Handle for the generic enumerable method, which its wrapper invokes directly.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_CreateGenericTDeclaredPropertyIEnumerable_Private_IEnumerable_1_TDeclaredProperty_IList_0;

	/// <summary>
	/// Handle for the native parameterless constructor, which the managed parameterless constructor
	/// runs.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	/// <summary>
	/// Reads the delegate through the native getter. If that getter returns null, the property
	/// returns null instead of throwing.
	/// </summary>
	public unsafe Il2CppSystem.Func<Il2CppSystem.Object, TDeclaredProperty> Get
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc;
			// Invoked with a null argument array because the native getter takes no arguments.
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Get_Public_get_Func_2_Object_TDeclaredProperty_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppSystem.Func<Il2CppSystem.Object, TDeclaredProperty> result;
			// Zero means the native getter returned null, so no wrapper is created.
			if (intPtr != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Object, TDeclaredProperty>>(intPtr);
				return result;
			}
			result = null;
			return result;
		}
		[CallerCount(0)]
		set
		{
			// Passes the delegate as the only argument, and a null value is sent as a zero
			// pointer.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// One-slot argument array on the stack. runtime_invoke takes an array of arguments in
			// parameter order, and for a reference argument the slot holds the object pointer
			// itself.
			nint* ptr = stackalloc nint[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Get_Private_set_Void_Func_2_Object_TDeclaredProperty_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Reads and writes the Get delegate's backing field directly, so whatever the native getter
	/// and setter do is skipped.
	/// </summary>
	public unsafe Il2CppSystem.Func<Il2CppSystem.Object, TDeclaredProperty> _Get_k__BackingField
	{
		get
		{
			// Address of the backing field inside the native object. The value stored there is the
			// delegate's native pointer.
			nint value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Get_k__BackingField);
			nint num = *(nint*)value;
			Il2CppSystem.Func<Il2CppSystem.Object, TDeclaredProperty> result;
			if (num != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Func<Il2CppSystem.Object, TDeclaredProperty>>(num);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the GC write barrier, like the nested class's reference fields, and a
			// null value clears the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Get_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same native-accessor pattern as Get, for an Action taking an object and a TDeclaredProperty.
	/// </summary>
	public unsafe Il2CppSystem.Action<Il2CppSystem.Object, TDeclaredProperty> Set
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc;
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Set_Public_get_Action_2_Object_TDeclaredProperty_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppSystem.Action<Il2CppSystem.Object, TDeclaredProperty> result;
			if (intPtr != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Action<Il2CppSystem.Object, TDeclaredProperty>>(intPtr);
				return result;
			}
			result = null;
			return result;
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint* ptr = stackalloc nint[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Set_Private_set_Void_Action_2_Object_TDeclaredProperty_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Direct field access for the Set delegate, bypassing the native accessors, with the same null
	/// handling as _Get_k__BackingField.
	/// </summary>
	public unsafe Il2CppSystem.Action<Il2CppSystem.Object, TDeclaredProperty> _Set_k__BackingField
	{
		get
		{
			nint value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Set_k__BackingField);
			nint num = *(nint*)value;
			Il2CppSystem.Action<Il2CppSystem.Object, TDeclaredProperty> result;
			if (num != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Action<Il2CppSystem.Object, TDeclaredProperty>>(num);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Set_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Typed converter access through the native accessors. The getter wraps the result as
	/// JsonConverter&lt;TConverter&gt;, or returns null.
	/// </summary>
	public unsafe Il2CppSystem.Text.Json.Serialization.JsonConverter<TConverter> Converter
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc;
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Converter_Public_get_JsonConverter_1_TConverter_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppSystem.Text.Json.Serialization.JsonConverter<TConverter> result;
			if (intPtr != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Text.Json.Serialization.JsonConverter<TConverter>>(intPtr);
				return result;
			}
			result = null;
			return result;
		}
		// The setter invokes the native setter with the converter's pointer, and null is passed as
		// a zero pointer.
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint* ptr = stackalloc nint[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Converter_Internal_set_Void_JsonConverter_1_TConverter_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Direct field access to the converter's backing field, with the same null-for-zero read and
	/// write-barrier store as the other reference fields.
	/// </summary>
	public unsafe Il2CppSystem.Text.Json.Serialization.JsonConverter<TConverter> _Converter_k__BackingField
	{
		get
		{
			nint value = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Converter_k__BackingField);
			nint num = *(nint*)value;
			Il2CppSystem.Text.Json.Serialization.JsonConverter<TConverter> result;
			if (num != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Text.Json.Serialization.JsonConverter<TConverter>>(num);
				return result;
			}
			result = null;
			return result;
		}
		set
		{
			nint num = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(num, num + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Converter_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Forwards initialization to the native override, passing all eight arguments by position.
	/// Nothing is returned, and a native exception is rethrown after the call.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003416, XrefRangeEnd = 2003429)]
	[CallerCount(0)]
	public override unsafe void Initialize(Il2CppSystem.Type parentClassType, Il2CppSystem.Type declaredPropertyType, Il2CppSystem.Type runtimePropertyType, Il2CppSystem.Type implementedPropertyType, PropertyInfo propertyInfo, Il2CppSystem.Type elementType, Il2CppSystem.Text.Json.Serialization.JsonConverter converter, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// Eight-slot argument array. The slots hold parentClassType, declaredPropertyType,
		// runtimePropertyType, implementedPropertyType, propertyInfo, elementType, converter and
		// options, in the native parameter order. Every slot holds a pointer and nothing checks
		// types here, so swapping two slots hands the native method the wrong object with no
		// managed-side error.
		nint* ptr = stackalloc nint[8];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(parentClassType);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(declaredPropertyType);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(runtimePropertyType);
		ptr[3] = IL2CPP.Il2CppObjectBaseToPtr(implementedPropertyType);
		ptr[4] = IL2CPP.Il2CppObjectBaseToPtr(propertyInfo);
		ptr[5] = IL2CPP.Il2CppObjectBaseToPtr(elementType);
		ptr[6] = IL2CPP.Il2CppObjectBaseToPtr(converter);
		ptr[7] = IL2CPP.Il2CppObjectBaseToPtr(options);
		// il2cpp_object_get_virtual_method finds the override of the base method handle on this
		// object's runtime class, so a native subclass's Initialize is what runs. The handle it
		// starts from must be the one resolved in the static constructor.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_Initialize_Public_Virtual_Void_Type_Type_Type_Type_PropertyInfo_Type_JsonConverter_JsonSerializerOptions_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Untyped converter access through the overridable native accessors. The getter wraps the
	/// result as the non-generic JsonConverter, or returns null.
	/// </summary>
	public override unsafe Il2CppSystem.Text.Json.Serialization.JsonConverter ConverterBase
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exc;
			// The override is looked up on every call, since this object's runtime class may
			// override the getter.
			nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_get_ConverterBase_Public_Virtual_get_JsonConverter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			Il2CppSystem.Text.Json.Serialization.JsonConverter result;
			if (intPtr != 0)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Text.Json.Serialization.JsonConverter>(intPtr);
				return result;
			}
			result = null;
			return result;
		}
		// The setter also resolves the override first and passes the converter's pointer as its
		// only argument.
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003429, XrefRangeEnd = 2003430)]
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint* ptr = stackalloc nint[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_set_ConverterBase_Public_Virtual_set_Void_JsonConverter_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Reads a value from obj as an object through the native override. A zero result becomes null,
	/// and anything else is wrapped as Il2CppSystem.Object.
	/// </summary>
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Object GetValueAsObject(Il2CppSystem.Object obj)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(obj);
		nint exc;
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_GetValueAsObject_Public_Virtual_Object_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Object result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Writes value onto obj through the native override. The two slots are filled in that order,
	/// and either argument may be null, which is sent as a zero pointer.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003430, XrefRangeEnd = 2003431)]
	[CallerCount(0)]
	public override unsafe void SetValueAsObject(Il2CppSystem.Object obj, Il2CppSystem.Object value)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(obj);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(value);
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_SetValueAsObject_Public_Virtual_Void_Object_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Asks the native override for a converter list and wraps it as an
	/// Il2CppSystem.Collections.IList, or returns null for a zero result.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003431, XrefRangeEnd = 2003434)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Collections.IList CreateConverterList()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exc;
		// Called with no arguments. The list is a native object, so changes made through the
		// returned wrapper go into that native list.
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateConverterList_Public_Virtual_IList_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.IList result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IList>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Resolves a type from parentType through the native override. The result is wrapped from the
	/// pool as Il2CppSystem.Type, or is null.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003434, XrefRangeEnd = 2003441)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Type GetConcreteType(Il2CppSystem.Type parentType)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(parentType);
		nint exc;
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_GetConcreteType_Public_Virtual_Type_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Type result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Type>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Forwards the read state, the collection property's info and sourceList to the native
	/// override, and wraps the IEnumerable it returns.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003441, XrefRangeEnd = 2003463)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Collections.IEnumerable CreateDerivedEnumerableInstance(ref ReadStack state, Il2CppSystem.Text.Json.JsonPropertyInfo collectionPropertyInfo, Il2CppSystem.Collections.IList sourceList)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The read state is a native value type held in a managed wrapper over its box. The first
		// slot gets il2cpp_object_unbox of that box, the address of the value's data, which is
		// what a by-ref native parameter expects. Changes the native method makes to the state
		// land in that boxed data and can be seen through the same wrapper after the call. state
		// must not be null, because it is converted with the not-null variant.
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		// collectionPropertyInfo and sourceList follow in parameter order. Either may be null and
		// is then passed as a zero pointer.
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(collectionPropertyInfo);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(sourceList);
		// The override is looked up on this object's runtime class on every call rather than
		// cached, so the wrapper follows whatever class the native object really has.
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateDerivedEnumerableInstance_Public_Virtual_IEnumerable_byref_ReadStack_JsonPropertyInfo_IList_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.IEnumerable result;
		if (intPtr != 0)
		{
			// A nonzero result is wrapped as the non-generic IEnumerable, whatever more specific
			// collection the native object may be.
			result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerable>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Dictionary counterpart of the method above. It uses the same by-ref state handling, with an
	/// IDictionary source in the third slot and a plain Il2CppSystem.Object result, or null.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003463, XrefRangeEnd = 2003487)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Object CreateDerivedDictionaryInstance(ref ReadStack state, Il2CppSystem.Text.Json.JsonPropertyInfo collectionPropertyInfo, Il2CppSystem.Collections.IDictionary sourceDictionary)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(collectionPropertyInfo);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateDerivedDictionaryInstance_Public_Virtual_Object_byref_ReadStack_JsonPropertyInfo_IDictionary_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Object result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Forwards state, parentType and sourceList to the native override and wraps the IEnumerable
	/// it returns, or null. The state is passed as the address of its boxed data, as in
	/// CreateDerivedEnumerableInstance.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003487, XrefRangeEnd = 2003561)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Collections.IEnumerable CreateIEnumerableInstance(ref ReadStack state, Il2CppSystem.Type parentType, Il2CppSystem.Collections.IList sourceList)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(parentType);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(sourceList);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateIEnumerableInstance_Public_Virtual_IEnumerable_byref_ReadStack_Type_IList_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.IEnumerable result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerable>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Dictionary form of CreateIEnumerableInstance. The third slot is the source IDictionary, and
	/// the result is wrapped as IDictionary.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003561, XrefRangeEnd = 2003573)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Collections.IDictionary CreateIDictionaryInstance(ref ReadStack state, Il2CppSystem.Type parentType, Il2CppSystem.Collections.IDictionary sourceDictionary)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[3];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(parentType);
		ptr[2] = IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateIDictionaryInstance_Public_Virtual_IDictionary_byref_ReadStack_Type_IDictionary_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.IDictionary result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IDictionary>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Five arguments in native parameter order: the state by reference, then collectionType,
	/// delegateKey, sourceList and options. The result is wrapped as IEnumerable, or is null.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003573, XrefRangeEnd = 2003581)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Collections.IEnumerable CreateImmutableCollectionInstance(ref ReadStack state, Il2CppSystem.Type collectionType, string delegateKey, Il2CppSystem.Collections.IList sourceList, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[5];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(collectionType);
		// delegateKey is a managed string, so ManagedStringToIl2Cpp converts it into a native
		// string for the call rather than passing a wrapper pointer.
		ptr[2] = IL2CPP.ManagedStringToIl2Cpp(delegateKey);
		ptr[3] = IL2CPP.Il2CppObjectBaseToPtr(sourceList);
		ptr[4] = IL2CPP.Il2CppObjectBaseToPtr(options);
		// As with the other overrides, the method is resolved on the runtime class before it is
		// invoked.
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateImmutableCollectionInstance_Public_Virtual_IEnumerable_byref_ReadStack_Type_String_IList_JsonSerializerOptions_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.IEnumerable result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerable>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Dictionary form of the method above, with sourceDictionary in the fourth slot and an
	/// IDictionary result. delegateKey is converted to a native string in the same way.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003581, XrefRangeEnd = 2003589)]
	[CallerCount(0)]
	public override unsafe Il2CppSystem.Collections.IDictionary CreateImmutableDictionaryInstance(ref ReadStack state, Il2CppSystem.Type collectionType, string delegateKey, Il2CppSystem.Collections.IDictionary sourceDictionary, JsonSerializerOptions options)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[5];
		*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(state));
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(collectionType);
		ptr[2] = IL2CPP.ManagedStringToIl2Cpp(delegateKey);
		ptr[3] = IL2CPP.Il2CppObjectBaseToPtr(sourceDictionary);
		ptr[4] = IL2CPP.Il2CppObjectBaseToPtr(options);
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateImmutableDictionaryInstance_Public_Virtual_IDictionary_byref_ReadStack_Type_String_IDictionary_JsonSerializerOptions_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.IDictionary result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Collections.IDictionary>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Invokes its handle directly, without the virtual lookup used by the overrides above. It
	/// returns the native result wrapped as a generic IEnumerable&lt;TDeclaredProperty&gt;, or
	/// null.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003589, XrefRangeEnd = 2003592)]
	public unsafe Il2CppSystem.Collections.Generic.IEnumerable<TDeclaredProperty> CreateGenericTDeclaredPropertyIEnumerable(Il2CppSystem.Collections.IList sourceList)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint* ptr = stackalloc nint[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(sourceList);
		nint exc;
		nint intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateGenericTDeclaredPropertyIEnumerable_Private_IEnumerable_1_TDeclaredProperty_IList_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		Il2CppSystem.Collections.Generic.IEnumerable<TDeclaredProperty> result;
		if (intPtr != 0)
		{
			result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<TDeclaredProperty>>(intPtr);
			return result;
		}
		result = null;
		return result;
	}

	/// <summary>
	/// Creates a new native object and runs its parameterless native constructor. The chained
	/// this(pointer) call first allocates the object with il2cpp_object_new for the closed class
	/// and binds this wrapper to it, so the invoke below has a native object to run on.
	/// </summary>
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2003592, XrefRangeEnd = 2003595)]
	[CallerCount(0)]
	public unsafe JsonPropertyInfoCommon()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr))
	{
		// Without this invoke the new native object would exist, but its native constructor would
		// never have run.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Binds to an existing native object without running its native constructor.
	/// </summary>
	public JsonPropertyInfoCommon(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Resolves every handle for this closed type before any member can run. The class pointer is
	/// stored before the lookups because each one reads it, and the class is initialized natively
	/// before its fields and methods are looked up.
	/// </summary>
	static JsonPropertyInfoCommon()
	{
		// Loads the open class by assembly, namespace and name, closes it over the native types of
		// the four type arguments through MakeGenericType, and stores the resulting class pointer.
		// Each type argument's class pointer must already be in Il2CppClassPointerStore, because
		// its array entry is built from that pointer.
		global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr = global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_from_type(global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonPropertyInfoCommon`4"))).MakeGenericType(new Il2CppReferenceArray<global::Il2CppSystem.Type>(new global::Il2CppSystem.Type[4]
		{
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TClass>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TDeclaredProperty>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TRuntimeProperty>.NativeClassPtr)),
			global::Il2CppSystem.Type.internal_from_handle(global::Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<TConverter>.NativeClassPtr))
		})).TypeHandle.value);
		// Runs the native class initializer before any field or method lookup below.
		global::Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr);
		// Field handles by exact native backing-field names. They serve only the _k__BackingField
		// properties.
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeFieldInfoPtr__Get_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, "<Get>k__BackingField");
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeFieldInfoPtr__Set_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, "<Set>k__BackingField");
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeFieldInfoPtr__Converter_k__BackingField = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, "<Converter>k__BackingField");
		// Method handles by token. Each wrapper above uses exactly one of these, so a token stored
		// in the wrong field would make that wrapper call a different native method with the same
		// argument layout.
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_get_Get_Public_get_Func_2_Object_TDeclaredProperty_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663935u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_set_Get_Private_set_Void_Func_2_Object_TDeclaredProperty_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663936u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_get_Set_Public_get_Action_2_Object_TDeclaredProperty_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663937u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_set_Set_Private_set_Void_Action_2_Object_TDeclaredProperty_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663938u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_get_Converter_Public_get_JsonConverter_1_TConverter_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663939u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_set_Converter_Internal_set_Void_JsonConverter_1_TConverter_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663940u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_Initialize_Public_Virtual_Void_Type_Type_Type_Type_PropertyInfo_Type_JsonConverter_JsonSerializerOptions_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663941u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_get_ConverterBase_Public_Virtual_get_JsonConverter_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663942u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_set_ConverterBase_Public_Virtual_set_Void_JsonConverter_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663943u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_GetValueAsObject_Public_Virtual_Object_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663944u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_SetValueAsObject_Public_Virtual_Void_Object_Object_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663945u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateConverterList_Public_Virtual_IList_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663946u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_GetConcreteType_Public_Virtual_Type_Type_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663947u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateDerivedEnumerableInstance_Public_Virtual_IEnumerable_byref_ReadStack_JsonPropertyInfo_IList_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663948u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateDerivedDictionaryInstance_Public_Virtual_Object_byref_ReadStack_JsonPropertyInfo_IDictionary_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663949u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateIEnumerableInstance_Public_Virtual_IEnumerable_byref_ReadStack_Type_IList_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663950u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateIDictionaryInstance_Public_Virtual_IDictionary_byref_ReadStack_Type_IDictionary_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663951u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateImmutableCollectionInstance_Public_Virtual_IEnumerable_byref_ReadStack_Type_String_IList_JsonSerializerOptions_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663952u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateImmutableDictionaryInstance_Public_Virtual_IDictionary_byref_ReadStack_Type_String_IDictionary_JsonSerializerOptions_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663953u);
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr_CreateGenericTDeclaredPropertyIEnumerable_Private_IEnumerable_1_TDeclaredProperty_IList_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663954u);
		// The constructor handle is set last. The managed parameterless constructor needs it, and
		// C# finishes the static constructor before any instance constructor runs.
		global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>.NativeMethodInfoPtr__ctor_Protected_Void_0 = global::Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(global::Il2CppInterop.Runtime.Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.JsonPropertyInfoCommon<TClass, TDeclaredProperty, TRuntimeProperty, TConverter>>.NativeClassPtr, 100663955u);
	}
}
