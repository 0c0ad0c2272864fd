/*
 * Wraps the native AbsoluteQuery class from System.Xml.dll so managed code can create, evaluate
 * and clone it. The static constructor resolves the native class once, initializes it, and looks
 * up four method pointers by metadata token. Each instance member then passes this object's native
 * pointer and a stack-allocated argument array to il2cpp_runtime_invoke. It turns any native
 * exception into a managed throw and wraps a non-zero result pointer in a managed wrapper.
 * _Module_ only records the class pointer for the assembly's <Module> type.
 */
using System;
using Il2CppSystem.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

/// <summary>
/// Holds nothing but the native class pointer for the assembly's &lt;Module&gt; type and a
/// pointer-wrapping constructor.
/// </summary>
[ObfuscatedName("<Module>")]
public class _Module_ : Il2CppObjectBase
{
    static _Module_()
    {
        // Runs before first use of _Module_, so Il2CppType below always reads a filled class
        // pointer.
        Il2CppClassPointerStore<_Module_>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "", "<Module>");
    }
    public _Module_(IntPtr pointer)
        : base(pointer)
    {
    }
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static global::Il2CppSystem.Type Il2CppType
            => global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<_Module_>.NativeClassPtr));
}
namespace MS.Internal.Xml.XPath
{
    public sealed class AbsoluteQuery : ContextQuery
    {
        /// <summary>
        /// Allocates a fresh native object through the pointer constructor, then runs the native
        /// parameterless constructor on it. The exception slot stays zero unless the native call
        /// fails, and RaiseExceptionIfNecessary rethrows it in managed code.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149216, XrefRangeEnd = 149217, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe AbsoluteQuery()
        : this(IL2CPP.il2cpp_object_new(
                Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        /// <summary>
        /// Same allocate-then-construct sequence, but the native constructor receives the other
        /// instance's pointer as its single argument.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149217, XrefRangeEnd = 149218, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe AbsoluteQuery(AbsoluteQuery other)
        : this(IL2CPP.il2cpp_object_new(
                Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr))
        {
            IntPtr exception = IntPtr.Zero;
            IntPtr* arguments = stackalloc IntPtr[1];
            arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(other);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Private_Void_AbsoluteQuery_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        [CallerCount(0)]
        public override unsafe global::Il2CppSystem.Object Evaluate(XPathNodeIterator context)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            IntPtr* arguments = stackalloc IntPtr[1];
            arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(context);
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer becomes null. Any other result is wrapped as a plain
            // Il2CppSystem.Object, so callers must cast to reach a more specific wrapper.
            return ret == IntPtr.Zero ? null : new global::Il2CppSystem.Object(ret);
        }
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149218, XrefRangeEnd = 149221, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public override unsafe XPathNodeIterator Clone()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exception = IntPtr.Zero;
            var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The result is wrapped as the base XPathNodeIterator type whatever the native
            // object's actual class is.
            return ret == IntPtr.Zero ? null : new XPathNodeIterator(ret);
        }
        static AbsoluteQuery()
        {
            Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "AbsoluteQuery");
            // Initializes the native class before any method lookup or instance creation relies on
            // it.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr);
            // Each method pointer is located by its metadata token within this class. The fields
            // below are assigned only here, so every constructor and method above depends on this
            // constructor having run.
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr, 100663301);
            NativeMethodInfoPtr__ctor_Private_Void_AbsoluteQuery_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr, 100663302);
            NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr, 100663303);
            NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr, 100663304);
        }
        /// <summary>
        /// Wraps an already existing native object without calling any native constructor. Both
        /// public constructors chain here after allocating.
        /// </summary>
        public AbsoluteQuery(IntPtr pointer) : base(pointer)
        {
        }
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static global::Il2CppSystem.Type Il2CppType
                => global::Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<AbsoluteQuery>.NativeClassPtr));
        /// <summary>
        /// Native method handles passed to il2cpp_runtime_invoke, one per wrapped constructor or
        /// method.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Private_Void_AbsoluteQuery_0;
        private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0;
        private static readonly IntPtr NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;
    }
}
