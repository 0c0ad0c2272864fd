/*
 * Part 001 (System.Xml.dll): the host bodies its jobs call, and the jobs run once through the part's
 * public classes. The host reads its documents through .NET's System.Xml: a native navigator or DOM
 * node stands for the managed one the host keeps for it, and a native iterator or query keeps the
 * nodes it gives, in order, and how many it has given. Queries and iterators that the part wraps
 * with no public constructor the host makes by running their native constructors, as the native
 * XPath compiler does.
 */
extern alias SystemXml;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using NumberStyles = System.Globalization.NumberStyles;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using SystemXml::Cpp2IlInjected;
using SystemXml::Il2CppSystem.Xml;
using SystemXml::Il2CppSystem.Xml.XPath;
using SystemXml::Il2CppSystem.Xml.Xsl;
using SystemXml::MS.Internal.Xml.Cache;
using SystemXml::MS.Internal.Xml.XPath;
using static HostBodies;
using Managed = System.Xml.XPath.XPathNavigator;

public static unsafe class XmlJobs
{
    // Tokens of the methods, as the part's wrappers look them up.
    public const int IteratorClone = 100667276, IteratorMoveNext = 100667277, IteratorCurrent = 100667278, IteratorCurrentPosition = 100667279,
        IteratorCount = 100667280, IteratorGetEnumerator = 100667281, IteratorICloneableClone = 100667275;
    /// <summary>
    /// Each token constant here and below is handed to NativeRuntime.SetBody, On, Made or Invoke
    /// together with a class, and picks out one method of that class; the jobs pass the constructor
    /// tokens to Made.
    /// </summary>
    public const int EnumeratorCtor = 100667283, EnumeratorCurrent = 100667284, EnumeratorMoveNext = 100667285, EnumeratorReset = 100667286;
    /// <summary>
    /// ResetableCurrentPosition is registered on XPathNodeIterator's class as well as on
    /// ResetableIterator's, and both registrations use the same position body.
    /// </summary>
    public const int ResetableReset = 100663671, ResetableCurrentPosition = 100663672;
    public const int CompileExpression = 100667193, CreateNavigator = 100667170, GetNode = 100666721;
    public const int ChildrenQueryCtor = 100663384, FollowingQueryCtor = 100663469, ParentQueryCtor = 100663623, SelfQueryCtor = 100663832,
        LogicalExprCtor = 100663523, CmpXsltInvoke = 100663562, NodeSetCtor = 100663565, DescendantIteratorCtor = 100663758, KindChildIteratorCtor = 100663853, ElementDescendantIteratorCtor = 100663857;
    public const int XsltResolveVariable = 100670807, XsltResolveFunction = 100670808, FunctionReturnType = 100670802, FunctionInvoke = 100670803,
        VariableType = 100670804, VariableEvaluate = 100670805;
    public const int DOMTextWriterCtor = 100665411, DOMWriteStartElement = 100665412, DOMWriteStartAttribute = 100665413;
    public const int NodeListEnumeratorCtor = 100666021, NodeListEnumeratorReset = 100666022, NodeListEnumeratorMoveNext = 100666023, NodeListEnumeratorCurrent = 100666024;
    /// <summary>
    /// Base64ConstructMap gets a body in RegisterDom, and the class initialiser set up there also
    /// invokes it directly to fill MapBase64.
    /// </summary>
    public const int Base64DecodedCount = 100663308, Base64IsFull = 100663309, Base64Reset = 100663312, Base64ConstructMap = 100663314, Base64Ctor = 100663316;
    public const int StackCtor = 100663389, StackCtorCollection = 100663390, StackPop = 100663392, StackPeek = 100663393, StackClone = 100663394;

    /// <summary>The characters of Base64, in the order of their values, as the decoder's class holds them.</summary>
    public const string CharsBase64 = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

    /// <summary>The application's XSLT context: its extension functions (result type, fewest and most arguments, body) and variables.</summary>
    public static readonly Dictionary<string, (XPathResultType Type, int MinArgs, int MaxArgs, Func<object[], object> Body)> ContextFunctions = new()
    {
        ["upper"] = (XPathResultType.String, 1, 1, args => Convert.ToString(args[0], System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()),
        ["concat"] = (XPathResultType.String, 2, int.MaxValue, args => string.Concat(args.Select(arg => Convert.ToString(arg, System.Globalization.CultureInfo.InvariantCulture)))),
    };
    /// <summary>
    /// VariableType reads each value's kind: the string gives String, the Boolean gives Boolean,
    /// and anything else (here the double 2.0 of "limit") gives Number. VariableEvaluate boxes the
    /// same value back with ToNative.
    /// </summary>
    public static readonly Dictionary<string, object> ContextVariables = new() { ["greeting"] = "hello", ["limit"] = 2.0, ["strict"] = true };
    /// <summary>The namespaces the application's XSLT context gives its prefixes.</summary>
    public static readonly Dictionary<string, string> ContextNamespaces = new() { ["x"] = "urn:x" };

    /// <summary>A native iterator's or query's walk: the nodes it gives, in order, and how many it has given.</summary>
    private sealed class Walk
    {
        /// <summary>
        /// Over clones each node as the list is built, so moving the navigators the nodes were
        /// selected from leaves the list alone. Copy shares one list between two walks, and no code
        /// here changes a list once it is built.
        /// </summary>
        public List<Managed> Nodes = new List<Managed>();
        /// <summary>
        /// Zero before the first MoveNext. After k successful calls it is k, and the current node
        /// is Nodes[k - 1]. MoveNext stops at Nodes.Count, so a two-node walk stays at 2 after a
        /// failed third call and still reports its second node.
        /// </summary>
        public int Position;
        /// <summary>The node it stands on before its first MoveNext, if any.</summary>
        public Managed Start;
    }

    /// <summary>
    /// How a query was made: the query it reads, its axis, the name, prefix and node type its step keeps, and the namespace
    /// an XSLT context gave the prefix (none: any namespace).
    /// </summary>
    private sealed record Step(IntPtr Input, Func<Managed, IEnumerable<Managed>> Axis, string Name, string Prefix, XPathNodeType Type, string Uri = null);

    /// <summary>
    /// Keyed by native object pointer. Nav stores a private clone here, so moving the managed
    /// navigator behind one native navigator never moves another.
    /// </summary>
    private static readonly ConcurrentDictionary<IntPtr, Managed> Navigators = new();
    /// <summary>
    /// Filled only by Node. Name, isElement and the debugger proxy look here when a pointer is not
    /// a navigator.
    /// </summary>
    private static readonly ConcurrentDictionary<IntPtr, System.Xml.XmlNode> DomNodes = new();
    /// <summary>
    /// Holds an entry for each native iterator or query constructed here. A query's entry is
    /// replaced whole on each Evaluate, and Copy gives a copy its own entry.
    /// </summary>
    private static readonly ConcurrentDictionary<IntPtr, Walk> Walks = new();
    /// <summary>
    /// Only queries built by StepCtor have an entry, and SetXsltContext rewrites an entry's Uri.
    /// Select treats any query without one, such as a ContextQuery made by NewNative, as giving the
    /// context node itself.
    /// </summary>
    private static readonly ConcurrentDictionary<IntPtr, Step> Steps = new();
    /// <summary>What else a native object stands for: a document, a compiled expression, a writer, a function's or variable's name, a list's items, an XSLT context's state.</summary>
    private static readonly ConcurrentDictionary<IntPtr, object> Held = new();
    /// <summary>
    /// Keyed by native class and written only in RegisterQueries. StepCtor looks up its own
    /// object's class here, so a step query whose class has no entry raises KeyNotFoundException
    /// from its constructor body.
    /// </summary>
    private static readonly Dictionary<IntPtr, Func<Managed, IEnumerable<Managed>>> Axes = new();

    /// <summary>
    /// The class is looked up again on each use. Each XPathException a body raises is a new object
    /// of it made with il2cpp_object_new.
    /// </summary>
    private static IntPtr XPathException => IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.XPath", "XPathException");

    /// <summary>
    /// Registration only records bodies and initialisers. The one native call it makes is in
    /// RegisterIterators, where XPathEmptyIterator.Instance is filled through a constructor body
    /// registered just before it.
    /// </summary>
    public static void Register()
    {
        HostBodies.Register();
        RegisterNavigation();
        RegisterIterators();
        RegisterQueries();
        RegisterXslt();
        RegisterDom();
    }

    // ---- navigators, documents, nodes ----

    /// <summary>A new native navigator at the node: a DocumentXPathNavigator over a DOM, an XPathDocumentNavigator over an XPathDocument.</summary>
    private static IntPtr Nav(Managed at)
    {
        // A null managed navigator becomes a null native pointer, which is how CurrentBody reports
        // that there is no current node.
        if (at == null) return IntPtr.Zero;
        // DOM navigators implement IHasXmlNode, so this test gives a DOM navigator the
        // DocumentXPathNavigator class and any other navigator the XPathDocumentNavigator class.
        var made = IL2CPP.il2cpp_object_new(at is System.Xml.IHasXmlNode ? Class<DocumentXPathNavigator>() : Class<XPathDocumentNavigator>());
        // Storing a clone means the native navigator keeps the position it had when made, however
        // the caller's navigator moves afterwards.
        Navigators[made] = at.Clone();
        return made;
    }

    private static IntPtr Node(System.Xml.XmlNode node)
    {
        if (node == null) return IntPtr.Zero;
        // Each call makes a fresh native object, so the same managed node handed out twice gets
        // two different pointers, each mapped to it.
        var made = IL2CPP.il2cpp_object_new(Class<XmlNode>());
        DomNodes[made] = node;
        return made;
    }

    /// <summary>A native document of the XML text, a DOM (System.Xml.XmlDocument) or a read-only XPathDocument, as the host hands it out.</summary>
    public static IXPathNavigable Document(string xml, bool dom)
    {
        object document;
        // The DOM case parses the text with XmlDocument.LoadXml. The other case reads it into a
        // read-only XPathDocument. Text that isn't well formed throws System.Xml's XmlException,
        // which is not caught here.
        if (dom)
        {
            var loaded = new System.Xml.XmlDocument();
            loaded.LoadXml(xml);
            document = loaded;
        }
        else
            document = new System.Xml.XPath.XPathDocument(new StringReader(xml));
        // The native object only carries the class. No field of it is written here, and the
        // CreateNavigator body finds the managed document through Held.
        var made = IL2CPP.il2cpp_object_new(dom ? IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "XmlDocument") : IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml.XPath", "XPathDocument"));
        Held[made] = document;
        // Wrapping the pointer as IXPathNavigable lets jobs call CreateNavigator through the
        // part's interface, which runs the body registered in RegisterNavigation.
        return new IXPathNavigable(made);
    }

    /// <summary>A navigator on the document element of the XML text, made through the part's IXPathNavigable, seen as T.</summary>
    public static T DocumentElement<T>(string xml, bool dom) where T : XPathNavigator
    {
        // The CreateNavigator body gives a native navigator on a clone of the document's root
        // navigator.
        var root = Document(xml, dom).CreateNavigator();
        // Moves the managed navigator stored for that pointer to the root's first child. Each job
        // text starts with its element, so that child is the document element; later lookups by
        // the same pointer see the move.
        Navigators[root.Pointer].MoveToFirstChild();
        // Il2CppObjectPool gives a wrapper of type T for the same pointer, so a job can ask for
        // DocumentXPathNavigator over a DOM or XPathDocumentNavigator over an XPathDocument.
        return Il2CppObjectPool.Get<T>(root.Pointer);
    }

    /// <summary>The name of the node a native navigator, DOM node or boxed value stands for.</summary>
    public static string Name(Il2CppObjectBase native)
    {
        if (native == null) return "null";
        // A root node's Name is empty, so it prints as "/" instead.
        if (Navigators.TryGetValue(native.Pointer, out var nav)) return nav.NodeType == System.Xml.XPath.XPathNodeType.Root ? "/" : nav.Name;
        // A pointer that is neither a native navigator nor a native DOM node throws
        // KeyNotFoundException here.
        return DomNodes[native.Pointer].Name;
    }

    /// <summary>The names of the nodes the iterator gives, walked through the part's MoveNext and Current.</summary>
    public static string Names(XPathNodeIterator iterator)
    {
        // Walking through the wrapper leaves the iterator at its end. A second call on the same
        // iterator prints "none" unless Reset runs in between, as the singleton and selection jobs
        // do.
        var names = new List<string>();
        while (iterator.MoveNext()) names.Add(Name(iterator.Current));
        return names.Count == 0 ? "none" : string.Join(", ", names);
    }

    /// <summary>
    /// A native object of T made by running its native constructor with these arguments, as the host's own code makes it;
    /// a value type's constructor runs on its unboxed value.
    /// </summary>
    public static T Made<T>(int ctor, params object[] args) where T : Il2CppObjectBase
    {
        // Allocated without a constructor; the body registered for the ctor token does the
        // construction below.
        var made = IL2CPP.il2cpp_object_new(Class<T>());
        // One slot per argument, as native invocation reads them: an object or string is passed as
        // its own pointer, and a value-typed argument as a pointer to its value.
        var slots = stackalloc void*[args.Length];
        // Each value argument is widened to 8 bytes in its own slot. Its body reads it back as its
        // own type through that pointer, with ValueArg or a cast, as Operator.Op, XPathNodeType
        // and bool arguments are.
        var values = stackalloc long[args.Length];
        for (var k = 0; k < args.Length; k++)
        {
            // A wrapped native object goes in as its pointer, and a managed string is first
            // converted to a new native string.
            if (args[k] is Il2CppObjectBase native) slots[k] = (void*)native.Pointer;
            else if (args[k] is string text) slots[k] = (void*)IL2CPP.ManagedStringToIl2Cpp(text);
            else if (args[k] != null)
            {
                // Convert.ToInt64 accepts enums and Booleans as well as numbers, so
                // Operator.Op.PLUS, XPathNodeType.Element and true all become Int64 values.
                values[k] = Convert.ToInt64(args[k]);
                slots[k] = &values[k];
            }
        }
        // A struct wrapper's constructor runs on the value inside the box, so it receives the
        // unboxed pointer. LogicalExpr.NodeSet is made this way, which is why its bodies reach
        // their fields through ValueSlot.
        Invoke(Class<T>(), ctor, typeof(Il2CppSystem.ValueType).IsAssignableFrom(typeof(T)) ? IL2CPP.il2cpp_object_unbox(made) : made, slots);
        return Il2CppObjectPool.Get<T>(made);
    }

    /// <summary>
    /// Bodies return object pointers, so each Boolean result goes back boxed.
    /// </summary>
    private static IntPtr BoxBool(bool value) => Box(Class<bool>(), value);

    /// <summary>A new native array of the element class holding these objects.</summary>
    private static IntPtr NativeArray(IntPtr elementClass, IEnumerable<IntPtr> items)
    {
        // Materialises the items once, so the same length serves both the allocation and the copy.
        IntPtr[] all = [.. items];
        var array = IL2CPP.il2cpp_array_new(elementClass, (ulong)all.Length);
        // The element pointers are copied into the array's data, which starts ArrayDataOffset
        // bytes past the array's address.
        all.CopyTo(new Span<IntPtr>((void*)(array + NativeRuntime.ArrayDataOffset), all.Length));
        return array;
    }

    /// <summary>Invokes an entry of LogicalExpr's comparison tables, as native code does, on the operator and two values.</summary>
    public static bool Compared(LogicalExpr.cmpXslt entry, Operator.Op op, IntPtr first, IntPtr second)
    {
        // The delegate's Invoke takes the operator by pointer and both values as object pointers,
        // in the order of the (Op, object, object) methods the table entries wrap.
        var args = stackalloc void*[] { &op, (void*)first, (void*)second };
        // The result comes back as a boxed bool, which is unboxed and read here.
        return *(bool*)IL2CPP.il2cpp_object_unbox(Invoke(Class<LogicalExpr.cmpXslt>(), CmpXsltInvoke, entry.Pointer, args));
    }

    /// <summary>A field of a value whose method runs on it unboxed: the field's offset counts from the start of its box.</summary>
    private static IntPtr* ValueSlot(IntPtr value, IntPtr klass, string field) => Slot(value - NativeRuntime.HeaderSize, klass, field);

    /// <summary>The native exception of the class that .NET's refusal has, raised by a body instead of letting it out.</summary>
    private static IntPtr Refused(Exception e) => IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", e.GetType().Namespace, e.GetType().Name));

    /// <summary>
    /// Lets one body serve several tokens of a class, such as XPathNodeIterator's Clone and its
    /// ICloneable.Clone.
    /// </summary>
    private static void On(IntPtr klass, MethodBody body, params int[] tokens)
    {
        foreach (var token in tokens) NativeRuntime.SetBody(klass, token, body);
    }

    private static void RegisterNavigation()
    {
        // Finds the managed document held for the native one and hands out a native navigator on a
        // clone of its root navigator, as Nav does for any node.
        NativeRuntime.SetBody(Class<IXPathNavigable>(), CreateNavigator, (IntPtr instance, void** args, ref IntPtr exception)
            => Nav(((System.Xml.XPath.IXPathNavigable)Held[instance]).CreateNavigator()));
        // Only a navigator over a DOM has an XmlNode under it.
        NativeRuntime.SetBody(Class<IHasXmlNode>(), GetNode, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // For the catalog DOM's navigator on <book>, this gives a new native XmlNode mapped to
            // that XmlElement.
            if (Navigators[instance] is System.Xml.IHasXmlNode dom) return Node(dom.GetNode());
            // The XPathDocument navigator the IHasXmlNode job builds reaches this branch.
            exception = NativeException("InvalidCastException");
            return IntPtr.Zero;
        });
        // An expression is compiled by the host's XPath, its prefixes read through the resolver when given one; an expression
        // it can't read, or a prefix the resolver lacks, raises an XPathException, as SetContext does.
        MethodBody Compile(bool resolved) => (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            try
            {
                // The expression text is args[0]. For the resolved overload, args[1] is a native
                // resolver, which Resolver maps to a context's namespaces or to those in scope at
                // a navigator's node. "x:a" compiled at <r> thus binds x to urn:x.
                var compiled = System.Xml.XPath.XPathExpression.Compile(StringArg((IntPtr)args, 0), resolved ? Resolver((IntPtr)args[1]) : null);
                // The compiled .NET expression is kept under a native CompiledXpathExpr.
                // ReturnType, SelectedNames and SetContext read it back through Held.
                var made = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "CompiledXpathExpr"));
                Held[made] = compiled;
                return made;
            }
            catch (System.Xml.XPath.XPathException)
            {
                // Only .NET's XPathException is turned into the native one here; any other
                // exception from compiling is not caught.
                exception = IL2CPP.il2cpp_object_new(XPathException);
                return IntPtr.Zero;
            }
        };
        var expression = Class<XPathExpression>();
        NativeRuntime.SetBody(expression, CompileExpression, Compile(false));
        // This token is the overload taking a resolver. Both overloads share Compile and differ
        // only in whether args[1] is read.
        NativeRuntime.SetBody(expression, 100667194, Compile(true));
        // The base constructor leaves an expression holding nothing compiled, which takes no context.
        NativeRuntime.SetBody(expression, 100667190, (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero);
        // Both tokens get the same SetContext body: an expression holding a compiled .NET one
        // rebinds its prefixes through the resolver, and one holding nothing raises
        // NotSupportedException.
        On(expression, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            try
            {
                // After SetContext with the navigator of <s xmlns:x='urn:y'/>, "x:a" no longer
                // selects <x:a> but the y:a element, as the jobs print.
                if (Held.GetValueOrDefault(instance) is System.Xml.XPath.XPathExpression compiled)
                    compiled.SetContext(Resolver((IntPtr)args[0]));
                else
                    exception = NativeException("NotSupportedException");
            }
            catch (System.Xml.XPath.XPathException)
            {
                // Raised when the new resolver lacks a prefix the expression uses.
                exception = IL2CPP.il2cpp_object_new(XPathException);
            }
            return IntPtr.Zero;
        }, 100667191, 100667192);
    }

    /// <summary>The namespaces a native resolver stands for: an XsltContext's, or those in scope at a navigator's node.</summary>
    private static System.Xml.IXmlNamespaceResolver Resolver(IntPtr native)
        => native == IntPtr.Zero ? null : Held.TryGetValue(native, out var held) ? (System.Xml.IXmlNamespaceResolver)held : Navigators[native];

    /// <summary>The names of the nodes the host's XPath selects with the compiled expression from the navigator's node.</summary>
    public static string SelectedNames(XPathExpression expression, XPathNavigator at)
    {
        // The managed navigator behind `at` runs the .NET expression held for `expression`, so the
        // expression must have come from Compile here. Selected clones each node, and an empty
        // result prints "none".
        var names = Selected(Navigators[at.Pointer].Select((System.Xml.XPath.XPathExpression)Held[expression.Pointer])).Select(node => node.Name).ToList();
        return names.Count == 0 ? "none" : string.Join(", ", names);
    }

    /// <summary>What the host compiled an expression to give: NodeSet, Number, String or Boolean.</summary>
    public static string ReturnType(XPathExpression expression) => ((System.Xml.XPath.XPathExpression)Held[expression.Pointer]).ReturnType.ToString();

    // ---- iterators ----

    private static IntPtr Copy(IntPtr from, IntPtr to)
    {
        // The new walk shares the source's node list but has its own Position and Start, so moving
        // either one never moves the other.
        var walk = Walks[from];
        Walks[to] = new Walk { Nodes = walk.Nodes, Position = walk.Position, Start = walk.Start };
        // Iterators have no Step; a query's copy carries the same Step, so its next Evaluate
        // selects the same nodes.
        if (Steps.TryGetValue(from, out var step)) Steps[to] = step;
        return to;
    }

    /// <summary>
    /// ToList reads a lazy selection completely, cloning each node, at the moment the walk is made
    /// rather than when it is walked.
    /// </summary>
    private static Walk Over(IEnumerable<Managed> nodes) => new Walk { Nodes = nodes.Select(node => node.Clone()).ToList() };

    /// <summary>
    /// The .NET iterator moves one Current navigator from node to node, so each node is cloned as
    /// it is yielded; otherwise every list entry would end on the last node.
    /// </summary>
    private static IEnumerable<Managed> Selected(System.Xml.XPath.XPathNodeIterator nodes)
    {
        while (nodes.MoveNext()) yield return nodes.Current.Clone();
    }

    /// <summary>
    /// With self true, `at` comes first. XPathNodeType.All lets text and every other kind through,
    /// so callers filter by type.
    /// </summary>
    private static IEnumerable<Managed> Descendants(Managed at, bool self) => Selected(at.SelectDescendants(System.Xml.XPath.XPathNodeType.All, self));

    private static IEnumerable<Managed> Children(Managed at) => Selected(at.SelectChildren(System.Xml.XPath.XPathNodeType.All));

    /// <summary>
    /// Only element nodes that pass `match` are kept. With self, `at` is a candidate too but must
    /// still be an element.
    /// </summary>
    private static IEnumerable<Managed> Elements(Managed at, bool self, Func<Managed, bool> match)
        => Descendants(at, self).Where(node => node.NodeType == System.Xml.XPath.XPathNodeType.Element && match(node));

    /// <summary>
    /// At Position == Count it returns false without moving, so this never takes Position past
    /// Count.
    /// </summary>
    private static bool MoveNext(IntPtr iterator)
    {
        var walk = Walks[iterator];
        if (walk.Position >= walk.Nodes.Count) return false;
        walk.Position++;
        return true;
    }

    private static Managed CurrentOf(IntPtr iterator)
    {
        var walk = Walks[iterator];
        // Position 0 gives Start, which is null for an iterator not made on a navigator. For nodes
        // [book1, book2] at Position 2 it gives book2.
        return walk.Position == 0 ? walk.Start : walk.Position > walk.Nodes.Count ? null : walk.Nodes[walk.Position - 1];
    }

    /// <summary>
    /// The clone is allocated with the source's native class, so class-keyed checks (the array test
    /// in GetEnumeratorBody, Axes, props) still see the same class; Copy then gives it the walk and
    /// any step.
    /// </summary>
    private static IntPtr Clone(IntPtr iterator) => Copy(iterator, IL2CPP.il2cpp_object_new(NativeRuntime.GetObjectClass(iterator)));

    private static readonly MethodBody MoveNextBody = (IntPtr instance, void** args, ref IntPtr exception) => BoxBool(MoveNext(instance));
    /// <summary>
    /// Each call hands out a new native navigator on a clone of the current node, so the caller's
    /// navigator can move freely.
    /// </summary>
    private static readonly MethodBody CurrentBody = (IntPtr instance, void** args, ref IntPtr exception) => Nav(CurrentOf(instance));
    private static readonly MethodBody PositionBody = (IntPtr instance, void** args, ref IntPtr exception) => BoxInt(Walks[instance].Position);
    /// <summary>
    /// Count is the walk's full length, whatever the position: a two-book iterator one book in
    /// still counts 2.
    /// </summary>
    private static readonly MethodBody CountBody = (IntPtr instance, void** args, ref IntPtr exception) => BoxInt(Walks[instance].Nodes.Count);
    private static readonly MethodBody CloneBody = (IntPtr instance, void** args, ref IntPtr exception) => Clone(instance);
    /// <summary>
    /// For copy constructors: args[0] is the source object, and the new instance gets its walk and
    /// step.
    /// </summary>
    private static readonly MethodBody CopyBody = (IntPtr instance, void** args, ref IntPtr exception) => Copy((IntPtr)args[0], instance);
    /// <summary>
    /// Resetting keeps the list and Start, so the next walk gives the same nodes again from the
    /// first.
    /// </summary>
    private static readonly MethodBody ResetBody = (IntPtr instance, void** args, ref IntPtr exception) =>
    {
        Walks[instance].Position = 0;
        return IntPtr.Zero;
    };
    /// <summary>An iterator's enumerator goes on from where the iterator stands; an array iterator's walks its whole list.</summary>
    private static readonly MethodBody GetEnumeratorBody = (IntPtr instance, void** args, ref IntPtr exception) =>
    {
        // An array iterator is cloned and put back to Position 0, so even one walked to its end
        // enumerates all its nodes. Any other iterator is handed on at the position it stands at.
        if (NativeRuntime.GetObjectClass(instance) == Class<XPathArrayIterator>())
            Walks[instance = Clone(instance)].Position = 0;
        // The enumerator's constructor body clones the iterator again, so later moves of this
        // iterator don't change what the enumerator gives.
        return Made<XPathNodeIterator.Enumerator>(EnumeratorCtor, new XPathNodeIterator(instance)).Pointer;
    };

    /// <summary>
    /// A constructor body that starts the object's walk over the nodes its arguments select; an iterator made on its
    /// navigator (the first argument) may stand on it from the start.
    /// </summary>
    private static void Ctor(IntPtr klass, int token, Func<IntPtr, IEnumerable<Managed>> select, bool onNavigator = false)
        => NativeRuntime.SetBody(klass, token, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // `select` gets the argument slots as one pointer and picks its arguments from them by
            // index. Over reads the whole selection now.
            Walks[instance] = Over(select((IntPtr)args));
            // Start is a clone of the navigator in args[0], so Current before any MoveNext reports
            // the node the iterator was made on.
            if (onNavigator) Walks[instance].Start = NavArg((IntPtr)args, 0).Clone();
            return IntPtr.Zero;
        });

    /// <summary>
    /// Returns the managed navigator itself, not a clone, so any caller that moves it clones first,
    /// as Ctor and PreserveWhitespace do.
    /// </summary>
    private static Managed NavArg(IntPtr args, int k) => Navigators[((IntPtr*)args)[k]];

    private static string StringArg(IntPtr args, int k) => IL2CPP.Il2CppStringToManaged(((IntPtr*)args)[k]);

    /// <summary>
    /// A value argument's slot holds a pointer to its value, which is read back as T; Made stores
    /// such values as Int64.
    /// </summary>
    private static T ValueArg<T>(IntPtr args, int k) where T : unmanaged => *(T*)((IntPtr*)args)[k];

    private static void RegisterIterators()
    {
        // The shared bodies serve every class whose walk lives in Walks; each class is registered
        // under its own tokens for them.
        On(Class<XPathNodeIterator>(), MoveNextBody, IteratorMoveNext);
        On(Class<XPathNodeIterator>(), CurrentBody, IteratorCurrent);
        // The same position body answers both XPathNodeIterator's CurrentPosition and
        // ResetableIterator's.
        On(Class<XPathNodeIterator>(), PositionBody, IteratorCurrentPosition, ResetableCurrentPosition);
        On(Class<XPathNodeIterator>(), CountBody, IteratorCount);
        On(Class<XPathNodeIterator>(), CloneBody, IteratorClone, IteratorICloneableClone);
        On(Class<XPathNodeIterator>(), GetEnumeratorBody, IteratorGetEnumerator);
        On(Class<ResetableIterator>(), ResetBody, ResetableReset);
        On(Class<ResetableIterator>(), PositionBody, ResetableCurrentPosition);
        // The base iterators, made on their own, give no nodes; a copy goes on from where its original stands, and
        // ResetCount starts the count of nodes given over.
        Ctor(Class<XPathNodeIterator>(), 100667282, args => []);
        Ctor(Class<ResetableIterator>(), 100663668, args => []);
        // The ResetableIterator copy constructor: the new iterator goes on from the source's
        // position.
        On(Class<ResetableIterator>(), CopyBody, 100663669);
        // ResetCount sets Position to 0, so a walk after it gives every node again; the book array
        // copied one book in gives "book, book" afterwards.
        On(Class<ResetableIterator>(), ResetBody, 100663670);

        // The enumerator walks a clone of the iterator it was made on, started by its first MoveNext.
        var enumerator = Class<XPathNodeIterator.Enumerator>();
        NativeRuntime.SetBody(enumerator, EnumeratorCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, enumerator, "original") = Clone((IntPtr)args[0]);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(enumerator, EnumeratorMoveNext, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // iterationStarted and current are fields of the native object; Slot gives pointers
            // into it, so the writes below change the object itself.
            var started = (bool*)Slot(instance, enumerator, "iterationStarted");
            var current = Slot(instance, enumerator, "current");
            // The first MoveNext after construction or Reset clones the "original" field afresh,
            // so Reset starts over from the state saved at construction.
            if (!*started)
            {
                *current = Clone(*Slot(instance, enumerator, "original"));
                *started = true;
            }
            // A zero current means the enumerator has already run off the end; it keeps returning
            // false until Reset.
            if (*current == IntPtr.Zero || !MoveNext(*current))
            {
                *current = IntPtr.Zero;
                return BoxBool(false);
            }
            return BoxBool(true);
        });
        NativeRuntime.SetBody(enumerator, EnumeratorCurrent, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var current = *Slot(instance, enumerator, "current");
            // The array job prints this InvalidOperationException for Current read before its
            // first MoveNext.
            if (!*(bool*)Slot(instance, enumerator, "iterationStarted") || current == IntPtr.Zero)
            {
                exception = NativeException("InvalidOperationException");
                return IntPtr.Zero;
            }
            return Nav(CurrentOf(current));
        });
        // Reset leaves current as it is; the next MoveNext replaces it with a new clone.
        NativeRuntime.SetBody(enumerator, EnumeratorReset, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *(bool*)Slot(instance, enumerator, "iterationStarted") = false;
            return IntPtr.Zero;
        });

        // MS.Internal.Xml.XPath's iterators over a navigator.
        On(Class<XPathAxisIterator>(), CurrentBody, 100663750);
        On(Class<XPathAxisIterator>(), PositionBody, 100663751);
        On(Class<XPathAxisIterator>(), CopyBody, 100663749);
        // Its walk holds only the nodes its axis selects, so it matches while it stands on one of them.
        On(Class<XPathAxisIterator>(), (IntPtr instance, void** args, ref IntPtr exception) => BoxBool(CurrentOf(instance) != null), 100663752);
        // The constructor (navigator, name, namespace) keeps element children whose local name and
        // namespace URI both equal the arguments exactly, so "" matches only no namespace. "book"
        // under <catalog> gives two nodes, and "pen" none.
        Ctor(Class<XPathChildIterator>(), 100663754, args => Children(NavArg(args, 0)).Where(node
            => node.NodeType == System.Xml.XPath.XPathNodeType.Element && node.LocalName == StringArg(args, 1) && node.NamespaceURI == StringArg(args, 2)));
        On(Class<XPathChildIterator>(), CopyBody, 100663755);
        On(Class<XPathChildIterator>(), CloneBody, 100663756);
        On(Class<XPathChildIterator>(), MoveNextBody, 100663757);
        // The constructor is (navigator, type, matchSelf); the node types are compared as ints.
        // Elements of <catalog> with self are catalog, book, title, book, title, note, and its
        // text nodes are the three holding Dune, Emma and Emma.
        Ctor(Class<XPathDescendantIterator>(), DescendantIteratorCtor, args => Descendants(NavArg(args, 0), ValueArg<bool>(args, 2))
            .Where(node => ValueArg<XPathNodeType>(args, 1) == XPathNodeType.All || (int)node.NodeType == (int)ValueArg<XPathNodeType>(args, 1)));
        On(Class<XPathDescendantIterator>(), CopyBody, 100663760);
        On(Class<XPathDescendantIterator>(), CloneBody, 100663761);
        On(Class<XPathDescendantIterator>(), MoveNextBody, 100663762);
        // The list is the navigator alone, with Start on it too. Current reports that node before
        // and after MoveNext, and a second MoveNext returns false.
        Ctor(Class<XPathSingletonIterator>(), 100663836, args => [NavArg(args, 0)], onNavigator: true);
        On(Class<XPathSingletonIterator>(), CopyBody, 100663838);
        On(Class<XPathSingletonIterator>(), CloneBody, 100663839);
        On(Class<XPathSingletonIterator>(), CurrentBody, 100663840);
        On(Class<XPathSingletonIterator>(), PositionBody, 100663841);
        On(Class<XPathSingletonIterator>(), CountBody, 100663842);
        On(Class<XPathSingletonIterator>(), MoveNextBody, 100663843);
        On(Class<XPathSingletonIterator>(), ResetBody, 100663844);
        Ctor(Class<XPathEmptyIterator>(), 100663763, args => []);
        On(Class<XPathEmptyIterator>(), CloneBody, 100663764);
        On(Class<XPathEmptyIterator>(), CurrentBody, 100663765);
        On(Class<XPathEmptyIterator>(), PositionBody, 100663766);
        On(Class<XPathEmptyIterator>(), CountBody, 100663767);
        On(Class<XPathEmptyIterator>(), MoveNextBody, 100663768);
        On(Class<XPathEmptyIterator>(), ResetBody, 100663769);
        // Instance is filled, if unset, by an object made through the constructor body registered
        // just above, so this line must follow that registration; its MoveNext gives false and
        // Count 0.
        if (XPathEmptyIterator.Instance == null) XPathEmptyIterator.Instance = new XPathEmptyIterator();
        // The selection iterator walks what its query selects from its navigator.
        var selection = Class<XPathSelectionIterator>();
        // The constructor is (navigator, query). It writes both pointers into the native object's
        // fields and walks what Select gives from the navigator's node.
        NativeRuntime.SetBody(selection, 100663824, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, selection, "nav") = (IntPtr)args[0];
            *Slot(instance, selection, "query") = (IntPtr)args[1];
            // Select evaluates from the query's steps, not from its walk, so a query that has
            // already been advanced still gives all its nodes here.
            Walks[instance] = Over(Select((IntPtr)args[1], Navigators[(IntPtr)args[0]]));
            return IntPtr.Zero;
        });
        On(selection, CopyBody, 100663825);
        On(selection, ResetBody, 100663826);
        On(selection, MoveNextBody, 100663827);
        On(selection, CountBody, 100663828);
        On(selection, CurrentBody, 100663829);
        On(selection, PositionBody, 100663830);
        On(selection, CloneBody, 100663831);
        // The array iterator keeps what is left of the iterator it is made on, which it walks to its end.
        NativeRuntime.SetBody(Class<XPathArrayIterator>(), 100663738, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // The source is any object with a walk. Only the nodes it has not yet given are taken:
            // a book iterator at Position 1 of 2 yields an array of one book.
            var from = Walks[(IntPtr)args[0]];
            Walks[instance] = Over(from.Nodes.Skip(from.Position));
            // Moves the source to its end, so its next MoveNext returns false.
            from.Position = from.Nodes.Count;
            return IntPtr.Zero;
        });
        On(Class<XPathArrayIterator>(), CopyBody, 100663737);
        On(Class<XPathArrayIterator>(), CloneBody, 100663739);
        On(Class<XPathArrayIterator>(), CurrentBody, 100663740);
        On(Class<XPathArrayIterator>(), PositionBody, 100663741);
        On(Class<XPathArrayIterator>(), CountBody, 100663742);
        On(Class<XPathArrayIterator>(), MoveNextBody, 100663743);
        On(Class<XPathArrayIterator>(), ResetBody, 100663744);
        On(Class<XPathArrayIterator>(), GetEnumeratorBody, 100663745);

        // The DOM's element iterators: the elements under the navigator's node, and the node itself for the _AndSelf ones; they
        // match element nodes, and refuse no node with a NullReferenceException.
        var descendants = Class<DocumentXPathNodeIterator_ElemDescendants>();
        // This is the Match body. args[0] must be a native node made by Node: null raises
        // NullReferenceException, the document node gives false and <catalog> true, as
        // RunIterators prints.
        MethodBody isElement = (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (DomNodes.TryGetValue((IntPtr)args[0], out var node)) return BoxBool(node.NodeType == System.Xml.XmlNodeType.Element);
            exception = NativeException("NullReferenceException");
            return IntPtr.Zero;
        };
        // Excludes the navigator's own node: under <catalog> it gives book, title, book, title,
        // note.
        Ctor(descendants, 100665979, args => Elements(NavArg(args, 0), false, node => true));
        On(descendants, CopyBody, 100665980);
        On(descendants, isElement, 100665981);
        On(descendants, CurrentBody, 100665982);
        On(descendants, PositionBody, 100665983);
        On(descendants, MoveNextBody, 100665985);
        // It selects with the same descendant walk as ElemDescendants, so it gives elements at
        // every depth below the node, not only direct children.
        Ctor(Class<DocumentXPathNodeIterator_AllElemChildren>(), 100665986, args => Elements(NavArg(args, 0), false, node => true));
        On(Class<DocumentXPathNodeIterator_AllElemChildren>(), CopyBody, 100665987);
        On(Class<DocumentXPathNodeIterator_AllElemChildren>(), CloneBody, 100665988);
        On(Class<DocumentXPathNodeIterator_AllElemChildren>(), isElement, 100665989);
        // Adds the node itself first: catalog, book, title, book, title, note.
        Ctor(Class<DocumentXPathNodeIterator_AllElemChildren_AndSelf>(), 100665990, args => Elements(NavArg(args, 0), true, node => true));
        On(Class<DocumentXPathNodeIterator_AllElemChildren_AndSelf>(), CopyBody, 100665991);
        On(Class<DocumentXPathNodeIterator_AllElemChildren_AndSelf>(), CloneBody, 100665992);
        On(Class<DocumentXPathNodeIterator_AllElemChildren_AndSelf>(), MoveNextBody, 100665993);
        // The constructor is (navigator, name, namespace); both must match exactly. "title" under
        // <catalog> gives its two titles, with the node itself a candidate too.
        Ctor(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf>(), 100666006, args => Elements(NavArg(args, 0), true,
            node => node.LocalName == StringArg(args, 1) && node.NamespaceURI == StringArg(args, 2)));
        On(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf>(), CopyBody, 100666007);
        On(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf>(), CloneBody, 100666008);
        On(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf>(), MoveNextBody, 100666009);
        // The constructor is (navigator, namespace), matching on namespace alone: "" gives all six
        // elements of the catalog and "urn:x" none.
        Ctor(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>(), 100665998, args => Elements(NavArg(args, 0), true,
            node => node.NamespaceURI == StringArg(args, 1)));
        On(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>(), CopyBody, 100665999);
        On(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>(), CloneBody, 100666000);
        On(Class<DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName>(), MoveNextBody, 100666001);
        Ctor(Class<DocumentXPathNodeIterator_Empty>(), 100665972, args => []);
        On(Class<DocumentXPathNodeIterator_Empty>(), CopyBody, 100665973);
        On(Class<DocumentXPathNodeIterator_Empty>(), CloneBody, 100665974);
        On(Class<DocumentXPathNodeIterator_Empty>(), MoveNextBody, 100665975);
        On(Class<DocumentXPathNodeIterator_Empty>(), CurrentBody, 100665976);
        On(Class<DocumentXPathNodeIterator_Empty>(), PositionBody, 100665977);
        On(Class<DocumentXPathNodeIterator_Empty>(), CountBody, 100665978);

        // The XPathDocument's iterators: their base keeps the position and current node, each standing on a copy of its navigator
        // from the start.
        Ctor(Class<XPathDocumentBaseIterator>(), 100663845, args => [], onNavigator: true);
        On(Class<XPathDocumentBaseIterator>(), CopyBody, 100663846);
        On(Class<XPathDocumentBaseIterator>(), CurrentBody, 100663847);
        On(Class<XPathDocumentBaseIterator>(), PositionBody, 100663848);
        // Stands on its navigator before MoveNext, then gives matching element children: "book"
        // gives two books on <catalog> and one on <shelf>.
        Ctor(Class<XPathDocumentElementChildIterator>(), 100663849, args => Children(NavArg(args, 0)).Where(node
            => node.NodeType == System.Xml.XPath.XPathNodeType.Element && node.LocalName == StringArg(args, 1) && node.NamespaceURI == StringArg(args, 2)), onNavigator: true);
        On(Class<XPathDocumentElementChildIterator>(), CopyBody, 100663850);
        On(Class<XPathDocumentElementChildIterator>(), CloneBody, 100663851);
        On(Class<XPathDocumentElementChildIterator>(), MoveNextBody, 100663852);
        // The constructor is (navigator, type). Element children of <catalog> are book, book,
        // note, so Count is 3; on <shelf> it is 2.
        Ctor(Class<XPathDocumentKindChildIterator>(), KindChildIteratorCtor, args => Children(NavArg(args, 0))
            .Where(node => ValueArg<XPathNodeType>(args, 1) == XPathNodeType.All || (int)node.NodeType == (int)ValueArg<XPathNodeType>(args, 1)), onNavigator: true);
        On(Class<XPathDocumentKindChildIterator>(), CopyBody, 100663854);
        On(Class<XPathDocumentKindChildIterator>(), CloneBody, 100663855);
        On(Class<XPathDocumentKindChildIterator>(), MoveNextBody, 100663856);
        // The constructor is (navigator, name, namespace, matchSelf), the Boolean at args[3].
        // "title" without self gives two titles under <catalog> and one under <shelf>.
        Ctor(Class<XPathDocumentElementDescendantIterator>(), ElementDescendantIteratorCtor, args => Elements(NavArg(args, 0), ValueArg<bool>(args, 3),
            node => node.LocalName == StringArg(args, 1) && node.NamespaceURI == StringArg(args, 2)), onNavigator: true);
        On(Class<XPathDocumentElementDescendantIterator>(), CopyBody, 100663858);
        On(Class<XPathDocumentElementDescendantIterator>(), CloneBody, 100663859);
        On(Class<XPathDocumentElementDescendantIterator>(), MoveNextBody, 100663860);
    }

    // ---- queries ----

    private static IEnumerable<Managed> Following(Managed at)
    {
        // Walks from a clone, so `at` stays where it is.
        var next = at.Clone();
        while (true)
        {
            // Climbs until some ancestor-or-self has a next sibling; reaching the root with none
            // ends the sequence.
            while (!next.MoveToNext())
                if (!next.MoveToParent()) yield break;
            // Yields that sibling's subtree in document order, then continues from the sibling.
            // From Dune's title: the title has no sibling, book1's sibling book2 gives book2, its
            // title and its text, then <note> and its text; catalog and the root have no next
            // sibling, so it ends.
            foreach (var node in Descendants(next, true)) yield return node;
        }
    }

    private static IEnumerable<Managed> Parent(Managed at)
    {
        var parent = at.Clone();
        // At most one node; the root has no parent, so it gives none.
        if (parent.MoveToParent()) yield return parent;
    }

    private static List<Managed> InDocumentOrder(IEnumerable<Managed> nodes)
    {
        var sorted = nodes.ToList();
        // Sorts by ComparePosition, with nodes at the same position counting as equal.
        sorted.Sort((a, b) => a.IsSamePosition(b) ? 0 : a.ComparePosition(b) == System.Xml.XmlNodeOrder.Before ? -1 : 1);
        // Drops a node that stands where its sorted neighbour does, so <note>, which follows both
        // titles, is given once.
        return sorted.Where((node, k) => k == 0 || !node.IsSamePosition(sorted[k - 1])).ToList();
    }

    /// <summary>The nodes the query selects from the context node, in document order.</summary>
    private static List<Managed> Select(IntPtr query, Managed context)
    {
        var klass = NativeRuntime.GetObjectClass(query);
        // An AbsoluteQuery gives only the root of the context node's document, whatever the
        // context node is.
        if (klass == Class<AbsoluteQuery>())
        {
            var root = context.Clone();
            root.MoveToRoot();
            return [root];
        }
        // A query with no step gives a clone of the context node, so a ContextQuery starts every
        // chain at that node.
        if (!Steps.TryGetValue(query, out var step)) return [context.Clone()];
        // Recursively evaluates the input query from the same context, expands each node along the
        // axis, then keeps nodes by type and by local name; a null Uri lets any namespace pass.
        // child::book/child::title from <catalog>: [catalog], then [book, book], then [title,
        // title].
        return InDocumentOrder(Select(step.Input, context).SelectMany(step.Axis).Where(node
            => (step.Type == XPathNodeType.All || (int)node.NodeType == (int)step.Type)
                && (string.IsNullOrEmpty(step.Name) || node.LocalName == step.Name && (step.Uri == null || node.NamespaceURI == step.Uri))));
    }

    /// <summary>
    /// Each selected node's string value, in document order: ["Dune", "Emma"] for the catalog's
    /// titles.
    /// </summary>
    private static List<string> Values(IntPtr query, Managed context) => Select(query, context).Select(node => node.Value).ToList();

    /// <summary>An XPath number: digits with an optional point and a leading minus, between whitespace; no plus, exponent or name.</summary>
    private static readonly Regex XPathNumber = new(@"^[ \t\r\n]*-?([0-9]+(\.[0-9]*)?|\.[0-9]+)[ \t\r\n]*$");

    /// <summary>
    /// Text outside the pattern gives NaN, so "+1", "1e3" and "Dune" are NaN; " 12 " gives 12 and
    /// ".5" gives 0.5.
    /// </summary>
    private static double Number(string value)
        => XPathNumber.IsMatch(value) ? double.Parse(value, NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture) : double.NaN;

    /// <summary>The comparison of the operator, from EQ to GE; Evaluate refuses every other operator first.</summary>
    private static bool Compare(Operator.Op op, string a, string b) => op switch
    {
        Operator.Op.EQ => a == b,
        Operator.Op.NE => a != b,
        Operator.Op.LT => Number(a) < Number(b),
        Operator.Op.LE => Number(a) <= Number(b),
        Operator.Op.GT => Number(a) > Number(b),
        _ => Number(a) >= Number(b),
    };

    /// <summary>
    /// XPath 1.0's comparison of two values of any kind: a number, a string, a Boolean, or a node set as its nodes' values. A node set
    /// beside a Boolean is its truth, else it holds when one of its values does; two strings compare as above; else = and != compare
    /// truths beside a Boolean and numbers otherwise, as the other operators always do.
    /// </summary>
    private static bool Compare(Operator.Op op, object a, object b)
    {
        // A node set beside a Boolean becomes a Boolean first: a nonempty set compared with true
        // gives true = true.
        if (a is List<string> && b is bool) a = Truth(a);
        if (b is List<string> && a is bool) b = Truth(b);
        // A set holds when any of its items does, so an empty set never holds, whatever the
        // operator.
        if (a is List<string> set) return set.Any(item => Compare(op, item, b));
        if (b is List<string> other) return other.Any(item => Compare(op, a, item));
        // Two strings (including items unpacked from sets) use the string comparison above: "Emma"
        // = "Emma" holds, and "Dune" < "Emma" is false because both are NaN.
        if (a is string x && b is string y) return Compare(op, x, y);
        // With = or != and a Boolean on either side, both sides become truths: "0" = true holds,
        // since "0" is a nonempty string.
        if (op is Operator.Op.EQ or Operator.Op.NE && (a is bool || b is bool)) return Truth(a) == Truth(b) == (op == Operator.Op.EQ);
        // Lists are unpacked above, so only numbers, strings and Booleans reach this point: true >
        // "0.5" becomes 1 > 0.5 and holds.
        double m = NumberOf(a), n = NumberOf(b);
        return op switch
        {
            Operator.Op.EQ => m == n,
            Operator.Op.NE => m != n,
            Operator.Op.LT => m < n,
            Operator.Op.LE => m <= n,
            Operator.Op.GT => m > n,
            _ => m >= n,
        };
    }

    /// <summary>
    /// A number is true unless it is 0 or NaN, a string unless it is empty, and a node set unless
    /// it has no values.
    /// </summary>
    private static bool Truth(object value) => value switch
    {
        bool truth => truth,
        double number => number != 0 && !double.IsNaN(number),
        string text => text.Length > 0,
        _ => ((List<string>)value).Count > 0,
    };

    /// <summary>
    /// true gives 1 and false 0; strings go through Number, so "Emma" gives NaN and every ordered
    /// comparison with it fails.
    /// </summary>
    private static double NumberOf(object value) => value switch
    {
        double number => number,
        bool truth => truth ? 1 : 0,
        _ => Number((string)value),
    };

    private static void RegisterQueries()
    {
        // An axis query keeps its input, axis, name, prefix and node type; Evaluate walks what it selects from the context iterator's current node.
        MethodBody StepCtor(bool named) => (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Looks up the axis by the object's own class, which StepCtor reads from the native
            // object.
            var axis = Axes[NativeRuntime.GetObjectClass(instance)];
            // The named form reads (input, name, prefix, type), and the other reads only its
            // input, keeping any name and type. Uri stays null, meaning any namespace, until
            // SetXsltContext binds the prefix.
            Steps[instance] = named ? new Step((IntPtr)args[0], axis, StringArg((IntPtr)args, 1), StringArg((IntPtr)args, 2), ValueArg<XPathNodeType>((IntPtr)args, 3))
                : new Step((IntPtr)args[0], axis, null, null, XPathNodeType.All);
            // A fresh empty walk, so Count, CurrentPosition and Advance answer before any
            // Evaluate.
            Walks[instance] = new Walk();
            return IntPtr.Zero;
        };
        MethodBody evaluate = (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // The context is the current node of the iterator passed in (its Start before
            // MoveNext). Select recomputes from the steps, and the new walk has no Start, so a
            // second Evaluate starts over at position 0.
            Walks[instance] = new Walk { Nodes = Select(instance, CurrentOf((IntPtr)args[0])) };
            // Returning the query itself lets its caller walk it as the resulting iterator.
            return instance;
        };
        // Returns the next node as a new native navigator, or a null pointer at the end; NodeSet's
        // MoveNext relies on that null.
        MethodBody advance = (IntPtr instance, void** args, ref IntPtr exception) => MoveNext(instance) ? Nav(CurrentOf(instance)) : IntPtr.Zero;
        // These two are registered on Query by method signature rather than by token; the classes
        // below also use them under their own tokens.
        NativeRuntime.SetBody(Class<Query>(), "Evaluate(System.Xml.XPath.XPathNodeIterator)", evaluate);
        NativeRuntime.SetBody(Class<Query>(), "Advance()", advance);

        Axes[Class<ChildrenQuery>()] = Children;
        On(Class<ChildrenQuery>(), StepCtor(true), ChildrenQueryCtor);
        On(Class<ChildrenQuery>(), CopyBody, 100663385);
        On(Class<ChildrenQuery>(), ResetBody, 100663386);
        On(Class<ChildrenQuery>(), advance, 100663387);
        On(Class<ChildrenQuery>(), CloneBody, 100663388);
        Axes[Class<FollowingQuery>()] = Following;
        On(Class<FollowingQuery>(), StepCtor(true), FollowingQueryCtor);
        On(Class<FollowingQuery>(), CopyBody, 100663470);
        On(Class<FollowingQuery>(), ResetBody, 100663471);
        On(Class<FollowingQuery>(), advance, 100663472);
        On(Class<FollowingQuery>(), CloneBody, 100663473);
        // The self axis gives the node alone, which the name and type filter then keeps or drops.
        Axes[Class<XPathSelfQuery>()] = node => [node];
        On(Class<XPathSelfQuery>(), StepCtor(true), SelfQueryCtor);
        On(Class<XPathSelfQuery>(), CopyBody, 100663833);
        On(Class<XPathSelfQuery>(), advance, 100663834);
        On(Class<XPathSelfQuery>(), CloneBody, 100663835);
        // 100663358 takes CopyBody, so new CacheAxisQuery(parent) takes the ParentQuery's walk and
        // step and selects what the parent selects.
        On(Class<CacheAxisQuery>(), CopyBody, 100663358);
        On(Class<CacheAxisQuery>(), ResetBody, 100663359);
        On(Class<CacheAxisQuery>(), evaluate, 100663360);
        On(Class<CacheAxisQuery>(), advance, 100663361);
        On(Class<CacheAxisQuery>(), CurrentBody, 100663362);
        On(Class<CacheAxisQuery>(), PositionBody, 100663363);
        On(Class<CacheAxisQuery>(), CountBody, 100663364);
        Axes[Class<ParentQuery>()] = Parent;
        On(Class<ParentQuery>(), StepCtor(true), ParentQueryCtor);
        On(Class<ParentQuery>(), CopyBody, 100663624);
        On(Class<ParentQuery>(), evaluate, 100663625);
        On(Class<ParentQuery>(), CloneBody, 100663626);
        // The constructor only gives an empty walk; Select recognises AbsoluteQuery by its class,
        // not by a step.
        On(Class<AbsoluteQuery>(), (IntPtr instance, void** args, ref IntPtr exception) => { Walks[instance] = new Walk(); return IntPtr.Zero; }, 100663301);
        On(Class<AbsoluteQuery>(), CopyBody, 100663302);
        On(Class<AbsoluteQuery>(), evaluate, 100663303);
        On(Class<AbsoluteQuery>(), CloneBody, 100663304);
        // The order and position queries give their input's nodes, in document order; a reverse one counts positions from the end.
        Axes[Class<DocumentOrderQuery>()] = Axes[Class<ForwardPositionQuery>()] = Axes[Class<ReversePositionQuery>()] = node => [node];
        On(Class<DocumentOrderQuery>(), StepCtor(false), 100663431);
        On(Class<DocumentOrderQuery>(), CopyBody, 100663432);
        On(Class<DocumentOrderQuery>(), evaluate, 100663433);
        On(Class<DocumentOrderQuery>(), CloneBody, 100663434);
        On(Class<ForwardPositionQuery>(), StepCtor(false), 100663481);
        On(Class<ForwardPositionQuery>(), CopyBody, 100663482);
        On(Class<ForwardPositionQuery>(), evaluate, 100663483);
        On(Class<ForwardPositionQuery>(), CloneBody, 100663484);
        On(Class<ReversePositionQuery>(), StepCtor(false), 100663673);
        On(Class<ReversePositionQuery>(), CopyBody, 100663674);
        On(Class<ReversePositionQuery>(), CloneBody, 100663675);
        // Position is counted from the end: with 2 books after one Advance it is 2 - 1 + 1 = 2,
        // and before any Advance it is Count + 1.
        NativeRuntime.SetBody(Class<ReversePositionQuery>(), 100663676, (IntPtr instance, void** args, ref IntPtr exception)
            => BoxInt(Walks[instance].Nodes.Count - Walks[instance].Position + 1));
        // A value query gives a value, never nodes: asking it for one raises an XPathException.
        On(Class<ValueQuery>(), (IntPtr instance, void** args, ref IntPtr exception) => { Walks[instance] = new Walk(); return IntPtr.Zero; }, 100663713);
        On(Class<ValueQuery>(), CopyBody, 100663714);
        On(Class<ValueQuery>(), (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero, 100663715);
        On(Class<ValueQuery>(), (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            exception = IL2CPP.il2cpp_object_new(XPathException);
            return IntPtr.Zero;
        }, 100663716, 100663717, 100663718, 100663719);
        // A comparison holds when some value of its first operand's nodes compares so with some value of its second's; an
        // operator that neither joins nor compares is refused with an XPathException.
        // Its class is looked up by name: the wrapper's static constructor runs the initialiser, registered here first.
        var logical = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "LogicalExpr");
        // The initialiser makes the comparison tables, CompXsltE for = and != and CompXsltO for the others: row and column by the operands'
        // result types (number, string, Boolean, node set, fragment), each entry up to the row's own column a delegate of the
        // (Op, object, object) method for that pair, null after. Each such method compares its two values by their kinds.
        int[][] equality = [[100663547], [100663548, 100663551], [100663539, 100663541, 100663537], [100663529, 100663530, 100663534, 100663527], [100663549, 100663552, 100663542, 100663532, 100663553]];
        // Row r of each table lists r + 1 method tokens; Table pads every row with nulls to five
        // entries.
        int[][] order = [[100663547], [100663548, 100663554], [100663540, 100663543, 100663538], [100663529, 100663531, 100663535, 100663528], [100663549, 100663555, 100663544, 100663533, 100663556]];
        // Every table method gets this body, so each entry compares by the XPath rules of Compare.
        // A node-set value must be a pointer with a walk (a query or iterator) and a number a
        // boxed double, since ToManaged reads them so.
        MethodBody compareValues = (IntPtr instance, void** args, ref IntPtr exception)
            => BoxBool(Compare(*(Operator.Op*)args[0], ToManaged((IntPtr)args[1]), ToManaged((IntPtr)args[2])));
        // The equality and order rows share some tokens, and each such token is simply registered
        // again with the same body.
        foreach (var token in equality.Concat(order).SelectMany(row => row)) NativeRuntime.SetBody(logical, token, compareValues);
        // The nested delegate class is the element type of each row and supplies the Invoke method
        // the entries bind.
        var cmpXslt = IL2CPP.GetIl2CppNestedType(logical, "cmpXslt");
        // Each entry binds the delegate's Invoke to its row's method. Row 1 of the equality table
        // becomes [entry, entry, null, null, null], so CompXsltE[1][2] is null.
        IntPtr Table(int[][] rows) => NativeArray(IL2CPP.il2cpp_array_class_get(cmpXslt, 1), rows.Select(row => NativeArray(cmpXslt,
            [.. row.Select(token => DelegateOf(cmpXslt, IL2CPP.GetIl2CppMethodByToken(cmpXslt, CmpXsltInvoke), IL2CPP.GetIl2CppMethodByToken(logical, token))), .. new IntPtr[rows.Length - row.Length]])));
        // CompXsltE takes the equality rows and CompXsltO the order rows, each built when the
        // class initialiser runs.
        Initialises(logical, ("CompXsltE", _ => Table(equality)), ("CompXsltO", _ => Table(order)));
        // The operator and both operands live in the native object's fields, not in Steps, so
        // Select treats a LogicalExpr as a query without a step.
        NativeRuntime.SetBody(logical, LogicalExprCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *(Operator.Op*)Slot(instance, logical, "op") = *(Operator.Op*)args[0];
            *Slot(instance, logical, "opnd1") = (IntPtr)args[1];
            *Slot(instance, logical, "opnd2") = (IntPtr)args[2];
            Walks[instance] = new Walk();
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(logical, 100663524, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // The copy constructor copies the three fields first, then the walk via Copy.
            foreach (var field in new[] { "op", "opnd1", "opnd2" }) *Slot(instance, logical, field) = *Slot((IntPtr)args[0], logical, field);
            return Copy((IntPtr)args[0], instance);
        });
        NativeRuntime.SetBody(logical, 100663526, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // The context node is read before the operator is checked, so it comes from the
            // iterator passed in even when the operator is refused.
            var context = CurrentOf((IntPtr)args[0]);
            var op = *(Operator.Op*)Slot(instance, logical, "op");
            // Relies on the enum's order: any operator whose value lies outside OR..GE, as PLUS
            // does in the jobs, is refused before either operand is read.
            if (op < Operator.Op.OR || op > Operator.Op.GE)
            {
                exception = IL2CPP.il2cpp_object_new(XPathException);
                return IntPtr.Zero;
            }
            // Each operand is evaluated afresh from the same context node, giving its nodes'
            // string values.
            var first = Values(*Slot(instance, logical, "opnd1"), context);
            var second = Values(*Slot(instance, logical, "opnd2"), context);
            // Gives a boxed Boolean, not the query. OR and AND test whether each operand selects
            // any node. title = note holds on the catalog (["Dune", "Emma"] against ["Emma"]) and
            // fails on the shelf (["Ulysses"] against ["none"]).
            return BoxBool(op switch
            {
                Operator.Op.OR => first.Count > 0 || second.Count > 0,
                Operator.Op.AND => first.Count > 0 && second.Count > 0,
                _ => Compare(op, first, second),
            });
        });
        On(logical, CloneBody, 100663557);
        // Rtf reads a result tree fragment, a navigator, as its node's value; nothing else is one.
        NativeRuntime.SetBody(logical, 100663558, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Reads the navigator's string value: for the NodeSet's current title after Reset it
            // gives "Dune".
            if (Navigators.TryGetValue((IntPtr)args[0], out var fragment)) return IL2CPP.ManagedStringToIl2Cpp(fragment.Value);
            exception = NativeException("InvalidCastException");
            return IntPtr.Zero;
        });

        // A query given an XSLT context reads its step's prefix by the context's namespaces, raising an XPathException for a
        // prefix they lack, and passes the context on to the queries it reads; no context leaves its names in any namespace.
        void SetXsltContext(IntPtr query, System.Xml.IXmlNamespaceResolver context, ref IntPtr exception)
        {
            // A comparison has no step of its own, so the context is passed to both operands; the
            // step check below then returns for the comparison itself.
            if (NativeRuntime.GetObjectClass(query) == logical)
            {
                SetXsltContext(*Slot(query, logical, "opnd1"), context, ref exception);
                SetXsltContext(*Slot(query, logical, "opnd2"), context, ref exception);
            }
            // Once an exception is set, no further step is rebound, so the first missing prefix
            // stops the whole chain.
            if (!Steps.TryGetValue(query, out var step) || exception != IntPtr.Zero) return;
            // Only a named step is bound; an unnamed one (the order and position queries) keeps
            // any namespace.
            var named = context != null && !string.IsNullOrEmpty(step.Name);
            // A null prefix is looked up as "", which XmlNamespaceManager maps to the empty
            // default namespace, so child::a comes to match only the unprefixed <a>.
            var uri = named ? context.LookupNamespace(step.Prefix ?? "") : null;
            if (named && uri == null)
            {
                exception = IL2CPP.il2cpp_object_new(XPathException);
                return;
            }
            // With Context(), "x" binds to urn:x and selects only <x:a>, while "z" is missing and
            // raises above. A null context resets Uri to null, so every namespace passes again.
            Steps[query] = step with { Uri = uri };
            // The input chain is bound after this step, so a failure deeper in it leaves this step
            // already rebound.
            SetXsltContext(step.Input, context, ref exception);
        }
        MethodBody setXsltContext = (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            SetXsltContext(instance, Resolver((IntPtr)args[0]), ref exception);
            return IntPtr.Zero;
        };
        // A comparison gives a Boolean, a value query any value, every other query a node set.
        MethodBody staticType = (IntPtr instance, void** args, ref IntPtr exception) => BoxInt((int)(NativeRuntime.GetObjectClass(instance) == logical ? XPathResultType.Boolean
            : NativeRuntime.GetObjectClass(instance) == Class<ValueQuery>() ? XPathResultType.Any : XPathResultType.NodeSet));
        // What a query tells of its nodes: an axis step merges the nodes of each input node into document order; a query that
        // caches its nodes knows their positions and count, a reverse one counting them from the end; the others tell nothing.
        const QueryProps cached = QueryProps.Position | QueryProps.Count | QueryProps.Cached;
        // Each query class not listed here gets 0, no properties, from GetValueOrDefault.
        var props = new Dictionary<IntPtr, QueryProps>
        {
            [Class<ChildrenQuery>()] = QueryProps.Merge, [Class<FollowingQuery>()] = QueryProps.Merge, [Class<XPathSelfQuery>()] = QueryProps.Merge,
            [Class<CacheAxisQuery>()] = cached, [Class<ParentQuery>()] = cached, [Class<DocumentOrderQuery>()] = cached,
            [Class<ForwardPositionQuery>()] = cached, [Class<ReversePositionQuery>()] = cached | QueryProps.Reverse,
        };
        // Looks up the object's own class, so a CacheAxisQuery copied from a ParentQuery reports
        // its own class's properties.
        MethodBody properties = (IntPtr instance, void** args, ref IntPtr exception) => BoxInt((int)props.GetValueOrDefault(NativeRuntime.GetObjectClass(instance)));
        // SetXsltContext, StaticType and Properties are registered on Query by signature, and
        // again below under the tokens of the classes that have their own.
        NativeRuntime.SetBody(Class<Query>(), "SetXsltContext(System.Xml.Xsl.XsltContext)", setXsltContext);
        NativeRuntime.SetBody(Class<Query>(), "get_StaticType()", staticType);
        NativeRuntime.SetBody(Class<Query>(), "get_Properties()", properties);
        On(logical, setXsltContext, 100663525);
        On(logical, staticType, 100663559);
        On(Class<CacheAxisQuery>(), properties, 100663365);
        On(Class<ReversePositionQuery>(), properties, 100663677);

        // A NodeSet walks its query's nodes: MoveNext advances the query and keeps the node it reaches, whose value Value
        // gives (no node: a NullReferenceException); Reset starts the query over.
        var nodeSet = Class<LogicalExpr.NodeSet>();
        // NodeSet is a value type, so instance points at the unboxed value and its fields are
        // reached through ValueSlot.
        NativeRuntime.SetBody(nodeSet, NodeSetCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *ValueSlot(instance, nodeSet, "opnd") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        // Stores the navigator that Advance gives in current; at the end that is a null pointer,
        // so the result is false and current is cleared.
        NativeRuntime.SetBody(nodeSet, 100663566, (IntPtr instance, void** args, ref IntPtr exception)
            => BoxBool((*ValueSlot(instance, nodeSet, "current") = advance(*ValueSlot(instance, nodeSet, "opnd"), null, ref exception)) != IntPtr.Zero));
        NativeRuntime.SetBody(nodeSet, 100663567, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *ValueSlot(instance, nodeSet, "current") = IntPtr.Zero;
            // Resets only the query's position, keeping its walk, so the query must already have
            // been evaluated, as the titles are just before the NodeSet job.
            return ResetBody(*ValueSlot(instance, nodeSet, "opnd"), null, ref exception);
        });
        NativeRuntime.SetBody(nodeSet, 100663568, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Gives the current node's string value; with no current node, before MoveNext or past
            // the end, it raises.
            if (Navigators.TryGetValue(*ValueSlot(instance, nodeSet, "current"), out var node)) return IL2CPP.ManagedStringToIl2Cpp(node.Value);
            exception = NativeException("NullReferenceException");
            return IntPtr.Zero;
        });
    }

    // ---- XSLT context ----

    /// <summary>What a native XsltContext of the application holds: its namespaces, and the elements whose whitespace it strips ("*": all).</summary>
    private sealed class ContextState(string[] strip) : System.Xml.XmlNamespaceManager(new System.Xml.NameTable())
    {
        /// <summary>
        /// "*" stands for every element in the checks below.
        /// </summary>
        public readonly HashSet<string> Strip = [.. strip];
    }

    /// <summary>A native XsltContext of the application, stripping the whitespace of these elements, as the host hands it out.</summary>
    public static XsltContext Context(params string[] strip)
    {
        // NewNative gives the wrapped native context; its state lives only in Held.
        var context = NewNative<XsltContext>();
        var state = new ContextState(strip);
        // Each ContextNamespaces entry is added, so the context binds x to urn:x and knows no y or
        // z.
        foreach (var (prefix, uri) in ContextNamespaces) state.AddNamespace(prefix, uri);
        // Resolver finds this state under the context's pointer and uses it as the namespace
        // resolver.
        Held[context.Pointer] = state;
        return context;
    }

    /// <summary>
    /// Anything that is not a string or a double must be a bool: the cast throws
    /// InvalidCastException for any other value.
    /// </summary>
    private static IntPtr ToNative(object value) => value switch
    {
        string text => IL2CPP.ManagedStringToIl2Cpp(text),
        double number => Box(Class<double>(), number),
        _ => BoxBool((bool)value),
    };

    /// <summary>
    /// The native class decides the value's kind, and strings, doubles and Booleans are checked
    /// first.
    /// </summary>
    private static object ToManaged(IntPtr native)
    {
        var klass = NativeRuntime.GetObjectClass(native);
        if (klass == Class<string>()) return IL2CPP.Il2CppStringToManaged(native);
        if (klass == Class<double>()) return *(double*)IL2CPP.il2cpp_object_unbox(native);
        if (klass == Class<bool>()) return *(bool*)IL2CPP.il2cpp_object_unbox(native);
        // A pointer with a walk (a query or iterator) gives a list of its nodes' values; any other
        // pointer must be a native navigator, giving its node's value.
        return Walks.TryGetValue(native, out var walk) ? walk.Nodes.Select(node => node.Value).ToList() : Navigators[native].Value;
    }

    /// <summary>The value a native string, number, boolean or navigator stands for.</summary>
    public static object Value(Il2CppSystem.Object native) => native == null ? null : ToManaged(native.Pointer);

    private static void RegisterXslt()
    {
        // The context resolves the functions and variables it holds by name; an unknown name resolves to null.
        NativeRuntime.SetBody(Class<XsltContext>(), XsltResolveFunction, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Only the name in args[1] is read, so the prefix in args[0] and the argument types in
            // args[2] make no difference to the result.
            var name = StringArg((IntPtr)args, 1);
            if (!ContextFunctions.ContainsKey(name)) return IntPtr.Zero;
            // Each call makes a new native function object, its name kept in Held for ReturnType
            // and Invoke.
            var function = IL2CPP.il2cpp_object_new(Class<IXsltContextFunction>());
            Held[function] = name;
            return function;
        });
        NativeRuntime.SetBody(Class<XsltContext>(), XsltResolveVariable, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var name = StringArg((IntPtr)args, 1);
            if (!ContextVariables.ContainsKey(name)) return IntPtr.Zero;
            var variable = IL2CPP.il2cpp_object_new(Class<IXsltContextVariable>());
            Held[variable] = name;
            return variable;
        });
        // The result type goes back as a boxed int of the enum.
        NativeRuntime.SetBody(Class<IXsltContextFunction>(), FunctionReturnType, (IntPtr instance, void** args, ref IntPtr exception)
            => BoxInt((int)ContextFunctions[(string)Held[instance]].Type));
        // A function called with fewer or more arguments than it takes raises an ArgumentException.
        NativeRuntime.SetBody(Class<IXsltContextFunction>(), FunctionInvoke, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // The function is found by the name Held keeps for it. args[1] is the native argument
            // array; the context in args[0] is not read.
            var function = ContextFunctions[(string)Held[instance]];
            var given = new Il2CppReferenceArray<Il2CppSystem.Object>((IntPtr)args[1]);
            // upper takes exactly one argument, so two raise ArgumentException; concat takes two
            // or more.
            if (given.Length < function.MinArgs || given.Length > function.MaxArgs)
            {
                exception = NativeException("ArgumentException");
                return IntPtr.Zero;
            }
            // Each argument is converted with ToManaged, the body runs, and its result is boxed
            // back: upper("dune") gives "DUNE", and concat("a", "b", "c") gives "abc".
            return ToNative(function.Body([.. Enumerable.Range(0, given.Length).Select(k => ToManaged(given[k].Pointer))]));
        });
        NativeRuntime.SetBody(Class<IXsltContextVariable>(), VariableType, (IntPtr instance, void** args, ref IntPtr exception)
            => BoxInt((int)(ContextVariables[(string)Held[instance]] switch { string => XPathResultType.String, bool => XPathResultType.Boolean, _ => XPathResultType.Number })));
        NativeRuntime.SetBody(Class<IXsltContextVariable>(), VariableEvaluate, (IntPtr instance, void** args, ref IntPtr exception)
            => ToNative(ContextVariables[(string)Held[instance]]));
        // The context keeps whitespace nodes unless it strips every element's; it preserves a node's whitespace unless it
        // strips that of the node's element (a text node's parent); of no node it raises a NullReferenceException.
        NativeRuntime.SetBody(Class<XsltContext>(), 100670809, (IntPtr instance, void** args, ref IntPtr exception)
            => BoxBool(!((ContextState)Held[instance]).Strip.Contains("*")));
        // Stripping is looked up by the node's element. A null argument raises before any
        // navigator is read.
        NativeRuntime.SetBody(Class<XsltContext>(), 100670810, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var strip = ((ContextState)Held[instance]).Strip;
            if (args[0] == null)
            {
                exception = NativeException("NullReferenceException");
                return IntPtr.Zero;
            }
            // A clone, so moving to the parent leaves the caller's navigator where it is.
            var element = NavArg((IntPtr)args, 0).Clone();
            // A non-element node is judged by its parent: the text "Dune" is judged by "title".
            if (element.NodeType != System.Xml.XPath.XPathNodeType.Element) element.MoveToParent();
            // Stripping "title" preserves <note> but not the title's text; stripping "*" preserves
            // neither.
            return BoxBool(!strip.Contains("*") && !strip.Contains(element.LocalName));
        });
    }

    // ---- DOM helpers ----

    /// <summary>A native XPathNodeList of the DOM nodes the iterator gives, as the host hands it out.</summary>
    public static XPathNodeList NodeList(XPathNodeIterator iterator)
    {
        // Takes the iterator's whole node list, whatever its position.
        var list = IL2CPP.il2cpp_object_new(Class<XPathNodeList>());
        // Each node must come from a DOM navigator, since the IHasXmlNode cast throws otherwise;
        // each gets a new native DOM node.
        Held[list] = Walks[iterator.Pointer].Nodes.Select(node => Node(((System.Xml.IHasXmlNode)node).GetNode())).ToList();
        return new XPathNodeList(list);
    }

    /// <summary>A native collection of these ints, boxed, as the host hands it out.</summary>
    public static Il2CppSystem.Collections.Generic.IEnumerable<int> Ints(params int[] values)
    {
        // The native List<int> object is only a handle; its items are the boxed ints kept in Held,
        // which the ClonableStack constructor copies.
        var collection = IL2CPP.il2cpp_object_new(Class<Il2CppSystem.Collections.Generic.List<int>>());
        // Each int is boxed separately, so the stack later hands back boxed pointers.
        Held[collection] = values.Select(BoxInt).ToList();
        return new Il2CppSystem.Collections.Generic.IEnumerable<int>(collection);
    }

    /// <summary>What the file holds so far, read while its writer keeps it open.</summary>
    public static string Written(string path)
    {
        // FileShare.ReadWrite is needed because the XmlTextWriter still holds the file open for
        // writing.
        using var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
        return reader.ReadToEnd();
    }

    private static void RegisterDom()
    {
        // The DOM writer writes through an XmlTextWriter on the file; a prefix with no namespace is dropped. A file it can't
        // open, or a write .NET's writer refuses, raises the native exception of that kind.
        var writer = Class<XmlDOMTextWriter>();
        // Only the path in args[0] is read. The writer is made with a null encoding, which
        // XmlTextWriter takes as UTF-8 without an encoding declaration.
        NativeRuntime.SetBody(writer, DOMTextWriterCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var path = StringArg((IntPtr)args, 0);
            try
            {
                // A null path raises ArgumentNullException before any file is opened.
                if (path == null)
                    exception = NativeException("ArgumentNullException");
                else
                    Held[instance] = new System.Xml.XmlTextWriter(path, null);
            }
            catch (Exception e) when (e is IOException or UnauthorizedAccessException or ArgumentException)
            {
                // A path in a missing folder raises DirectoryNotFoundException, an IOException,
                // which Refused turns into the native class of the same name.
                exception = Refused(e);
            }
            return IntPtr.Zero;
        });
        // The element and attribute bodies share this wrapper; args[0], args[1] and args[2] are
        // prefix, local name and namespace.
        MethodBody Write(Action<System.Xml.XmlTextWriter, string, string, string> write) => (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var (prefix, localName, ns) = (StringArg((IntPtr)args, 0), StringArg((IntPtr)args, 1), StringArg((IntPtr)args, 2));
            // ("x", "root", "") writes an unprefixed root; ("q", "id", "") writes an unprefixed id
            // attribute.
            if (string.IsNullOrEmpty(ns) && !string.IsNullOrEmpty(prefix)) prefix = string.Empty;
            var to = (System.Xml.XmlTextWriter)Held[instance];
            try
            {
                write(to, prefix, localName, ns);
                // Flushing after every write lets Written read the file's text while the writer
                // still holds it open.
                to.Flush();
            }
            catch (Exception e) when (e is InvalidOperationException or ArgumentException)
            {
                exception = Refused(e);
            }
            return IntPtr.Zero;
        };
        // The same two bodies are registered under the DOM writer's tokens and under
        // XmlTextWriter's signatures.
        var startElement = Write((to, prefix, localName, ns) => to.WriteStartElement(prefix, localName, ns));
        var startAttribute = Write((to, prefix, localName, ns) => to.WriteStartAttribute(prefix, localName, ns));
        NativeRuntime.SetBody(writer, DOMWriteStartElement, startElement);
        NativeRuntime.SetBody(writer, DOMWriteStartAttribute, startAttribute);
        // Called through the base class XmlTextWriter, the DOM writer's own methods run.
        NativeRuntime.SetBody(Class<XmlTextWriter>(), "WriteStartElement(System.String,System.String,System.String)", startElement);
        NativeRuntime.SetBody(Class<XmlTextWriter>(), "WriteStartAttribute(System.String,System.String,System.String)", startAttribute);

        // The list enumerator keeps its list, index and whether the index is on a node in the object's fields.
        var enumerator = Class<XmlNodeListEnumerator>();
        // The index starts at -1, before the first item. The valid field is not written here.
        NativeRuntime.SetBody(enumerator, NodeListEnumeratorCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Slot(instance, enumerator, "list") = (IntPtr)args[0];
            *(int*)Slot(instance, enumerator, "index") = -1;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(enumerator, NodeListEnumeratorReset, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *(int*)Slot(instance, enumerator, "index") = -1;
            *(bool*)Slot(instance, enumerator, "valid") = false;
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(enumerator, NodeListEnumeratorMoveNext, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // The list pointer must be one that Held maps to a List<IntPtr>, as NodeList gives.
            var index = (int*)Slot(instance, enumerator, "index");
            var items = (List<IntPtr>)Held[*Slot(instance, enumerator, "list")];
            // The index grows on every call, including calls past the end.
            ++*index;
            // Past the last item, valid becomes false: with two titles, the third call takes the
            // index to 2, which is beyond 1.
            if (*index > items.Count - 1) return BoxBool(*(bool*)Slot(instance, enumerator, "valid") = false);
            // An item is valid only if its pointer is non-null.
            return BoxBool(*(bool*)Slot(instance, enumerator, "valid") = items[*index] != IntPtr.Zero);
        });
        // Current is null unless the last MoveNext landed on an item, so the job prints "null"
        // before the first MoveNext, past the end and after Reset.
        NativeRuntime.SetBody(enumerator, NodeListEnumeratorCurrent, (IntPtr instance, void** args, ref IntPtr exception)
            => *(bool*)Slot(instance, enumerator, "valid") ? ((List<IntPtr>)Held[*Slot(instance, enumerator, "list")])[*(int*)Slot(instance, enumerator, "index")] : IntPtr.Zero);

        // The decoder's output window lies in its fields: what it decoded is curIndex - startIndex, and it is full at endIndex.
        // Its class is looked up by name: the wrapper's static constructor runs the initialiser, which needs the map's body.
        var decoder = IL2CPP.GetIl2CppClass("System.Xml.dll", "System.Xml", "Base64Decoder");
        // Reads and writes the decoder's int fields by name.
        int* Field(IntPtr instance, string name) => (int*)Slot(instance, decoder, name);
        // The constructor does nothing, so the fields hold whatever the job's object initializer
        // sets afterwards.
        NativeRuntime.SetBody(decoder, Base64Ctor, (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero);
        // With startIndex 2: curIndex 2 gives 0, 5 gives 3 and 8 gives 6.
        MethodBody decodedCount = (IntPtr instance, void** args, ref IntPtr exception) => BoxInt(*Field(instance, "curIndex") - *Field(instance, "startIndex"));
        // Full once curIndex reaches endIndex: with end 8, a curIndex of 2 or 5 is not full and 8
        // is.
        MethodBody isFull = (IntPtr instance, void** args, ref IntPtr exception) => BoxBool(*Field(instance, "curIndex") >= *Field(instance, "endIndex"));
        // Clears only the partial-character state; the indexes are untouched, so DecodedCount is
        // the same after Reset.
        MethodBody reset = (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *Field(instance, "bits") = *Field(instance, "bitsFilled") = 0;
            return IntPtr.Zero;
        };
        NativeRuntime.SetBody(decoder, Base64DecodedCount, decodedCount);
        NativeRuntime.SetBody(decoder, Base64IsFull, isFull);
        NativeRuntime.SetBody(decoder, Base64Reset, reset);
        // Called through the base class IncrementalReadDecoder, the decoder's own methods run.
        NativeRuntime.SetBody(Class<IncrementalReadDecoder>(), "get_DecodedCount()", decodedCount);
        NativeRuntime.SetBody(Class<IncrementalReadDecoder>(), "get_IsFull()", isFull);
        NativeRuntime.SetBody(Class<IncrementalReadDecoder>(), "Reset()", reset);
        // The map gives each Base64 character its value, and 0xFF to every other character up to 'z'.
        NativeRuntime.SetBody(decoder, Base64ConstructMap, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            IntPtr native;
            // Reads the class's static CharsBase64, so the initialiser has to set that field
            // before it builds the map.
            IL2CPP.il2cpp_field_static_get_value(IL2CPP.GetIl2CppField(decoder, "CharsBase64"), &native);
            var chars = IL2CPP.Il2CppStringToManaged(native);
            // 'z' + 1 gives 123 entries, for characters 0 through 'z'; a character above 'z' lies
            // outside the map.
            var map = Enumerable.Repeat((byte)0xFF, 'z' + 1).ToArray();
            // Each character gets its index: A = 0, z = 51 and / = 63, while '*' keeps 0xFF.
            for (var k = 0; k < chars.Length; k++) map[chars[k]] = (byte)k;
            // Handed back as a native byte array, which the initialiser stores as MapBase64.
            return new Il2CppStructArray<byte>(map).Pointer;
        });
        // The class's initialiser sets its characters, then the map made of them.
        Initialises(decoder, ("CharsBase64", _ => IL2CPP.ManagedStringToIl2Cpp(CharsBase64)), ("MapBase64", _ => Invoke(decoder, Base64ConstructMap, IntPtr.Zero, null)));

        // A ClonableStack is a list whose last item is its top; popping or peeking an empty one is out of range.
        var stack = Class<ClonableStack<int>>();
        // Keyed by native stack pointer; only the constructor and Clone bodies add entries.
        var items = new ConcurrentDictionary<IntPtr, List<IntPtr>>();
        IntPtr Top(IntPtr instance, ref IntPtr exception, bool pop)
        {
            var list = items[instance];
            // Pop and Peek on an empty stack both raise ArgumentOutOfRangeException and leave it
            // unchanged.
            if (list.Count == 0)
            {
                exception = NativeException("ArgumentOutOfRangeException");
                return IntPtr.Zero;
            }
            // The last item is the top: of 3, 5, 8, Pop gives 8 and then Peek gives 5.
            var top = list[^1];
            if (pop) list.RemoveAt(list.Count - 1);
            return top;
        }
        NativeRuntime.SetBody(stack, StackCtor, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            items[instance] = new List<IntPtr>();
            return IntPtr.Zero;
        });
        // The collection must be a pointer that Held maps to a List<IntPtr>, such as one from
        // Ints; its items are copied, so popping leaves that list alone. A null collection raises
        // ArgumentNullException.
        NativeRuntime.SetBody(stack, StackCtorCollection, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] == null)
                exception = NativeException("ArgumentNullException");
            else
                items[instance] = new List<IntPtr>((List<IntPtr>)Held[(IntPtr)args[0]]);
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(stack, StackPop, (IntPtr instance, void** args, ref IntPtr exception) => Top(instance, ref exception, true));
        NativeRuntime.SetBody(stack, StackPeek, (IntPtr instance, void** args, ref IntPtr exception) => Top(instance, ref exception, false));
        NativeRuntime.SetBody(stack, StackClone, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // The clone is allocated with the same native class and gets its own copy of the list:
            // popping the clone down to 3 leaves the stack at 5.
            var clone = IL2CPP.il2cpp_object_new(NativeRuntime.GetObjectClass(instance));
            items[clone] = new List<IntPtr>(items[instance]);
            return clone;
        });

        // The debugger's proxy of a DOM node shows its type and name, and its value when it has one; of no node it raises a
        // NullReferenceException.
        var proxy = Class<DebuggerDisplayXmlNodeProxy>();
        // The proxy is a struct, so its node field is reached through ValueSlot.
        NativeRuntime.SetBody(proxy, 100665863, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            *ValueSlot(instance, proxy, "node") = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        NativeRuntime.SetBody(proxy, 100665864, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            // Only pointers that Node made are known, so a null node raises NullReferenceException
            // here.
            if (!DomNodes.TryGetValue(*ValueSlot(instance, proxy, "node"), out var node))
            {
                exception = NativeException("NullReferenceException");
                return IntPtr.Zero;
            }
            // NodeType prints as its enum name: an element shows as Element, and the shelf's
            // document node as Document with the name #document.
            var shown = $"{node.NodeType}, Name=\"{node.Name}\"";
            // XmlElement and XmlDocument have a null Value, so neither the book nor the document
            // shows a Value part.
            return IL2CPP.ManagedStringToIl2Cpp(node.Value == null ? shown : $"{shown}, Value=\"{node.Value}\"");
        });

        // The attributes Cpp2Il injects take nothing: their fields are written once they are made.
        MethodBody made = (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero;
        // Both constructors do nothing; the jobs set the attributes' fields through their setters
        // afterwards.
        NativeRuntime.SetBody(Class<AddressAttribute>(), ".ctor()", made);
        NativeRuntime.SetBody(Class<FieldOffsetAttribute>(), ".ctor()", made);
    }

    // ---- the jobs ----

    public const string Catalog = "<catalog><book id='1'><title>Dune</title></book><book id='2'><title>Emma</title></book><note>Emma</note></catalog>";
    /// <summary>
    /// The catalog's note holds "Emma", like its second title, so title = note holds there; in the
    /// shelf the title "Ulysses" and the note "none" differ, so it fails.
    /// </summary>
    public const string Shelf = "<shelf><book><title>Ulysses</title></book><note>none</note></shelf>";
    /// <summary>
    /// &lt;r&gt; holds three a's: one in urn:x, one in urn:y and one in no namespace, valued 1, 2
    /// and 3.
    /// </summary>
    public const string Prefixed = "<r xmlns:x='urn:x' xmlns:y='urn:y'><x:a>1</x:a><y:a>2</y:a><a>3</a></r>";

    /// <summary>
    /// Register must have run first, since each job calls through the bodies it installs.
    /// </summary>
    public static void Run()
    {
        RunXPath();
        RunIterators();
        RunXslt();
        RunDom();
        RunAttributes();
    }

    private static void RunXPath()
    {
        // The first expression gives a node set and the second (count) a number, as ReturnType
        // prints.
        foreach (var text in new[] { "child::book/title", "count(//title)" })
        {
            var expression = XPathExpression.Compile(text);
            Console.WriteLine($"001 XPathExpression.Compile(\"{text}\") gives a {ClassName(expression.Pointer)} of result {ReturnType(expression)}");
        }
        // Caught gives the text of what the call raised; the unclosed predicate is refused with an
        // XPathException.
        Console.WriteLine($"001 XPathExpression.Compile(\"book[\") {Caught(() => XPathExpression.Compile("book["))}");

        foreach (var xml in new[] { Catalog, Shelf })
        {
            // Each run uses an XPathDocument, not a DOM.
            var catalog = DocumentElement<XPathNavigator>(xml, false);
            var context = new XPathSingletonIterator(catalog);
            // The context stands on the document element, which every Evaluate below reads as its
            // context node.
            context.MoveNext();
            // The constructor is (input, name, prefix, type); with an empty prefix and no XSLT
            // context, the step matches in any namespace.
            var books = Made<ChildrenQuery>(ChildrenQueryCtor, NewNative<ContextQuery>(), "book", "", XPathNodeType.Element);
            var titles = Made<ChildrenQuery>(ChildrenQueryCtor, books, "title", "", XPathNodeType.Element);
            var notes = Made<ChildrenQuery>(ChildrenQueryCtor, NewNative<ContextQuery>(), "note", "", XPathNodeType.Element);
            // Evaluate selects the catalog's two titles, and Advance then gives the first, "Dune".
            titles.Evaluate(context);
            var first = Value(titles.Advance());
            // The clone copies position 1, so both the query and its clone give only "title"
            // (Emma) from here.
            var clone = titles.Clone();
            Console.WriteLine($"001 ChildrenQuery child::book/child::title on <{Name(catalog)}>: {titles.Count} nodes; first '{first}', then {Names(titles)}; its clone goes on: {Names(clone)}");
            // Following from each title, kept to elements: book, title, note, with note once.
            var following = Made<FollowingQuery>(FollowingQueryCtor, Made<ChildrenQuery>(ChildrenQueryCtor, books, "title", "", XPathNodeType.Element), "", "", XPathNodeType.Element);
            // The DocumentOrderQuery sorts the ParentQuery's nodes, the titles' two books.
            var parents = new DocumentOrderQuery(Made<ParentQuery>(ParentQueryCtor, titles, "", "", XPathNodeType.Element));
            // Its input is the books query, so Count is 2.
            var reverse = new ReversePositionQuery(books);
            reverse.Evaluate(context);
            // One Advance gives Position 1, so CurrentPosition prints 2 - 1 + 1 = 2.
            reverse.Advance();
            Console.WriteLine($"001 FollowingQuery following::* from the titles: {Names(new XPathNodeIterator(following.Evaluate(context).Pointer))}; ParentQuery of the titles: {Names(new XPathNodeIterator(parents.Evaluate(context).Pointer))}; ReversePositionQuery over {reverse.Count} books starts at position {reverse.CurrentPosition}");
            // Op.EQ goes in through Made as an Int64, and the constructor body reads it back as
            // the enum.
            var equal = Made<LogicalExpr>(LogicalExprCtor, Operator.Op.EQ, titles, notes);
            Console.WriteLine($"001 LogicalExpr title = note on <{Name(catalog)}>: {Value(equal.Evaluate(context))}");
            // Evaluated again because Names walked the titles to their end; the NodeSet below
            // resets only the position.
            titles.Evaluate(context);
            var set = Made<LogicalExpr.NodeSet>(NodeSetCtor, titles);
            var values = new List<string>();
            while (set.MoveNext()) values.Add(set.Value);
            // Reset puts current back to null and the titles at position 0, so the next MoveNext
            // stands on "Dune" again.
            set.Reset();
            set.MoveNext();
            // A new ParentQuery, never evaluated, whose properties print as Position, Count and
            // Cached.
            var parent = Made<ParentQuery>(ParentQueryCtor, titles, "", "", XPathNodeType.Element);
            // Copies the ParentQuery's walk and step, so Evaluate gives the two books.
            var cache = new CacheAxisQuery(parent);
            Console.WriteLine($"001 LogicalExpr.NodeSet over the titles: {string.Join(", ", values)}; after Reset at '{set.Value}', whose Rtf is '{LogicalExpr.Rtf(set.current)}'; static types: the comparison {equal.StaticType}, the titles {titles.StaticType}; "
                + $"properties: titles {titles.Properties}, parents {parent.Properties}, reverse {reverse.Properties}; a CacheAxisQuery copied from the ParentQuery selects {Names(new XPathNodeIterator(cache.Evaluate(context).Pointer))}");
        }
        // ValueQuery raises an XPathException on Advance. A native string is not a navigator, so
        // Rtf refuses it with InvalidCastException. PLUS is outside OR..GE, so its Evaluate raises
        // before either operand is read.
        Console.WriteLine($"001 ValueQuery.Advance {Caught(() => new ValueQuery().Advance())}; LogicalExpr.Rtf of a string {Caught(() => LogicalExpr.Rtf(new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp("Dune"))))}; "
            + $"LogicalExpr with + {Caught(() => Made<LogicalExpr>(LogicalExprCtor, Operator.Op.PLUS, NewNative<ContextQuery>(), NewNative<ContextQuery>()).Evaluate(new XPathSingletonIterator(DocumentElement<XPathNavigator>(Shelf, false))))}");

        // Prefixes read by an XSLT context's namespaces (x = urn:x), by a resolver, or by the namespaces in scope at a node.
        var root = DocumentElement<XPathNavigator>(Prefixed, false);
        // Never moved, so every query's context is the iterator's Start, <r>.
        var at = new XPathSingletonIterator(root);
        // Each call makes a new query, so binding one to a context never affects another.
        ChildrenQuery Named(string prefix) => Made<ChildrenQuery>(ChildrenQueryCtor, NewNative<ContextQuery>(), "a", prefix, XPathNodeType.Element);
        string Given(Query query)
        {
            // "nothing raised" means SetXsltContext accepted the prefix, and the query is
            // evaluated; otherwise the raised text is printed.
            var raised = Caught(() => query.SetXsltContext(Context()));
            return raised == "nothing raised" ? Names(new XPathNodeIterator(query.Evaluate(at).Pointer)) : raised;
        }
        // Before any context both operands match all three a's (1, 2, 3), so the comparison holds.
        var same = Made<LogicalExpr>(LogicalExprCtor, Operator.Op.EQ, Named("x"), Named(""));
        var before = Value(same.Evaluate(at));
        // Now x:a gives ["1"] and a gives ["3"], so the comparison fails.
        same.SetXsltContext(Context());
        Console.WriteLine($"001 Query.SetXsltContext on <r>: child::x:a selects {Names(new XPathNodeIterator(Named("x").Evaluate(at).Pointer))} with no context, {Given(Named("x"))} with one; child::a {Given(Named(""))}; child::z:a {Given(Named("z"))}; "
            + $"LogicalExpr x:a = a {before}, with a context {Value(same.Evaluate(at))}");
        var every = Named("");
        every.Evaluate(at);
        // The a's give ["1", "2", "3"], and "2" against the number 2.0 holds; true > "0.5" is 1 >
        // 0.5, which holds; row 1 of the equality table has two entries, so index 2 is a padding
        // null.
        Console.WriteLine($"001 LogicalExpr's tables from its class's initialiser: CompXsltE[3][0] on the a's (1, 2, 3) = 2 {Compared(LogicalExpr.CompXsltE[3][0], Operator.Op.EQ, every.Pointer, Box(Class<double>(), 2.0))}, "
            + $"CompXsltO[2][1] true > \"0.5\" {Compared(LogicalExpr.CompXsltO[2][1], Operator.Op.GT, BoxBool(true), IL2CPP.ManagedStringToIl2Cpp("0.5"))}; past its row's own column CompXsltE[1][2] is null: {LogicalExpr.CompXsltE[1][2] == null}");
        // The resolver wrapper shares the navigator's pointer, so Resolver finds its in-scope
        // namespaces in Navigators.
        var resolver = new IXmlNamespaceResolver(root.Pointer);
        // Compiled with x = urn:x taken from <r>, so it selects <x:a>.
        var prefixed = XPathExpression.Compile("x:a", resolver);
        var compiled = SelectedNames(prefixed, root);
        // The new resolver binds x to urn:y, so the next selection gives the element in urn:y.
        prefixed.SetContext(new IXmlNamespaceResolver(DocumentElement<XPathNavigator>("<s xmlns:x='urn:y'/>", false).Pointer));
        var swapped = SelectedNames(prefixed, root);
        // Context() binds x to urn:x again, so the selection goes back to <x:a>.
        prefixed.SetContext(Context());
        // The context has no y, so compiling "y:a" against it raises an XPathException. The
        // parameterless XPathExpression holds nothing, so its SetContext raises
        // NotSupportedException.
        Console.WriteLine($"001 XPathExpression.Compile(\"y:a\") by the namespaces at <r> selects {SelectedNames(XPathExpression.Compile("y:a", resolver), root)}, by the context's {Caught(() => XPathExpression.Compile("y:a", new IXmlNamespaceResolver(Context().Pointer)))}; "
            + $"\"x:a\" selects {compiled}, after SetContext with x = urn:y {swapped}, with the context {SelectedNames(prefixed, root)}; SetContext on an expression made uncompiled {Caught(() => new XPathExpression().SetContext(Context()))}");
    }

    private static void RunIterators()
    {
        // Every iterator in this job reads the document element, <catalog>.
        var catalog = DocumentElement<XPathNavigator>(Catalog, false);
        var children = new XPathChildIterator(catalog, "book", "");
        // One step in, so CurrentPosition prints 1 and the clone goes on with the second book
        // only.
        children.MoveNext();
        var rest = children.Clone();
        // Count is taken on new iterators at position 0: two books, and no element named pen.
        Console.WriteLine($"001 XPathChildIterator book under <catalog>: {children.CurrentPosition} walked, clone goes on with {Names(rest)}; count {new XPathChildIterator(catalog, "book", "").Count}, none named 'pen': {new XPathChildIterator(catalog, "pen", "").Count}");
        var notes = new XPathChildIterator(catalog, "note", "");
        // Matches is read before any MoveNext, then after each successful MoveNext, then once
        // after the loop.
        var matched = new List<bool> { notes.Matches };
        while (notes.MoveNext()) matched.Add(notes.Matches);
        Console.WriteLine($"001 XPathAxisIterator.Matches of the note iterator before MoveNext, on the note, after its last MoveNext: {string.Join(", ", matched.Append(notes.Matches))}; of the book iterator one book in: {children.Matches}");
        // Six elements with self; three text nodes.
        Console.WriteLine($"001 XPathDescendantIterator elements with self: {Names(Made<XPathDescendantIterator>(DescendantIteratorCtor, catalog, XPathNodeType.Element, true))}; text nodes: {Made<XPathDescendantIterator>(DescendantIteratorCtor, catalog, XPathNodeType.Text, false).Count}");
        var single = new XPathSingletonIterator(catalog);
        var once = Names(single);
        // Reset brings the singleton back to position 0, so a second walk gives catalog again.
        single.Reset();
        // Current before MoveNext comes from Start: catalog, and shelf for the shelf document.
        Console.WriteLine($"001 XPathSingletonIterator: {once}; after Reset again {Names(single)}; before MoveNext it stands on {Name(new XPathSingletonIterator(catalog).Current)}, on <shelf>'s {Name(new XPathSingletonIterator(DocumentElement<XPathNavigator>(Shelf, false)).Current)}; XPathEmptyIterator.Instance moves: {XPathEmptyIterator.Instance.MoveNext()}, count {XPathEmptyIterator.Instance.Count}");
        // Selects from <catalog> through a child::book step; the selection is taken when the
        // iterator is constructed.
        var selection = new XPathSelectionIterator(catalog, Made<ChildrenQuery>(ChildrenQueryCtor, NewNative<ContextQuery>(), "book", "", XPathNodeType.Element));
        var first = Names(selection);
        // Reset keeps the walk's list, so Count is still 2 and both books are walked again.
        selection.Reset();
        Console.WriteLine($"001 XPathSelectionIterator child::book: {first}; after Reset {selection.Count} again: {Names(selection)}");
        // The array takes the note iterator's single node, so Count is 1.
        var array = new XPathArrayIterator(new XPathChildIterator(catalog, "note", ""));
        // GetEnumerator returns a boxed enumerator, rewrapped here by its pointer.
        var enumerator = new XPathNodeIterator.Enumerator(array.GetEnumerator().Pointer);
        // Current before MoveNext raises InvalidOperationException; then MoveNext is true at note,
        // and the next MoveNext is false.
        Console.WriteLine($"001 XPathArrayIterator of the notes: count {array.Count}; its enumerator's Current before MoveNext {Caught(() => _ = enumerator.Current)}; then MoveNext {enumerator.MoveNext()} at {Name(enumerator.Current)}, MoveNext {enumerator.MoveNext()}");
        string Enumerated(Il2CppSystem.Collections.IEnumerator from)
        {
            var walking = new XPathNodeIterator.Enumerator(from.Pointer);
            var names = new List<string>();
            while (walking.MoveNext()) names.Add(Name(walking.Current));
            return names.Count == 0 ? "none" : string.Join(", ", names);
        }
        // A new array of both books, which Names then walks to its end.
        var books = new XPathArrayIterator(new XPathChildIterator(catalog, "book", ""));
        var walked = Names(books);
        // Both routes reach an XPathArrayIterator object, so both enumerate from a clone reset to
        // position 0 and give both books. The child iterator, still one book in, gives only the
        // second.
        Console.WriteLine($"001 XPathArrayIterator of the books walked to its end ({walked}): its enumerator gives {Enumerated(books.GetEnumerator())}, through XPathNodeIterator {Enumerated(new XPathNodeIterator(books.Pointer).GetEnumerator())}; the book iterator's, one book in, {Enumerated(children.GetEnumerator())}");
        var partway = new XPathArrayIterator(new XPathChildIterator(catalog, "book", ""));
        // Position 1 of 2 when the ResetableIterator copy is made.
        partway.MoveNext();
        // The copy constructor copies the walk, so the copy goes on with the second book.
        var copied = new ResetableIterator(partway);
        var goesOn = Names(copied);
        copied.ResetCount();
        // Both parameterless iterators hold nothing: Count 0, and MoveNext false.
        Console.WriteLine($"001 ResetableIterator copied from the book array one book in goes on with {goesOn}; after ResetCount at {copied.CurrentPosition}, again {Names(copied)}; made on its own it holds {new ResetableIterator().Count}, as XPathNodeIterator does: {new XPathNodeIterator().Count}, moving {new XPathNodeIterator().MoveNext()}");

        var dom = DocumentElement<DocumentXPathNavigator>(Catalog, true);
        // Both selections are element descendants; _AndSelf adds catalog first. Match(null) raises
        // NullReferenceException.
        Console.WriteLine($"001 DocumentXPathNodeIterator_AllElemChildren: {Names(new DocumentXPathNodeIterator_AllElemChildren(dom))}, matching no node {Caught(() => new DocumentXPathNodeIterator_AllElemChildren(dom).Match(null))}; _AndSelf: {Names(new DocumentXPathNodeIterator_AllElemChildren_AndSelf(dom))}");
        var descendants = new DocumentXPathNodeIterator_ElemDescendants(dom);
        var shelf = new DocumentXPathNodeIterator_ElemDescendants(DocumentElement<DocumentXPathNavigator>(Shelf, true));
        // Moves the shelf iterator past its first element, so the copy made from it goes on with
        // title and note.
        shelf.MoveNext();
        // A navigator from CreateNavigator stands on the root, so GetNode gives the XmlDocument
        // itself, which Match does not take as an element.
        var documentNode = new IHasXmlNode(Document(Catalog, true).CreateNavigator().Pointer).GetNode();
        Console.WriteLine($"001 DocumentXPathNodeIterator_ElemDescendants of <catalog>: {Names(descendants)}; of <shelf>, copied one in: {Names(new DocumentXPathNodeIterator_ElemDescendants(shelf))}; Match <catalog> {descendants.Match(new IHasXmlNode(dom.Pointer).GetNode())}, the document {descendants.Match(documentNode)}, no node {Caught(() => descendants.Match(null))}");
        Console.WriteLine($"001 DocumentXPathNodeIterator_ElemChildren_AndSelf title: {Names(new DocumentXPathNodeIterator_ElemChildren_AndSelf(dom, "title", ""))}; _NoLocalName in no namespace: {new DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName(dom, "").Count}, in urn:x: {new DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName(dom, "urn:x").Count}; _Empty: {new DocumentXPathNodeIterator_Empty(dom).Count}");
        var document = DocumentElement<XPathDocumentNavigator>(Catalog, false);
        foreach (var at in new[] { document, DocumentElement<XPathDocumentNavigator>(Shelf, false) })
        {
            // Built on a copy of the navigator, so the base iterator's moves never move `at`.
            var based = new XPathDocumentBaseIterator(at);
            Console.WriteLine($"001 XPathDocumentBaseIterator on <{Name(at)}>: stands on {Name(based.Current)} at {based.CurrentPosition}, holds {based.Count}, moves {based.MoveNext()}; its copy stands on {Name(new XPathDocumentBaseIterator(based).Current)}");
            var shelved = new XPathDocumentElementChildIterator(at, "book", "");
            // Made with Made because the constructor takes the node type by value.
            var elements = Made<XPathDocumentKindChildIterator>(KindChildIteratorCtor, at, XPathNodeType.Element);
            // matchSelf false, so the navigator's own node is not a candidate.
            var titles = Made<XPathDocumentElementDescendantIterator>(ElementDescendantIteratorCtor, at, "title", "", false);
            Console.WriteLine($"001 XPathDocumentElementChildIterator book on <{Name(at)}> stands on {Name(shelved.Current)}, then {Names(shelved)}; KindChildIterator elements on {Name(elements.Current)}, holds {elements.Count}; ElementDescendantIterator title on {Name(titles.Current)}, then {Names(titles)}");
        }
    }

    private static void RunXslt()
    {
        var context = Context();
        // Only the name is read, so the empty prefix and null argument types play no part.
        var upper = context.ResolveFunction("", "upper", null);
        var concat = context.ResolveFunction("", "concat", null);
        Il2CppReferenceArray<Il2CppSystem.Object> Args(params string[] values) => new([.. values.Select(value => new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp(value)))]);
        // upper returns String; upper of two arguments raises ArgumentException; "lower" is not in
        // ContextFunctions, so it resolves to null.
        Console.WriteLine($"001 XsltContext function upper returns {upper.ReturnType}: upper('dune') = {Value(upper.Invoke(context, Args("dune"), null))}; concat('a', 'b', 'c') = {Value(concat.Invoke(context, Args("a", "b", "c"), null))}; upper of two {Caught(() => upper.Invoke(context, Args("a", "b"), null))}; unknown 'lower' resolves to {(context.ResolveFunction("", "lower", null) == null ? "null" : "a function")}");
        var greeting = context.ResolveVariable("", "greeting");
        var limit = context.ResolveVariable("", "limit");
        var strict = context.ResolveVariable("", "strict");
        // The types print as String, Number and Boolean, and the values as hello, 2 and True.
        Console.WriteLine($"001 XsltContext variables: greeting ({greeting.VariableType}) = {Value(greeting.Evaluate(context))}, limit ({limit.VariableType}) = {Value(limit.Evaluate(context))}, strict ({strict.VariableType}) = {Value(strict.Evaluate(context))}");
        var catalog = DocumentElement<XPathNavigator>(Catalog, false);
        var text = Made<XPathDescendantIterator>(DescendantIteratorCtor, catalog, XPathNodeType.Text, false);
        // The first text node under <catalog> is "Dune", inside the first title.
        text.MoveNext();
        // note is walked one step, so its Current is <note> itself.
        var note = new XPathChildIterator(catalog, "note", "");
        note.MoveNext();
        foreach (var strip in new[] { "title", "*" })
        {
            var stripping = Context(strip);
            // Whitespace is true for "title" and false for "*". PreserveWhitespace judges the
            // title's text by "title", so it is false under both contexts; <note> is preserved
            // only when "title" is stripped.
            Console.WriteLine($"001 XsltContext stripping the whitespace of {strip}: keeps whitespace nodes {stripping.Whitespace}; preserves that of the text '{Value(text.Current)}' in a title {stripping.PreserveWhitespace(text.Current)}, of <note> {stripping.PreserveWhitespace(note.Current)}, of no node {Caught(() => stripping.PreserveWhitespace(null))}");
        }
    }

    private static void RunDom()
    {
        // The process id in the name keeps runs in separate processes from writing the same file.
        var path = Path.Combine(Path.GetTempPath(), $"dom-{Environment.ProcessId}.xml");
        var writer = new XmlDOMTextWriter(path, null);
        // The empty namespace drops the "x" prefix, so the element is written as an unprefixed
        // root.
        writer.WriteStartElement("x", "root", "");
        // Here the prefix stays, since it comes with a namespace.
        writer.WriteStartElement("p", "item", "urn:p");
        writer.WriteStartAttribute("q", "id", "");
        // A base-class wrapper on the same native writer, whose calls still reach the DOM writer's
        // bodies.
        var asBase = new XmlTextWriter(writer.Pointer);
        asBase.WriteStartElement("y", "child", "urn:y");
        // The "xml" prefix with another namespace, a null file name and a missing folder each
        // print the kind of exception raised.
        Console.WriteLine($"001 XmlDOMTextWriter wrote {Written(path)} (the last through XmlTextWriter); an element of the reserved prefix xml {Caught(() => asBase.WriteStartElement("xml", "a", "urn:x"))}; "
            + $"with no file name it {Caught(() => new XmlDOMTextWriter(null, null))}, in a missing folder {Caught(() => new XmlDOMTextWriter(Path.Combine(path + ".missing", "dom.xml"), null))}");
        File.Delete(path);

        var dom = DocumentElement<DocumentXPathNavigator>(Catalog, true);
        // The list holds the catalog's two titles as native DOM nodes.
        var list = new XmlNodeListEnumerator(NodeList(new DocumentXPathNodeIterator_ElemChildren_AndSelf(dom, "title", "")));
        // Read before MoveNext, when valid is not yet set, so Current is null.
        var before = list.Current;
        var walked = new List<string>();
        while (list.MoveNext()) walked.Add(Name(list.Current));
        // Read after the loop's last MoveNext ran past the end, so it is null too.
        var past = list.Current;
        // Reset puts the index back to -1 and clears valid, so Current is null until MoveNext
        // lands on the first title.
        list.Reset();
        Console.WriteLine($"001 XmlNodeListEnumerator: Current before MoveNext {Name(before)}; walked {string.Join(", ", walked)}, then Current {Name(past)}; after Reset Current {Name(list.Current)}, MoveNext {list.MoveNext()} at {Name(list.Current)}");

        // The constructor body does nothing, so these initial values stand: nothing decoded yet,
        // with six bytes of room.
        var decoder = new Base64Decoder { buffer = new Il2CppStructArray<byte>(new byte[8]), startIndex = 2, curIndex = 2, endIndex = 8 };
        var empty = $"{decoder.DecodedCount} decoded, full {decoder.IsFull}";
        // Three bytes decoded into the window, which is not yet full.
        decoder.curIndex = 5;
        var incremental = new IncrementalReadDecoder(decoder.Pointer);
        var partly = $"{incremental.DecodedCount} decoded, full {incremental.IsFull}";
        // curIndex reaches endIndex, so DecodedCount is 6 and IsFull true.
        decoder.curIndex = 8;
        decoder.bits = 0x3F;
        decoder.bitsFilled = 6;
        // Reset clears bits and bitsFilled, so 0x3F/6 prints as 0/0.
        decoder.Reset();
        var reset = $"{decoder.bits}/{decoder.bitsFilled}";
        decoder.bits = 0x2A;
        decoder.bitsFilled = 4;
        // Through the base class the same body runs, clearing 0x2A/4 to 0/0 too.
        incremental.Reset();
        // Invokes the map body directly: A = 0, z = 51, / = 63 and * = 255.
        var map = Base64Decoder.ConstructMapBase64();
        Console.WriteLine($"001 Base64Decoder: {empty}; through IncrementalReadDecoder {partly}; at its end {decoder.DecodedCount} decoded, full {incremental.IsFull}, Reset leaves bits {reset}, "
            + $"through IncrementalReadDecoder {decoder.bits}/{decoder.bitsFilled}; map A={map['A']} z={map['z']} /={map['/']} *={map['*']}; the class's MapBase64, made by its initialiser, gives A={Base64Decoder.MapBase64['A']} /={Base64Decoder.MapBase64['/']}");

        // The collection constructor copies the boxed 3, 5 and 8 held by Ints, 8 on top.
        var stack = new ClonableStack<int>(Ints(3, 5, 8));
        // Pop gives the boxed 8 and leaves 3, 5.
        var popped = stack.Pop();
        // The clone gets its own list, so popping it to 3 leaves the stack at 5.
        var clone = stack.Clone();
        clone.Pop();
        Console.WriteLine($"001 ClonableStack of 3, 5, 8: Pop {popped}, Peek {stack.Peek()}; its clone popped to {clone.Peek()} leaves it at {stack.Peek()}; popped empty: {Caught(() => { var emptied = new ClonableStack<int>(); emptied.Pop(); })}, of longs too: {Caught(() => new ClonableStack<long>().Pop())}");

        // Matches elements named book, <catalog> itself being a candidate too; the first match is
        // book.
        var book = new DocumentXPathNodeIterator_ElemChildren_AndSelf(dom, "book", "");
        book.MoveNext();
        Console.WriteLine($"001 IHasXmlNode.GetNode on a DOM navigator at <{Name(book.Current)}>: the XmlNode {Name(new IHasXmlNode(book.Current.Pointer).GetNode())}; on an XPathDocument navigator it {Caught(() => new IHasXmlNode(DocumentElement<XPathNavigator>(Catalog, false).Pointer).GetNode())}");
        // The navigator stands on the root, so GetNode gives the shelf's XmlDocument.
        var documentNode = new IHasXmlNode(Document(Shelf, true).CreateNavigator().Pointer).GetNode();
        Console.WriteLine($"001 DebuggerDisplayXmlNodeProxy of the book: {new DebuggerDisplayXmlNodeProxy(new IHasXmlNode(book.Current.Pointer).GetNode())}; of <shelf>'s document: {new DebuggerDisplayXmlNodeProxy(documentNode)}; of no node {Caught(() => new DebuggerDisplayXmlNodeProxy(null).ToString())}");
    }

    private static void RunAttributes()
    {
        // Each tuple supplies the four text values given to the attributes; they are printed back
        // unchanged.
        foreach (var (rva, va, slot, offset) in new[] { ("0x1A2B30", "0x181A2B30", "4", "0x10"), ("0x2C4D60", "0x182C4D60", "7", "0x38") })
        {
            var address = new AddressAttribute();
            // The constructor body sets nothing, so RVA is still null here and prints as "null".
            var unset = address.RVA ?? "null";
            address.RVA = address.Offset = rva;
            address.VA = va;
            address.Slot = slot;
            var field = new FieldOffsetAttribute { Offset = offset };
            Console.WriteLine($"001 Cpp2IlInjected AddressAttribute made with RVA {unset}, then given RVA {address.RVA}, Offset {address.Offset}, VA {address.VA}, Slot {address.Slot}; FieldOffsetAttribute given Offset {field.Offset}");
        }
    }
}
