/*
 * Wraps a native object that implements the runtime's IHasXmlNode interface so managed code can
 * ask it for its XmlNode. The static constructor resolves the native class and the GetNode method
 * handle once. Each GetNode call then dispatches to the native object's own override and converts
 * the returned pointer into a wrapper.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Security;
using System.Security.Permissions;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Xml
{
    public unsafe class IHasXmlNode : Il2CppObjectBase
    {
        public IHasXmlNode(IntPtr pointer) : base(pointer) { }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IHasXmlNode>.NativeClassPtr));
        
        /// <summary>
        /// Set by the static constructor. It names the abstract interface method, so it is only
        /// passed to the override lookup and never invoked as is.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_GetNode_Public_Abstract_Virtual_New_XmlNode_0;
        
        static IHasXmlNode()
        {
            Il2CppClassPointerStore<IHasXmlNode>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "IHasXmlNode");
            NativeMethodInfoPtr_GetNode_Public_Abstract_Virtual_New_XmlNode_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IHasXmlNode>.NativeClassPtr, 100666721);
        }

        // System.Xml.XmlNode System.Xml.IHasXmlNode::GetNode()
        [CallerCount(0)]
        public virtual unsafe Il2CppSystem.Xml.XmlNode GetNode()
        {
            // The result is discarded; this call serves only as a non-null check on this wrapper
            // before anything is invoked.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg1 = default(IntPtr);
            void** __args = null;
            // il2cpp_object_get_virtual_method maps the abstract slot to the concrete class's
            // implementation. arg1 receives a native exception pointer if the call throws.
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetNode_Public_Abstract_Virtual_New_XmlNode_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref arg1);
            Il2CppException.RaiseExceptionIfNecessary(arg1);
            Il2CppSystem.Xml.XmlNode le;
            // A zero pointer yields null instead of an XmlNode wrapping address zero.
            if (returnValue == IntPtr.Zero)
            {
                le = null;
            }
            else
            {
                le = new Il2CppSystem.Xml.XmlNode(returnValue);
            }
            return le;
        }
    }
}
