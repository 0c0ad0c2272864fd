/*
 * Wraps a native System.Xml.Xsl object that reports a variable type and evaluates against a
 * context. Both handles are resolved by metadata token on first use of the type. Each call goes
 * through virtual lookup on the object's runtime class, checks the exception pointer afterwards
 * and converts the native result: it unboxes value types and wraps object pointers.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Xml.Xsl
{
    public class IXsltContextVariable : Il2CppObjectBase
    {
        static IXsltContextVariable()
        {
            Il2CppClassPointerStore<IXsltContextVariable>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.Xsl", "IXsltContextVariable");
            IXsltContextVariable.NativeMethodInfoPtr_get_VariableType_Public_Abstract_Virtual_New_XPathResultType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IXsltContextVariable>.NativeClassPtr, 100670804);
            IXsltContextVariable.NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Object_XsltContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IXsltContextVariable>.NativeClassPtr, 100670805);
        }
        
        public IXsltContextVariable(IntPtr pointer) : base(pointer)
        {
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_get_VariableType_Public_Abstract_Virtual_New_XPathResultType_0;
        
        public virtual unsafe Il2CppSystem.Xml.XPath.XPathResultType VariableType
        {
            [CallerCount(0)]
            get
            {
                // Only used as a guard on this wrapper's pointer; the result is not kept.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ret = default;
                void** param = null;
                IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_VariableType_Public_Abstract_Virtual_New_XPathResultType_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ret);
                Il2CppException.RaiseExceptionIfNecessary(ret);
                // The enum result arrives boxed and is read from its unboxed data.
                return *(Il2CppSystem.Xml.XPath.XPathResultType*)IL2CPP.il2cpp_object_unbox(ret2);
            }
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Object_XsltContext_0;
        
        [CallerCount(0)]
        public virtual unsafe Il2CppSystem.Object Evaluate(Il2CppSystem.Xml.Xsl.XsltContext xsltContext)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = default;
            // A single slot holds the context's native pointer; a null context is sent as zero.
            IntPtr* param = stackalloc IntPtr[1];
            *param = IL2CPP.Il2CppObjectBaseToPtr(xsltContext);
            IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Evaluate_Public_Abstract_Virtual_New_Object_XsltContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
            // A zero result maps to null. Otherwise the pointer is wrapped as a generic
            // Il2CppSystem.Object.
            return ret2 == (IntPtr) 0 ? null : new Il2CppSystem.Object(ret2);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IXsltContextVariable>.NativeClassPtr));
            }
        }
    }
}
