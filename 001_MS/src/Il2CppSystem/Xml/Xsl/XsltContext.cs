/*
 * Wraps the native System.Xml.Xsl context class, which extends the wrapped namespace manager, so
 * variable and function resolution and whitespace queries can be made on a native context object.
 * The static constructor stores the class pointer, runs native static initialisation and resolves
 * method handles by metadata token. Each public member fetches the override for the object's
 * runtime class and invokes it with a stack-allocated argument array. Afterwards it raises any
 * native exception and then either unboxes a bool or wraps the returned object pointer in the
 * matching wrapper type.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Xml.Xsl
{
    public class XsltContext : Il2CppSystem.Xml.XmlNamespaceManager
    {
        static XsltContext()
        {
            Il2CppClassPointerStore<XsltContext>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.Xsl", "XsltContext");
            // Runs before any handle lookup, so the native class is ready before its methods are
            // reached.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<XsltContext>.NativeClassPtr);
            XsltContext.NativeMethodInfoPtr__ctor_Internal_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XsltContext>.NativeClassPtr, 100670806);
            XsltContext.NativeMethodInfoPtr_ResolveVariable_Public_Abstract_Virtual_New_IXsltContextVariable_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XsltContext>.NativeClassPtr, 100670807);
            XsltContext.NativeMethodInfoPtr_ResolveFunction_Public_Abstract_Virtual_New_IXsltContextFunction_String_String_ArrayOf_XPathResultType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XsltContext>.NativeClassPtr, 100670808);
            XsltContext.NativeMethodInfoPtr_get_Whitespace_Public_Abstract_Virtual_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XsltContext>.NativeClassPtr, 100670809);
            XsltContext.NativeMethodInfoPtr_PreserveWhitespace_Public_Abstract_Virtual_New_Boolean_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<XsltContext>.NativeClassPtr, 100670810);
        }
        
        public XsltContext(IntPtr pointer) : base(pointer)
        {
        }
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_ResolveVariable_Public_Abstract_Virtual_New_IXsltContextVariable_String_String_0;
        
        [CallerCount(0)]
        public virtual unsafe Il2CppSystem.Xml.Xsl.IXsltContextVariable ResolveVariable(string prefix, string name)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = default;
            // Managed strings are converted to native strings one by one, in the order prefix then
            // name, which matches the native signature.
            IntPtr* param = stackalloc IntPtr[2];
            *param = IL2CPP.ManagedStringToIl2Cpp(prefix);
            *(param + 1) = IL2CPP.ManagedStringToIl2Cpp(name);
            // Virtual lookup on the runtime class means a derived native context's resolution
            // logic is the one that runs.
            IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ResolveVariable_Public_Abstract_Virtual_New_IXsltContextVariable_String_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
            // A zero result means the native side resolved nothing, and the caller gets null.
            // Otherwise the pointer is wrapped as an IXsltContextVariable.
            return ret2 == (IntPtr) 0 ? null : new Il2CppSystem.Xml.Xsl.IXsltContextVariable(ret2);
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_ResolveFunction_Public_Abstract_Virtual_New_IXsltContextFunction_String_String_ArrayOf_XPathResultType_0;
        
        [CallerCount(0)]
        public virtual unsafe Il2CppSystem.Xml.Xsl.IXsltContextFunction ResolveFunction(string prefix, string name, Il2CppStructArray<Il2CppSystem.Xml.XPath.XPathResultType> ArgTypes)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = default;
            IntPtr* param = stackalloc IntPtr[3];
            *param = IL2CPP.ManagedStringToIl2Cpp(prefix);
            *(param + 1) = IL2CPP.ManagedStringToIl2Cpp(name);
            *(param + 2) = IL2CPP.Il2CppObjectBaseToPtr(ArgTypes);
            IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ResolveFunction_Public_Abstract_Virtual_New_IXsltContextFunction_String_String_ArrayOf_XPathResultType_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
            // Same null mapping as ResolveVariable, but wrapped as an IXsltContextFunction.
            return ret2 == (IntPtr) 0 ? null : new Il2CppSystem.Xml.Xsl.IXsltContextFunction(ret2);
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_get_Whitespace_Public_Abstract_Virtual_New_Boolean_0;
        
        public virtual unsafe bool Whitespace
        {
            [CallerCount(0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ret = default;
                void** param = null;
                IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Whitespace_Public_Abstract_Virtual_New_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ret);
                Il2CppException.RaiseExceptionIfNecessary(ret);
                // The boolean comes back boxed, so it is read from the unboxed data.
                return *(bool*) IL2CPP.il2cpp_object_unbox(ret2);
            }
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_PreserveWhitespace_Public_Abstract_Virtual_New_Boolean_XPathNavigator_0;
        
        [CallerCount(0)]
        public virtual unsafe bool PreserveWhitespace(Il2CppSystem.Xml.XPath.XPathNavigator node)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = default;
            IntPtr* param = stackalloc IntPtr[1];
            *param = IL2CPP.Il2CppObjectBaseToPtr(node);
            // The navigator goes as the only argument. The result is unboxed below only after any
            // native exception has been raised.
            IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_PreserveWhitespace_Public_Abstract_Virtual_New_Boolean_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
            return *(bool*) IL2CPP.il2cpp_object_unbox(ret2);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<XsltContext>.NativeClassPtr));
            }
        }
    }
}
