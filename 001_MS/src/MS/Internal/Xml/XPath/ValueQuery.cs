/*
 * Exposes a managed proxy for the IL2CPP runtime class ValueQuery from System.Xml.dll, forwarding
 * its constructors, Reset, Advance and the Current, CurrentPosition and Count getters to the
 * native implementations. The static constructor resolves the native class and one method pointer
 * per member, and each forwarding member passes the native object pointer and any arguments to
 * il2cpp_runtime_invoke. Every call collects a native exception pointer and rethrows it as a
 * managed exception before the result is read. Object results are wrapped in new managed proxies,
 * or become null for a zero pointer, and int results are unboxed from the returned object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.Assembly;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.Class;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.MethodInfo;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.FieldInfo;
using Il2CppInterop.Runtime.Runtime.VersionSpecific.PropertyInfo;
using Il2CppInterop.Runtime;
using System.Runtime.CompilerServices;

namespace MS.Internal.Xml.XPath;

/// <summary>
/// Its overrides replace the Query members with calls into this class's native methods, so callers
/// working through the base type reach ValueQuery's runtime behaviour.
/// </summary>
public class ValueQuery : Query
{
    // Methods
    [CallerCount(13)]
    public unsafe ValueQuery() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr))
    {
        // By the time this body runs, the chained pointer constructor has bound this proxy to a
        // newly allocated native object; the native parameterless constructor is then run on it,
        // so the argument array stays null.
        IntPtr value = default(IntPtr);
        System.IntPtr* param = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref value);
        // value receives a native exception pointer if the invoked method threw; checking it here
        // turns that into a managed exception instead of silently returning.
        Il2CppException.RaiseExceptionIfNecessary(value);
        return;
    }

    [CallerCount(11)]
    [CachedScanResults(RefRangeStart = 150739, RefRangeEnd = 150750, XrefRangeStart = 150738, XrefRangeEnd = 150739, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe ValueQuery(ValueQuery other) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr))
    {
        // Allocates a new native object like the parameterless constructor, but runs the native
        // constructor that takes another ValueQuery.
        System.IntPtr value = default(IntPtr);
        // A one-slot argument array on the stack holds other's native pointer, matching the single
        // parameter of the native constructor.
        System.IntPtr* intPtr = stackalloc System.IntPtr[1];
        *intPtr = IL2CPP.Il2CppObjectBaseToPtr(other);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_ValueQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
        return;
    }
    
    [CallerCount(7150)]
    public override unsafe void Reset()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        // Reset takes no arguments and returns void, so the invoke result is not read; only the
        // exception check matters.
        IntPtr value = default(IntPtr);
        System.IntPtr* param = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Virtual_Final_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
    }
    
    // Properties
    public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Current
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150750, XrefRangeEnd = 150754, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr value = default(IntPtr);
            System.IntPtr* param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Current_Public_Virtual_Final_XPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref value);
            Il2CppException.RaiseExceptionIfNecessary(value);
            Il2CppSystem.Xml.XPath.XPathNavigator xpathNav;
            // A zero pointer means the native getter returned null; otherwise a new proxy is built
            // on every read, so two reads give distinct managed objects over the same native one.
            if (intPtr != System.IntPtr.Zero)
            {
                xpathNav = new global::Il2CppSystem.Xml.XPath.XPathNavigator(intPtr);
            }
            else
            {
                xpathNav = null;
            }
            return xpathNav;
        }
    }
    
    public override unsafe int CurrentPosition
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150754, XrefRangeEnd = 150758, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr value = default(IntPtr);
            System.IntPtr* param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Final_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref value);
            Il2CppException.RaiseExceptionIfNecessary(value);
            // For an int result the runtime returns a boxed object, so the value is read through
            // the pointer that il2cpp_object_unbox yields.
            return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }
    
    public override unsafe int Count
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150758, XrefRangeEnd = 150762, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr value = default(IntPtr);
            System.IntPtr* param = null;
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Count_Public_Virtual_Final_Int32_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref value);
            Il2CppException.RaiseExceptionIfNecessary(value);
            // Same boxed-int handling as CurrentPosition: the count is copied out of the boxed
            // result.
            return *(int*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
    }
    
    // Methods
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150762, XrefRangeEnd = 150766, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe Il2CppSystem.Xml.XPath.XPathNavigator Advance()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr value = default(IntPtr);
        System.IntPtr* param = null;
        IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Advance_Public_Virtual_Final_XPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref value);
        Il2CppException.RaiseExceptionIfNecessary(value);
        Il2CppSystem.Xml.XPath.XPathNavigator xpathNav;
        // As with Current, a zero pointer from the native Advance maps to null and any other
        // pointer gets a fresh proxy.
        if (intPtr != System.IntPtr.Zero)
        {
            xpathNav = new global::Il2CppSystem.Xml.XPath.XPathNavigator(intPtr);
        }
        else
        {
            xpathNav = null;
        }
        return xpathNav;
    }

    static ValueQuery()
    {
        // The class pointer must be resolved first, since the class initialisation and every
        // method lookup below take it as input.
        Il2CppClassPointerStore<ValueQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ValueQuery");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr);
        // Each native method is looked up by its metadata token within the class, so the token
        // values must match the loaded System.Xml.dll.
        NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr, 100663713);
        NativeMethodInfoPtr__ctor_Protected_Void_ValueQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr, 100663714);
        NativeMethodInfoPtr_Reset_Public_Virtual_Final_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr, 100663715);
        NativeMethodInfoPtr_get_Current_Public_Virtual_Final_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr, 100663716);
        NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Final_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr, 100663717);
        NativeMethodInfoPtr_get_Count_Public_Virtual_Final_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr, 100663718);
        NativeMethodInfoPtr_Advance_Public_Virtual_Final_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr, 100663719);
    }

    /// <summary>
    /// Wraps an existing native object without allocating or running a native constructor; the
    /// other constructors chain here after allocating.
    /// </summary>
    public ValueQuery(IntPtr pointer) : base(pointer)
    {
    }
    
    /// <summary>
    /// Builds a managed Type object from the native type of the resolved class pointer.
    /// </summary>
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ValueQuery>.NativeClassPtr));
    
    /// <summary>
    /// These method pointers are set once by the static constructor and reused by every call on
    /// every instance.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_ValueQuery_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Final_Void_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_Final_XPathNavigator_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Final_Int32_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Virtual_Final_Int32_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_Advance_Public_Virtual_Final_XPathNavigator_0;
}
