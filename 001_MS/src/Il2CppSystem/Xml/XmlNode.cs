/*
 * Wrappers of System.Xml.dll's System.Xml classes, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem.Xml
{
    /// <summary>
    /// Wraps a native XmlNode by pointer: the constructor below adopts an object that already
    /// exists in the IL2CPP runtime and creates no new one.
    /// </summary>
    public class XmlNode : Il2CppSystem.Object
    {
        /// <summary>
        /// C# runs a static constructor once, before the type is first used, so NativeClassPtr is
        /// filled before any wrapper of this class is built or any member reaches the runtime;
        /// every class below follows the same pattern.
        /// </summary>
        static XmlNode()
        {
            Il2CppClassPointerStore<XmlNode>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "XmlNode");
        }

        public XmlNode(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Derives straight from Il2CppObjectBase instead of Il2CppSystem.Object, so this wrapper
    /// carries none of Object's members; its native class is still looked up by name like the
    /// others.
    /// </summary>
    public class IXmlNamespaceResolver : Il2CppObjectBase
    {
        static IXmlNamespaceResolver()
        {
            Il2CppClassPointerStore<IXmlNamespaceResolver>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "IXmlNamespaceResolver");
        }

        public IXmlNamespaceResolver(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class XmlNamespaceManager : Il2CppSystem.Object
    {
        static XmlNamespaceManager()
        {
            Il2CppClassPointerStore<XmlNamespaceManager>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "XmlNamespaceManager");
        }

        public XmlNamespaceManager(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Wraps two writer methods that share one parameter list of three strings and differ only in
    /// the method handle they invoke.
    /// </summary>
    public class XmlTextWriter : Il2CppSystem.Object
    {
        /// <summary>
        /// Both handles are filled once by the static constructor, matching the method name, the
        /// System.Void return type and three System.String parameter types, so an overload with
        /// another parameter list is not picked.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_WriteStartElement;
        private static readonly IntPtr NativeMethodInfoPtr_WriteStartAttribute;

        static XmlTextWriter()
        {
            Il2CppClassPointerStore<XmlTextWriter>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "XmlTextWriter");
            NativeMethodInfoPtr_WriteStartElement = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<XmlTextWriter>.NativeClassPtr, false, "WriteStartElement", "System.Void", "System.String", "System.String", "System.String");
            NativeMethodInfoPtr_WriteStartAttribute = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<XmlTextWriter>.NativeClassPtr, false, "WriteStartAttribute", "System.Void", "System.String", "System.String", "System.String");
        }

        public XmlTextWriter(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Converts each managed string to a native one, packs them in the native parameter order
        /// (prefix, localName, ns), asks il2cpp_object_get_virtual_method for the override in the
        /// native object's own class, and invokes it; a native exception comes back through exc and
        /// is raised as a managed one only after the call returns. All three slots hold strings, so
        /// a swapped slot would pass text to the wrong parameter without any error.
        /// </summary>
        public virtual unsafe void WriteStartElement(string prefix, string localName, string ns)
        {
            // The returned pointer is discarded here; it is fetched again for the invoke below.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Stack memory lasts until this method returns, which covers the synchronous
            // il2cpp_runtime_invoke that reads these slots.
            var args = stackalloc void*[3];
            args[0] = (void*)IL2CPP.ManagedStringToIl2Cpp(prefix);
            args[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(localName);
            args[2] = (void*)IL2CPP.ManagedStringToIl2Cpp(ns);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteStartElement), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Same steps as WriteStartElement, with the attribute method handle in place of the
        /// element one.
        /// </summary>
        public virtual unsafe void WriteStartAttribute(string prefix, string localName, string ns)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[3];
            args[0] = (void*)IL2CPP.ManagedStringToIl2Cpp(prefix);
            args[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(localName);
            args[2] = (void*)IL2CPP.ManagedStringToIl2Cpp(ns);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_WriteStartAttribute), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    /// <summary>
    /// Wraps two read-only properties and a Reset call on the native decoder; each access is a new
    /// native call, so no value is cached on the managed side.
    /// </summary>
    public class IncrementalReadDecoder : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_DecodedCount;
        private static readonly IntPtr NativeMethodInfoPtr_get_IsFull;
        private static readonly IntPtr NativeMethodInfoPtr_Reset;

        static IncrementalReadDecoder()
        {
            Il2CppClassPointerStore<IncrementalReadDecoder>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "IncrementalReadDecoder");
            NativeMethodInfoPtr_get_DecodedCount = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IncrementalReadDecoder>.NativeClassPtr, false, "get_DecodedCount", "System.Int32");
            NativeMethodInfoPtr_get_IsFull = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IncrementalReadDecoder>.NativeClassPtr, false, "get_IsFull", "System.Boolean");
            NativeMethodInfoPtr_Reset = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<IncrementalReadDecoder>.NativeClassPtr, false, "Reset", "System.Void");
        }

        public IncrementalReadDecoder(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// il2cpp_runtime_invoke hands back value-type results boxed, so the getter unboxes the
        /// returned object and reads the int stored in it.
        /// </summary>
        public virtual unsafe int DecodedCount
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_DecodedCount), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(int*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Reads the boxed System.Boolean payload the same way DecodedCount reads its int.
        /// </summary>
        public virtual unsafe bool IsFull
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_IsFull), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(bool*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Native Reset takes no parameters, so null is passed in place of an argument array.
        /// </summary>
        public virtual unsafe void Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Reset), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }
    }

    /// <summary>
    /// Sealed and adds no members; passing the pointer to the base lets it stand wherever an
    /// XPathNavigator wrapper is expected.
    /// </summary>
    public sealed class DocumentXPathNavigator : Il2CppSystem.Xml.XPath.XPathNavigator
    {
        static DocumentXPathNavigator()
        {
            Il2CppClassPointerStore<DocumentXPathNavigator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNavigator");
        }

        public DocumentXPathNavigator(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Each of these iterator wrappers resolves its own native class, so the class pointer store
    /// keeps a separate entry for each wrapper type even though neither adds members.
    /// </summary>
    public class DocumentXPathNodeIterator_ElemChildren : Il2CppSystem.Xml.XPath.XPathNodeIterator
    {
        static DocumentXPathNodeIterator_ElemChildren()
        {
            Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemChildren>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_ElemChildren");
        }

        public DocumentXPathNodeIterator_ElemChildren(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class DocumentXPathNodeIterator_ElemChildren_NoLocalName : Il2CppSystem.Xml.XPath.XPathNodeIterator
    {
        static DocumentXPathNodeIterator_ElemChildren_NoLocalName()
        {
            Il2CppClassPointerStore<DocumentXPathNodeIterator_ElemChildren_NoLocalName>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "DocumentXPathNodeIterator_ElemChildren_NoLocalName");
        }

        public DocumentXPathNodeIterator_ElemChildren_NoLocalName(IntPtr pointer) : base(pointer)
        {
        }
    }
}
