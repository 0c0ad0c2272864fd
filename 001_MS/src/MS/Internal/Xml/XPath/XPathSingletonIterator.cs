/*
 * Exposes a native IL2CPP XPathSingletonIterator from System.Xml to managed code as a
 * ResetableIterator wrapper. The static constructor resolves the native class and then a
 * descriptor for each field and method, and the rest of the type only forwards calls. Clone,
 * Current, CurrentPosition, Count, MoveNext and Reset each find the matching override on the
 * object's runtime class and invoke it, while nav and position read or write the native fields
 * directly. Every forwarded call checks the exception slot that the runtime fills in, so native
 * failures reach the caller as managed exceptions. Results are wrapped again on each call instead
 * of being cached.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace MS.Internal.Xml.XPath;

public class XPathSingletonIterator : ResetableIterator
{
    /// <summary>
    /// Creates a new native object of this class and initialises it with the given navigator by
    /// invoking the native one-argument constructor on it.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151324, XrefRangeEnd = 151325, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe XPathSingletonIterator(XPathNavigator nav) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr))
    {
        IntPtr intPtr = default(IntPtr);
        // The navigator's native pointer goes into a single stack slot, which is passed to the
        // runtime as the argument list.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)nav);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathSingletonIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
        // A non-zero exception pointer from the native constructor is rethrown here, after the
        // object has already been allocated.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Builds a copy from another singleton iterator by running the native constructor overload
    /// keyed to that parameter type.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151326, XrefRangeEnd = 151327, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe XPathSingletonIterator(XPathSingletonIterator it) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr))
    {
        IntPtr intPtr = default(IntPtr);
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)it);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathSingletonIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathSingletonIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151327, XrefRangeEnd = 151330, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe override XPathNodeIterator Clone()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr intPtr = default(IntPtr);
        IntPtr* ptr = null;
        // Dispatches through the runtime's virtual method lookup, so a native subclass's Clone
        // wins over this class's. The argument pointer is null because Clone takes no parameters.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathSingletonIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        XPathNodeIterator xPathNodeIterator;
        // The clone comes back wrapped as a plain XPathNodeIterator, not as
        // XPathSingletonIterator, even when the native object is one. A zero pointer becomes null.
        if (intPtr2 != IntPtr.Zero)
        {
            xPathNodeIterator = new XPathNodeIterator(intPtr2);
        }
        else
        {
            xPathNodeIterator = null;
        }
        return xPathNodeIterator;
    }

    public unsafe override XPathNavigator Current
    {
        [CallerCount(64)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
            IntPtr intPtr = default(IntPtr);
            IntPtr* ptr = null;
            // Like Clone, this resolves the getter on the runtime class before invoking it with no
            // arguments.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathSingletonIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            XPathNavigator xPathNavigator;
            // Each read builds a fresh XPathNavigator wrapper around the returned pointer, so two
            // reads give distinct wrapper objects even when the native result is the same.
            if (intPtr2 != IntPtr.Zero)
            {
                xPathNavigator = new XPathNavigator(intPtr2);
            }
            else
            {
                xPathNavigator = null;
            }
            return xPathNavigator;
        }
    }

    public unsafe override int CurrentPosition
    {
        [CallerCount(12)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
            IntPtr intPtr = default(IntPtr);
            IntPtr* ptr = null;
            // The getter returns a boxed Int32. The pointer from il2cpp_object_unbox addresses its
            // payload, which is then read as an int.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathSingletonIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }
    }

    public unsafe override int Count
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
            IntPtr intPtr = default(IntPtr);
            IntPtr* ptr = null;
            // Count follows the same path as CurrentPosition: virtual lookup, parameterless
            // invoke, exception check, then unboxing of the int result.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathSingletonIterator.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }
    }

    [CallerCount(0)]
    public unsafe override bool MoveNext()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr intPtr = default(IntPtr);
        IntPtr* ptr = null;
        // MoveNext is resolved and invoked like the getters, and its native result is a boxed
        // Boolean.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathSingletonIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // Reads the boxed Boolean's payload, which tells the caller whether the iterator advanced.
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }

    [CallerCount(0)]
    public unsafe override void Reset()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
        IntPtr intPtr = default(IntPtr);
        IntPtr* ptr = null;
        // Reset has no return value, so after the call the only thing examined is the exception
        // slot.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathSingletonIterator.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Field descriptors for the native nav and position fields. They are looked up by name and
    /// used only to compute field offsets.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_nav;

    private static readonly IntPtr NativeFieldInfoPtr_position;

    /// <summary>
    /// Method descriptors for the native members the type can reach. Each is filled once from its
    /// metadata token in the static constructor and is read-only afterwards.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_XPathSingletonIterator_0;

    private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0;

    private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_Reset_Public_Virtual_Void_0;

    /// <summary>
    /// Class setup must finish before anything else. The instance constructors allocate from the
    /// class pointer set here, and every member relies on these descriptors.
    /// </summary>
    static XPathSingletonIterator()
    {
        // The native class is located by assembly file, namespace and class name.
        Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "XPathSingletonIterator");
        // Triggers the native type's static initialisation so that its statics are ready before
        // first use.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr);
        // Field lookups use the native field names, so these strings must match the names in the
        // runtime class exactly.
        XPathSingletonIterator.NativeFieldInfoPtr_nav = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, "nav");
        XPathSingletonIterator.NativeFieldInfoPtr_position = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, "position");
        // Method lookups use metadata tokens, which tell apart constructor overloads that share
        // one name.
        XPathSingletonIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663836);
        XPathSingletonIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathNavigator_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663837);
        XPathSingletonIterator.NativeMethodInfoPtr__ctor_Public_Void_XPathSingletonIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663838);
        XPathSingletonIterator.NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663839);
        XPathSingletonIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663840);
        XPathSingletonIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663841);
        XPathSingletonIterator.NativeMethodInfoPtr_get_Count_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663842);
        XPathSingletonIterator.NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663843);
        XPathSingletonIterator.NativeMethodInfoPtr_Reset_Public_Virtual_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr, 100663844);
    }

    /// <summary>
    /// Returns the runtime System.Type for this class, built from the native class pointer. The
    /// attribute marks it obsolete in favour of Il2CppType.Of.
    /// </summary>
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathSingletonIterator>.NativeClassPtr));

    public unsafe XPathNavigator nav
    {
        get
        {
            // The nav field's slot lies at the object pointer plus its runtime offset and holds a
            // native reference. A zero value is reported as null.
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(XPathSingletonIterator.NativeFieldInfoPtr_nav));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            XPathNavigator xPathNavigator;
            if (intPtr2 != IntPtr.Zero)
            {
                xPathNavigator = new XPathNavigator(intPtr2);
            }
            else
            {
                xPathNavigator = null;
            }
            return xPathNavigator;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
            // Assigning a reference goes through il2cpp_gc_wbarrier_set_field so that the garbage
            // collector sees the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(XPathSingletonIterator.NativeFieldInfoPtr_nav)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
        }
    }

    public unsafe int position
    {
        get
        {
            // position is stored inline as an int, so the getter is a direct read at the field's
            // offset.
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(XPathSingletonIterator.NativeFieldInfoPtr_position));
            return *(int*)intPtr;
        }
        // A plain store is enough for an int field, which needs no write barrier because it holds
        // no object reference.
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(XPathSingletonIterator.NativeFieldInfoPtr_position)) = value;
        }
    }

    // Constructors

    public XPathSingletonIterator(IntPtr pointer) : base(pointer)
    {
    }
}
