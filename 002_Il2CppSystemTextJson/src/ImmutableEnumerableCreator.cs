/*
 * Wraps a native generic collection-creator object and its nested lazy-sequence enumerator so that
 * managed code can call their methods and read or write their fields. Each type's static
 * constructor first resolves the closed native class for the current TElement and TCollection. It
 * stores that class in the class pointer store, runs the class's native initialization, and then
 * looks up the field and method handles that every later member depends on. Method wrappers pack
 * their arguments into a pointer array, invoke the native method on this object's pointer, rethrow
 * any native exception, and then wrap or unbox the result. Field properties read and write native
 * memory at offsets taken from those handles, and they go through a GC write barrier when they
 * store references.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace Il2CppSystem.Text.Json
{
    /// <summary>
    /// Each closed pairing of TElement and TCollection gets its own static constructor run, so
    /// every pairing resolves and caches its own native class and its own member handles.
    /// </summary>
    public sealed class ImmutableEnumerableCreator<TElement, TCollection> : global::Il2CppSystem.Text.Json.ImmutableCollectionCreator
    {
        static ImmutableEnumerableCreator() {
            // Looks up the open two-parameter native class by assembly, namespace and name, then
            // closes it over the native types of TElement and TCollection. For example, with two
            // element wrapper types it builds the matching closed native class. This reads both
            // type arguments' class pointer stores, so those must already hold native classes. The
            // resulting type handle is turned back into a class pointer and cached. Every line
            // after this one reads that cached pointer, so it has to be set first.
            Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "ImmutableEnumerableCreator`2")))
                .MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
                {
                    Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TElement>.NativeClassPtr)),
                    Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TCollection>.NativeClassPtr)),
                })).TypeHandle.value);
            // Runs the native class's static initialization before any of its members are invoked
            // or any instances are created from managed code.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr);
            // Field handles are resolved by name and give offsets only through
            // il2cpp_field_get_offset. The property accessors below add that offset to the
            // object's base address.
            NativeFieldInfoPtr__creatorDelegate = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr, "_creatorDelegate");
            // Method handles are resolved by metadata token against the closed class, so each
            // handle refers to the method instantiated for this TElement/TCollection pairing.
            NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Virtual_Void_MethodInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr, 100663771);
            NativeMethodInfoPtr_CreateImmutableEnumerable_Public_Virtual_Boolean_IList_byref_IEnumerable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr, 100663772);
            NativeMethodInfoPtr_CreateImmutableDictionary_Public_Virtual_Boolean_IDictionary_byref_IDictionary_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr, 100663773);
            NativeMethodInfoPtr_CreateGenericTElementIEnumerable_Private_IEnumerable_1_TElement_IList_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr, 100663774);
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr, 100663775);
        }
        
        /// <summary>
        /// These handles are written once here and never change afterwards. All instances of this
        /// closed type share them.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__creatorDelegate;
        private static readonly nint NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Virtual_Void_MethodInfo_0;
        private static readonly nint NativeMethodInfoPtr_CreateImmutableEnumerable_Public_Virtual_Boolean_IList_byref_IEnumerable_0;
        private static readonly nint NativeMethodInfoPtr_CreateImmutableDictionary_Public_Virtual_Boolean_IDictionary_byref_IDictionary_0;
        private static readonly nint NativeMethodInfoPtr_CreateGenericTElementIEnumerable_Private_IEnumerable_1_TElement_IList_0;
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
        
        /// <summary>
        /// Wraps the native nested enumerator type, which also acts as its own sequence. Its fields
        /// hold the iteration state, the current element, a thread id, the source list with a
        /// second copy of it, and an inner enumerator.
        /// </summary>
        [ObfuscatedName("System.Text.Json.ImmutableEnumerableCreator`2+<CreateGenericTElementIEnumerable>d__4")]
        public sealed class _CreateGenericTElementIEnumerable_d__4 : global::Il2CppSystem.Object
        {
            static _CreateGenericTElementIEnumerable_d__4() {
                // Resolves the nested class through the outer class's cached pointer, so the outer
                // class pointer must be non-zero at this point. It then closes the nested class
                // over the same two type arguments as the outer class.
                Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr, "<CreateGenericTElementIEnumerable>d__4")))
                    .MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[]
                    {
                        Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TElement>.NativeClassPtr)),
                        Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TCollection>.NativeClassPtr)),
                    })).TypeHandle.value);
                // Initializes the nested native class before field offsets and methods are looked
                // up on it.
                IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr);
                // The field names here must match the native field names exactly. Lookup is by
                // string, so a mismatch only shows up as a bad handle when this constructor runs.
                NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, "<>1__state");
                NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, "<>2__current");
                NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, "<>l__initialThreadId");
                NativeFieldInfoPtr_sourceList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, "sourceList");
                NativeFieldInfoPtr___3__sourceList = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, "<>3__sourceList");
                NativeFieldInfoPtr___7__wrap1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, "<>7__wrap1");
                // The remaining method handles follow consecutive tokens and cover the
                // constructor, Dispose, MoveNext, the finally helper, both Current getters, Reset
                // and both GetEnumerator methods.
                NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663776);
                NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663777);
                NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663778);
                NativeMethodInfoPtr___m__Finally1_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663779);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_TElement__get_Current_Private_Virtual_Final_New_get_TElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663780);
                NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663781);
                NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663782);
                NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_TElement__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TElement_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663783);
                NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableEnumerableCreator<TElement, TCollection>._CreateGenericTElementIEnumerable_d__4>.NativeClassPtr, 100663784);
            }
            
            /// <summary>
            /// One handle per native field and per method, all set once by the static constructor
            /// above.
            /// </summary>
            private static readonly nint NativeFieldInfoPtr___1__state;
            private static readonly nint NativeFieldInfoPtr___2__current;
            private static readonly nint NativeFieldInfoPtr___l__initialThreadId;
            private static readonly nint NativeFieldInfoPtr_sourceList;
            private static readonly nint NativeFieldInfoPtr___3__sourceList;
            private static readonly nint NativeFieldInfoPtr___7__wrap1;
            private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
            private static readonly nint NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
            private static readonly nint NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
            private static readonly nint NativeMethodInfoPtr___m__Finally1_Private_Void_0;
            private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_TElement__get_Current_Private_Virtual_Final_New_get_TElement_0;
            private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
            private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
            private static readonly nint NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_TElement__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TElement_0;
            private static readonly nint NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;

            /// <summary>
            /// Invokes the native explicit Dispose on this enumerator. No arguments are passed, so
            /// the argument pointer is null.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002428, XrefRangeEnd = 2002429, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void System_IDisposable_Dispose()
            {
                nint intPtr;
                // A native exception is not thrown here. It comes back through the out pointer,
                // and the next line converts it into a managed throw.
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002429, XrefRangeEnd = 2002445, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe bool MoveNext()
            {
                nint intPtr;
                // The native call returns its bool result as a boxed object pointer rather than a
                // raw value.
                nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                // Unboxing gives the address of the raw value inside the box. Reading one bool
                // from that address yields the MoveNext result, where true means an element was
                // produced.
                void* array = (void*)IL2CPP.il2cpp_object_unbox(intPtr2);
                return *(bool*)array;
            }

            /// <summary>
            /// Invokes the native finally helper with no arguments and rethrows any native
            /// exception it raises.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002445, XrefRangeEnd = 2002450, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void __m__Finally1()
            {
                nint intPtr;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___m__Finally1_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }

            /// <summary>
            /// Calls the native generic get_Current and converts the returned pointer into a
            /// TElement.
            /// </summary>
            public unsafe TElement c
            {
                [CallerCount(0)]
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002450, XrefRangeEnd = 2002453, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                get {
                    nint intPtr;
                    nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_TElement__get_Current_Private_Virtual_Final_New_get_TElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                    Il2CppException.RaiseExceptionIfNecessary(intPtr);
                    // The flags mark the pointer as a returned object rather than a field address,
                    // and they mark value-type results as boxed. That way both reference and value
                    // element types convert correctly.
                    return IL2CPP.PointerToValueGeneric<TElement>(ptr, false, true);
                }
            }

            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe void System_Collections_IEnumerator_Reset()
            {
                nint intPtr;
                IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }

            /// <summary>
            /// Calls the native non-generic get_Current, which returns the current element as a
            /// plain object.
            /// </summary>
            public unsafe global::Il2CppSystem.Object d
            {
                [CallerCount(0)]
                [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002453, XrefRangeEnd = 2002456, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
                get {
                    nint intPtr;
                    nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                    Il2CppException.RaiseExceptionIfNecessary(intPtr);
                    global::Il2CppSystem.Object result;
                    // A zero pointer from native code becomes null. Any other pointer is wrapped
                    // through the object pool, so repeated calls can hand back an existing
                    // wrapper.
                    if (ptr == 0) {
                        result = null;
                    } else {
                        result = Il2CppObjectPool.Get<global::Il2CppSystem.Object>(ptr);
                    }
                    return result;
                }
            }

            /// <summary>
            /// Asks the native object for a typed enumerator over its elements and wraps the
            /// result, or returns null when native code returns zero.
            /// </summary>
            [CallerCount(0)]
            [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002456, XrefRangeEnd = 2002460, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            public unsafe global::Il2CppSystem.Collections.Generic.IEnumerator<TElement> System_Collections_Generic_IEnumerable_TElement__GetEnumerator()
            {
                nint intPtr;
                nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_TElement__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_TElement_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                global::Il2CppSystem.Collections.Generic.IEnumerator<TElement> result;
                if (ptr == 0) {
                    result = null;
                } else {
                    result = Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.IEnumerator<TElement>>(ptr);
                }
                return result;
            }

            [CallerCount(0)]
            public unsafe global::Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
            {
                nint intPtr;
                // Same call shape as the typed GetEnumerator above, but it targets the non-generic
                // interface method and wraps the result as the non-generic enumerator type.
                nint ptr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
                global::Il2CppSystem.Collections.IEnumerator result;
                if (ptr == 0) {
                    result = null;
                } else {
                    result = Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IEnumerator>(ptr);
                }
                return result;
            }

            /// <summary>
            /// Wraps an existing native enumerator object by pointer and runs no native
            /// constructor.
            /// </summary>
            public _CreateGenericTElementIEnumerable_d__4(nint pointer) : base(pointer) {
            }

            /// <summary>
            /// Reads and writes the int state field in place at base address plus field offset.
            /// Ints hold no references, so no write barrier is needed.
            /// </summary>
            public unsafe int __1__state
            {
                get {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
                }
                set {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
                }
            }

            public unsafe TElement __2__current
            {
                get {
                    // Passes the field's address with the field-pointer flag set. A value-type
                    // TElement is then read inline from the object rather than unboxed. There is
                    // no setter, so this field is read-only from managed code.
                    return IL2CPP.PointerToValueGeneric<TElement>((nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current)), true, false);
                }
            }

            /// <summary>
            /// Reads and writes the stored thread id as a raw int at its field offset, in the same
            /// way as the state field.
            /// </summary>
            public unsafe int __l__initialThreadId
            {
                get {
                    return *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId));
                }
                set {
                    *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value;
                }
            }

            /// <summary>
            /// Reads the reference stored in the native sourceList slot. A zero slot becomes null,
            /// and any other value becomes a pooled IList wrapper.
            /// </summary>
            public unsafe global::Il2CppSystem.Collections.IList sourceList
            {
                get {
                    nint intPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sourceList));
                    nint intPtr2 = *(nint*)intPtr;
                    global::Il2CppSystem.Collections.IList result;
                    if (intPtr2 == 0) {
                        result = null;
                    } else {
                        result = Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IList>(intPtr2);
                    }
                    return result;
                }
                set {
                    nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    // Stores the reference through the GC write barrier so the native collector
                    // learns about the new pointer in this object. A plain memory write here would
                    // skip that step.
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sourceList)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
                }
            }

            /// <summary>
            /// This is a separate native slot of the same type as sourceList. Writing one of the
            /// two leaves the other unchanged.
            /// </summary>
            public unsafe global::Il2CppSystem.Collections.IList __3__sourceList
            {
                get {
                    nint intPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__sourceList));
                    nint intPtr2 = *(nint*)intPtr;
                    global::Il2CppSystem.Collections.IList result;
                    if (intPtr2 == 0) {
                        result = null;
                    } else {
                        result = Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IList>(intPtr2);
                    }
                    return result;
                }
                set {
                    nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__sourceList)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
                }
            }

            /// <summary>
            /// Holds the inner non-generic enumerator. Reads map zero to null, and writes go
            /// through the write barrier just like the list fields.
            /// </summary>
            public unsafe global::Il2CppSystem.Collections.IEnumerator __7__wrap1
            {
                get {
                    nint intPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___7__wrap1));
                    nint intPtr2 = *(nint*)intPtr;
                    global::Il2CppSystem.Collections.IEnumerator result;
                    if (intPtr2 == 0) {
                        result = null;
                    } else {
                        result = Il2CppObjectPool.Get<global::Il2CppSystem.Collections.IEnumerator>(intPtr2);
                    }
                    return result;
                }
                set {
                    nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                    IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___7__wrap1)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
                }
            }
        }
        
        /// <summary>
        /// The native field holds a delegate that takes a sequence of TElement and returns a
        /// TCollection. Reads wrap the stored pointer, or return null when it is zero.
        /// </summary>
        public unsafe global::Il2CppSystem.Func<global::Il2CppSystem.Collections.Generic.IEnumerable<TElement>, TCollection> _creatorDelegate {
            get {
                nint intPtr = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__creatorDelegate));
                nint intPtr2 = *(nint*)intPtr;
                global::Il2CppSystem.Func<global::Il2CppSystem.Collections.Generic.IEnumerable<TElement>, TCollection> result;
                if (intPtr2 == 0) {
                    result = null;
                } else {
                    result = Il2CppObjectPool.Get<global::Il2CppSystem.Func<global::Il2CppSystem.Collections.Generic.IEnumerable<TElement>, TCollection>>(intPtr2);
                }
                return result;
            }
            set {
                nint intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Writes the delegate's native pointer through the GC write barrier. Unlike the
                // list setters, the value is passed without a cast because the delegate wrapper
                // type is accepted directly.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (nint)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__creatorDelegate)), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// Overrides the base creator method by forwarding the reflection MethodInfo to the native
        /// implementation, which sets up the creator from that method.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002460, XrefRangeEnd = 2002471, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public override unsafe void RegisterCreatorDelegateFromMethod(global::Il2CppSystem.Reflection.MethodInfo creator)
        {
            nint intPtr;
            // A one-slot stack array carries the single argument. The native invoke reads its
            // arguments as an array of pointers, so even one argument has to go in this form.
            nint* ptr = stackalloc nint[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr(creator);
            nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Virtual_Void_MethodInfo_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
        
        /// <summary>
        /// Forwards the source list to the native private method and wraps the returned sequence of
        /// TElement, or returns null when native code returns zero.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 2002473, XrefRangeEnd = 2002475, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe global::Il2CppSystem.Collections.Generic.IEnumerable<TElement> CreateGenericTElementIEnumerable(global::Il2CppSystem.Collections.IList sourceList)
        {
            nint intPtr;
            nint* ptr = stackalloc nint[1];
            *ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)sourceList);
            nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateGenericTElementIEnumerable_Private_IEnumerable_1_TElement_IList_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            global::Il2CppSystem.Collections.Generic.IEnumerable<TElement> result;
            if (intPtr2 == 0) {
                result = null;
            } else {
                result = Il2CppObjectPool.Get<global::Il2CppSystem.Collections.Generic.IEnumerable<TElement>>(intPtr2);
            }
            return result;
        }
        
        /// <summary>
        /// Allocates a fresh native object of the closed class, wraps it through the pointer
        /// constructor, and only then runs the native parameterless constructor on it.
        /// </summary>
        [CallerCount(287)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe ImmutableEnumerableCreator() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<global::Il2CppSystem.Text.Json.ImmutableEnumerableCreator<TElement, TCollection>>.NativeClassPtr))
        {
            nint intPtr;
            // Without this invoke, the allocated native object would keep the field values it had
            // at allocation and would never run its constructor body. A native exception from the
            // constructor is rethrown on the next line.
            nint intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Wraps an existing native creator by pointer and runs no native constructor. The
        /// parameterless constructor above also passes through here with the newly allocated
        /// pointer.
        /// </summary>
        public ImmutableEnumerableCreator(nint pointer) : base(pointer) {
        }
    }
}
