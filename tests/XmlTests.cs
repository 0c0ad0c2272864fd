/*
 * Exercises the interop wrappers of the System.Xml XPath engine: query trees, node iterators, an
 * XSLT context, DOM helpers and static tables. Each test parses a small document through XmlJobs
 * and takes a navigator on its document element. It then builds queries either directly or through
 * native constructor handles passed to XmlJobs.Made, and evaluates them against a singleton
 * iterator used as the context. Results are read back through XmlJobs.Value, Name and Names.
 * Native failures are checked by comparing the message string returned by Caught with the
 * exception type name it should report.
 */
extern alias SystemXml;
using System;
using System.IO;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using SystemXml::Cpp2IlInjected;
using SystemXml::Il2CppSystem.Xml;
using SystemXml::Il2CppSystem.Xml.XPath;
using SystemXml::Il2CppSystem.Xml.Xsl;
using SystemXml::MS.Internal.Xml.Cache;
using SystemXml::MS.Internal.Xml.XPath;
using Xunit;
using static HostBodies;

public class XmlTests
{
    /// <summary>
    /// xUnit creates a new instance for each fact, so this registration runs before every test.
    /// </summary>
    public XmlTests() => XmlJobs.Register();

    /// <summary>
    /// The false flag gives a navigator over an XPathDocument, as the XPathDocumentNavigator cast
    /// elsewhere shows. With true the navigator is DOM-backed and can hand out its XmlNode.
    /// </summary>
    private static XPathNavigator Catalog() => XmlJobs.DocumentElement<XPathNavigator>(XmlJobs.Catalog, false);

    /// <summary>
    /// Wraps one node as the context iterator that Evaluate reads, moved onto that node before it
    /// is returned.
    /// </summary>
    private static XPathSingletonIterator ContextAt(XPathNavigator node)
    {
        var context = new XPathSingletonIterator(node);
        context.MoveNext();
        return context;
    }

    /// <summary>
    /// Builds a child::name element step over input with an empty prefix. Nesting
    /// Child(Child(context, "book"), "title") therefore gives book/title.
    /// </summary>
    private static ChildrenQuery Child(Query input, string name)
        => XmlJobs.Made<ChildrenQuery>(XmlJobs.ChildrenQueryCtor, input, name, "", XPathNodeType.Element);

    /// <summary>
    /// Converts managed strings to Il2Cpp strings wrapped as objects, the argument array that
    /// XsltContextFunction.Invoke takes.
    /// </summary>
    private static Il2CppReferenceArray<Il2CppSystem.Object> Args(params string[] values)
        => new(Array.ConvertAll(values, value => new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp(value))));

    [Fact]
    public void QueriesSelectFromTheContextAndLogicalExprComparesTheirValues()
    {
        Assert.Equal("NodeSet", XmlJobs.ReturnType(XPathExpression.Compile("child::book/title")));
        var context = ContextAt(Catalog());
        // Hand-built equivalent of the compiled child::book/title path, rooted at the context
        // node.
        var titles = Child(Child(NewNative<ContextQuery>(), "book"), "title");
        titles.Evaluate(context);
        // Advance yields each match in document order and then null once the set is spent.
        Assert.Equal("Dune", XmlJobs.Value(titles.Advance()));
        Assert.Equal("Emma", XmlJobs.Value(titles.Advance()));
        Assert.Null(titles.Advance());
        var notes = Child(NewNative<ContextQuery>(), "note");
        // Under XPath node-set equality this is true when some note shares a string value with
        // some title.
        Assert.Equal(true, XmlJobs.Value(XmlJobs.Made<LogicalExpr>(XmlJobs.LogicalExprCtor, Operator.Op.EQ, titles, notes).Evaluate(context)));
    }

    [Fact]
    public unsafe void StaticFieldsHoldWhatTheirClassesInitialisersSet()
    {
        CoreJobs.Register();
        JsonJobs.Register();
        var a = Child(NewNative<ContextQuery>(), "a");
        var none = Child(NewNative<ContextQuery>(), "c");
        var context = ContextAt(XmlJobs.DocumentElement<XPathNavigator>("<r><a>1</a><a>2</a></r>", false));
        a.Evaluate(context);
        none.Evaluate(context);
        // The first index of each comparator table is the left operand's XPathResultType and the
        // second is the right one's. Number is 0, String 1, Boolean 2 and NodeSet 3. So [3][0]
        // compares a node set with a number, and it holds because one of the a nodes, 1 and 2,
        // equals 2.
        Assert.True(XmlJobs.Compared(LogicalExpr.CompXsltE[3][0], Operator.Op.EQ, a.Pointer, Box(Class<double>(), 2.0)));
        Assert.False(XmlJobs.Compared(LogicalExpr.CompXsltE[3][0], Operator.Op.EQ, a.Pointer, Box(Class<double>(), 3.0)));
        // An empty node set converts to boolean false, so comparing it with false holds.
        Assert.True(XmlJobs.Compared(LogicalExpr.CompXsltE[3][2], Operator.Op.EQ, none.Pointer, Box(Class<bool>(), false)));
        // Both sides become numbers, giving 1 > 0.5.
        Assert.True(XmlJobs.Compared(LogicalExpr.CompXsltO[2][1], Operator.Op.GT, Box(Class<bool>(), true), IL2CPP.ManagedStringToIl2Cpp("0.5")));
        // The initialiser leaves this String-by-Boolean slot of the other table empty.
        Assert.Null(LogicalExpr.CompXsltO[1][2]);
        // In the standard Base64 alphabet '/' is digit 63 and '+' is 62.
        Assert.Equal(63, Base64Decoder.MapBase64['/']);
        Assert.Equal(0, Il2CppSystem.Security.Cryptography.SHA384CryptoServiceProvider.Empty.Length);
        Assert.Equal(0, Il2CppSystem.Security.Cryptography.SHA512CryptoServiceProvider.Empty.Length);
        var zero = Il2CppSystem.IO.Pipes.PipeStream.s_zeroTask;
        // Reads the raw m_result field at its offset within Task<int> to check that the shared
        // completed task holds 0.
        Assert.Equal(0, *(int*)Slot(zero.Pointer, Class<Il2CppSystem.Threading.Tasks.Task<int>>(), "m_result"));
        Assert.NotNull(Il2CppSystem.Text.Json.Serialization.Metadata.ReflectionJsonTypeInfo<int>.__c.__9);
    }

    [Fact]
    public void LogicalExprOperatorsCompareAsStringsNumbersOrNodeSets()
    {
        // The a values are 2 and 10 and b is 9. The value 1e3 uses exponent notation and +8 has a
        // leading plus, and XPath 1.0 number syntax accepts neither.
        var context = ContextAt(XmlJobs.DocumentElement<XPathNavigator>("<r><a>2</a><a>10</a><b>9</b><e>1e3</e><p>+8</p></r>", false));
        var a = Child(NewNative<ContextQuery>(), "a");
        var b = Child(NewNative<ContextQuery>(), "b");
        var none = Child(NewNative<ContextQuery>(), "c");
        object Holds(Operator.Op op, Query first, Query second) => XmlJobs.Value(XmlJobs.Made<LogicalExpr>(XmlJobs.LogicalExprCtor, op, first, second).Evaluate(context));
        // Equality on node sets compares strings, and neither "2" nor "10" equals "9".
        Assert.Equal(false, Holds(Operator.Op.EQ, a, b));
        Assert.Equal(true, Holds(Operator.Op.NE, a, b));
        // Relational operators compare numbers, and 10 > 9 holds even though "10" sorts before "9"
        // as a string.
        Assert.Equal(true, Holds(Operator.Op.GT, a, b));
        Assert.Equal(true, Holds(Operator.Op.GE, a, b));
        // "1e3" converts to NaN, and every comparison with NaN is false.
        Assert.Equal(false, Holds(Operator.Op.GT, Child(NewNative<ContextQuery>(), "e"), b));
        // "+8" is also NaN, so 8 < 9 never gets tested.
        Assert.Equal(false, Holds(Operator.Op.LT, Child(NewNative<ContextQuery>(), "p"), b));
        // LogicalExpr accepts only comparison and boolean operators. Arithmetic and INVALID both
        // raise XPathException.
        Assert.Equal("raised Native exception System.Xml.XPath.XPathException", Caught(() => Holds(Operator.Op.PLUS, a, b)));
        Assert.Equal("raised Native exception System.Xml.XPath.XPathException", Caught(() => Holds(Operator.Op.INVALID, a, b)));
        // A non-empty node set is true and an empty one is false.
        Assert.Equal(true, Holds(Operator.Op.OR, a, none));
        Assert.Equal(false, Holds(Operator.Op.AND, a, none));
    }

    [Fact]
    public void CompileRefusesWhatItCannotReadAndValueQueriesGiveNoNodes()
    {
        // An unclosed predicate fails at compile time rather than at evaluation.
        Assert.Equal("raised Native exception System.Xml.XPath.XPathException", Caught(() => XPathExpression.Compile("book[")));
        // A bare ValueQuery yields values, not nodes, so both Advance and Current throw.
        Assert.Equal("raised Native exception System.Xml.XPath.XPathException", Caught(() => new ValueQuery().Advance()));
        Assert.Equal("raised Native exception System.Xml.XPath.XPathException", Caught(() => _ = new ValueQuery().Current));
    }

    [Fact]
    public void AxisAndOrderQueriesKeepDocumentOrderWithoutRepeatsAndReverseCountsFromTheEnd()
    {
        var context = ContextAt(Catalog());
        var books = Child(NewNative<ContextQuery>(), "book");
        // Following nodes of both titles are merged without repeats in document order.
        var following = XmlJobs.Made<FollowingQuery>(XmlJobs.FollowingQueryCtor, Child(books, "title"), "", "", XPathNodeType.Element);
        Assert.Equal("book, title, note", XmlJobs.Names(new XPathNodeIterator(following.Evaluate(context).Pointer)));
        // Each title has its own parent book. DocumentOrderQuery orders that result, giving two
        // distinct books.
        var parents = new DocumentOrderQuery(XmlJobs.Made<ParentQuery>(XmlJobs.ParentQueryCtor, Child(books, "title"), "", "", XPathNodeType.Element));
        Assert.Equal("book, book", XmlJobs.Names(new XPathNodeIterator(parents.Evaluate(context).Pointer)));
        // Positions count from the end: with two books the first node reports 2 and the next
        // reports 1.
        var reverse = new ReversePositionQuery(books);
        reverse.Evaluate(context);
        reverse.Advance();
        Assert.Equal(2, reverse.CurrentPosition);
        reverse.Advance();
        Assert.Equal(1, reverse.CurrentPosition);
    }

    [Fact]
    public void IteratorsWalkCloneAndReset()
    {
        var children = new XPathChildIterator(Catalog(), "book", "");
        Assert.True(children.MoveNext());
        // The clone starts at the source's current position, so draining it lists only the one
        // remaining book. The source stays at position 1.
        var clone = children.Clone();
        Assert.Equal("book", XmlJobs.Names(clone));
        Assert.Equal(1, children.CurrentPosition);
        var single = new XPathSingletonIterator(Catalog());
        // Current is already the node before any MoveNext.
        Assert.Equal("catalog", XmlJobs.Name(single.Current));
        Assert.Equal("catalog", XmlJobs.Names(single));
        // Once drained, the singleton yields its node again only after Reset.
        single.Reset();
        Assert.Equal("catalog", XmlJobs.Names(single));
        Assert.False(XPathEmptyIterator.Instance.MoveNext());
    }

    [Fact]
    public void EnumeratorRefusesCurrentBeforeItStartsAndAfterItEnds()
    {
        // Current throws both before the first MoveNext and after the last one has returned false.
        // Reset returns the enumerator to its start.
        var enumerator = new XPathNodeIterator.Enumerator(new XPathChildIterator(Catalog(), "book", ""));
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => _ = enumerator.Current));
        Assert.True(enumerator.MoveNext());
        Assert.True(enumerator.MoveNext());
        Assert.False(enumerator.MoveNext());
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => _ = enumerator.Current));
        enumerator.Reset();
        Assert.True(enumerator.MoveNext());
        Assert.Equal("book", XmlJobs.Name(enumerator.Current));
    }

    [Fact]
    public void ArrayIteratorTakesWhatIsLeftOfItsSourceAndEnumeratesItAll()
    {
        var source = new XPathChildIterator(Catalog(), "book", "");
        source.MoveNext();
        // The array iterator takes only what the source has not yet returned, one book here, and
        // leaves the source spent.
        var array = new XPathArrayIterator(source);
        Assert.Equal(1, array.Count);
        Assert.False(source.MoveNext());
        Assert.Equal("book", XmlJobs.Names(array));
        Assert.True(new XPathNodeIterator.Enumerator(new XPathNodeIterator(array.Pointer).GetEnumerator().Pointer).MoveNext());
    }

    [Fact]
    public void DomAndDocumentIteratorsFilterByKindNameAndNamespace()
    {
        var dom = XmlJobs.DocumentElement<DocumentXPathNavigator>("<r xmlns:x='urn:x'><x:a/><a><b/></a>text</r>", true);
        // Despite the name this walks all descendant elements, b included, and skips the text
        // node.
        Assert.Equal("x:a, a, b", XmlJobs.Names(new DocumentXPathNodeIterator_AllElemChildren(dom)));
        Assert.Equal("a", XmlJobs.Names(new DocumentXPathNodeIterator_ElemChildren_AndSelf(dom, "a", "")));
        // This variant matches on namespace alone, so only x:a qualifies.
        Assert.Equal("x:a", XmlJobs.Names(new DocumentXPathNodeIterator_ElemChildren_AndSelf_NoLocalName(dom, "urn:x")));
        // A DOM-backed navigator exposes its underlying XmlNode, here the r element.
        var element = new IHasXmlNode(dom.Pointer).GetNode();
        Assert.True(new DocumentXPathNodeIterator_AllElemChildren(dom).Match(element));
        Assert.Equal("raised Native exception System.NullReferenceException", Caught(() => new DocumentXPathNodeIterator_AllElemChildren(dom).Match(null)));
        var document = XmlJobs.DocumentElement<XPathDocumentNavigator>("<r><a/>text<a/><b/></r>", false);
        var children = new XPathDocumentElementChildIterator(document, "a", "");
        // Before the first MoveNext, Current is still the parent r.
        Assert.Equal("r", XmlJobs.Name(children.Current));
        // Only a elements are yielded: the text node and b are skipped.
        Assert.Equal("a, a", XmlJobs.Names(children));
        Assert.Equal(1, XmlJobs.Made<XPathDocumentKindChildIterator>(XmlJobs.KindChildIteratorCtor, document, XPathNodeType.Text).Count);
        // With true the start element r counts as well: r, a, a, b gives 4, and without it 3.
        Assert.Equal(4, XmlJobs.Made<XPathDescendantIterator>(XmlJobs.DescendantIteratorCtor, document, XPathNodeType.Element, true).Count);
        Assert.Equal(3, XmlJobs.Made<XPathDescendantIterator>(XmlJobs.DescendantIteratorCtor, document, XPathNodeType.Element, false).Count);
    }

    [Fact]
    public void XsltContextResolvesItsFunctionsAndVariables()
    {
        // XmlJobs.Context supplies the upper and concat functions and the limit and strict
        // variables used below.
        var context = XmlJobs.Context();
        var upper = context.ResolveFunction("", "upper", null);
        Assert.Equal(XPathResultType.String, upper.ReturnType);
        Assert.Equal("DUNE", XmlJobs.Value(upper.Invoke(context, Args("dune"), null)));
        var limit = context.ResolveVariable("", "limit");
        Assert.Equal(XPathResultType.Number, limit.VariableType);
        Assert.Equal(2.0, XmlJobs.Value(limit.Evaluate(context)));
        Assert.Equal(XPathResultType.Boolean, context.ResolveVariable("", "strict").VariableType);
    }

    [Fact]
    public void XsltContextRefusesWrongArgumentCountsAndNoNodeAndResolvesUnknownNamesToNull()
    {
        var context = XmlJobs.Context();
        // upper takes exactly one argument and concat needs more than one, so both calls are
        // refused.
        Assert.Equal("raised Native exception System.ArgumentException", Caught(() => context.ResolveFunction("", "upper", null).Invoke(context, Args("a", "b"), null)));
        Assert.Equal("raised Native exception System.ArgumentException", Caught(() => context.ResolveFunction("", "concat", null).Invoke(context, Args("a"), null)));
        // Names the context does not define resolve to null rather than throwing.
        Assert.Null(context.ResolveFunction("", "lower", null));
        Assert.Null(context.ResolveVariable("", "missing"));
        Assert.Equal("raised Native exception System.NullReferenceException", Caught(() => context.PreserveWhitespace(null)));
    }

    [Fact]
    public void DomHelpersWriteEnumerateDecodeAndStack()
    {
        var path = Path.GetTempFileName();
        var writer = new XmlDOMTextWriter(path, null);
        // The x prefix of an element with an empty namespace is not written. p:item keeps its
        // prefix because it has urn:p.
        writer.WriteStartElement("x", "root", "");
        writer.WriteStartElement("p", "item", "urn:p");
        Assert.Equal("<root><p:item", XmlJobs.Written(path));
        // Removes the temp file created above.
        File.Delete(path);

        var dom = XmlJobs.DocumentElement<DocumentXPathNavigator>(XmlJobs.Catalog, true);
        var list = new XmlNodeListEnumerator(XmlJobs.NodeList(new DocumentXPathNodeIterator_ElemChildren_AndSelf(dom, "book", "")));
        // Current is null both before the first MoveNext and once the two books are spent.
        Assert.Null(list.Current);
        Assert.True(list.MoveNext());
        Assert.Equal("book", XmlJobs.Name(list.Current));
        Assert.True(list.MoveNext());
        Assert.False(list.MoveNext());
        Assert.Null(list.Current);

        // With these indexes, 4 − 1 = 3 bytes count as decoded, and curIndex has reached endIndex.
        var decoder = new Base64Decoder { startIndex = 1, curIndex = 4, endIndex = 4 };
        Assert.Equal(3, decoder.DecodedCount);
        Assert.True(decoder.IsFull);
        Assert.Equal(62, Base64Decoder.ConstructMapBase64()['+']);

        var stack = new ClonableStack<int>(XmlJobs.Ints(1, 2));
        // The stack built from 1, 2 has 2 on top.
        Assert.Equal(2, stack.Pop());
        // Popping the clone leaves the original's remaining 1 in place, as the Peek shows.
        Assert.Equal(1, stack.Clone().Pop());
        Assert.Equal(1, stack.Peek());
    }

    [Fact]
    public void DomHelpersRefuseWhatTheyCannotServe()
    {
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => new XmlDOMTextWriter(null, null)));
        // The random directory under the temp path does not exist, so opening the file fails.
        Assert.Equal("raised Native exception System.IO.DirectoryNotFoundException", Caught(() => new XmlDOMTextWriter(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString(), "dom.xml"), null)));
        // Peek on an empty stack throws for both element types.
        Assert.Equal("raised Native exception System.ArgumentOutOfRangeException", Caught(() => new ClonableStack<int>().Peek()));
        Assert.Equal("raised Native exception System.ArgumentOutOfRangeException", Caught(() => new ClonableStack<long>().Peek()));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => new ClonableStack<int>(null)));
        // An XPathDocument navigator is not DOM-backed, so asking for its node fails the cast. The
        // DOM-backed one on the next line succeeds.
        Assert.Equal("raised Native exception System.InvalidCastException", Caught(() => new IHasXmlNode(Catalog().Pointer).GetNode()));
        Assert.Equal("a", XmlJobs.Name(new IHasXmlNode(XmlJobs.DocumentElement<XPathNavigator>("<a/>", true).Pointer).GetNode()));
    }

    [Fact]
    public void InjectedAttributesKeepTheFieldsTheyAreGiven()
    {
        // The attributes store the strings they are given unchanged, and VA stays null because it
        // is never set.
        var address = new AddressAttribute { RVA = "0x1A2B30", Slot = "4" };
        Assert.Null(address.VA);
        Assert.Equal(("0x1A2B30", "4"), (address.RVA, address.Slot));
        Assert.Equal("0x10", new FieldOffsetAttribute { Offset = "0x10" }.Offset);
    }
}
