/*
 * Wraps the sealed native iterator variant that extends AllElemChildren and exposes construction,
 * Clone and its own MoveNext. As in the base wrapper, the static constructor resolves the native
 * class and four method handles. Each member forwards to one handle through il2cpp_runtime_invoke
 * and rethrows any native exception. Unlike the base, Clone and MoveNext invoke their handles
 * directly, with no virtual lookup, which fits a sealed class. Match is not redeclared here, so
 * calls to it go through the base wrapper's virtual lookup.
 */
namespace Il2CppSystem.Xml;

using IntPtr = System.IntPtr;

public sealed class DocumentXPathNodeIterator_AllElemChildren_AndSelf : DocumentXPathNodeIterator_AllElemChildren
{
    [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static new Il2CppSystem.Type Il2CppType
    {
        get
        {
            // Hides the base property so that the type returned is this class's own, read from its
            // own NativeClassPtr.
            return Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr));
        }
    }

    /// <summary>
    /// These handles are separate from the base class's fields of the same names and are resolved
    /// against this class, so each points at one of this class's native methods.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_AllElemChildren_AndSelf_0;

    private static readonly nint NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

    private static readonly nint NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe DocumentXPathNodeIterator_AllElemChildren_AndSelf(DocumentXPathNavigator nav)
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr))
    {
        IntPtr intPtr = IntPtr.Zero;
        // The single argument is passed as a one-slot pointer array, as native invocation
        // requires.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(nav);
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
        // Rethrows a native constructor failure; intPtr is checked nowhere else.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe DocumentXPathNodeIterator_AllElemChildren_AndSelf(DocumentXPathNodeIterator_AllElemChildren_AndSelf other)
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr))
    {
        IntPtr intPtr = IntPtr.Zero;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(other);
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_AllElemChildren_AndSelf_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160113, XrefRangeEnd = 160116, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = IntPtr.Zero;
        void** ptr = null;
        // The call goes straight to this class's handle without resolving an override, since no
        // class can derive from this one.
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // A zero native result maps to null; any other result is wrapped as the base
        // XPathNodeIterator type.
        return (ptr2 != IntPtr.Zero) ? new Il2CppSystem.Xml.XPath.XPathNodeIterator(ptr2) : null;
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160116, XrefRangeEnd = 160119, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe bool MoveNext()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = IntPtr.Zero;
        void** ptr = null;
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // Reads the bool out of the boxed native result before returning it.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr2);
    }

    static DocumentXPathNodeIterator_AllElemChildren_AndSelf()
    {
        // The class pointer must be set before the handle lookups below, because each of them
        // passes it; class init runs the native static initialiser first.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_AllElemChildren_AndSelf");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr);
        // Each of the four handles is looked up by its metadata token within this class.
        NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr, 100665990);
        NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_AllElemChildren_AndSelf_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr, 100665991);
        NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr, 100665992);
        NativeMethodInfoPtr_MoveNext_Public_Virtual_Boolean_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren_AndSelf>.NativeClassPtr, 100665993);
    }

    /// <summary>
    /// Wraps an existing native object as is; the allocating constructors chain into this one with
    /// the pointer from il2cpp_object_new.
    /// </summary>
    public DocumentXPathNodeIterator_AllElemChildren_AndSelf(IntPtr pointer)
        : base(pointer)
    {
    }
}
