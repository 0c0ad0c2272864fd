using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Text.Json;
using Il2CppSystem.Text.Json.Serialization;
using Il2CppSystem.Text.Json.Serialization.Converters;
using Il2CppSystem.Text.Json.Serialization.Metadata;
using Xunit;
using static HostBodies;
using KeyValuePair = Il2CppSystem.Collections.Generic.KeyValuePair<string, int>;
using TypedItems = Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>._CreateGenericTElementIEnumerable_d__4;
using TypedPairs = Il2CppSystem.Text.Json.ImmutableDictionaryCreator<int, Il2CppSystem.Collections.IDictionary>._CreateGenericTElementIDictionary_d__4;

public class JsonTests
{
    public JsonTests()
    {
        Register();
        JsonJobs.Register();
    }

    [Fact]
    public void NamingPoliciesConvertNamesAsTheirClassAndRefuseNull()
    {
        Assert.Equal("url_path2", new JsonSnakeCaseLowerNamingPolicy().ConvertName("URLPath2"));
        Assert.Equal("VALUE_KIND", new JsonSnakeCaseUpperNamingPolicy().ConvertName("ValueKind"));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => new JsonSnakeCaseUpperNamingPolicy().ConvertName(null)));
        Assert.Equal("firstName", JsonNamingPolicy._CamelCase_k__BackingField.ConvertName("FirstName"));
        Assert.Equal("FIRST-NAME", JsonNamingPolicy._KebabCaseUpper_k__BackingField.ConvertName("FirstName"));
        Assert.Equal("first-name", JsonNamingPolicy._KebabCaseLower_k__BackingField.ConvertName("FirstName"));
        Assert.Equal("System.Text.Json.JsonSnakeCaseUpperNamingPolicy", ClassName(JsonNamingPolicy._SnakeCaseUpper_k__BackingField.Pointer));
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => new JsonNamingPolicy().ConvertName("FirstName")));
    }

    [Fact]
    public void ArrayBufferWriterGivesBackWhatWasAdvancedAndClears()
    {
        var buffer = JsonJobs.NewBufferWriter(4);
        buffer._buffer[0] = 7;
        buffer._buffer[1] = 8;
        JsonJobs.Advance(buffer, 2);
        Assert.Equal(new byte[] { 7, 8 }, JsonJobs.Bytes(buffer.WrittenMemory));
        Assert.Equal(2, buffer.FreeCapacity);
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => JsonJobs.Advance(buffer, 3)));
        Assert.Equal("raised Native exception System.ArgumentException", Caught(() => JsonJobs.Advance(buffer, -1)));
        buffer.Clear();
        Assert.Empty(JsonJobs.Bytes(buffer.WrittenMemory));
        Assert.Equal(0, buffer._buffer[0]);
        Assert.Equal(4, buffer.FreeCapacity);
    }

    [Fact]
    public unsafe void ValueConvertersReadTheirTypeAndRefuseOtherJson()
    {
        Il2CppHost.NativeRuntime.SetBody(Class<JsonConverterInt64>(), 100664200, (IntPtr instance, void** args, ref IntPtr exception) => { exception = NativeException("InvalidOperationException"); return IntPtr.Zero; });
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => new JsonConverterInt64()));
        Assert.Equal("False", JsonJobs.ReadWith(new JsonConverterBoolean(), "false"));
        Assert.Equal("-42", JsonJobs.ReadWith(new JsonConverterInt32(), "-42"));
        Assert.Equal("null", JsonJobs.ReadWith(new JsonConverterString(), "null"));
        Assert.Equal("2024-02-29T12:00:00.0000000Z", JsonJobs.ReadWith(new JsonConverterDateTime(), "\"2024-02-29T12:00:00Z\""));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(new JsonConverterInt32(), "\"7\""));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(new JsonConverterByte(), "256"));
        Assert.Equal("18446744073709551615", JsonJobs.ReadWith(new JsonConverterUInt64(), "18446744073709551615"));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(new JsonConverterInt16(), "40000"));
        Assert.Equal("2024-02-29T12:00:00.0000000+05:30 -> \"2024-02-29T12:00:00+05:30\"", JsonJobs.RoundTrip(new JsonConverterDateTimeOffset(), "\"2024-02-29T12:00:00+05:30\""));
        Assert.Equal("{\"a\":1} -> {\"a\":1}", JsonJobs.RoundTrip(new JsonConverterObject(), "{\"a\":1}"));
        Assert.Equal("/a b -> \"/a b\"", JsonJobs.RoundTrip(new JsonConverterUri(), "\"/a b\""));
        Assert.Equal("True", JsonJobs.ReadWith(new BooleanConverter(), "true"));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(new ByteConverter(), "256"));
        Assert.Equal("[1,2]", JsonJobs.ReadWith(new ByteArrayConverter(), "\"AQI=\""));
    }

    [Fact]
    public void ConvertersWriteValuesAndANullArray()
    {
        Assert.Equal("false", JsonJobs.WriteWith(new BooleanConverter(), false));
        Assert.Equal("\"\\u0022\"", JsonJobs.WriteWith(new CharConverter(), '"'));
        Assert.Equal("\"AQID\"", JsonJobs.WriteWith(new ByteArrayConverter(), new Il2CppStructArray<byte>(new byte[] { 1, 2, 3 })));
        Assert.Equal("null", JsonJobs.WriteWith(new ByteArrayConverter(), null));
        Assert.Equal("-0.5", JsonJobs.WriteWith(new JsonConverterSingle(), -0.5f));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => new BooleanConverter().Write(null, true, null)));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => new ByteArrayConverter().Write(null, null, null)));
        Assert.Equal("\"AQI=\", done True", JsonJobs.Resumed(new ByteArrayConverter(), new Il2CppStructArray<byte>(new byte[] { 1, 2 })));
        Assert.Equal("7, done True", JsonJobs.Resumed(new ByteConverter(), (byte)7));
    }

    [Fact]
    public unsafe void MemoryConverterWritesItsRangeWithTheItemConverterAndHandlesNull()
    {
        var converter = new ReadOnlyMemoryConverter<int>();
        var memory = new Il2CppSystem.ReadOnlyMemory<int>(Box(Class<Il2CppSystem.ReadOnlyMemory<int>>(),
            new JsonJobs.MemoryData { Object = new Il2CppStructArray<int>(new[] { 1, 2, 3 }).Pointer, Index = 2, Length = 1 }));
        var (items, none) = (JsonJobs.NewWriteStack(new JsonConverterInt32()), JsonJobs.NewWriteStack(null));
        Assert.Equal("[3], done True", JsonJobs.WriteResumed(w => converter.OnWriteResume(w, memory, null, ref items)));
        Assert.Equal("raised Native exception System.InvalidOperationException", JsonJobs.WriteResumed(w => converter.OnWriteResume(w, memory, null, ref none)));
        Assert.True(new JsonConverter<Il2CppSystem.ReadOnlyMemory<int>>(converter.Pointer).HandleNull);
        Assert.False(new JsonConverter<bool>(new BooleanConverter().Pointer).HandleNull);
    }

    [Fact]
    public void FactoriesTakeTheirTypesAndMakeTheirConvertersAlsoThroughTheBase()
    {
        var enums = new JsonConverterEnum();
        var dayOfWeek = TypeOf(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "DayOfWeek"));
        Assert.True(enums.CanConvert(dayOfWeek));
        Assert.False(new JsonConverter(enums.Pointer).CanConvert(TypeOf<int>()));
        Assert.Equal("System.Text.Json.Serialization.Converters.JsonConverterEnum`1[System.DayOfWeek]", ClassName(enums.CreateConverter(dayOfWeek, null).Pointer));
        Assert.Equal("raised Native exception System.ArgumentException", Caught(() => enums.CreateConverter(TypeOf<int>(), null)));
        var memory = TypeOf(JsonJobs.Closed("mscorlib.dll", "System", "Memory`1", Class<byte>()));
        Assert.False(new MemoryConverterFactory().CanConvert(TypeOf<string>()));
        Assert.Equal("System.Text.Json.Serialization.Converters.MemoryConverter`1[System.Byte]", ClassName(new JsonConverterFactory(new MemoryConverterFactory().Pointer).CreateConverter(memory, null).Pointer));
        Assert.True(new JsonConverterUri().CanConvert(TypeOf<Il2CppSystem.Uri>()));
        Assert.False(new JsonConverterInt16().CanConvert(TypeOf<int>()));
    }

    [Fact]
    public void CollectionConvertersMakeNewCollectionsOfWhatWasRead()
    {
        var state = JsonJobs.NewReadStack();
        var list = JsonJobs.NewList(BoxInt(1), BoxInt(2));
        var array = new Il2CppReferenceArray<Il2CppSystem.Object>(new DefaultArrayConverter().CreateFromList(ref state, list, null).Pointer);
        Assert.Equal(new[] { 1, 2 }, new[] { JsonJobs.Unboxed(array[0].Pointer), JsonJobs.Unboxed(array[1].Pointer) });
        var collection = new DefaultICollectionConverter().CreateFromList(ref state, list, null);
        Assert.NotEqual(list.Pointer, collection.Pointer);
        Assert.Equal(JsonJobs.Items(list), JsonJobs.Items(collection));
        var dictionary = new DefaultIDictionaryConverter().CreateFromDictionary(ref state, JsonJobs.NewDictionary(new Dictionary<string, IntPtr> { ["a"] = BoxInt(1) }), null);
        Assert.Equal(1, JsonJobs.Unboxed(JsonJobs.Entries(dictionary)["a"]));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => new DefaultIDictionaryConverter().CreateFromDictionary(ref state, null, null)));
        Assert.Equal("System.Object[]", ClassName(new JsonEnumerableConverter(new DefaultArrayConverter().Pointer).CreateFromList(ref state, list, null).Pointer));
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => new JsonEnumerableConverter().CreateFromList(ref state, list, null)));
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => new DefaultDerivedEnumerableConverter().CreateFromList(ref state, list, null)));
        var sorted = JsonJobs.Closed("System.dll", "System.Collections.Generic", "SortedList`2", Class<string>(), Class<int>());
        var reading = JsonJobs.NewReadStack(JsonJobs.NewProperty(sorted, new JsonConverterInt32()));
        var entries = JsonJobs.NewDictionary(new Dictionary<string, IntPtr> { ["b"] = BoxInt(2) });
        var derived = new JsonDictionaryConverter(new DefaultDerivedDictionaryConverter().Pointer).CreateFromDictionary(ref reading, entries, null);
        Assert.Equal(sorted, Il2CppHost.NativeRuntime.GetObjectClass(derived.Pointer));
        Assert.Equal(JsonJobs.Entries(entries), JsonJobs.Entries(derived));
    }

    [Fact]
    public void KeyValuePairFactoryMakesTheConverterOfThePairsArguments()
    {
        var factory = new JsonKeyValuePairConverter();
        Assert.True(factory.CanConvert(TypeOf<KeyValuePair>()));
        Assert.False(factory.CanConvert(TypeOf<string>()));
        var made = factory.CreateConverter(TypeOf<KeyValuePair>(), null);
        Assert.Equal(Class<JsonKeyValuePairConverter<string, int>>(), Il2CppHost.NativeRuntime.GetObjectClass(made.Pointer));
        var pairs = new JsonKeyValuePairConverter<string, int>(made.Pointer);
        Assert.Equal("[k, 3]", JsonJobs.ReadWith(pairs, "{\"Key\":\"k\",\"Value\":3}"));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(pairs, "{\"Key\":\"k\",\"Value\":3,\"Extra\":0}"));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(pairs, "[1]"));
        foreach (var value in new[] { "\"1\"", "1.5", "2147483648" })
            Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(pairs, "{\"Key\":\"k\",\"Value\":" + value + "}"));
    }

    [Fact]
    public void ReflectionConfiguresStacksAndParameterizedConstructorsAndImmutableCreatorsKeepTheirDelegate()
    {
        var stackInfo = NewNative<JsonTypeInfo>();
        new StackOrQueueConverterWithReflection<Il2CppSystem.Collections.IList>().ConfigureJsonTypeInfoUsingReflection(stackInfo, null);
        Assert.Equal("Push", JsonJobs.TypeInfoConfigured[stackInfo.Pointer]);
        var pairInfo = NewNative<JsonTypeInfo>();
        new KeyValuePairConverter<string, int>().ConfigureJsonTypeInfoUsingReflection(pairInfo, null);
        Assert.Equal("constructor(key, value)", JsonJobs.TypeInfoConfigured[pairInfo.Pointer]);
        Assert.True(new KeyValuePairConverter<string, int>().CanHaveMetadata);
        Assert.False(new JsonConverterInt32().CanHaveMetadata);
        var reflectionInfo = new ReflectionJsonTypeInfo<int>(new JsonConverterInt32(), null);
        new JsonConverter(new KeyValuePairConverter<string, int>().Pointer).ConfigureJsonTypeInfoUsingReflection(reflectionInfo, null);
        new JsonTypeInfo(reflectionInfo.Pointer).LateAddProperties();
        Assert.Equal(new[] { "Key", "Value" }, JsonJobs.TypeInfoProperties[reflectionInfo.Pointer]);
        Assert.Equal(new[] { "key at 0", "value at 1" }, JsonJobs.Parameters(reflectionInfo));
        Assert.Empty(JsonJobs.Parameters(stackInfo));
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => NewNative<JsonTypeInfo>().GetParameterInfoValues()));
        var creator = new Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>();
        Assert.Null(creator._creatorDelegate);
        Assert.Equal("raised Native exception System.ArgumentException", Caught(() => creator.RegisterCreatorDelegateFromMethod(NewNative<Il2CppSystem.Reflection.MethodInfo>())));
        new Il2CppSystem.Text.Json.ImmutableCollectionCreator(creator.Pointer).RegisterCreatorDelegateFromMethod(JsonJobs.CreateRangeOf("ImmutableList"));
        var made = JsonJobs.ImmutableCreate(creator.Pointer, JsonJobs.NewList(BoxInt(4)).Pointer);
        Assert.Equal("System.Collections.Immutable.ImmutableList`1", ClassName(made));
        Assert.Equal(4, JsonJobs.Unboxed(JsonJobs.Items(new Il2CppSystem.Object(made))[0]));
    }

    [Fact]
    public void ImmutableCreatorsIterateTheirSourceOnceTypedAndLazily()
    {
        var creator = new Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>();
        var typed = new TypedItems(creator.CreateGenericTElementIEnumerable(JsonJobs.NewList(BoxInt(1), BoxInt(2))).Pointer);
        var first = new TypedItems(typed.System_Collections_Generic_IEnumerable_TElement__GetEnumerator().Pointer);
        var second = new TypedItems(typed.System_Collections_IEnumerable_GetEnumerator().Pointer);
        Assert.Equal(typed.Pointer, first.Pointer);
        Assert.NotEqual(typed.Pointer, second.Pointer);
        Assert.Equal(new[] { 1, 2 }, JsonJobs.Enumerate(first.MoveNext, () => first.c));
        Assert.False(first.MoveNext());
        Assert.True(second.MoveNext());
        second.System_IDisposable_Dispose();
        Assert.False(second.MoveNext());
        Assert.Equal("raised Native exception System.NotSupportedException", Caught(() => second.System_Collections_IEnumerator_Reset()));
        var lazy = new TypedItems(new TypedItems(creator.CreateGenericTElementIEnumerable(null).Pointer).System_Collections_Generic_IEnumerable_TElement__GetEnumerator().Pointer);
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => lazy.MoveNext()));
        var strings = new TypedItems(new TypedItems(creator.CreateGenericTElementIEnumerable(JsonJobs.NewList(BoxInt(3), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp("x"))).Pointer).System_Collections_Generic_IEnumerable_TElement__GetEnumerator().Pointer);
        Assert.True(strings.MoveNext());
        Assert.Equal("raised Native exception System.InvalidCastException", Caught(() => strings.MoveNext()));
        var pairs = new TypedPairs(new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<int, Il2CppSystem.Collections.IDictionary>()
            .CreateGenericTElementIDictionary(JsonJobs.NewDictionary(new Dictionary<string, IntPtr> { ["k"] = BoxInt(9) })).Pointer);
        var pairing = new TypedPairs(pairs.Method_Private_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_String_TElement_0().Pointer);
        Assert.Equal(new[] { "[k, 9]" }, JsonJobs.Enumerate(pairing.MoveNext, () => JsonJobs.Pair(new KeyValuePair(pairing.System_Collections_IEnumerator_Current.Pointer))));
    }

    [Fact]
    public void AttributesKeepWhatTheyWereGiven()
    {
        var ignore = new JsonIgnoreAttribute();
        Assert.Equal(JsonIgnoreCondition.Always, ignore.Condition);
        ignore._Condition_k__BackingField = JsonIgnoreCondition.Never;
        Assert.Equal(JsonIgnoreCondition.Never, ignore.Condition);
        Assert.Null(new JsonConverterAttribute(TypeOf<JsonConverterString>()).CreateConverter(TypeOf<string>()));
    }

    [Fact]
    public void PropertyInfoKeepsValuesPerObjectAfterInitialize()
    {
        var property = new JsonPropertyInfoNotNullable<Il2CppSystem.Object, int, int, int>();
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => property.GetDictionaryConcreteType()));
        property.Initialize(null, TypeOf<int>(), TypeOf<int>(), null, null, null, new JsonConverterInt32(), null);
        Assert.Equal("System.Collections.Generic.Dictionary`2[System.String,System.Int32]", ClassOf(property.GetDictionaryConcreteType()));
        var (first, second) = (NewNative<Il2CppSystem.Object>(), NewNative<Il2CppSystem.Object>());
        property.SetValueAsObject(first, new Il2CppSystem.Object(BoxInt(1)));
        property.SetValueAsObject(second, new Il2CppSystem.Object(BoxInt(2)));
        Assert.Equal(1, JsonJobs.Unboxed(property.GetValueAsObject(first).Pointer));
        Assert.Equal(2, JsonJobs.Unboxed(property.GetValueAsObject(second).Pointer));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => property.GetValueAsObject(null)));
        var replacement = new JsonConverterInt32();
        property.Converter = replacement;
        Assert.Equal(replacement.Pointer, property.ConverterBase.Pointer);
    }

    [Fact]
    public void PropertyInfoThroughItsBaseReadsWithItsConverterAndMakesCollections()
    {
        var info = new Il2CppSystem.Text.Json.JsonPropertyInfo(JsonJobs.NewProperty(Class<int>(), new JsonConverterInt32()).Pointer);
        var (target, list) = (NewNative<Il2CppSystem.Object>(), JsonJobs.NewList());
        var (intoTarget, intoList) = (JsonJobs.NewReadStack(info, target), JsonJobs.NewReadStack(info, list));
        var (seven, eight) = (JsonJobs.NewReader("7"), JsonJobs.NewReader("8"));
        info.OnRead(ref intoTarget, ref seven);
        info.OnReadEnumerable(ref intoList, ref eight);
        Assert.Equal(7, JsonJobs.Unboxed(info.GetValueAsObject(target).Pointer));
        Assert.Equal(8, JsonJobs.Unboxed(JsonJobs.Items(list)[0]));
        info.ConverterBase = new JsonConverterByte();
        var large = JsonJobs.NewReader("300");
        Assert.Equal("raised Native exception System.Text.Json.JsonException", Caught(() => info.OnRead(ref intoTarget, ref large)));
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => info.OnReadEnumerable(ref intoTarget, ref large)));
        var set = TypeOf(JsonJobs.Closed("mscorlib.dll", "System.Collections.Generic", "ISet`1", Class<int>()));
        Assert.Equal("System.Collections.Generic.HashSet`1[System.Int32]", ClassOf(info.GetConcreteType(set)));
        Assert.Equal("System.String", ClassOf(info.GetConcreteType(TypeOf<string>())));
        var options = NewNative<JsonSerializerOptions>();
        var creator = new Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>();
        creator.RegisterCreatorDelegateFromMethod(JsonJobs.CreateRangeOf("ImmutableList"));
        JsonJobs.AddCreator(options, "list", creator);
        var state = JsonJobs.NewReadStack();
        var immutable = info.CreateImmutableCollectionInstance(ref state, null, "list", JsonJobs.NewList(BoxInt(1), BoxInt(2)), options);
        Assert.Equal(2, JsonJobs.Items(immutable).Count);
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => info.CreateImmutableCollectionInstance(ref state, null, "other", list, options)));
        Assert.Equal("raised Native exception System.InvalidOperationException", Caught(() => NewNative<Il2CppSystem.Text.Json.JsonPropertyInfo>().CreateConverterList()));
    }

    [Fact]
    public unsafe void MetadataHoldersRefsAndCallbacks()
    {
        Assert.Equal(0, JsonJobs.Unboxed(DefaultValueHolder.CreateHolder(TypeOf<int>()).DefaultValue.Pointer));
        Assert.Null(DefaultValueHolder.CreateHolder(TypeOf<Il2CppSystem.Object>()).DefaultValue);
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => DefaultValueHolder.CreateHolder(null)));
        var guid = new DefaultValueHolder(TypeOf<Il2CppSystem.Guid>()).DefaultValue;
        Assert.Equal(Guid.Empty, *(Guid*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(guid.Pointer));
        var values = NewNative<JsonPropertyInfoValues<int>>();
        values._PropertyName_k__BackingField = "Age";
        values._IsExtensionData_k__BackingField = true;
        Assert.Equal("Age", values.PropertyName);
        Assert.True(values.IsExtensionData);
        Assert.Equal("none", JsonJobs.Setting<JsonIgnoreCondition>(values.IgnoreCondition));
        var reference = new PropertyRef { Key = ulong.MaxValue };
        Assert.Equal(ulong.MaxValue, reference.Key);
        Assert.Null(reference.Info);
        var target = NewNative<Il2CppSystem.Object>();
        new Il2CppSystem.Text.Json.Serialization.IJsonOnDeserialized(target.Pointer).OnDeserialized();
        new Il2CppSystem.Text.Json.Serialization.IJsonOnSerializing(target.Pointer).OnSerializing();
        Assert.Equal(new[] { "OnDeserialized", "OnSerializing" }, JsonJobs.Callbacks[target.Pointer]);
        var quoted = TypeOf(Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Example.dll", "", nameof(QuotedNumbers)));
        Assert.Equal("AllowReadingFromString, WriteAsString", JsonJobs.Setting<JsonNumberHandling>(ReflectionJsonTypeInfo<int>.GetNumberHandlingForType(quoted)));
        Assert.Equal("none", JsonJobs.Setting<JsonNumberHandling>(ReflectionJsonTypeInfo<long>.GetNumberHandlingForType(TypeOf<string>())));
        var property = JsonJobs.NewProperty(Class<int>(), new JsonConverterInt32());
        *(int*)Slot(property.Pointer, Class<Il2CppSystem.Text.Json.JsonPropertyInfo>(), "_order") = 3;
        var byName = new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<Il2CppSystem.Text.Json.JsonPropertyInfo, Il2CppSystem.Collections.IDictionary>();
        var pairs = new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<Il2CppSystem.Text.Json.JsonPropertyInfo, Il2CppSystem.Collections.IDictionary>._CreateGenericTElementIDictionary_d__4(
            byName.CreateGenericTElementIDictionary(JsonJobs.NewDictionary(new Dictionary<string, IntPtr> { ["p"] = property.Pointer })).Pointer);
        var pairing = new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<Il2CppSystem.Text.Json.JsonPropertyInfo, Il2CppSystem.Collections.IDictionary>._CreateGenericTElementIDictionary_d__4(
            pairs.Method_Private_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_String_TElement_0().Pointer);
        Assert.True(pairing.MoveNext());
        Assert.Equal(3, new ReflectionJsonTypeInfo<int>.__c()._LateAddProperties_b__1_0(pairing.prop_KeyValuePair_2_String_TElement_0));
    }

    [Fact]
    public void HelpersAnswer()
    {
        Assert.Equal('F', JsonJobs.ToCharUpper(15));
        Assert.Equal('0', JsonJobs.ToCharUpper(16));
        var comparer = new Il2CppSystem.Collections.Generic.ReferenceEqualityComparer();
        var box = new Il2CppSystem.Object(BoxInt(1));
        Assert.True(comparer.Equals(box, new Il2CppSystem.Object(box.Pointer)));
        Assert.False(comparer.Equals(box, null));
        Assert.Equal(comparer.GetHashCode(box), comparer.GetHashCode(new Il2CppSystem.Object(box.Pointer)));
        Assert.False(Il2CppSystem.Text.Json.AppContextSwitchHelper._IsSourceGenReflectionFallbackEnabled_k__BackingField);
        var writer = JsonJobs.NewWriter();
        JsonJobs.NewValue(-5, new JsonConverterInt32()).WriteTo(writer);
        Assert.Equal("-5", JsonJobs.Written(writer));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => JsonJobs.NewValue(1, null).WriteTo(null)));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => JsonJobs.NewValue(1, null).WriteTo(JsonJobs.NewWriter())));
        var throughBase = JsonJobs.NewWriter();
        new Il2CppSystem.Text.Json.Nodes.JsonValue<int>(JsonJobs.NewValue(4, new JsonConverterInt32()).Pointer).WriteTo(throughBase, null);
        Assert.Equal("4", JsonJobs.Written(throughBase));
        var instance = Il2CppSystem.Collections.Generic.ReferenceEqualityComparer._Instance_k__BackingField;
        Assert.Equal(Class<Il2CppSystem.Collections.Generic.ReferenceEqualityComparer>(), Il2CppHost.NativeRuntime.GetObjectClass(instance.Pointer));
        Assert.Equal(instance.Pointer, Il2CppSystem.Collections.Generic.ReferenceEqualityComparer._Instance_k__BackingField.Pointer);
    }
}
