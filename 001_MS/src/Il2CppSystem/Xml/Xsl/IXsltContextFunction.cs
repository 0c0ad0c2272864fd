/*
 * Wraps a native System.Xml.Xsl object that exposes a result type and a callable Invoke. Method
 * handles are resolved by metadata token when the type is first used. Each call resolves the
 * override for the object's actual native class before invoking it, so the implementing class's
 * code runs. Arguments are passed as an array of native pointers, and exceptions come back through
 * an out pointer that is raised as a managed exception.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Xml.Xsl
{
    public class IXsltContextFunction : Il2CppObjectBase
    {
        static IXsltContextFunction()
        {
            Il2CppClassPointerStore<IXsltContextFunction>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.Xsl", "IXsltContextFunction");
            // Methods are found by metadata token instead of by name and signature.
            IXsltContextFunction.NativeMethodInfoPtr_get_ReturnType_Public_Abstract_Virtual_New_XPathResultType_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IXsltContextFunction>.NativeClassPtr, 100670802);
            IXsltContextFunction.NativeMethodInfoPtr_Invoke_Public_Abstract_Virtual_New_Object_XsltContext_ArrayOf_Object_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IXsltContextFunction>.NativeClassPtr, 100670803);
        }
        
        public IXsltContextFunction(IntPtr pointer) : base(pointer)
        {
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_get_ReturnType_Public_Abstract_Virtual_New_XPathResultType_0;
        
        public virtual unsafe Il2CppSystem.Xml.XPath.XPathResultType ReturnType
        {
            [CallerCount(0)]
            get
            {
                // The return value is discarded, so this call only acts as a guard on this
                // wrapper's pointer before the invocation is set up.
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr ret = default;
                void** param = null;
                // Looks up the virtual method on the object's runtime class, so an override is
                // called rather than the declared slot.
                IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_ReturnType_Public_Abstract_Virtual_New_XPathResultType_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), param, ref ret);
                Il2CppException.RaiseExceptionIfNecessary(ret);
                // The runtime invoke hands back a value-type result boxed, so the enum is read
                // from the unboxed payload.
                return *(Il2CppSystem.Xml.XPath.XPathResultType*)IL2CPP.il2cpp_object_unbox(ret2);
            }
        }
        
        private static readonly IntPtr NativeMethodInfoPtr_Invoke_Public_Abstract_Virtual_New_Object_XsltContext_ArrayOf_Object_XPathNavigator_0;
        
        [CallerCount(0)]
        public virtual unsafe Il2CppSystem.Object Invoke(Il2CppSystem.Xml.Xsl.XsltContext xsltContext, Il2CppReferenceArray<Il2CppSystem.Object> args, Il2CppSystem.Xml.XPath.XPathNavigator docContext)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr ret = default;
            // The three pointers must stay in the native parameter order: context, argument array,
            // then navigator. A null wrapper is passed as a zero pointer.
            IntPtr* param = stackalloc IntPtr[3];
            *param = IL2CPP.Il2CppObjectBaseToPtr(xsltContext);
            *(param + 1) = IL2CPP.Il2CppObjectBaseToPtr(args);
            *(param + 2) = IL2CPP.Il2CppObjectBaseToPtr(docContext);
            IntPtr ret2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Invoke_Public_Abstract_Virtual_New_Object_XsltContext_ArrayOf_Object_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)param, ref ret);
            Il2CppException.RaiseExceptionIfNecessary(ret);
            // A zero native result becomes null. Anything else is wrapped as a plain
            // Il2CppSystem.Object, whatever its native class is.
            return ret2 == (IntPtr) 0 ? null : new Il2CppSystem.Object(ret2);
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get
            {
                return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IXsltContextFunction>.NativeClassPtr));
            }
        }
    }
}
