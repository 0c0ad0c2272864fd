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

public class JsonTests
{
    public JsonTests()
    {
        Register();
        JsonJobs.Register();
    }

    [Fact]
    public void SnakeCasePoliciesConvertNamesAndRefuseNull()
    {
        Assert.Equal("url_path2", new JsonSnakeCaseLowerNamingPolicy().ConvertName("URLPath2"));
        Assert.Equal("VALUE_KIND", new JsonSnakeCaseUpperNamingPolicy().ConvertName("ValueKind"));
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => new JsonSnakeCaseUpperNamingPolicy().ConvertName(null)));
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
    public void ValueConvertersReadTheirTypeAndRefuseOtherJson()
    {
        Assert.Equal("False", JsonJobs.ReadWith(new JsonConverterBoolean(), "false"));
        Assert.Equal("-42", JsonJobs.ReadWith(new JsonConverterInt32(), "-42"));
        Assert.Equal("null", JsonJobs.ReadWith(new JsonConverterString(), "null"));
        Assert.Equal("2024-02-29T12:00:00.0000000Z", JsonJobs.ReadWith(new JsonConverterDateTime(), "\"2024-02-29T12:00:00Z\""));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(new JsonConverterInt32(), "\"7\""));
        Assert.Equal("raised Native exception System.Text.Json.JsonException", JsonJobs.ReadWith(new JsonConverterByte(), "256"));
    }

    [Fact]
    public void ConvertersWriteValuesAndANullArray()
    {
        Assert.Equal("false", JsonJobs.WriteWith(new BooleanConverter(), false));
        Assert.Equal("\"\\u0022\"", JsonJobs.WriteWith(new CharConverter(), '"'));
        Assert.Equal("\"AQID\"", JsonJobs.WriteWith(new ByteArrayConverter(), new Il2CppStructArray<byte>(new byte[] { 1, 2, 3 })));
        Assert.Equal("null", JsonJobs.WriteWith(new ByteArrayConverter(), null));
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
        var creator = new Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>();
        Assert.Null(creator._creatorDelegate);
        creator.RegisterCreatorDelegateFromMethod(NewNative<Il2CppSystem.Reflection.MethodInfo>());
        Assert.Equal("System.Func`2", ClassName(creator._creatorDelegate.Pointer));
    }

    [Fact]
    public void AttributesKeepWhatTheyWereGiven()
    {
        var ignore = new JsonIgnoreAttribute();
        Assert.Equal(JsonIgnoreCondition.Always, ignore.Condition);
        ignore._Condition_k__BackingField = JsonIgnoreCondition.Never;
        Assert.Equal(JsonIgnoreCondition.Never, ignore.Condition);
        var attribute = new JsonConverterAttribute(TypeOf<JsonConverterString>());
        Assert.Equal("System.Text.Json.Serialization.Converters.JsonConverterString", ClassName(attribute.CreateConverter(TypeOf<string>()).Pointer));
        Assert.Null(new JsonConverterAttribute(null).CreateConverter(TypeOf<string>()));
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
    }

    [Fact]
    public void MetadataHoldersRefsAndCallbacks()
    {
        Assert.Equal(0, JsonJobs.Unboxed(DefaultValueHolder.CreateHolder(TypeOf<int>()).DefaultValue.Pointer));
        Assert.Null(DefaultValueHolder.CreateHolder(TypeOf<Il2CppSystem.Object>()).DefaultValue);
        Assert.Equal("raised Native exception System.ArgumentNullException", Caught(() => DefaultValueHolder.CreateHolder(null)));
        var reference = new PropertyRef { Key = ulong.MaxValue };
        Assert.Equal(ulong.MaxValue, reference.Key);
        Assert.Null(reference.Info);
        var target = NewNative<Il2CppSystem.Object>();
        new Il2CppSystem.Text.Json.Serialization.IJsonOnDeserialized(target.Pointer).OnDeserialized();
        new Il2CppSystem.Text.Json.Serialization.IJsonOnSerializing(target.Pointer).OnSerializing();
        Assert.Equal(new[] { "OnDeserialized", "OnSerializing" }, JsonJobs.Callbacks[target.Pointer]);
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
    }
}
