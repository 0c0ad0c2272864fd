/*
 * Wrappers of System.Xml.dll's MS.Internal.Xml.XPath query classes, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace MS.Internal.Xml.XPath
{
    /// <summary>
    /// Base wrapper for native query objects; each of its five members resolves the override in the
    /// native object's class on every call, so a Query wrapper over a derived native query still
    /// reaches the derived code.
    /// </summary>
    public class Query : ResetableIterator
    {
        /// <summary>
        /// Method handles found once in the static constructor by name, return type name and
        /// parameter type names.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_Evaluate;
        private static readonly IntPtr NativeMethodInfoPtr_Advance;
        private static readonly IntPtr NativeMethodInfoPtr_SetXsltContext;
        private static readonly IntPtr NativeMethodInfoPtr_get_Properties;
        private static readonly IntPtr NativeMethodInfoPtr_get_StaticType;

        static Query()
        {
            Il2CppClassPointerStore<Query>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "Query");
            NativeMethodInfoPtr_Evaluate = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Query>.NativeClassPtr, false, "Evaluate", "System.Object", "System.Xml.XPath.XPathNodeIterator");
            NativeMethodInfoPtr_Advance = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Query>.NativeClassPtr, false, "Advance", "System.Xml.XPath.XPathNavigator");
            NativeMethodInfoPtr_SetXsltContext = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Query>.NativeClassPtr, false, "SetXsltContext", "System.Void", "System.Xml.Xsl.XsltContext");
            NativeMethodInfoPtr_get_Properties = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Query>.NativeClassPtr, false, "get_Properties", "MS.Internal.Xml.XPath.QueryProps");
            NativeMethodInfoPtr_get_StaticType = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<Query>.NativeClassPtr, false, "get_StaticType", "System.Xml.XPath.XPathResultType");
        }

        public Query(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Passes the iterator pointer as the only argument; a zero result becomes null, any other
        /// result is wrapped with new Il2CppSystem.Object, so the caller always gets the base
        /// wrapper whatever native type came back.
        /// </summary>
        public virtual unsafe Il2CppSystem.Object Evaluate(Il2CppSystem.Xml.XPath.XPathNodeIterator nodeIterator)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[1];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(nodeIterator);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Evaluate), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : new Il2CppSystem.Object(result);
        }

        /// <summary>
        /// A fresh wrapper is built on every call, so two calls that return the same native
        /// navigator give two distinct managed objects; reference equality of the wrappers does not
        /// show native identity.
        /// </summary>
        public virtual unsafe Il2CppSystem.Xml.XPath.XPathNavigator Advance()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Advance), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : new Il2CppSystem.Xml.XPath.XPathNavigator(result);
        }

        /// <summary>
        /// The context pointer is the only argument and the native method returns nothing, so no
        /// result is read.
        /// </summary>
        public virtual unsafe void SetXsltContext(Il2CppSystem.Xml.Xsl.XsltContext context)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var args = stackalloc void*[1];
            args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(context);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_SetXsltContext), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), args, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Unboxes the returned enum and reads it as QueryProps; for example a native value of 5
        /// reads as Position | Cached.
        /// </summary>
        public virtual unsafe QueryProps Properties
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Properties), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(QueryProps*)IL2CPP.il2cpp_object_unbox(result);
            }
        }

        /// <summary>
        /// Read the same way as Properties; because XPathResultType gives String and Navigator the
        /// same value 1, a returned 1 compares equal to either name.
        /// </summary>
        public virtual unsafe Il2CppSystem.Xml.XPath.XPathResultType StaticType
        {
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr exc = default;
                var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_StaticType), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(Il2CppSystem.Xml.XPath.XPathResultType*)IL2CPP.il2cpp_object_unbox(result);
            }
        }
    }

    /// <summary>
    /// BaseAxisQuery, CacheOutputQuery and ContextQuery inherit every Query member unchanged and
    /// only bind their own native class.
    /// </summary>
    public class BaseAxisQuery : Query
    {
        static BaseAxisQuery()
        {
            Il2CppClassPointerStore<BaseAxisQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "BaseAxisQuery");
        }

        public BaseAxisQuery(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class CacheOutputQuery : Query
    {
        static CacheOutputQuery()
        {
            Il2CppClassPointerStore<CacheOutputQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "CacheOutputQuery");
        }

        public CacheOutputQuery(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ContextQuery : Query
    {
        static ContextQuery()
        {
            Il2CppClassPointerStore<ContextQuery>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "ContextQuery");
        }

        public ContextQuery(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Each member is a distinct power of two, so values combine bitwise: Position | Count is 3 and
    /// Reverse | Merge is 24, while None (0) sets no bit.
    /// </summary>
    [Flags]
    public enum QueryProps
    {
        None = 0,
        Position = 1,
        Count = 2,
        Cached = 4,
        Reverse = 8,
        Merge = 16
    }

    public class Operator : Il2CppSystem.Object
    {
        static Operator()
        {
            Il2CppClassPointerStore<Operator>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "Operator");
        }

        public Operator(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// With no explicit numbers, members take their declaration order, from INVALID = 0 through
        /// UNION = 14; inserting or moving a member shifts every value after it.
        /// </summary>
        public enum Op
        {
            INVALID,
            OR,
            AND,
            EQ,
            NE,
            LT,
            LE,
            GT,
            GE,
            PLUS,
            MINUS,
            MUL,
            DIV,
            MOD,
            UNION
        }
    }
}
