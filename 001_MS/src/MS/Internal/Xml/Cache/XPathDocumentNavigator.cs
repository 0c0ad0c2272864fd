/*
 * Wrappers of System.Xml.dll's MS.Internal.Xml.Cache.XPathDocumentNavigator, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MS.Internal.Xml.Cache
{
    public sealed class XPathDocumentNavigator : Il2CppSystem.Xml.XPath.XPathNavigator
    {
        static XPathDocumentNavigator()
        {
            Il2CppClassPointerStore<XPathDocumentNavigator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.Cache", "XPathDocumentNavigator");
        }

        public XPathDocumentNavigator(IntPtr pointer) : base(pointer)
        {
        }
    }
}
