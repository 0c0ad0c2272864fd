/*
 * Lets managed code reach native System.Core types in the IL2CPP runtime through thin wrapper
 * classes. Each wrapper's static constructor resolves a native class pointer once and stores it in
 * Il2CppClassPointerStore, and CallInfo also resolves handles for its fields and methods.
 * CallInfo's members then forward each call through il2cpp_runtime_invoke, or read and write
 * native memory at a field offset. Those static constructors must have run before any member
 * touches the handles, and the runtime ensures this because they sit in the same class.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Dynamic;
using Il2CppSystem.Collections.ObjectModel;

namespace Il2CppSystem.Linq
{
    public class IQueryable<T> : Il2CppObjectBase
    {
        static IQueryable()
        {
            // Looks up the open generic IQueryable`1 in System.Core.dll and turns its class into a
            // managed Type so it can be closed over T.
            var genericDefinition = Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Core.dll", "System.Linq", "IQueryable`1")));
            // Uses T's own native class pointer, so T's wrapper must already have stored one in
            // Il2CppClassPointerStore<T>.
            var typeArgument = Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr));
            var constructed = genericDefinition.MakeGenericType(new Il2CppReferenceArray<Type>(new Type[] { typeArgument }));
            // Stores the constructed class, such as IQueryable<string> when T is string, so later
            // interop code can find the native class for this wrapper type.
            Il2CppClassPointerStore<IQueryable<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(constructed.TypeHandle.value);
        }

        /// <summary>
        /// Wraps an existing native object pointer; no native object is created here.
        /// </summary>
        public IQueryable(nint pointer)
            : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Dynamic
{
    public sealed class CallInfo : Il2CppSystem.Object
    {
        public unsafe int ArgumentCount
        {
            [CallerCount(1), CachedScanResults(RefRangeStart = 18772, RefRangeEnd = 18773, XrefRangeStart = 18772, XrefRangeEnd = 18773, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Invokes the native getter on this object with no arguments; any managed
                // exception thrown natively comes back through exc.
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ArgumentCount_Public_get_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                // Rethrows a native exception before the return value is read, since ret is not
                // meaningful after a failure.
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // The runtime returns value types boxed, so the int is read from the unboxed data
                // pointer.
                return *(int*)IL2CPP.il2cpp_object_unbox(ret);
            }
        }

        public unsafe Il2CppSystem.Collections.ObjectModel.ReadOnlyCollection<string> ArgumentNames
        {
            [CallerCount(15), CachedScanResults(RefRangeStart = 18788, RefRangeEnd = 18803, XrefRangeStart = 18788, XrefRangeEnd = 18803, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_ArgumentNames_Public_get_ReadOnlyCollection_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer means the native getter returned null; otherwise the result is
                // wrapped without copying the collection.
                return ret == 0 ? null : new Il2CppSystem.Collections.ObjectModel.ReadOnlyCollection<string>(ret);
            }
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 490325, XrefRangeEnd = 490328, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override int GetHashCode()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(int*)IL2CPP.il2cpp_object_unbox(ret);
        }

        [CallerCount(0), CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 490328, XrefRangeEnd = 490333, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe override bool Equals(Il2CppSystem.Object obj)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The invoke call takes an array of argument pointers; a reference argument is passed
            // as the object pointer itself, so a null obj becomes a zero entry.
            var ptr = stackalloc nint[1] { IL2CPP.Il2CppObjectBaseToPtr(obj) };
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The boxed bool result is unboxed and read the same way as the int results above.
            return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
        }

        #region Field Offsets
        /// <summary>
        /// Native field handles, used with il2cpp_field_get_offset by the backing-field accessors
        /// below.
        /// </summary>
        private static readonly nint NativeFieldInfoPtr__ArgumentCount_k__BackingField;
        private static readonly nint NativeFieldInfoPtr__ArgumentNames_k__BackingField;
        #endregion

        #region PInvoke Method Pointers
        /// <summary>
        /// Method handles, filled once by the static constructor; the getters and overrides above
        /// pass them to il2cpp_runtime_invoke.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Int32_IEnumerable_1_String_0;
        private static readonly nint NativeMethodInfoPtr_get_ArgumentCount_Public_get_Int32_0;
        private static readonly nint NativeMethodInfoPtr_get_ArgumentNames_Public_get_ReadOnlyCollection_1_String_0;
        private static readonly nint NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0;
        private static readonly nint NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0;
        #endregion

        static CallInfo()
        {
            // The class must be found before the field and method handles can be looked up against
            // it.
            Il2CppClassPointerStore<CallInfo>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Core.dll", "System.Dynamic", "CallInfo");
            // Runs the native class's static initialization so the methods and fields are usable
            // before first invoke.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CallInfo>.NativeClassPtr);
            NativeFieldInfoPtr__ArgumentCount_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CallInfo>.NativeClassPtr, "<ArgumentCount>k__BackingField");
            NativeFieldInfoPtr__ArgumentNames_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<CallInfo>.NativeClassPtr, "<ArgumentNames>k__BackingField");
            // Methods are located by metadata token rather than by name.
            NativeMethodInfoPtr__ctor_Public_Void_Int32_IEnumerable_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CallInfo>.NativeClassPtr, 100666478);
            NativeMethodInfoPtr_get_ArgumentCount_Public_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CallInfo>.NativeClassPtr, 100666479);
            NativeMethodInfoPtr_get_ArgumentNames_Public_get_ReadOnlyCollection_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CallInfo>.NativeClassPtr, 100666480);
            NativeMethodInfoPtr_GetHashCode_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CallInfo>.NativeClassPtr, 100666481);
            NativeMethodInfoPtr_Equals_Public_Virtual_Boolean_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CallInfo>.NativeClassPtr, 100666482);
        }

        public CallInfo(nint pointer) : base(pointer)
        {
        }

        public unsafe int _ArgumentCount_k__BackingField
        {
            // Reads or writes the int directly in native memory at the object's address plus the
            // field's offset, bypassing the property getter.
            get => *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ArgumentCount_k__BackingField));
            set => *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ArgumentCount_k__BackingField)) = value;
        }

        public unsafe Il2CppSystem.Collections.ObjectModel.ReadOnlyCollection<string> _ArgumentNames_k__BackingField
        {
            get
            {
                // The field holds a raw object pointer, read at the same offset-based address.
                var ret = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ArgumentNames_k__BackingField));
                return ret == 0 ? null : new Il2CppSystem.Collections.ObjectModel.ReadOnlyCollection<string>(ret);
            }
            set
            {
                var gcHandlePtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // Stores the reference through the garbage collector's write barrier so the
                // collector sees the new reference; a null value stores a zero pointer.
                IL2CPP.il2cpp_gc_wbarrier_set_field(gcHandlePtr, gcHandlePtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__ArgumentNames_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
