/*
 * Wraps a native System.Xml iterator class so managed code can construct it, clone it and call its
 * Match test. The static constructor first looks up the native class and resolves one method
 * handle per wrapped member. Each constructor and method then puts its arguments into a native
 * pointer array and calls il2cpp_runtime_invoke with that handle and the object's native pointer.
 * After the call it rethrows any native exception as a managed one. Results come only from the
 * native methods; the wrapper adds no iteration logic of its own.
 */
namespace Il2CppSystem.Xml;

using IntPtr = System.IntPtr;

public class DocumentXPathNodeIterator_AllElemChildren : DocumentXPathNodeIterator_ElemDescendants
{
    [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType
    {
        get
        {
            // Turns the cached native class pointer into a runtime type object, so it depends on
            // the static constructor having already set NativeClassPtr.
            return Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr));
        }
    }

    /// <summary>
    /// This and the three handles below are set once by the static constructor and only read
    /// afterwards, each by the member whose name it carries.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0;

    private static readonly nint NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_AllElemChildren_0;

    private static readonly nint NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;

    private static readonly nint NativeMethodInfoPtr_Match_Protected_Virtual_Boolean_XmlNode_0;

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe DocumentXPathNodeIterator_AllElemChildren(DocumentXPathNavigator nav)
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr))
    {
        IntPtr intPtr = IntPtr.Zero;
        // Native invocation takes its arguments as an array of pointers, so the single navigator
        // argument goes into a one-slot stack buffer.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(nav);
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
        // Converts a native exception reported through intPtr into a managed one; this is the only
        // place intPtr is checked, so without it a failed native constructor would go unnoticed.
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160109, XrefRangeEnd = 160110, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe DocumentXPathNodeIterator_AllElemChildren(DocumentXPathNodeIterator_AllElemChildren other)
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr))
    {
        IntPtr intPtr = IntPtr.Zero;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(other);
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_AllElemChildren_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    [Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 160110, XrefRangeEnd = 160113, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public override unsafe Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = IntPtr.Zero;
        // Clone takes no arguments, so a null argument array is passed.
        void** ptr = null;
        // Resolves the method on the object's actual native class before invoking, so a native
        // override in a subclass runs instead of this class's own Clone.
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref intPtr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // A zero native result maps to null; otherwise the result is wrapped as the base
        // XPathNodeIterator type, not as this derived wrapper.
        return (ptr2 != IntPtr.Zero) ? new Il2CppSystem.Xml.XPath.XPathNodeIterator(ptr2) : null;
    }

    [Il2CppInterop.Common.Attributes.CallerCount(0)]
    public unsafe override bool Match(XmlNode node)
    {
        Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = IntPtr.Zero;
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(node);
        // Uses the same virtual lookup as Clone, so a subclass's native Match is the one that
        // decides.
        IntPtr ptr2 = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Match_Protected_Virtual_Boolean_XmlNode_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // The invoke returns a boxed bool; unboxing yields a pointer to its value, which is read
        // and returned.
        return *(bool*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ptr2);
    }

    static DocumentXPathNodeIterator_AllElemChildren()
    {
        // The class lookup must come first, because each handle lookup below passes
        // NativeClassPtr; class init then runs the native static initialiser before any member is
        // used.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_AllElemChildren");
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr);
        // Each handle is resolved by its metadata token within the class just found.
        NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNavigator_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr, 100665986);
        NativeMethodInfoPtr__ctor_Internal_Void_DocumentXPathNodeIterator_AllElemChildren_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr, 100665987);
        NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr, 100665988);
        NativeMethodInfoPtr_Match_Protected_Virtual_Boolean_XmlNode_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<DocumentXPathNodeIterator_AllElemChildren>.NativeClassPtr, 100665989);
    }

    /// <summary>
    /// Wraps an existing native object without allocating one or running a native constructor; the
    /// allocating constructors chain into this one with the freshly created object's pointer.
    /// </summary>
    public DocumentXPathNodeIterator_AllElemChildren(IntPtr pointer)
        : base(pointer)
    {
    }
}
