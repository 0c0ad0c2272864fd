/*
 * Wraps a native runtime class so that managed code can create instances of it and pass a
 * reflection method to the native object. The static constructor finds the native class, runs its
 * class initializer and caches one native method pointer per wrapped member. Those pointers are
 * therefore ready before any constructor or instance method uses them. Each call turns its
 * arguments into native pointers and invokes the native method. It then rethrows any native
 * exception as a managed one.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections;

namespace Il2CppSystem.Text.Json;

public class ImmutableCollectionCreator : Il2CppSystem.Object
{
    private static readonly nint NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Abstract_Virtual_New_Void_MethodInfo_0;

    private static readonly nint NativeMethodInfoPtr_CreateImmutableEnumerable_Public_Abstract_Virtual_New_Boolean_IList_byref_IEnumerable_0;

    private static readonly nint NativeMethodInfoPtr_CreateImmutableDictionary_Public_Abstract_Virtual_New_Boolean_IDictionary_byref_IDictionary_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

    static ImmutableCollectionCreator()
    {
        Il2CppClassPointerStore<ImmutableCollectionCreator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "ImmutableCollectionCreator");
        // Runs the native type's static initialization before any of its methods are looked up or
        // invoked.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ImmutableCollectionCreator>.NativeClassPtr);
        NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Abstract_Virtual_New_Void_MethodInfo_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableCollectionCreator>.NativeClassPtr, 100663767);
        NativeMethodInfoPtr_CreateImmutableEnumerable_Public_Abstract_Virtual_New_Boolean_IList_byref_IEnumerable_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableCollectionCreator>.NativeClassPtr, 100663768);
        NativeMethodInfoPtr_CreateImmutableDictionary_Public_Abstract_Virtual_New_Boolean_IDictionary_byref_IDictionary_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableCollectionCreator>.NativeClassPtr, 100663769);
        NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ImmutableCollectionCreator>.NativeClassPtr, 100663770);
    }

    [CallerCount(0)]
    public unsafe virtual void RegisterCreatorDelegateFromMethod(Il2CppSystem.Reflection.MethodInfo creator)
    {
        // Fails here if this wrapper holds no native object, before any argument is prepared.
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        nint* args = stackalloc nint[1];
        *args = IL2CPP.Il2CppObjectBaseToPtr(creator);
        // The method is resolved against this object's actual native class, so an override in a
        // derived native type runs instead of the abstract slot.
        IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_RegisterCreatorDelegateFromMethod_Public_Abstract_Virtual_New_Void_MethodInfo_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out nint exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    [CallerCount(287)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ImmutableCollectionCreator()
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ImmutableCollectionCreator>.NativeClassPtr))
    {
        // The chained constructor only allocated the native object; this call runs the native
        // constructor on it so its fields get initialized.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out nint exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object pointer without allocating anything or running a native
    /// constructor; the parameterless constructor relies on it.
    /// </summary>
    public ImmutableCollectionCreator(nint pointer)
        : base(pointer)
    {
    }
}
