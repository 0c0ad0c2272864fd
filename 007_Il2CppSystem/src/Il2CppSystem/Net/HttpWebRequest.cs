/*
 * Wrappers of System.dll's System.Net classes, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.Net
{
    public class HttpWebRequest : Il2CppSystem.Object
    {
        static HttpWebRequest()
        {
            Il2CppClassPointerStore<HttpWebRequest>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Net", "HttpWebRequest");
        }

        public HttpWebRequest(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class WebHeaderCollection : Il2CppSystem.Object
    {
        static WebHeaderCollection()
        {
            Il2CppClassPointerStore<WebHeaderCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Net", "WebHeaderCollection");
        }

        public WebHeaderCollection(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class SimpleAsyncResult : Il2CppSystem.Object
    {
        static SimpleAsyncResult()
        {
            Il2CppClassPointerStore<SimpleAsyncResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Net", "SimpleAsyncResult");
        }

        public SimpleAsyncResult(IntPtr pointer) : base(pointer)
        {
        }
    }

    public enum ReadState
    {
        None,
        Status,
        Headers,
        Content,
        Aborted
    }
}
