/*
 * Wrappers of System.Xml.dll's System.Xml.XPath classes, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem.Xml.XPath
{
    public class XPathNavigator : Il2CppSystem.Object
    {
        static XPathNavigator()
        {
            Il2CppClassPointerStore<XPathNavigator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.XPath", "XPathNavigator");
        }

        public XPathNavigator(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class XPathNodeList : Il2CppSystem.Object
    {
        static XPathNodeList()
        {
            Il2CppClassPointerStore<XPathNodeList>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.XPath", "XPathNodeList");
        }

        public XPathNodeList(IntPtr pointer) : base(pointer)
        {
        }
    }

    public enum XPathNodeType
    {
        Root,
        Element,
        Attribute,
        Namespace,
        Text,
        SignificantWhitespace,
        Whitespace,
        ProcessingInstruction,
        Comment,
        All
    }

    public enum XPathResultType
    {
        Number = 0,
        String = 1,
        Navigator = 1,
        Boolean = 2,
        NodeSet = 3,
        Any = 5,
        Error = 6
    }
}
