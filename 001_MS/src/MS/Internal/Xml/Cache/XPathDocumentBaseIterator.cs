/*
 * Proxies a managed wrapper onto a native IL2CPP object of the System.Xml class
 * MS.Internal.Xml.Cache.XPathDocumentBaseIterator. The static constructor resolves the native
 * class, finds its field descriptors by name and finds its method descriptors by metadata token.
 * Every constructor and property then goes through those pointers. Method calls pass their
 * arguments through il2cpp_runtime_invoke and turn any reported native exception into a managed
 * one. The ctxt and pos properties read and write the native fields in place at their runtime
 * offsets, so no iterator state is kept on the managed side.
 */
namespace MS.Internal.Xml.Cache;

using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

public class XPathDocumentBaseIterator : Il2CppSystem.Xml.XPath.XPathNodeIterator
{
    /// <summary>
    /// Allocates a fresh native instance and hands its pointer to the IntPtr constructor through
    /// the this(...) chain. It then runs the native constructor that takes a navigator on that
    /// instance.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 151330, XrefRangeEnd = 151334, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe XPathDocumentBaseIterator(XPathDocumentNavigator ctxt) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr))
    {
        IntPtr intPtr = default(IntPtr);
        // A one-slot argument array in the form il2cpp_runtime_invoke expects, where each slot
        // holds the native pointer of one argument, here the navigator.
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)ctxt);
        // The runtime writes any thrown native exception into intPtr instead of unwinding through
        // managed code.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathDocumentBaseIterator.NativeMethodInfoPtr__ctor_Protected_Void_XPathDocumentNavigator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
        // Turns that exception pointer into a managed throw when it is not zero, so a failing
        // native constructor surfaces to the caller.
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    /// <summary>
    /// Uses the same allocate-then-initialise sequence, but runs the native constructor overload
    /// that takes another iterator of this type.
    /// </summary>
    [CallerCount(8)]
    [CachedScanResults(RefRangeStart = 151338, RefRangeEnd = 151346, XrefRangeStart = 151334, XrefRangeEnd = 151338, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public unsafe XPathDocumentBaseIterator(XPathDocumentBaseIterator iter) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr))
    {
        IntPtr intPtr = default(IntPtr);
        IntPtr* ptr = stackalloc IntPtr[1];
        *ptr = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)iter);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(XPathDocumentBaseIterator.NativeMethodInfoPtr__ctor_Protected_Void_XPathDocumentBaseIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    public unsafe override Il2CppSystem.Xml.XPath.XPathNavigator Current
    {
        [CallerCount(64)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
            IntPtr intPtr = default(IntPtr);
            IntPtr* ptr = null;
            // The getter is looked up on the object's own runtime class with
            // il2cpp_object_get_virtual_method, so an override in a native subclass is the one
            // that runs. The argument array is null because nothing is passed.
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathDocumentBaseIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            Il2CppSystem.Xml.XPath.XPathNavigator xPathNavigator;
            // A zero result maps to null. Any other pointer is wrapped as the base XPathNavigator
            // type, whatever the native object's actual class.
            if (intPtr2 != IntPtr.Zero)
            {
                xPathNavigator = new Il2CppSystem.Xml.XPath.XPathNavigator(intPtr2);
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
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)this), XPathDocumentBaseIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this), (void**)ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Value-type results come back boxed, so the int is read out of the box by unboxing
            // and dereferencing.
            return *(int*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }
    }

    /// <summary>
    /// These descriptors serve only to find each native field's offset at run time. They are set
    /// once in the static constructor.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr_ctxt;

    private static readonly IntPtr NativeFieldInfoPtr_pos;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_XPathDocumentNavigator_0;

    private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_XPathDocumentBaseIterator_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0;

    /// <summary>
    /// Runs before any instance is created, so the class pointer is ready when the constructors
    /// call il2cpp_object_new.
    /// </summary>
    static XPathDocumentBaseIterator()
    {
        Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.Cache", "XPathDocumentBaseIterator");
        // Runs the native class's own static initialisation before any of its members are touched.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr);
        XPathDocumentBaseIterator.NativeFieldInfoPtr_ctxt = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr, "ctxt");
        XPathDocumentBaseIterator.NativeFieldInfoPtr_pos = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr, "pos");
        // Methods are found by metadata token instead of by name, which keeps same-named overloads
        // such as the two constructors apart.
        XPathDocumentBaseIterator.NativeMethodInfoPtr__ctor_Protected_Void_XPathDocumentNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr, 100663845);
        XPathDocumentBaseIterator.NativeMethodInfoPtr__ctor_Protected_Void_XPathDocumentBaseIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr, 100663846);
        XPathDocumentBaseIterator.NativeMethodInfoPtr_get_Current_Public_Virtual_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr, 100663847);
        XPathDocumentBaseIterator.NativeMethodInfoPtr_get_CurrentPosition_Public_Virtual_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr, 100663848);
    }

    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XPathDocumentBaseIterator>.NativeClassPtr));

    public unsafe XPathDocumentNavigator ctxt
    {
        get
        {
            // The field address is the object pointer plus the field offset. The slot holds a
            // native object pointer, and zero means null.
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentBaseIterator.NativeFieldInfoPtr_ctxt));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            XPathDocumentNavigator xPathDocumentNavigator;
            if (intPtr2 != IntPtr.Zero)
            {
                xPathDocumentNavigator = new XPathDocumentNavigator(intPtr2);
            }
            else
            {
                xPathDocumentNavigator = null;
            }
            return xPathDocumentNavigator;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this);
            // Stores through the GC write barrier because the field holds an object reference that
            // the collector has to track.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentBaseIterator.NativeFieldInfoPtr_ctxt)), IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)value));
        }
    }

    public unsafe int pos
    {
        get
        {
            // pos is an int stored inline in the native object, so reading it is a plain
            // dereference at the field offset.
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentBaseIterator.NativeFieldInfoPtr_pos));
            return *(int*)intPtr;
        }
        // No write barrier is needed here, since an int holds no reference for the collector to
        // track.
        set
        {
            *(int*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase)this) + (int)IL2CPP.il2cpp_field_get_offset(XPathDocumentBaseIterator.NativeFieldInfoPtr_pos)) = value;
        }
    }

    // Constructors

    public XPathDocumentBaseIterator(IntPtr pointer) : base(pointer)
    {
    }
}
