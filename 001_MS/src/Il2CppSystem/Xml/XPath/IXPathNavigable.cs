/*
 * Exposes a native object implementing the runtime's IXPathNavigable interface, letting managed
 * code request an XPathNavigator from it. The static constructor looks up the native class and the
 * CreateNavigator method by metadata token and stores both in static state. CreateNavigator then
 * finds the object's concrete override at each call, runs it with no arguments, rethrows any
 * native exception, and wraps the resulting pointer.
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

namespace Il2CppSystem.Xml.XPath
{
    public unsafe class IXPathNavigable : Il2CppObjectBase
    {
        public IXPathNavigable(IntPtr pointer) : base(pointer) { }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IXPathNavigable>.NativeClassPtr));
        
        /// <summary>
        /// This handle refers to the abstract declaration; calls must resolve it against the
        /// object's class before invoking.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_CreateNavigator_Public_Abstract_Virtual_New_XPathNavigator_0;
        
        static IXPathNavigable()
        {
            Il2CppClassPointerStore<IXPathNavigable>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.XPath", "IXPathNavigable");
            NativeMethodInfoPtr_CreateNavigator_Public_Abstract_Virtual_New_XPathNavigator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IXPathNavigable>.NativeClassPtr, 100667170);
        }

        // System.Xml.XPath.XPathNavigator System.Xml.XPath.IXPathNavigable::CreateNavigator()
        [CallerCount(0)]
        public virtual unsafe Il2CppSystem.Xml.XPath.XPathNavigator CreateNavigator()
        {
            // The return value is ignored; this only guards against a wrapper with no native
            // object.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr arg1 = default(IntPtr);
            void** __args = null;
            // No arguments are passed, so __args stays null. arg1 is the out slot for a native
            // exception, checked on the next line.
            IntPtr returnValue = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateNavigator_Public_Abstract_Virtual_New_XPathNavigator_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), __args, ref arg1);
            Il2CppException.RaiseExceptionIfNecessary(arg1);
            Il2CppSystem.Xml.XPath.XPathNavigator le;
            // When the native method returns no navigator, the zero pointer maps to null.
            if (returnValue == IntPtr.Zero)
            {
                le = null;
            }
            else
            {
                le = new Il2CppSystem.Xml.XPath.XPathNavigator(returnValue);
            }
            return le;
        }
    }
}
