/*
 * Part 002 (System.Text.Json.dll): the host bodies its jobs call, and the jobs run once through the
 * part's public classes. The host reads and writes JSON with .NET's System.Text.Json: a native reader
 * is a box whose JSON text the host keeps, a native writer writes into a buffer the host keeps, a native
 * JSON element is a box whose element the host keeps; native lists and dictionaries keep their items in
 * host tables, and a native read stack the property it reads and the object or list it reads into. Each
 * body computes from its arguments and the fields of the object it runs on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Buffers;
using Il2CppSystem.Collections;
using Il2CppSystem.Text.Json;
using Il2CppSystem.Text.Json.Nodes;
using Il2CppSystem.Text.Json.Serialization;
using Il2CppSystem.Text.Json.Serialization.Converters;
using Il2CppSystem.Text.Json.Serialization.Metadata;
using static HostBodies;
using NetJson = System.Text.Json.JsonSerializer;
using NetPolicy = System.Text.Json.JsonNamingPolicy;
using PropertyInfoCommon = Il2CppSystem.Text.Json.JsonPropertyInfoCommon<Il2CppSystem.Object, int, int, int>;
using TypedItems = Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>._CreateGenericTElementIEnumerable_d__4;
using TypedPairs = Il2CppSystem.Text.Json.ImmutableDictionaryCreator<int, Il2CppSystem.Collections.IDictionary>._CreateGenericTElementIDictionary_d__4;
using PropertyInfoNotNullable = Il2CppSystem.Text.Json.JsonPropertyInfoNotNullable<Il2CppSystem.Object, int, int, int>;

public static unsafe class JsonJobs
{
    // Tokens of the methods, as the part's wrappers look them up.
    public const int SnakeCaseLowerCtor = 100663574, SnakeCaseUpperCtor = 100663575, NamingPolicyCtor = 100663542, NamingPolicyConvertName = 100663543;
    public const int BufferWrittenMemory = 100663412, BufferFreeCapacity = 100663413, BufferClear = 100663414, BufferAdvance = 100663415;
    public const int BooleanRead = 100664169, ByteRead = 100664171, ByteArrayRead = 100664173, CharRead = 100664175, DateTimeRead = 100664177,
        DateTimeOffsetRead = 100664179, DecimalRead = 100664181, DoubleRead = 100664183, GuidRead = 100664193, Int16Read = 100664195, Int32Read = 100664197,
        Int64Read = 100664199, JsonElementRead = 100664201, ObjectRead = 100664207, SByteRead = 100664209, SingleRead = 100664211, StringRead = 100664213,
        UInt16Read = 100664215, UInt32Read = 100664217, UInt64Read = 100664219, UriRead = 100664221;
    public const int ByteArrayConverterWrite = 100664792;
    public const int EnumCanConvert = 100664186, EnumCreateConverter = 100664187, MemoryCanConvert = 100664625, MemoryCreateConverter = 100664626;
    public const int ArrayCreateFromList = 100664152, ICollectionCreateFromList = 100664154, IDictionaryCreateFromDictionary = 100664156,
        DerivedDictionaryCreateFromDictionary = 100664148, DerivedEnumerableCreateFromList = 100664150, DictionaryCreateFromDictionary = 100664223, EnumerableCreateFromList = 100664225;
    public const int KeyValuePairFactoryCanConvert = 100664166, KeyValuePairFactoryCreateConverter = 100664167, KeyValuePairRead = 100664203;
    public const int SmallObjectConfigure = 100664787, StackOrQueueConfigure = 100664629;
    public const int ImmutableEnumerableRegister = 100663771, ImmutableDictionaryRegister = 100663785, ImmutableCollectionRegister = 100663767;
    public const int IgnoreAttributeGetCondition = 100664142, IgnoreAttributeCtor = 100664143, ConverterAttributeCtor = 100664140, ConverterAttributeCreateConverter = 100664141;
    public const int PropertyInfoInitialize = 100663941, PropertyInfoGetConverterBase = 100663942, PropertyInfoSetConverterBase = 100663943, PropertyInfoGetValue = 100663944,
        PropertyInfoSetValue = 100663945, PropertyInfoCreateConverterList = 100663946, PropertyInfoGetConcreteType = 100663947, PropertyInfoCreateDerivedEnumerable = 100663948,
        PropertyInfoCreateDerivedDictionary = 100663949, PropertyInfoCreateIEnumerable = 100663950, PropertyInfoCreateIDictionary = 100663951,
        PropertyInfoCreateImmutableCollection = 100663952, PropertyInfoCreateImmutableDictionary = 100663953,
        NotNullableOnRead = 100663965, NotNullableOnReadEnumerable = 100663966, NotNullableGetDictionaryConcreteType = 100663967;
    public const int PropertyInfoGetGet = 100663935, PropertyInfoSetGet = 100663936, PropertyInfoGetSet = 100663937, PropertyInfoSetSet = 100663938,
        PropertyInfoGetConverter = 100663939, PropertyInfoSetConverter = 100663940, PropertyInfoCreateGenericEnumerable = 100663954, PropertyInfoIterator = 100663956;
    public const int ImmutableEnumerableCreateGeneric = 100663774, ImmutableEnumerableIterator = 100663776, ImmutableDictionaryCreateGeneric = 100663788, ImmutableDictionaryIterator = 100663790;
    public const int MemoryCanHaveMetadata = 100664620, MemoryHandleNull = 100664621, MemoryOnWriteResume = 100664622, MemorySpanOnWriteResume = 100664623, MetadataServicesGetConverter = 100664630;
    public const int TypeInfoLateAddProperties = 100664843, TypeInfoGetNumberHandling = 100664846, TypeInfoGetParameterInfoValues = 100664848, TypeInfoOrderOf = 100664851;
    public const int DefaultValueHolderCtor = 100664537, DefaultValueHolderGetDefaultValue = 100664538, DefaultValueHolderCreateHolder = 100664539;
    public const int OnDeserialized = 100664149, OnDeserializing = 100664150, OnSerialized = 100664151, OnSerializing = 100664152;
    public const int HexConverterToCharUpper = 100663298, ComparerEquals = 100663409, ComparerGetHashCode = 100663410, ValueTrimmableCtor = 100664289, ValueTrimmableWriteTo = 100664290;

    /// <summary>The native constructors the jobs run, each on its class; they set nothing the jobs read.</summary>
    private static readonly (Func<IntPtr> Class, int Token)[] PlainConstructors =
    {
        (Class<JsonNamingPolicy>, NamingPolicyCtor), (Class<JsonSnakeCaseLowerNamingPolicy>, SnakeCaseLowerCtor), (Class<JsonSnakeCaseUpperNamingPolicy>, SnakeCaseUpperCtor),
        (Class<JsonConverterBoolean>, 100664170), (Class<JsonConverterByte>, 100664172), (Class<JsonConverterByteArray>, 100664174),
        (Class<JsonConverterChar>, 100664176), (Class<JsonConverterDateTime>, 100664178), (Class<JsonConverterDateTimeOffset>, 100664180), (Class<JsonConverterDecimal>, 100664182),
        (Class<JsonConverterDouble>, 100664184), (Class<JsonConverterGuid>, 100664194), (Class<JsonConverterInt16>, 100664196), (Class<JsonConverterInt32>, 100664198),
        (Class<JsonConverterInt64>, 100664200), (Class<JsonConverterJsonElement>, 100664202), (Class<JsonConverterObject>, 100664208), (Class<JsonConverterSByte>, 100664210),
        (Class<JsonConverterSingle>, 100664212), (Class<JsonConverterString>, 100664214), (Class<JsonConverterUInt16>, 100664216), (Class<JsonConverterUInt32>, 100664218),
        (Class<JsonConverterUInt64>, 100664220), (Class<JsonConverterUri>, 100664222), (Class<JsonConverterEnum>, 100664185), (Class<MemoryConverterFactory>, 100664627),
        (Class<BooleanConverter>, 100664791), (Class<ByteArrayConverter>, 100664793), (Class<ByteConverter>, 100664794),
        (Class<CharConverter>, 100664800), (Class<DateTimeConverter>, 100664803), (Class<DateTimeOffsetConverter>, 100664806),
        (Class<DefaultArrayConverter>, 100664153), (Class<DefaultICollectionConverter>, 100664155), (Class<DefaultIDictionaryConverter>, 100664157),
        (Class<DefaultDerivedDictionaryConverter>, 100664149), (Class<DefaultDerivedEnumerableConverter>, 100664151),
        (Class<JsonDictionaryConverter>, 100664224), (Class<JsonEnumerableConverter>, 100664226),
        (Class<JsonKeyValuePairConverter>, 100664168), (Class<JsonKeyValuePairConverter<string, int>>, 100664205),
        (Class<KeyValuePairConverter<string, int>>, 100665012), (Class<StackOrQueueConverterWithReflection<Il2CppSystem.Collections.IList>>, 100664628),
        (Class<Il2CppSystem.Text.Json.ImmutableCollectionCreator>, 100663770),
        (Class<Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>>, 100663775),
        (Class<Il2CppSystem.Text.Json.ImmutableDictionaryCreator<int, Il2CppSystem.Collections.IDictionary>>, 100663789),
        (Class<PropertyInfoNotNullable>, 100663968), (Class<JsonAttribute>, 100664139), (Class<Il2CppSystem.Runtime.CompilerServices.IsByRefLikeAttribute>, 100663297),
        (Class<Il2CppSystem.Collections.Generic.ReferenceEqualityComparer>, 100663408), (Class<ReflectionJsonTypeInfo<int>>, 100664842),
        (Class<PropertyInfoCommon>, 100663955), (Class<ReadOnlyMemoryConverter<int>>, 100664624), (Class<ReflectionJsonTypeInfo<int>.__c>, 100664850),
        (Class<SmallObjectWithParameterizedConstructorConverter<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>, string, int, Il2CppSystem.Object, Il2CppSystem.Object>>, 100664788),
    };

    /// <summary>JsonNamingPolicy's policies: the static field its class initialiser sets, the class of the object it sets there, and .NET's policy that converts as that class does.</summary>
    private static readonly (string Field, string Class, NetPolicy Net)[] NamingPolicies =
    {
        ("<CamelCase>k__BackingField", "JsonCamelCaseNamingPolicy", NetPolicy.CamelCase),
        ("<SnakeCaseLower>k__BackingField", "JsonSnakeCaseLowerNamingPolicy", NetPolicy.SnakeCaseLower),
        ("<SnakeCaseUpper>k__BackingField", "JsonSnakeCaseUpperNamingPolicy", NetPolicy.SnakeCaseUpper),
        ("<KebabCaseLower>k__BackingField", "JsonKebabCaseLowerNamingPolicy", NetPolicy.KebabCaseLower),
        ("<KebabCaseUpper>k__BackingField", "JsonKebabCaseUpperNamingPolicy", NetPolicy.KebabCaseUpper),
    };

    private static readonly Dictionary<IntPtr, byte[]> Readers = new Dictionary<IntPtr, byte[]>();
    private static readonly Dictionary<IntPtr, (System.Buffers.ArrayBufferWriter<byte> Buffer, System.Text.Json.Utf8JsonWriter Writer)> Writers = new();
    private static readonly Dictionary<IntPtr, System.Text.Json.JsonElement> Elements = new Dictionary<IntPtr, System.Text.Json.JsonElement>();
    private static readonly Dictionary<IntPtr, List<IntPtr>> Lists = new Dictionary<IntPtr, List<IntPtr>>();
    private static readonly Dictionary<IntPtr, Dictionary<string, IntPtr>> Dictionaries = new Dictionary<IntPtr, Dictionary<string, IntPtr>>();
    private static readonly Dictionary<(IntPtr, IntPtr), IntPtr> PropertyValues = new Dictionary<(IntPtr, IntPtr), IntPtr>();

    /// <summary>Each read stack's frame: the property it reads and the object or list it reads into.</summary>
    private static readonly Dictionary<IntPtr, (IntPtr Property, IntPtr Into)> Frames = new Dictionary<IntPtr, (IntPtr, IntPtr)>();

    /// <summary>Each write stack's frame: the converter of the items of the collection it writes.</summary>
    private static readonly Dictionary<IntPtr, IntPtr> WriteFrames = new Dictionary<IntPtr, IntPtr>();

    /// <summary>How far each iterator has gone through its source's items.</summary>
    private static readonly Dictionary<IntPtr, int> Positions = new Dictionary<IntPtr, int>();

    /// <summary>The value converters: the class each reads, and the class and token of the Read it reads with.</summary>
    private static readonly Dictionary<IntPtr, (IntPtr Converts, IntPtr Reader, int Read)> ValueConverters = new();

    /// <summary>The converter factories: the classes each takes, and the converter each makes for one.</summary>
    private static readonly Dictionary<IntPtr, (Func<IntPtr, bool> Takes, Func<IntPtr, IntPtr> Makes)> Factories = new();

    /// <summary>The immutable collection creators of each serializer options, by their delegate key.</summary>
    private static readonly Dictionary<(IntPtr Options, string Key), IntPtr> Creators = new Dictionary<(IntPtr, string), IntPtr>();

    /// <summary>What ConfigureJsonTypeInfoUsingReflection set on a type info: how the converter fills its collection or object.</summary>
    public static readonly Dictionary<IntPtr, string> TypeInfoConfigured = new Dictionary<IntPtr, string>();

    /// <summary>The constructor parameters a configured type info binds, none when it is filled item by item.</summary>
    private static readonly Dictionary<IntPtr, string[]> TypeInfoParameters = new Dictionary<IntPtr, string[]>();

    /// <summary>The properties LateAddProperties gave a type info.</summary>
    public static readonly Dictionary<IntPtr, string[]> TypeInfoProperties = new Dictionary<IntPtr, string[]>();

    /// <summary>The callbacks each object was sent, in order.</summary>
    public static readonly Dictionary<IntPtr, List<string>> Callbacks = new Dictionary<IntPtr, List<string>>();

    public static IntPtr JsonException => IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonException");

    private static IntPtr ArrayList => IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections", "ArrayList");

    private static IntPtr Hashtable => IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections", "Hashtable");

    private static IntPtr Common => Class<PropertyInfoCommon>();

    private static string WriteName => "Write(System.Text.Json.Utf8JsonWriter,T,System.Text.Json.JsonSerializerOptions)";

    private const string CreateRangeName = "CreateRange(System.Collections.Generic.IEnumerable`1)";

    public static void Register()
    {
        // A wrapper's static constructor runs its class's initialiser, so these come before anything touches the wrappers.
        Initialises(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonNamingPolicy"),
            NamingPolicies.Select(p => (p.Field, IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", p.Class))).ToArray());
        var comparer = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Collections.Generic", "ReferenceEqualityComparer");
        Initialises(comparer, ("<Instance>k__BackingField", comparer));
        // ReflectionJsonTypeInfo<T>.<>c's <>9 is a new <>c of its closure.
        HostBodies.Initialises(IL2CPP.GetIl2CppNestedType(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Metadata", "ReflectionJsonTypeInfo`1"), "<>c"),
            ("<>9", closure => IL2CPP.il2cpp_object_new(closure)));
        foreach (var (klass, token) in PlainConstructors)
            NativeRuntime.SetBody(klass(), token, (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero);
        NativeRuntime.SetValueSize(Class<Il2CppSystem.DateTime>(), sizeof(Il2CppSystem.DateTime));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.DateTimeOffset>(), sizeof(Il2CppSystem.DateTimeOffset));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Guid>(), sizeof(Il2CppSystem.Guid));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Decimal>(), sizeof(Il2CppSystem.Decimal));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.ReadOnlyMemory<byte>>(), sizeof(MemoryData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.ReadOnlySpan<int>>(), sizeof(CoreJobs.SpanData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>(), sizeof(PairData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Collections.Generic.KeyValuePair<string, Il2CppSystem.Text.Json.JsonPropertyInfo>>(), 2 * IntPtr.Size);
        RegisterNaming();
        RegisterBufferWriter();
        RegisterValueConverters();
        RegisterFactories();
        RegisterCollectionConverters();
        RegisterMetadata();
        RegisterHelpers();
    }

    /// <summary>Registers the class's static initialiser: it sets each static field to a new object of the field's class.</summary>
    private static void Initialises(IntPtr klass, params (string Field, IntPtr Class)[] fields)
        => HostBodies.Initialises(klass, [.. fields.Select(f => (f.Field, (Func<IntPtr, IntPtr>)(_ => IL2CPP.il2cpp_object_new(f.Class))))]);

    /// <summary>Runs the body; a native exception it meets passes on, and a failure of .NET's reading or writing becomes the native exception of its kind.</summary>
    private static IntPtr Guarded(ref IntPtr exception, Func<IntPtr> body)
    {
        try
        {
            return body();
        }
        catch (Il2CppException e)
        {
            exception = e.NativeException;
        }
        catch (System.Text.Json.JsonException)
        {
            exception = IL2CPP.il2cpp_object_new(JsonException);
        }
        catch (ArgumentNullException)
        {
            exception = NativeException("ArgumentNullException");
        }
        catch (ArgumentException)
        {
            exception = NativeException("ArgumentException");
        }
        catch (Exception e) when (e is InvalidOperationException or NotSupportedException or InvalidCastException)
        {
            exception = NativeException(e.GetType().Name);
        }
        return IntPtr.Zero;
    }

    private static MethodBody Made(Func<IntPtr, IntPtr[], IntPtr> body, int argCount)
        => (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var values = new IntPtr[argCount];
            for (var k = 0; k < argCount; k++) values[k] = (IntPtr)args[k];
            return Guarded(ref exception, () => body(instance, values));
        };

    private static void Body(IntPtr klass, int token, Func<IntPtr, IntPtr[], IntPtr> body, int argCount = 0)
        => NativeRuntime.SetBody(klass, token, Made(body, argCount));

    /// <summary>The same for a method the wrapper finds by name.</summary>
    private static void Body(IntPtr klass, string name, Func<IntPtr, IntPtr[], IntPtr> body, int argCount = 0)
        => NativeRuntime.SetBody(klass, name, Made(body, argCount));

    /// <summary>What the object's class does in a virtual method, as a vtable would find it; a class that does not override it refuses.</summary>
    private static T Overriding<T>(Dictionary<IntPtr, T> overrides, IntPtr instance)
        => overrides.TryGetValue(NativeRuntime.GetObjectClass(instance), out var body) ? body : throw new InvalidOperationException(ClassName(instance) + " does not override the method");

    /// <summary>The class a type object names, refusing a null type.</summary>
    private static IntPtr TypeClass(IntPtr type) => type == IntPtr.Zero ? throw new ArgumentNullException("type") : ClassOfType(type);

    /// <summary>The generic class of this name closed over the arguments.</summary>
    public static IntPtr Closed(string assembly, string ns, string name, params IntPtr[] arguments)
        => NativeRuntime.MakeGenericClass(IL2CPP.GetIl2CppClass(assembly, ns, name), arguments);

    /// <summary>The class's name without its type arguments.</summary>
    private static string Definition(IntPtr klass) => NativeRuntime.GetClassName(klass).Split('[')[0];

    // ---- naming policies: .NET's policy of the same kind converts the name.

    private static void RegisterNaming()
    {
        Body(Class<JsonNamingPolicy>(), NamingPolicyConvertName, (instance, args) =>
        {
            var name = ClassName(instance);
            var policy = NamingPolicies.FirstOrDefault(p => name == "System.Text.Json." + p.Class).Net ?? throw new InvalidOperationException(name + " converts no names");
            return IL2CPP.ManagedStringToIl2Cpp(policy.ConvertName(IL2CPP.Il2CppStringToManaged(args[0])));
        }, 1);
    }

    // ---- ArrayBufferWriter<T>: its array and written count in its fields.

    /// <summary>ReadOnlyMemory's native layout: the array, the start and the length.</summary>
    public struct MemoryData
    {
        public IntPtr Object;
        public int Index;
        public int Length;
    }

    /// <summary>A new buffer writer over an array of this many bytes, as the native constructor makes it.</summary>
    public static ArrayBufferWriter<byte> NewBufferWriter(int capacity)
    {
        var writer = NewNative<ArrayBufferWriter<byte>>();
        writer._buffer = new Il2CppStructArray<byte>(new byte[capacity]);
        return writer;
    }

    /// <summary>Runs the native Advance, which the wrapper looks up but does not wrap, as the native writers call it.</summary>
    public static void Advance(ArrayBufferWriter<byte> writer, int count)
    {
        var args = stackalloc void*[1];
        args[0] = &count;
        Invoke(Class<ArrayBufferWriter<byte>>(), BufferAdvance, writer.Pointer, args);
    }

    /// <summary>The bytes a ReadOnlyMemory<byte> box spans.</summary>
    public static byte[] Bytes(Il2CppSystem.ReadOnlyMemory<byte> memory)
    {
        var data = *(MemoryData*)IL2CPP.il2cpp_object_unbox(memory.Pointer);
        var array = new Il2CppStructArray<byte>(data.Object);
        return Enumerable.Range(data.Index, data.Length).Select(k => array[k]).ToArray();
    }

    private static void RegisterBufferWriter()
    {
        var klass = Class<ArrayBufferWriter<byte>>();
        Body(klass, BufferWrittenMemory, (instance, args) =>
        {
            var writer = new ArrayBufferWriter<byte>(instance);
            var memory = new MemoryData { Object = writer._buffer.Pointer, Length = writer._index };
            return IL2CPP.il2cpp_value_box(Class<Il2CppSystem.ReadOnlyMemory<byte>>(), (IntPtr)(&memory));
        });
        Body(klass, BufferFreeCapacity, (instance, args) =>
        {
            var writer = new ArrayBufferWriter<byte>(instance);
            return BoxInt(writer._buffer.Length - writer._index);
        });
        Body(klass, BufferClear, (instance, args) =>
        {
            var writer = new ArrayBufferWriter<byte>(instance);
            for (var k = 0; k < writer._index; k++) writer._buffer[k] = 0;
            writer._index = 0;
            return IntPtr.Zero;
        });
        Body(klass, BufferAdvance, (instance, args) =>
        {
            var writer = new ArrayBufferWriter<byte>(instance);
            var count = *(int*)args[0];
            if (count < 0) throw new ArgumentException("count");
            if (writer._index > writer._buffer.Length - count) throw new InvalidOperationException("Advanced too far");
            writer._index += count;
            return IntPtr.Zero;
        }, 1);
    }

    // ---- value converters: a native reader holds JSON text; a native writer writes into a buffer.

    /// <summary>A native reader over this JSON text.</summary>
    public static Utf8JsonReader NewReader(string json)
    {
        var reader = NewNative<Utf8JsonReader>();
        Readers[IL2CPP.il2cpp_object_unbox(reader.Pointer)] = System.Text.Encoding.UTF8.GetBytes(json);
        return reader;
    }

    public static Utf8JsonWriter NewWriter()
    {
        var writer = NewNative<Utf8JsonWriter>();
        var buffer = new System.Buffers.ArrayBufferWriter<byte>();
        Writers[writer.Pointer] = (buffer, new System.Text.Json.Utf8JsonWriter(buffer));
        return writer;
    }

    /// <summary>The JSON a native writer has written.</summary>
    public static string Written(Utf8JsonWriter writer)
    {
        var (buffer, net) = Writers[writer.Pointer];
        net.Flush();
        return System.Text.Encoding.UTF8.GetString(buffer.WrittenSpan);
    }

    /// <summary>The .NET writer a native writer writes through, refusing a null writer.</summary>
    private static System.Text.Json.Utf8JsonWriter NetWriter(IntPtr writer) => writer == IntPtr.Zero ? throw new ArgumentNullException("writer") : Writers[writer].Writer;

    /// <summary>The value the reader whose data is here holds, read by .NET as a TNet.</summary>
    private static TNet ReadValue<TNet>(IntPtr readerData) => NetJson.Deserialize<TNet>(Readers[readerData]);

    /// <summary>A converter of this class reads a TNet as a value of the class it converts.</summary>
    private static void Reads<TNet>(IntPtr klass, int token, IntPtr converts, Func<TNet, IntPtr> toNative)
    {
        ValueConverters[klass] = (converts, klass, token);
        Body(klass, token, (instance, args) => toNative(ReadValue<TNet>(args[0])), 3);
    }

    /// <summary>The same for a blittable value, whose box holds .NET's bytes of it.</summary>
    private static void ReadsValue<TNet>(IntPtr klass, int token, IntPtr converts) where TNet : unmanaged
        => Reads<TNet>(klass, token, converts, v => Box(converts, v));

    public static Il2CppSystem.DateTime ToNative(DateTime value) => new Il2CppSystem.DateTime { _dateData = (ulong)value.Ticks | ((ulong)value.Kind << 62) };

    public static DateTime FromNative(Il2CppSystem.DateTime value) => new DateTime((long)(value._dateData & 0x3FFFFFFFFFFFFFFF), (DateTimeKind)(value._dateData >> 62));

    /// <summary>A date and offset as the native value holds it: the UTC date and time and the offset in minutes.</summary>
    public static Il2CppSystem.DateTimeOffset ToNative(DateTimeOffset value)
        => new Il2CppSystem.DateTimeOffset { _dateTime = ToNative(new DateTime(value.UtcTicks)), _offsetMinutes = (short)value.Offset.TotalMinutes };

    public static DateTimeOffset FromNative(Il2CppSystem.DateTimeOffset value)
        => new DateTimeOffset(FromNative(value._dateTime).Ticks, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(value._offsetMinutes));

    /// <summary>A native Uri keeps its text in its field.</summary>
    private static IntPtr NewUri(Uri uri)
    {
        if (uri == null) return IntPtr.Zero;
        var made = IL2CPP.il2cpp_object_new(Class<Il2CppSystem.Uri>());
        *Slot(made, Class<Il2CppSystem.Uri>(), "_string") = IL2CPP.ManagedStringToIl2Cpp(uri.OriginalString);
        return made;
    }

    public static string UriText(IntPtr uri) => IL2CPP.Il2CppStringToManaged(*Slot(uri, Class<Il2CppSystem.Uri>(), "_string"));

    /// <summary>A native JSON element: a box whose element the host keeps.</summary>
    private static IntPtr NewElement(System.Text.Json.JsonElement element)
    {
        var box = IL2CPP.il2cpp_object_new(Class<JsonElement>());
        Elements[box] = element;
        return box;
    }

    /// <summary>What .NET writes for a native object: the element it holds, nothing for null, an empty object for any other.</summary>
    private static object NetObject(IntPtr native)
        => native == IntPtr.Zero ? null : Elements.TryGetValue(native, out var element) ? element : new object();

    private static void RegisterValueConverters()
    {
        ReadsValue<bool>(Class<JsonConverterBoolean>(), BooleanRead, Class<bool>());
        ReadsValue<byte>(Class<JsonConverterByte>(), ByteRead, Class<byte>());
        ReadsValue<sbyte>(Class<JsonConverterSByte>(), SByteRead, Class<sbyte>());
        ReadsValue<char>(Class<JsonConverterChar>(), CharRead, Class<char>());
        ReadsValue<short>(Class<JsonConverterInt16>(), Int16Read, Class<short>());
        ReadsValue<ushort>(Class<JsonConverterUInt16>(), UInt16Read, Class<ushort>());
        ReadsValue<int>(Class<JsonConverterInt32>(), Int32Read, Class<int>());
        ReadsValue<uint>(Class<JsonConverterUInt32>(), UInt32Read, Class<uint>());
        ReadsValue<long>(Class<JsonConverterInt64>(), Int64Read, Class<long>());
        ReadsValue<ulong>(Class<JsonConverterUInt64>(), UInt64Read, Class<ulong>());
        ReadsValue<float>(Class<JsonConverterSingle>(), SingleRead, Class<float>());
        ReadsValue<double>(Class<JsonConverterDouble>(), DoubleRead, Class<double>());
        ReadsValue<Guid>(Class<JsonConverterGuid>(), GuidRead, Class<Il2CppSystem.Guid>());
        ReadsValue<decimal>(Class<JsonConverterDecimal>(), DecimalRead, Class<Il2CppSystem.Decimal>());
        Reads<string>(Class<JsonConverterString>(), StringRead, Class<string>(), IL2CPP.ManagedStringToIl2Cpp);
        Reads<byte[]>(Class<JsonConverterByteArray>(), ByteArrayRead, NativeRuntime.GetArrayClass(Class<byte>()), v => v == null ? IntPtr.Zero : new Il2CppStructArray<byte>(v).Pointer);
        Reads<DateTime>(Class<JsonConverterDateTime>(), DateTimeRead, Class<Il2CppSystem.DateTime>(), v => Box(Class<Il2CppSystem.DateTime>(), ToNative(v)));
        Reads<DateTimeOffset>(Class<JsonConverterDateTimeOffset>(), DateTimeOffsetRead, Class<Il2CppSystem.DateTimeOffset>(), v => Box(Class<Il2CppSystem.DateTimeOffset>(), ToNative(v)));
        Reads<Uri>(Class<JsonConverterUri>(), UriRead, Class<Il2CppSystem.Uri>(), NewUri);
        Reads<System.Text.Json.JsonElement>(Class<JsonConverterJsonElement>(), JsonElementRead, Class<JsonElement>(), NewElement);
        // An object reads as the JSON element it is, as .NET's object converter reads it.
        Reads<object>(Class<JsonConverterObject>(), ObjectRead, Class<Il2CppSystem.Object>(), v => v == null ? IntPtr.Zero : NewElement((System.Text.Json.JsonElement)v));
        // The new-named converters read as the old-named converter of their type; a read through JsonConverter<T> reads as the object's class does.
        foreach (var (named, old) in new[]
        {
            (Class<BooleanConverter>(), Class<JsonConverterBoolean>()), (Class<ByteConverter>(), Class<JsonConverterByte>()), (Class<CharConverter>(), Class<JsonConverterChar>()),
            (Class<DateTimeConverter>(), Class<JsonConverterDateTime>()), (Class<DateTimeOffsetConverter>(), Class<JsonConverterDateTimeOffset>()), (Class<ByteArrayConverter>(), Class<JsonConverterByteArray>()),
        })
            ValueConverters[named] = ValueConverters[old];
        Body(Class<JsonConverter<int>>(), "Read(System.Text.Json.Utf8JsonReader&,System.Type,System.Text.Json.JsonSerializerOptions)", (instance, args) => ReadBy(instance, args[0], args[1], args[2]), 3);
        // A value converter has nothing to resume: OnWriteResume writes the whole value with its Write and is done.
        Body(Class<JsonConverter<int>>(), "OnWriteResume(System.Text.Json.Utf8JsonWriter,T,System.Text.Json.JsonSerializerOptions,System.Text.Json.WriteStack&)", (instance, args) =>
        {
            WriteBy(instance, args[0], args[1], args[2]);
            return Box(Class<bool>(), true);
        }, 4);
        // The value converters write through JsonConverter<T>.Write, the byte-array converter through its own, which a write through
        // JsonConverter<byte[]> lands on; that one comes first, so the others' bodies serve the closures that have none.
        Func<IntPtr, IntPtr[], IntPtr> writeBytes = (instance, args) =>
        {
            var array = args[1] == IntPtr.Zero ? null : new Il2CppStructArray<byte>(args[1]);
            NetJson.Serialize(NetWriter(args[0]), array == null ? null : Enumerable.Range(0, array.Length).Select(k => array[k]).ToArray());
            return IntPtr.Zero;
        };
        Body(Class<ByteArrayConverter>(), ByteArrayConverterWrite, writeBytes, 3);
        Body(Class<JsonConverter<Il2CppStructArray<byte>>>(), WriteName, writeBytes, 3);
        WritesValue<bool>();
        WritesValue<byte>();
        WritesValue<sbyte>();
        WritesValue<char>();
        WritesValue<short>();
        WritesValue<ushort>();
        WritesValue<int>();
        WritesValue<uint>();
        WritesValue<long>();
        WritesValue<ulong>();
        WritesValue<float>();
        WritesValue<double>();
        WritesAs<Il2CppSystem.Guid>(data => *(Guid*)data);
        WritesAs<Il2CppSystem.Decimal>(data => *(decimal*)data);
        WritesAs<string>(IL2CPP.Il2CppStringToManaged);
        WritesAs<Il2CppSystem.DateTime>(data => FromNative(*(Il2CppSystem.DateTime*)data));
        WritesAs<Il2CppSystem.DateTimeOffset>(data => FromNative(*(Il2CppSystem.DateTimeOffset*)data));
        WritesAs<Il2CppSystem.Uri>(data => data == IntPtr.Zero ? null : new Uri(UriText(data), UriKind.RelativeOrAbsolute));
        WritesAs<JsonElement>(NetObject);
        WritesAs<Il2CppSystem.Object>(NetObject);
    }

    /// <summary>JsonConverter<TWrapper>.Write writes, with .NET, the value the argument stands for.</summary>
    private static void WritesAs<TWrapper>(Func<IntPtr, object> fromNative)
        => Body(Class<JsonConverter<TWrapper>>(), WriteName, (instance, args) =>
        {
            var value = fromNative(args[1]);
            NetJson.Serialize(NetWriter(args[0]), value, value?.GetType() ?? typeof(object));
            return IntPtr.Zero;
        }, 3);

    private static void WritesValue<T>() where T : unmanaged => WritesAs<T>(data => *(T*)data);

    /// <summary>What the converter reads from the reader whose data is here, with the Read of its class (a new-named converter's being the old-named one's).</summary>
    private static IntPtr ReadBy(IntPtr converter, IntPtr readerData, IntPtr type, IntPtr options)
    {
        var (_, reader, read) = Overriding(ValueConverters, converter);
        var args = stackalloc void*[3];
        args[0] = (void*)readerData;
        args[1] = (void*)type;
        args[2] = (void*)options;
        return Invoke(reader, read, converter, args);
    }

    /// <summary>Writes the value (its address when it is a value type) with the Write of JsonConverter&lt;T&gt; of the class the converter converts.</summary>
    private static void WriteBy(IntPtr converter, IntPtr writer, IntPtr value, IntPtr options)
    {
        var args = stackalloc void*[3];
        args[0] = (void*)writer;
        args[1] = (void*)value;
        args[2] = (void*)options;
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(NativeRuntime.GetMethod(Closed("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonConverter`1", Overriding(ValueConverters, converter).Converts), WriteName), converter, args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
    }

    // ---- converter factories: each takes some classes and makes the converter of one.

    private static void RegisterFactories()
    {
        const string converters = "System.Text.Json.Serialization.Converters";
        // The key-value pair factory takes KeyValuePair types and makes the generic pair converter.
        Factories[Class<JsonKeyValuePairConverter>()] = (klass => Definition(klass) == "System.Collections.Generic.KeyValuePair`2",
            klass => IL2CPP.il2cpp_object_new(Closed("System.Text.Json.dll", converters, "JsonKeyValuePairConverter`2", NativeRuntime.GetGenericArguments(klass))));
        // The enum factory takes the enumerations (the class .NET's library holds under the name is an enum) and makes the enum converter.
        Factories[Class<JsonConverterEnum>()] = (klass => NetType(klass)?.IsEnum == true,
            klass => IL2CPP.il2cpp_object_new(Closed("System.Text.Json.dll", converters, "JsonConverterEnum`1", klass)));
        // The memory factory takes Memory<T> and ReadOnlyMemory<T> and makes the converter of the one it is given.
        Factories[Class<MemoryConverterFactory>()] = (klass => Definition(klass) is "System.Memory`1" or "System.ReadOnlyMemory`1",
            klass => IL2CPP.il2cpp_object_new(Closed("System.Text.Json.dll", converters, Definition(klass) == "System.Memory`1" ? "MemoryConverter`1" : "ReadOnlyMemoryConverter`1",
                NativeRuntime.GetGenericArguments(klass))));
        Func<IntPtr, IntPtr[], IntPtr> canConvert = (instance, args) => Box(Class<bool>(), CanConvert(instance, TypeClass(args[0])));
        Func<IntPtr, IntPtr[], IntPtr> createConverter = (instance, args) =>
        {
            var (klass, factory) = (TypeClass(args[0]), Overriding(Factories, instance));
            return factory.Takes(klass) ? factory.Makes(klass) : throw new ArgumentException($"{ClassName(instance)} makes no converter of {NativeRuntime.GetClassName(klass)}");
        };
        foreach (var (klass, canToken, createToken) in new[]
        {
            (Class<JsonKeyValuePairConverter>(), KeyValuePairFactoryCanConvert, KeyValuePairFactoryCreateConverter),
            (Class<JsonConverterEnum>(), EnumCanConvert, EnumCreateConverter), (Class<MemoryConverterFactory>(), MemoryCanConvert, MemoryCreateConverter),
        })
        {
            Body(klass, canToken, canConvert, 1);
            Body(klass, createToken, createConverter, 2);
        }
        // A call through the base classes lands here, and answers as the object's class does.
        Body(Class<JsonConverter>(), "CanConvert(System.Type)", canConvert, 1);
        Body(Class<JsonConverterFactory>(), "CreateConverter(System.Type,System.Text.Json.JsonSerializerOptions)", createConverter, 2);
    }

    /// <summary>Whether the converter converts the class: a factory the classes it takes, a value converter the one it reads.</summary>
    private static bool CanConvert(IntPtr converter, IntPtr klass)
        => Factories.TryGetValue(NativeRuntime.GetObjectClass(converter), out var factory) ? factory.Takes(klass) : Overriding(ValueConverters, converter).Converts == klass;

    /// <summary>The .NET type of the class's name, in the library .NET keeps it in; null when .NET has none.</summary>
    private static Type NetType(IntPtr klass)
    {
        var name = NativeRuntime.GetClassName(klass);
        return Type.GetType(name) ?? typeof(NetJson).Assembly.GetType(name);
    }
    // ---- collection and object converters: a native list or dictionary keeps its items in the host.

    /// <summary>KeyValuePair<string, int>'s native layout.</summary>
    public struct PairData
    {
        public IntPtr Key;
        public int Value;
    }

    /// <summary>A new object of the class whose contents the host keeps in the table.</summary>
    private static IntPtr Holding<T>(IntPtr klass, Dictionary<IntPtr, T> table, T contents)
    {
        var made = IL2CPP.il2cpp_object_new(klass);
        table[made] = contents;
        return made;
    }

    public static IList NewList(params IntPtr[] items) => new IList(Holding(ArrayList, Lists, items.ToList()));

    public static IDictionary NewDictionary(Dictionary<string, IntPtr> entries) => new IDictionary(Holding(Hashtable, Dictionaries, new Dictionary<string, IntPtr>(entries)));

    public static List<IntPtr> Items(Il2CppSystem.Object list) => Lists[list.Pointer];

    public static Dictionary<string, IntPtr> Entries(Il2CppSystem.Object dictionary) => Dictionaries[dictionary.Pointer];

    private static List<IntPtr> ItemsOf(IntPtr list) => list == IntPtr.Zero ? throw new ArgumentNullException("sourceList") : Lists[list];

    private static Dictionary<string, IntPtr> EntriesOf(IntPtr dictionary) => dictionary == IntPtr.Zero ? throw new ArgumentNullException("sourceDictionary") : Dictionaries[dictionary];

    /// <summary>A read stack reading this property (if any) into this object or list (if any).</summary>
    public static ReadStack NewReadStack(Il2CppSystem.Text.Json.JsonPropertyInfo property = null, Il2CppSystem.Object into = null)
    {
        var state = NewNative<ReadStack>();
        Frames[IL2CPP.il2cpp_object_unbox(state.Pointer)] = (IL2CPP.Il2CppObjectBaseToPtr(property), IL2CPP.Il2CppObjectBaseToPtr(into));
        return state;
    }

    private static (IntPtr Property, IntPtr Into) Frame(IntPtr state) => Frames.GetValueOrDefault(state);

    /// <summary>The class of the property's runtime type, which Initialize set.</summary>
    private static IntPtr RuntimeClass(IntPtr property)
    {
        var type = property == IntPtr.Zero ? throw new InvalidOperationException("no property is being read") : *Slot(property, Common, "<RuntimePropertyType>k__BackingField");
        return type == IntPtr.Zero ? throw new InvalidOperationException("not initialized") : ClassOfType(type);
    }

    private static void RegisterCollectionConverters()
    {
        // The list converters each make their collection of the list read; through JsonEnumerableConverter, the one of the object's class.
        var fromList = new Dictionary<IntPtr, Func<IntPtr, List<IntPtr>, IntPtr>>
        {
            // An array converter copies the list into a new object array.
            [Class<DefaultArrayConverter>()] = (state, items) => new Il2CppReferenceArray<Il2CppSystem.Object>(items.Select(item => new Il2CppSystem.Object(item)).ToArray()).Pointer,
            // A collection converter hands back a new list holding what was read.
            [Class<DefaultICollectionConverter>()] = (state, items) => NewList([.. items]).Pointer,
            // A derived-collection converter makes an object of the type of the property being read, holding what was read.
            [Class<DefaultDerivedEnumerableConverter>()] = (state, items) => Holding(RuntimeClass(Frame(state).Property), Lists, [.. items]),
        };
        Func<IntPtr, IntPtr[], IntPtr> createFromList = (instance, args) => Overriding(fromList, instance)(args[0], ItemsOf(args[1]));
        foreach (var (klass, token) in new[]
        {
            (Class<DefaultArrayConverter>(), ArrayCreateFromList), (Class<DefaultICollectionConverter>(), ICollectionCreateFromList),
            (Class<DefaultDerivedEnumerableConverter>(), DerivedEnumerableCreateFromList), (Class<JsonEnumerableConverter>(), EnumerableCreateFromList),
        })
            Body(klass, token, createFromList, 3);
        // So do the dictionary converters, with the entries read.
        var fromDictionary = new Dictionary<IntPtr, Func<IntPtr, Dictionary<string, IntPtr>, IntPtr>>
        {
            [Class<DefaultIDictionaryConverter>()] = (state, entries) => NewDictionary(entries).Pointer,
            [Class<DefaultDerivedDictionaryConverter>()] = (state, entries) => Holding(RuntimeClass(Frame(state).Property), Dictionaries, new Dictionary<string, IntPtr>(entries)),
        };
        Func<IntPtr, IntPtr[], IntPtr> createFromDictionary = (instance, args) => Overriding(fromDictionary, instance)(args[0], EntriesOf(args[1]));
        foreach (var (klass, token) in new[]
        {
            (Class<DefaultIDictionaryConverter>(), IDictionaryCreateFromDictionary), (Class<DefaultDerivedDictionaryConverter>(), DerivedDictionaryCreateFromDictionary),
            (Class<JsonDictionaryConverter>(), DictionaryCreateFromDictionary),
        })
            Body(klass, token, createFromDictionary, 3);
        // The pair converter reads an object with a string (or null) Key and a 32-bit whole Value; anything else is not a pair.
        Body(Class<JsonKeyValuePairConverter<string, int>>(), KeyValuePairRead, (instance, args) =>
        {
            var pair = ReadValue<Dictionary<string, System.Text.Json.JsonElement>>(args[0]);
            if (pair == null || pair.Count != 2 || !pair.TryGetValue("Key", out var key) || !pair.TryGetValue("Value", out var value)
                || key.ValueKind is not (System.Text.Json.JsonValueKind.String or System.Text.Json.JsonValueKind.Null)
                || value.ValueKind != System.Text.Json.JsonValueKind.Number || !value.TryGetInt32(out var number))
                throw new System.Text.Json.JsonException("not a key-value pair");
            var data = new PairData { Key = IL2CPP.ManagedStringToIl2Cpp(key.GetString()), Value = number };
            return IL2CPP.il2cpp_value_box(Class<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>(), (IntPtr)(&data));
        }, 3);
        // Configuring a type info by reflection: a stack is filled by Push, a queue by Enqueue, a pair through its constructor; a
        // value converter configures nothing, as the base's does. A converter that fills a type info can carry metadata.
        Func<IntPtr, IntPtr[], IntPtr> configure = (instance, args) =>
        {
            if (args[0] == IntPtr.Zero) throw new ArgumentNullException("jsonTypeInfo");
            if (Filling(instance) is { } filling)
            {
                TypeInfoConfigured[args[0]] = filling.How;
                TypeInfoParameters[args[0]] = filling.Parameters;
            }
            return IntPtr.Zero;
        };
        Body(Class<StackOrQueueConverterWithReflection<Il2CppSystem.Collections.IList>>(), StackOrQueueConfigure, configure, 2);
        Body(Class<SmallObjectWithParameterizedConstructorConverter<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>, string, int, Il2CppSystem.Object, Il2CppSystem.Object>>(),
            SmallObjectConfigure, configure, 2);
        Body(Class<JsonConverter>(), "ConfigureJsonTypeInfoUsingReflection(System.Text.Json.Serialization.Metadata.JsonTypeInfo,System.Text.Json.JsonSerializerOptions)", configure, 2);
        Func<IntPtr, IntPtr[], IntPtr> canHaveMetadata = (instance, args) => Box(Class<bool>(), Filling(instance) != null);
        Body(Class<JsonConverter>(), "get_CanHaveMetadata()", canHaveMetadata);
        Body(Class<ReadOnlyMemoryConverter<int>>(), MemoryCanHaveMetadata, canHaveMetadata);
        // A converter handles null itself only where what it converts is a memory, whose null reads as its empty default; any other leaves null to the serializer.
        Func<IntPtr, IntPtr[], IntPtr> handleNull = (instance, args) => Box(Class<bool>(),
            Definition(NativeRuntime.GetObjectClass(instance)) is "System.Text.Json.Serialization.Converters.ReadOnlyMemoryConverter`1" or "System.Text.Json.Serialization.Converters.MemoryConverter`1");
        Body(Class<JsonConverter<int>>(), "get_HandleNull()", handleNull);
        Body(Class<ReadOnlyMemoryConverter<int>>(), MemoryHandleNull, handleNull);
        // A memory converter writes the items of the memory's range of its array, or of the span, each with the item converter of the write stack.
        Body(Class<ReadOnlyMemoryConverter<int>>(), MemoryOnWriteResume, (instance, args) =>
        {
            var memory = *(MemoryData*)args[1];
            return WriteItems(args[0], memory.Object + NativeRuntime.ArrayDataOffset + memory.Index * Stride(ItemConverter(args[3]).Converts), memory.Length, args[2], args[3]);
        }, 4);
        Body(Class<ReadOnlyMemoryConverter<int>>(), MemorySpanOnWriteResume, (instance, args) =>
        {
            var span = *(CoreJobs.SpanData*)args[1];
            return WriteItems(args[0], span.Items, span.Length, args[2], args[3]);
        }, 4);
        // A metadata services converter's Converter is the one it was made with, kept in its field.
        Body(Class<JsonMetadataServicesConverter<int>>(), MetadataServicesGetConverter, (instance, args) => *Field(instance, "<Converter>k__BackingField"));
        // An immutable creator keeps, as its delegate, one that runs the creator method it was given.
        Func<IntPtr, IntPtr[], IntPtr> register = (instance, args) =>
        {
            var method = args[0] == IntPtr.Zero ? throw new ArgumentNullException("creator") : *Slot(args[0], Class<Il2CppSystem.Reflection.MethodInfo>(), "mhandle");
            if (method == IntPtr.Zero) throw new ArgumentException("the MethodInfo stands for no method", "creator");
            var func = Class<Il2CppSystem.Func<Il2CppSystem.Collections.Generic.IEnumerable<int>, Il2CppSystem.Collections.IList>>();
            var made = DelegateOf(func, IL2CPP.GetIl2CppMethod(func, false, "Invoke", "TResult", "T"), method);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)Field(instance, "_creatorDelegate"), made);
            return IntPtr.Zero;
        };
        Body(Class<Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>>(), ImmutableEnumerableRegister, register, 1);
        Body(Class<Il2CppSystem.Text.Json.ImmutableDictionaryCreator<int, Il2CppSystem.Collections.IDictionary>>(), ImmutableDictionaryRegister, register, 1);
        Body(Class<Il2CppSystem.Text.Json.ImmutableCollectionCreator>(), ImmutableCollectionRegister, register, 1);
        // Their CreateGeneric… give the typed items of the list or dictionary handed to them, through a new iterator of the class nested in theirs.
        Body(Class<Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, IList>>(), ImmutableEnumerableCreateGeneric, (instance, args) =>
            NewIterator(Nested("ImmutableEnumerableCreator`2", "<CreateGenericTElementIEnumerable>d__4", instance), -2, "sourceList", args[0]), 1);
        Body(Class<Il2CppSystem.Text.Json.ImmutableDictionaryCreator<int, IDictionary>>(), ImmutableDictionaryCreateGeneric, (instance, args) =>
            NewIterator(Nested("ImmutableDictionaryCreator`2", "<CreateGenericTElementIDictionary>d__4", instance), -2, "sourceDictionary", args[0]), 1);
        RegisterIterator(Class<TypedItems>(), ImmutableEnumerableIterator, "sourceList", 0);
        RegisterIterator(Class<TypedPairs>(), ImmutableDictionaryIterator, "sourceDictionary", 0);
        // The immutable collections' CreateRange, the creator methods: each makes its collection of the items.
        Body(Immutable("ImmutableList"), CreateRangeName, (instance, args) => Holding(Immutable("ImmutableList`1"), Lists, [.. ItemsOf(args[0])]), 1);
        Body(Immutable("ImmutableDictionary"), CreateRangeName, (instance, args) => Holding(Immutable("ImmutableDictionary`2"), Dictionaries, new Dictionary<string, IntPtr>(EntriesOf(args[0]))), 1);
    }

    /// <summary>How a converter of this class fills the type info it configures, and the constructor parameters it binds; null when it configures none.</summary>
    private static (string How, string[] Parameters)? Filling(IntPtr converter)
    {
        var klass = NativeRuntime.GetObjectClass(converter);
        string[] pair = ["key", "value"];
        return Definition(klass) switch
        {
            "System.Text.Json.Serialization.Converters.KeyValuePairConverter`2" => ($"constructor({string.Join(", ", pair)})", pair),
            "System.Text.Json.Serialization.Converters.StackOrQueueConverterWithReflection`1" => (NativeRuntime.GetClassName(klass).Split('[')[1].Contains("Queue") ? "Enqueue" : "Push", []),
            _ => null,
        };
    }

    /// <summary>The item converter of the collection the write stack writes.</summary>
    private static (IntPtr Converter, IntPtr Converts) ItemConverter(IntPtr state)
    {
        var converter = WriteFrames.GetValueOrDefault(state);
        return converter == IntPtr.Zero ? throw new InvalidOperationException("the write stack holds no item converter") : (converter, Overriding(ValueConverters, converter).Converts);
    }

    /// <summary>How far apart items of the class lie in an array: a value's size, else a reference's.</summary>
    private static int Stride(IntPtr klass) => NativeRuntime.IsValueClass(klass) ? NativeRuntime.GetValueSize(klass) : IntPtr.Size;

    /// <summary>Writes the items that start here with the write stack's item converter, as ReadOnlyMemoryConverter's OnWriteResume does; all written, it is done.</summary>
    private static IntPtr WriteItems(IntPtr writer, IntPtr items, int length, IntPtr options, IntPtr state)
    {
        NetWriter(writer);
        var (converter, converts) = ItemConverter(state);
        for (var k = 0; k < length; k++)
        {
            var at = items + k * Stride(converts);
            WriteBy(converter, writer, NativeRuntime.IsValueClass(converts) ? at : *(IntPtr*)at, options);
        }
        return Box(Class<bool>(), true);
    }

    /// <summary>A write stack writing a collection whose items this converter writes.</summary>
    public static WriteStack NewWriteStack(JsonConverter itemConverter)
    {
        var state = NewNative<WriteStack>();
        WriteFrames[IL2CPP.il2cpp_object_unbox(state.Pointer)] = IL2CPP.Il2CppObjectBaseToPtr(itemConverter);
        return state;
    }

    /// <summary>What a memory converter's OnWriteResume writes, inside the array the collection converter starts before it and ends after.</summary>
    public static string WriteResumed(Func<Utf8JsonWriter, bool> resume) => Raised(() =>
    {
        var writer = NewWriter();
        Writers[writer.Pointer].Writer.WriteStartArray();
        var done = resume(writer);
        Writers[writer.Pointer].Writer.WriteEndArray();
        return $"{Written(writer)}, done {done}";
    });

    // ---- the compiler-made iterators of the generic classes, over a native list or dictionary.

    /// <summary>The iterator class nested in this part's generic class, closed over the object's type arguments, as the wrappers name it.</summary>
    private static IntPtr Nested(string definition, string name, IntPtr instance)
        => NativeRuntime.MakeGenericClass(NativeRuntime.GetNestedClass(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", definition), name),
            NativeRuntime.GetGenericArguments(NativeRuntime.GetObjectClass(instance)));

    private static IntPtr* Field(IntPtr obj, string name) => Slot(obj, NativeRuntime.GetObjectClass(obj), name);

    /// <summary>A new iterator in this state, made on this thread, over this source: kept aside until an enumerator is taken (state -2), else its own.</summary>
    private static IntPtr NewIterator(IntPtr klass, int state, string source, IntPtr list)
    {
        var made = IL2CPP.il2cpp_object_new(klass);
        *(int*)Field(made, "<>1__state") = state;
        *(int*)Field(made, "<>l__initialThreadId") = Environment.CurrentManagedThreadId;
        *Field(made, state == -2 ? "<>3__" + source : source) = list;
        return made;
    }

    /// <summary>Puts the item, as an object of the class, into this place: a value copied out of its box, which must be of that class, else the reference.</summary>
    private static void Cast(IntPtr item, IntPtr klass, IntPtr into)
    {
        if (!NativeRuntime.IsValueClass(klass))
            *(IntPtr*)into = item;
        else if (item == IntPtr.Zero || NativeRuntime.GetObjectClass(item) != klass)
            throw new InvalidCastException($"{(item == IntPtr.Zero ? "null" : ClassName(item))} is no {NativeRuntime.GetClassName(klass)}");
        else
            Buffer.MemoryCopy((void*)IL2CPP.il2cpp_object_unbox(item), (void*)into, NativeRuntime.GetValueSize(klass), NativeRuntime.GetValueSize(klass));
    }

    /// <summary>
    /// An iterator's members, by the tokens from its constructor's on: the first enumerator taken on the thread that made it is the
    /// iterator itself, any other a new one over the same source; MoveNext yields the source's items in turn as the class of the type
    /// argument at this place (a dictionary's as pairs of a key and that class), then runs the finally step, which ends it, as Dispose
    /// does while it runs; Reset is not supported.
    /// </summary>
    private static void RegisterIterator(IntPtr klass, int ctor, string source, int element)
    {
        var pairs = source == "sourceDictionary";
        IntPtr Element(IntPtr iterator) => NativeRuntime.GetGenericArguments(NativeRuntime.GetObjectClass(iterator))[element];
        IntPtr Yielded(IntPtr iterator) => pairs ? Closed("mscorlib.dll", "System.Collections.Generic", "KeyValuePair`2", Class<string>(), Element(iterator)) : Element(iterator);
        void Finally(IntPtr iterator)
        {
            *(int*)Field(iterator, "<>1__state") = -1;
            Positions.Remove(iterator);
        }
        Body(klass, ctor + 1, (instance, args) =>
        {
            if (*(int*)Field(instance, "<>1__state") is -3 or 1) Finally(instance);
            return IntPtr.Zero;
        });
        Body(klass, ctor + 2, (instance, args) =>
        {
            var state = (int*)Field(instance, "<>1__state");
            if (*state is not (0 or 1)) return Box(Class<bool>(), false);
            var started = *state == 1;
            *state = -1;
            var items = pairs ? EntriesOf(*Field(instance, source)).ToList() : ItemsOf(*Field(instance, source)).Select(item => new KeyValuePair<string, IntPtr>(null, item)).ToList();
            var at = started ? Positions[instance] : 0;
            *state = -3;
            if (at == items.Count)
            {
                Finally(instance);
                return Box(Class<bool>(), false);
            }
            var current = (IntPtr)Field(instance, "<>2__current");
            if (pairs) *(IntPtr*)current = IL2CPP.ManagedStringToIl2Cpp(items[at].Key);
            Cast(items[at].Value, Element(instance), pairs ? current + IntPtr.Size : current);
            Positions[instance] = at + 1;
            *state = 1;
            return Box(Class<bool>(), true);
        });
        Body(klass, ctor + 3, (instance, args) =>
        {
            Finally(instance);
            return IntPtr.Zero;
        });
        Func<IntPtr, IntPtr[], IntPtr> current = (instance, args) =>
            NativeRuntime.IsValueClass(Yielded(instance)) ? IL2CPP.il2cpp_value_box(Yielded(instance), (IntPtr)Field(instance, "<>2__current")) : *Field(instance, "<>2__current");
        Body(klass, ctor + 4, current);
        Body(klass, ctor + 6, current);
        Body(klass, ctor + 5, (instance, args) => throw new NotSupportedException("Reset"));
        Func<IntPtr, IntPtr[], IntPtr> getEnumerator = (instance, args) =>
        {
            var state = (int*)Field(instance, "<>1__state");
            var taken = *state == -2 && *(int*)Field(instance, "<>l__initialThreadId") == Environment.CurrentManagedThreadId;
            if (taken) *state = 0;
            var made = taken ? instance : NewIterator(NativeRuntime.GetObjectClass(instance), 0, source, IntPtr.Zero);
            *Field(made, source) = *Field(instance, "<>3__" + source);
            return made;
        };
        Body(klass, ctor + 7, getEnumerator);
        Body(klass, ctor + 8, getEnumerator);
    }

    private static IntPtr Immutable(string name) => IL2CPP.GetIl2CppClass("System.Collections.Immutable.dll", "System.Collections.Immutable", name);

    /// <summary>A MethodInfo standing for the immutable collection's CreateRange, as reflection hands the creators one.</summary>
    public static Il2CppSystem.Reflection.MethodInfo CreateRangeOf(string collection)
    {
        var info = NewNative<Il2CppSystem.Reflection.MethodInfo>();
        *Slot(info.Pointer, Class<Il2CppSystem.Reflection.MethodInfo>(), "mhandle") = NativeRuntime.GetMethod(Immutable(collection), CreateRangeName);
        return info;
    }

    /// <summary>The options' creators: the collection of this key comes from this creator.</summary>
    public static void AddCreator(JsonSerializerOptions options, string key, Il2CppSystem.Text.Json.ImmutableCollectionCreator creator) => Creators[(options.Pointer, key)] = creator.Pointer;

    /// <summary>Runs the creator's delegate over the list or dictionary read, as CreateImmutableEnumerable and CreateImmutableDictionary do.</summary>
    public static IntPtr ImmutableCreate(IntPtr creator, IntPtr source)
    {
        var func = *Field(creator, "_creatorDelegate");
        if (func == IntPtr.Zero) throw new InvalidOperationException("no creator method registered");
        var args = stackalloc void*[1];
        args[0] = (void*)source;
        IntPtr exc = default;
        var made = IL2CPP.il2cpp_runtime_invoke(NativeRuntime.GetDelegate(func).Invoke, func, args, ref exc);
        Il2CppException.RaiseExceptionIfNecessary(exc);
        return made;
    }
    // ---- attributes and metadata.

    /// <summary>Nullable<T>'s native layout for an enum T: whether it has a value, then the value.</summary>
    public struct NullableSetting
    {
        public bool HasValue;
        public int Value;
    }

    /// <summary>The class names of the collection interfaces a list is made for, and of the dictionary interfaces.</summary>
    private static readonly string[] ListInterfaces =
    {
        "System.Collections.IEnumerable", "System.Collections.ICollection", "System.Collections.IList", "System.Collections.Generic.IEnumerable`1",
        "System.Collections.Generic.ICollection`1", "System.Collections.Generic.IList`1", "System.Collections.Generic.IReadOnlyCollection`1", "System.Collections.Generic.IReadOnlyList`1",
    };

    private static readonly string[] DictionaryInterfaces = { "System.Collections.IDictionary", "System.Collections.Generic.IDictionary`2", "System.Collections.Generic.IReadOnlyDictionary`2" };

    /// <summary>The property's declared type's class: the second type argument of its class.</summary>
    private static IntPtr Declared(IntPtr property)
    {
        var arguments = NativeRuntime.GetGenericArguments(NativeRuntime.GetObjectClass(property));
        return arguments.Length == 4 ? arguments[1] : throw new InvalidOperationException(ClassName(property) + " declares no property type");
    }

    /// <summary>The class made for a collection of this type: a List of the declared type for a list interface, a HashSet for a set, else the type's own.</summary>
    private static IntPtr ConcreteClass(IntPtr property, IntPtr type)
    {
        var klass = TypeClass(type);
        if (ListInterfaces.Contains(Definition(klass))) return Closed("mscorlib.dll", "System.Collections.Generic", "List`1", Declared(property));
        return Definition(klass) == "System.Collections.Generic.ISet`1" ? Closed("System.Core.dll", "System.Collections.Generic", "HashSet`1", Declared(property)) : klass;
    }

    /// <summary>The creator of the options that makes the collection of this key.</summary>
    private static IntPtr Creator(IntPtr options, IntPtr key)
    {
        var name = IL2CPP.Il2CppStringToManaged(key);
        if (options == IntPtr.Zero) throw new ArgumentNullException("options");
        return Creators.TryGetValue((options, name), out var creator) ? creator : throw new InvalidOperationException("no creator of " + name);
    }

    /// <summary>The value the property's converter reads from the reader whose data is here.</summary>
    private static IntPtr ReadAs(IntPtr property, IntPtr readerData)
    {
        var converter = *Slot(property, Common, "<Converter>k__BackingField");
        if (converter == IntPtr.Zero) throw new InvalidOperationException("not initialized");
        return ReadBy(converter, readerData, *Slot(property, Common, "<RuntimePropertyType>k__BackingField"), IntPtr.Zero);
    }

    /// <summary>A type info's constructor parameters, which configuring it set.</summary>
    private static string[] ConstructorParameters(IntPtr typeInfo) => TypeInfoParameters.TryGetValue(typeInfo, out var parameters) ? parameters : throw new InvalidOperationException("not configured");

    /// <summary>The name and position of each parameter info the type info gives.</summary>
    public static IEnumerable<string> Parameters(JsonTypeInfo typeInfo)
    {
        var parameters = typeInfo.GetParameterInfoValues();
        return Enumerable.Range(0, parameters.Length).Select(k => parameters[k].Pointer).Select(parameter =>
            $"{IL2CPP.Il2CppStringToManaged(*Slot(parameter, Class<JsonParameterInfoValues>(), "<Name>k__BackingField"))} at {*(int*)Slot(parameter, Class<JsonParameterInfoValues>(), "<Position>k__BackingField")}");
    }

    /// <summary>Nullable&lt;T&gt; of this part's setting enum of this name.</summary>
    private static IntPtr NullableOf(string setting) => Closed("mscorlib.dll", "System", "Nullable`1", IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", setting));

    private static void RegisterMetadata()
    {
        // JsonIgnoreAttribute ignores always unless told otherwise; its Condition reads the field.
        var ignore = Class<JsonIgnoreAttribute>();
        Body(ignore, IgnoreAttributeCtor, (instance, args) =>
        {
            *(JsonIgnoreCondition*)Slot(instance, ignore, "<Condition>k__BackingField") = JsonIgnoreCondition.Always;
            return IntPtr.Zero;
        });
        Body(ignore, IgnoreAttributeGetCondition, (instance, args) => BoxInt((int)*(JsonIgnoreCondition*)Slot(instance, ignore, "<Condition>k__BackingField")));
        // JsonConverterAttribute keeps its converter type, which the serializer makes its converter of; the base attribute's CreateConverter
        // makes none, as .NET documents: a derived attribute overrides it.
        var converterAttribute = Class<JsonConverterAttribute>();
        Body(converterAttribute, ConverterAttributeCtor, (instance, args) =>
        {
            *Slot(instance, converterAttribute, "<ConverterType>k__BackingField") = args[0];
            return IntPtr.Zero;
        }, 1);
        Body(converterAttribute, ConverterAttributeCreateConverter, (instance, args) => IntPtr.Zero, 1);
        // A property info keeps its converter and runtime type and the values set through it, reads values with its converter, and makes the
        // collections of its type. A call through JsonPropertyInfo lands on the base's method, which does the same.
        var common = Common;
        var notNullable = Class<PropertyInfoNotNullable>();
        void PropertyInfoBody(IntPtr klass, int token, string method, Func<IntPtr, IntPtr[], IntPtr> body, int argCount = 0)
        {
            Body(klass, token, body, argCount);
            Body(Class<Il2CppSystem.Text.Json.JsonPropertyInfo>(), method, body, argCount);
        }
        PropertyInfoBody(common, PropertyInfoInitialize, "Initialize(System.Type,System.Type,System.Type,System.Type,System.Reflection.PropertyInfo,System.Type,System.Text.Json.Serialization.JsonConverter,System.Text.Json.JsonSerializerOptions)",
            (instance, args) =>
            {
                *Slot(instance, common, "<RuntimePropertyType>k__BackingField") = args[2];
                *Slot(instance, common, "<Converter>k__BackingField") = args[6];
                return IntPtr.Zero;
            }, 8);
        PropertyInfoBody(common, PropertyInfoGetConverterBase, "get_ConverterBase()", (instance, args) => *Slot(instance, common, "<Converter>k__BackingField"));
        PropertyInfoBody(common, PropertyInfoSetConverterBase, "set_ConverterBase(System.Text.Json.Serialization.JsonConverter)", (instance, args) =>
        {
            *Slot(instance, common, "<Converter>k__BackingField") = args[0];
            return IntPtr.Zero;
        }, 1);
        PropertyInfoBody(common, PropertyInfoSetValue, "SetValueAsObject(System.Object,System.Object)", (instance, args) =>
        {
            PropertyValues[(instance, args[0] == IntPtr.Zero ? throw new ArgumentNullException("obj") : args[0])] = args[1];
            return IntPtr.Zero;
        }, 2);
        PropertyInfoBody(common, PropertyInfoGetValue, "GetValueAsObject(System.Object)", (instance, args) =>
            PropertyValues.GetValueOrDefault((instance, args[0] == IntPtr.Zero ? throw new ArgumentNullException("obj") : args[0])), 1);
        // Get, Set and Converter keep what they are set to in their backing fields; ConverterBase is Converter, seen as its base.
        foreach (var (get, set, name) in new[] { (PropertyInfoGetGet, PropertyInfoSetGet, "Get"), (PropertyInfoGetSet, PropertyInfoSetSet, "Set"), (PropertyInfoGetConverter, PropertyInfoSetConverter, "Converter") })
        {
            Body(common, get, (instance, args) => *Slot(instance, common, $"<{name}>k__BackingField"));
            Body(common, set, (instance, args) =>
            {
                *Slot(instance, common, $"<{name}>k__BackingField") = args[0];
                return IntPtr.Zero;
            }, 1);
        }
        // The typed items of a list come through a new iterator of the class nested in JsonPropertyInfoCommon, closed as the property info is.
        Body(common, PropertyInfoCreateGenericEnumerable, (instance, args) =>
            NewIterator(Nested("JsonPropertyInfoCommon`4", "<CreateGenericTDeclaredPropertyIEnumerable>d__26", instance), -2, "sourceList", args[0]), 1);
        RegisterIterator(Class<PropertyInfoCommon._CreateGenericTDeclaredPropertyIEnumerable_d__26>(), PropertyInfoIterator, "sourceList", 1);
        // A converter list is a new empty List of the declared type.
        PropertyInfoBody(common, PropertyInfoCreateConverterList, "CreateConverterList()", (instance, args) =>
            Holding(Closed("mscorlib.dll", "System.Collections.Generic", "List`1", Declared(instance)), Lists, new List<IntPtr>()));
        PropertyInfoBody(common, PropertyInfoGetConcreteType, "GetConcreteType(System.Type)", (instance, args) => TypeOf(ConcreteClass(instance, args[0])).Pointer, 1);
        // A derived collection is an object of the collection property's runtime type; an IEnumerable one of the concrete class of the parent type;
        // an IDictionary a Dictionary<string, the declared type> for a dictionary interface, else one of the parent type. Each holds what was read.
        PropertyInfoBody(common, PropertyInfoCreateDerivedEnumerable, "CreateDerivedEnumerableInstance(System.Text.Json.ReadStack&,System.Text.Json.JsonPropertyInfo,System.Collections.IList)",
            (instance, args) => Holding(RuntimeClass(args[1]), Lists, [.. ItemsOf(args[2])]), 3);
        PropertyInfoBody(common, PropertyInfoCreateDerivedDictionary, "CreateDerivedDictionaryInstance(System.Text.Json.ReadStack&,System.Text.Json.JsonPropertyInfo,System.Collections.IDictionary)",
            (instance, args) => Holding(RuntimeClass(args[1]), Dictionaries, new Dictionary<string, IntPtr>(EntriesOf(args[2]))), 3);
        PropertyInfoBody(common, PropertyInfoCreateIEnumerable, "CreateIEnumerableInstance(System.Text.Json.ReadStack&,System.Type,System.Collections.IList)",
            (instance, args) => Holding(ConcreteClass(instance, args[1]), Lists, [.. ItemsOf(args[2])]), 3);
        PropertyInfoBody(common, PropertyInfoCreateIDictionary, "CreateIDictionaryInstance(System.Text.Json.ReadStack&,System.Type,System.Collections.IDictionary)", (instance, args) =>
        {
            var klass = TypeClass(args[1]);
            var made = DictionaryInterfaces.Contains(Definition(klass)) ? Closed("mscorlib.dll", "System.Collections.Generic", "Dictionary`2", Class<string>(), Declared(instance)) : klass;
            return Holding(made, Dictionaries, new Dictionary<string, IntPtr>(EntriesOf(args[2])));
        }, 3);
        // An immutable collection comes from the creator the options hold for its key.
        PropertyInfoBody(common, PropertyInfoCreateImmutableCollection,
            "CreateImmutableCollectionInstance(System.Text.Json.ReadStack&,System.Type,System.String,System.Collections.IList,System.Text.Json.JsonSerializerOptions)",
            (instance, args) => ImmutableCreate(Creator(args[4], args[2]), args[3]), 5);
        PropertyInfoBody(common, PropertyInfoCreateImmutableDictionary,
            "CreateImmutableDictionaryInstance(System.Text.Json.ReadStack&,System.Type,System.String,System.Collections.IDictionary,System.Text.Json.JsonSerializerOptions)",
            (instance, args) => ImmutableCreate(Creator(args[4], args[2]), args[3]), 5);
        // Reading, the property's converter reads the value: OnRead sets it on the object the state reads into, OnReadEnumerable adds it to the list.
        PropertyInfoBody(notNullable, NotNullableOnRead, "OnRead(System.Text.Json.ReadStack&,System.Text.Json.Utf8JsonReader&)", (instance, args) =>
        {
            var into = Frame(args[0]).Into;
            PropertyValues[(instance, into == IntPtr.Zero ? throw new InvalidOperationException("no object is being read") : into)] = ReadAs(instance, args[1]);
            return IntPtr.Zero;
        }, 2);
        PropertyInfoBody(notNullable, NotNullableOnReadEnumerable, "OnReadEnumerable(System.Text.Json.ReadStack&,System.Text.Json.Utf8JsonReader&)", (instance, args) =>
        {
            var list = Lists.GetValueOrDefault(Frame(args[0]).Into) ?? throw new InvalidOperationException("no list is being read");
            list.Add(ReadAs(instance, args[1]));
            return IntPtr.Zero;
        }, 2);
        // A dictionary of this property's runtime type is a Dictionary<string, that type>.
        PropertyInfoBody(notNullable, NotNullableGetDictionaryConcreteType, "GetDictionaryConcreteType()", (instance, args) =>
            TypeOf(Closed("mscorlib.dll", "System.Collections.Generic", "Dictionary`2", Class<string>(), RuntimeClass(instance))).Pointer);
        // A configured type info adds, late, a property for each constructor parameter, named as the member it binds; its parameter infos
        // give each parameter's name and position. A call through JsonTypeInfo does the same.
        var typeInfo = Class<ReflectionJsonTypeInfo<int>>();
        Func<IntPtr, IntPtr[], IntPtr> lateAdd = (instance, args) =>
        {
            TypeInfoProperties[instance] = [.. ConstructorParameters(instance).Select(name => char.ToUpperInvariant(name[0]) + name[1..])];
            return IntPtr.Zero;
        };
        Func<IntPtr, IntPtr[], IntPtr> parameterInfos = (instance, args) =>
            new Il2CppReferenceArray<JsonParameterInfoValues>(ConstructorParameters(instance).Select((name, position) =>
            {
                var made = IL2CPP.il2cpp_object_new(Class<JsonParameterInfoValues>());
                *Slot(made, Class<JsonParameterInfoValues>(), "<Name>k__BackingField") = IL2CPP.ManagedStringToIl2Cpp(name);
                *(int*)Slot(made, Class<JsonParameterInfoValues>(), "<Position>k__BackingField") = position;
                return new JsonParameterInfoValues(made);
            }).ToArray()).Pointer;
        Body(typeInfo, TypeInfoLateAddProperties, lateAdd);
        Body(Class<JsonTypeInfo>(), "LateAddProperties()", lateAdd);
        Body(typeInfo, TypeInfoGetParameterInfoValues, parameterInfos);
        // A type's number handling is that of its JsonNumberHandlingAttribute, read by .NET off its type of the class's name; none without one.
        Body(typeInfo, TypeInfoGetNumberHandling, (instance, args) =>
        {
            var attribute = NetType(TypeClass(args[0]))?.GetCustomAttributes(typeof(System.Text.Json.Serialization.JsonNumberHandlingAttribute), true).FirstOrDefault();
            var setting = new NullableSetting { HasValue = attribute != null, Value = (int)((attribute as System.Text.Json.Serialization.JsonNumberHandlingAttribute)?.Handling ?? 0) };
            return IL2CPP.il2cpp_value_box(NullableOf("JsonNumberHandling"), (IntPtr)(&setting));
        }, 1);
        // LateAddProperties orders the properties by their Order, which its lambda reads off the property of a name and property pair.
        Body(Class<ReflectionJsonTypeInfo<int>.__c>(), TypeInfoOrderOf, (instance, args) =>
        {
            var property = ((IntPtr*)args[0])[1];
            return BoxInt(property == IntPtr.Zero ? throw new ArgumentNullException("p") : *(int*)Slot(property, Class<Il2CppSystem.Text.Json.JsonPropertyInfo>(), "_order"));
        }, 1);
        Body(Class<JsonTypeInfo>(), "GetParameterInfoValues()", parameterInfos);
        // JsonPropertyInfoValues<T>'s getters read their backing fields: a flag boxed, a reference as it is, an optional setting boxed as its Nullable.
        var values = Class<JsonPropertyInfoValues<int>>();
        foreach (var (token, name) in new[] { (100664711, "IsProperty"), (100664712, "IsPublic"), (100664719, "HasJsonInclude"), (100664720, "IsExtensionData") })
            Body(values, token, (instance, args) => Box(Class<bool>(), *(bool*)Field(instance, $"<{name}>k__BackingField")));
        foreach (var (token, name) in new[]
        {
            (100664713, "DeclaringType"), (100664714, "PropertyTypeInfo"), (100664715, "Converter"), (100664716, "Getter"), (100664717, "Setter"),
            (100664722, "PropertyName"), (100664723, "JsonPropertyName"),
        })
            Body(values, token, (instance, args) => *Field(instance, $"<{name}>k__BackingField"));
        foreach (var (token, name, setting) in new[] { (100664718, "IgnoreCondition", "JsonIgnoreCondition"), (100664721, "NumberHandling", "JsonNumberHandling") })
        {
            var nullable = NullableOf(setting);
            NativeRuntime.SetValueSize(nullable, sizeof(NullableSetting));
            Body(values, token, (instance, args) => IL2CPP.il2cpp_value_box(nullable, (IntPtr)Field(instance, $"<{name}>k__BackingField")));
        }
        // A default value holder holds the zero of a value type, its class's new object being a box of zero over the whole value, and null for a reference type.
        var holder = Class<DefaultValueHolder>();
        void Hold(IntPtr made, IntPtr type)
        {
            var klass = TypeClass(type);
            *Slot(made, holder, "<DefaultValue>k__BackingField") = NativeRuntime.IsValueClass(klass) ? IL2CPP.il2cpp_object_new(klass) : IntPtr.Zero;
        }
        Body(holder, DefaultValueHolderCtor, (instance, args) =>
        {
            Hold(instance, args[0]);
            return IntPtr.Zero;
        }, 1);
        Body(holder, DefaultValueHolderCreateHolder, (instance, args) =>
        {
            var made = IL2CPP.il2cpp_object_new(holder);
            Hold(made, args[0]);
            return made;
        }, 1);
        Body(holder, DefaultValueHolderGetDefaultValue, (instance, args) => *Slot(instance, holder, "<DefaultValue>k__BackingField"));
        // The callback interfaces: the host notes each call on the object.
        foreach (var (klass, token, name) in new[]
        {
            (Class<IJsonOnSerializing>(), OnSerializing, "OnSerializing"), (Class<IJsonOnSerialized>(), OnSerialized, "OnSerialized"),
            (Class<IJsonOnDeserializing>(), OnDeserializing, "OnDeserializing"), (Class<IJsonOnDeserialized>(), OnDeserialized, "OnDeserialized"),
        })
            Body(klass, token, (instance, args) =>
            {
                if (!Callbacks.TryGetValue(instance, out var calls)) Callbacks[instance] = calls = new List<string>();
                calls.Add(name);
                return IntPtr.Zero;
            });
    }
    // ---- helpers.

    /// <summary>Runs the native HexConverter.ToCharUpper, which the wrapper looks up but does not wrap.</summary>
    public static char ToCharUpper(int value)
    {
        var args = stackalloc void*[1];
        args[0] = &value;
        return *(char*)IL2CPP.il2cpp_object_unbox(Invoke(Class<Il2CppSystem.HexConverter>(), HexConverterToCharUpper, IntPtr.Zero, args));
    }

    private static void RegisterHelpers()
    {
        Body(Class<Il2CppSystem.HexConverter>(), HexConverterToCharUpper, (instance, args) =>
        {
            var value = *(int*)args[0] & 0xF;
            return Box(Class<char>(), (char)(value < 10 ? '0' + value : 'A' + value - 10));
        }, 1);
        var comparer = Class<Il2CppSystem.Collections.Generic.ReferenceEqualityComparer>();
        Body(comparer, ComparerEquals, (instance, args) => Box(Class<bool>(), args[0] == args[1]), 2);
        Body(comparer, ComparerGetHashCode, (instance, args) => BoxInt(args[0] == IntPtr.Zero ? 0 : args[0].GetHashCode()), 1);
        // The switch is read once, from .NET's AppContext, as the class's initializer reads it.
        var field = IL2CPP.GetIl2CppField(Class<Il2CppSystem.Text.Json.AppContextSwitchHelper>(), "<IsSourceGenReflectionFallbackEnabled>k__BackingField");
        NativeRuntime.SetFieldValueSize(field, sizeof(bool));
        var enabled = AppContext.TryGetSwitch("System.Text.Json.Serialization.EnableSourceGenReflectionFallback", out var on) && on;
        IL2CPP.il2cpp_field_static_set_value(field, &enabled);
        // A trimmable value keeps its value and converter, and writes the value with its converter.
        var trimmable = Class<JsonValueTrimmable<int>>();
        Body(trimmable, ValueTrimmableCtor, (instance, args) =>
        {
            *(int*)Slot(instance, trimmable, "_value") = *(int*)args[0];
            *Slot(instance, trimmable, "_converter") = args[1];
            return IntPtr.Zero;
        }, 3);
        // A call through JsonValue<T> writes as the trimmable value does.
        Func<IntPtr, IntPtr[], IntPtr> writeTo = (instance, args) =>
        {
            NetWriter(args[0]);
            var converter = *Slot(instance, trimmable, "_converter");
            if (converter == IntPtr.Zero) throw new ArgumentNullException("converter");
            new JsonConverter<int>(converter).Write(new Utf8JsonWriter(args[0]), *(int*)Slot(instance, trimmable, "_value"), args[1] == IntPtr.Zero ? null : new JsonSerializerOptions(args[1]));
            return IntPtr.Zero;
        };
        Body(trimmable, ValueTrimmableWriteTo, writeTo, 2);
        Body(Class<JsonValue<int>>(), "WriteTo(System.Text.Json.Utf8JsonWriter,System.Text.Json.JsonSerializerOptions)", writeTo, 2);
    }

    /// <summary>A trimmable JSON value made by its native constructor, as the native nodes make them.</summary>
    public static JsonValueTrimmable<int> NewValue(int value, JsonConverter<int> converter)
    {
        var made = IL2CPP.il2cpp_object_new(Class<JsonValueTrimmable<int>>());
        var args = stackalloc void*[3];
        args[0] = &value;
        args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(converter);
        Invoke(Class<JsonValueTrimmable<int>>(), ValueTrimmableCtor, made, args);
        return new JsonValueTrimmable<int>(made);
    }

    /// <summary>What a converter reads from this JSON.</summary>
    public static T Read<T>(JsonConverter<T> converter, string json)
    {
        var reader = NewReader(json);
        return converter.Read(ref reader, null, null);
    }

    /// <summary>What a converter reads from this JSON, or the native exception it raises.</summary>
    public static string ReadWith<T>(JsonConverter<T> converter, string json) => Raised(() => Shown(Read(converter, json)));

    /// <summary>What a converter reads from this JSON and writes back, or the native exception it raises.</summary>
    public static string RoundTrip<T>(JsonConverter<T> converter, string json) => Raised(() =>
    {
        var value = Read(converter, json);
        return $"{Shown(value)} -> {WriteWith(converter, value)}";
    });

    private static string Raised(Func<string> job)
    {
        try
        {
            return job();
        }
        catch (Il2CppException e)
        {
            return "raised " + e.Message;
        }
    }

    /// <summary>A value a converter read, as .NET shows it.</summary>
    public static string Shown(object value) => value switch
    {
        Il2CppSystem.DateTime date => FromNative(date).ToString("o"),
        Il2CppSystem.DateTimeOffset date => FromNative(date).ToString("o"),
        Il2CppSystem.Guid guid => (*(Guid*)&guid).ToString(),
        Il2CppSystem.Decimal number => (*(decimal*)&number).ToString(System.Globalization.CultureInfo.InvariantCulture),
        Il2CppSystem.Collections.Generic.KeyValuePair<string, int> pair => Pair(pair),
        Il2CppStructArray<byte> bytes => "[" + string.Join(",", Enumerable.Range(0, bytes.Length).Select(k => bytes[k])) + "]",
        Il2CppSystem.Uri uri => UriText(uri.Pointer),
        Il2CppSystem.Object native when Elements.TryGetValue(native.Pointer, out var element) => element.GetRawText(),
        IFormattable number => number.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => value?.ToString() ?? "null",
    };

    /// <summary>What a converter writes for this value.</summary>
    public static string WriteWith<T>(JsonConverter<T> converter, T value)
    {
        var writer = NewWriter();
        converter.Write(writer, value, null);
        return Written(writer);
    }

    /// <summary>What a converter's OnWriteResume writes for this value, and whether it is done.</summary>
    public static string Resumed<T>(JsonConverter<T> converter, T value) => Resumed(converter, value, NewWriter());

    private static string Resumed<T>(JsonConverter<T> converter, T value, Utf8JsonWriter writer) => Raised(() =>
    {
        var state = NewNative<WriteStack>();
        var done = converter.OnWriteResume(writer, value, null, ref state);
        return $"{Written(writer)}, done {done}";
    });

    /// <summary>The items an iterator yields, one per MoveNext.</summary>
    public static List<T> Enumerate<T>(Func<bool> moveNext, Func<T> current)
    {
        var items = new List<T>();
        while (moveNext()) items.Add(current());
        return items;
    }

    public static string Pair(Il2CppSystem.Collections.Generic.KeyValuePair<string, int> pair)
    {
        var data = *(PairData*)IL2CPP.il2cpp_object_unbox(pair.Pointer);
        return $"[{IL2CPP.Il2CppStringToManaged(data.Key)}, {data.Value}]";
    }

    public static int Unboxed(IntPtr box) => *(int*)IL2CPP.il2cpp_object_unbox(box);

    /// <summary>An optional setting's value, or "none".</summary>
    public static string Setting<TEnum>(Il2CppSystem.Object nullable) where TEnum : struct, Enum
    {
        var setting = *(NullableSetting*)IL2CPP.il2cpp_object_unbox(nullable.Pointer);
        return setting.HasValue ? Enum.ToObject(typeof(TEnum), setting.Value).ToString() : "none";
    }

    /// <summary>A property info of int values whose runtime type is this class, read with this converter.</summary>
    public static PropertyInfoNotNullable NewProperty(IntPtr runtimeClass, JsonConverter converter)
    {
        var property = new PropertyInfoNotNullable();
        property.Initialize(null, TypeOf<int>(), TypeOf(runtimeClass), null, null, null, converter, null);
        return property;
    }

    /// <summary>The object's class name without its namespace.</summary>
    private static string ShortName(IntPtr obj)
    {
        var name = ClassName(obj);
        return name[(name.LastIndexOf('.', name.Contains('[') ? name.IndexOf('[') : name.Length - 1) + 1)..];
    }

    public static void Run()
    {
        var lower = new JsonSnakeCaseLowerNamingPolicy();
        var upper = new JsonSnakeCaseUpperNamingPolicy();
        Console.WriteLine($"002 naming: SnakeCaseLower \"ValueKind\" -> {lower.ConvertName("ValueKind")}, \"URLPath2\" -> {lower.ConvertName("URLPath2")}; SnakeCaseUpper \"ValueKind\" -> {upper.ConvertName("ValueKind")}; "
            + $"a null name {Caught(() => lower.ConvertName(null))}");
        var policies = new[]
        {
            ("CamelCase", JsonNamingPolicy._CamelCase_k__BackingField), ("SnakeCaseLower", JsonNamingPolicy._SnakeCaseLower_k__BackingField),
            ("SnakeCaseUpper", JsonNamingPolicy._SnakeCaseUpper_k__BackingField), ("KebabCaseLower", JsonNamingPolicy._KebabCaseLower_k__BackingField),
            ("KebabCaseUpper", JsonNamingPolicy._KebabCaseUpper_k__BackingField),
        };
        Console.WriteLine("002 JsonNamingPolicy's policies: " + string.Join("; ", policies.Select(p => $"{p.Item1}, a {ShortName(p.Item2.Pointer)}, \"FirstName\" -> {p.Item2.ConvertName("FirstName")}, \"URLPath2\" -> {p.Item2.ConvertName("URLPath2")}"))
            + $"; read again, the same object: {JsonNamingPolicy._KebabCaseUpper_k__BackingField.Pointer == policies[4].Item2.Pointer}; a bare JsonNamingPolicy {Caught(() => new JsonNamingPolicy().ConvertName("FirstName"))}");

        var buffer = NewBufferWriter(16);
        foreach (var part in new[] { "hi", "json" })
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(part);
            for (var k = 0; k < bytes.Length; k++) buffer._buffer[buffer._index + k] = bytes[k];
            Advance(buffer, bytes.Length);
        }
        Console.Write($"002 ArrayBufferWriter<byte> wrote \"hi\" and \"json\": read back \"{System.Text.Encoding.UTF8.GetString(Bytes(buffer.WrittenMemory))}\", free {buffer.FreeCapacity} of 16; "
            + $"advancing 11 more {Caught(() => Advance(buffer, 11))}; ");
        buffer.Clear();
        Console.WriteLine($"cleared: written {Bytes(buffer.WrittenMemory).Length}, free {buffer.FreeCapacity}");

        Console.WriteLine($"002 JsonConverter* read: Boolean {ReadWith(new JsonConverterBoolean(), "true")}, Byte {ReadWith(new JsonConverterByte(), "7")}, Char {ReadWith(new JsonConverterChar(), "\"x\"")}, "
            + $"Int32 {ReadWith(new JsonConverterInt32(), "-42")}, Int64 {ReadWith(new JsonConverterInt64(), "9007199254740993")}, Double {ReadWith(new JsonConverterDouble(), "2.5")}, "
            + $"String {ReadWith(new JsonConverterString(), "\"h\\u00e9llo\"")}, Byte[] {ReadWith(new JsonConverterByteArray(), "\"AQID\"")}, DateTime {ReadWith(new JsonConverterDateTime(), "\"2024-02-29T12:00:00Z\"")}, "
            + $"Guid {ReadWith(new JsonConverterGuid(), "\"0f8fad5b-d9cb-469f-a165-70867728950e\"")}, Decimal {ReadWith(new JsonConverterDecimal(), "12.345")}; "
            + $"\"tru\" as Boolean {ReadWith(new JsonConverterBoolean(), "tru")}, 300 as Byte {ReadWith(new JsonConverterByte(), "300")}");
        Console.WriteLine($"002 JsonConverter* read and write back: Int16 {RoundTrip(new JsonConverterInt16(), "-300")}, SByte {RoundTrip(new JsonConverterSByte(), "-128")}, Single {RoundTrip(new JsonConverterSingle(), "1.25")}, "
            + $"UInt16 {RoundTrip(new JsonConverterUInt16(), "65535")}, UInt32 {RoundTrip(new JsonConverterUInt32(), "4294967295")}, UInt64 {RoundTrip(new JsonConverterUInt64(), "18446744073709551615")}, "
            + $"Uri {RoundTrip(new JsonConverterUri(), "\"https://example.com/a?b=1\"")}, DateTimeOffset {RoundTrip(new JsonConverterDateTimeOffset(), "\"2024-02-29T12:00:00+05:30\"")}, "
            + $"JsonElement {RoundTrip(new JsonConverterJsonElement(), "{\"a\":[1,2]}")}, Object {RoundTrip(new JsonConverterObject(), "[true,null]")} and {RoundTrip(new JsonConverterObject(), "null")}; "
            + $"40000 as Int16 {ReadWith(new JsonConverterInt16(), "40000")}, -1 as UInt16 {ReadWith(new JsonConverterUInt16(), "-1")}, \"1.5\" as Single {ReadWith(new JsonConverterSingle(), "\"1.5\"")}");
        Console.WriteLine($"002 Converters write: BooleanConverter {WriteWith(new BooleanConverter(), true)}, ByteConverter {WriteWith(new ByteConverter(), (byte)255)}, CharConverter {WriteWith(new CharConverter(), 'x')}, "
            + $"DateTimeConverter {WriteWith(new DateTimeConverter(), ToNative(new DateTime(2024, 2, 29, 12, 0, 0, DateTimeKind.Utc)))}, "
            + $"DateTimeOffsetConverter {WriteWith(new DateTimeOffsetConverter(), ToNative(new DateTimeOffset(2024, 2, 29, 12, 0, 0, TimeSpan.FromHours(-3))))}, "
            + $"ByteArrayConverter {WriteWith(new ByteArrayConverter(), new Il2CppStructArray<byte>(new byte[] { 1, 2, 3 }))}, a null array {WriteWith(new ByteArrayConverter(), null)}; "
            + $"to no writer {Caught(() => new BooleanConverter().Write(null, true, null))}");
        Console.WriteLine($"002 Converters read through JsonConverter<T>: BooleanConverter {ReadWith(new BooleanConverter(), "false")}, ByteConverter {ReadWith(new ByteConverter(), "200")}, CharConverter {ReadWith(new CharConverter(), "\"y\"")}, "
            + $"DateTimeConverter {ReadWith(new DateTimeConverter(), "\"2024-03-01T08:30:00Z\"")}, DateTimeOffsetConverter {ReadWith(new DateTimeOffsetConverter(), "\"2024-03-01T08:30:00-02:00\"")}, ByteArrayConverter {ReadWith(new ByteArrayConverter(), "\"BAUG\"")}; "
            + $"256 as ByteConverter {ReadWith(new ByteConverter(), "256")}, \"xy\" as CharConverter {ReadWith(new CharConverter(), "\"xy\"")}; OnWriteResume through the base: DateTimeConverter {Resumed(new DateTimeConverter(), ToNative(new DateTime(2024, 3, 1, 0, 0, 0, DateTimeKind.Utc)))}, "
            + $"ByteArrayConverter {Resumed(new ByteArrayConverter(), new Il2CppStructArray<byte>(new byte[] { 4, 5, 6 }))}, BooleanConverter {Resumed(new BooleanConverter(), true)}, to no writer {Resumed(new BooleanConverter(), false, null)}; HandleNull through the base: BooleanConverter {new BooleanConverter().HandleNull}");
        var enums = new JsonConverterEnum();
        var memory = new MemoryConverterFactory();
        var dayOfWeek = TypeOf(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "DayOfWeek"));
        var bytesMemory = TypeOf(Closed("mscorlib.dll", "System", "Memory`1", Class<byte>()));
        var intsMemory = TypeOf(Closed("mscorlib.dll", "System", "ReadOnlyMemory`1", Class<int>()));
        Console.WriteLine($"002 factories: JsonConverterEnum converts DayOfWeek {enums.CanConvert(dayOfWeek)}, Int32 {enums.CanConvert(TypeOf<int>())}, makes a {ShortName(enums.CreateConverter(dayOfWeek, null).Pointer)}, "
            + $"for Int32 {Caught(() => enums.CreateConverter(TypeOf<int>(), null))}; MemoryConverterFactory converts Memory<byte> {memory.CanConvert(bytesMemory)}, ReadOnlyMemory<int> {memory.CanConvert(intsMemory)}, "
            + $"String {memory.CanConvert(TypeOf<string>())}, makes a {ShortName(memory.CreateConverter(bytesMemory, null).Pointer)} and a {ShortName(memory.CreateConverter(intsMemory, null).Pointer)}; "
            + $"through JsonConverter the enum factory converts DayOfWeek {new JsonConverter(enums.Pointer).CanConvert(dayOfWeek)}, through JsonConverterFactory the memory one makes a {ShortName(new JsonConverterFactory(memory.Pointer).CreateConverter(intsMemory, null).Pointer)}; "
            + $"JsonConverterInt32 converts Int32 {new JsonConverterInt32().CanConvert(TypeOf<int>())}, Int64 {new JsonConverterInt32().CanConvert(TypeOf<long>())}, a null type {Caught(() => new JsonConverterInt32().CanConvert(null))}; "
            + $"can carry metadata: JsonConverterInt32 {new JsonConverterInt32().CanHaveMetadata}, StackOrQueueConverterWithReflection {new StackOrQueueConverterWithReflection<IList>().CanHaveMetadata}");
        var memoryConverter = new ReadOnlyMemoryConverter<int>();
        var ints = new Il2CppStructArray<int>(new[] { 10, 20, 30, 40 });
        var middle = new Il2CppSystem.ReadOnlyMemory<int>(Box(Class<Il2CppSystem.ReadOnlyMemory<int>>(), new MemoryData { Object = ints.Pointer, Index = 1, Length = 2 }));
        var whole = new Il2CppSystem.ReadOnlyMemory<int>(Box(Class<Il2CppSystem.ReadOnlyMemory<int>>(), new MemoryData { Object = ints.Pointer, Length = 4 }));
        var (intItems, noItems) = (NewWriteStack(new JsonConverterInt32()), NewWriteStack(null));
        Console.WriteLine($"002 ReadOnlyMemoryConverter<int>: OnWriteResume, with a JsonConverterInt32 for the items, of [10,20,30,40] from 1 for 2 writes {WriteResumed(w => memoryConverter.OnWriteResume(w, middle, null, ref intItems))}, "
            + $"of the whole {WriteResumed(w => memoryConverter.OnWriteResume(w, whole, null, ref intItems))}, of a span of its first 3 {WriteResumed(w => ReadOnlyMemoryConverter<int>.OnWriteResume(w, CoreJobs.SpanOver<Il2CppSystem.ReadOnlySpan<int>>((byte*)(ints.Pointer + NativeRuntime.ArrayDataOffset), 3), null, ref intItems))}; "
            + $"CanHaveMetadata {memoryConverter.CanHaveMetadata}, HandleNull {memoryConverter.HandleNull}, through JsonConverter<ReadOnlyMemory<int>> {new JsonConverter<Il2CppSystem.ReadOnlyMemory<int>>(memoryConverter.Pointer).HandleNull}; "
            + $"with no item converter {WriteResumed(w => memoryConverter.OnWriteResume(w, middle, null, ref noItems))}");

        var state = NewReadStack();
        var list = NewList(BoxInt(1), BoxInt(2), BoxInt(3));
        var array = new Il2CppReferenceArray<Il2CppSystem.Object>(new DefaultArrayConverter().CreateFromList(ref state, list, null).Pointer);
        var collection = new DefaultICollectionConverter().CreateFromList(ref state, list, null);
        var entries = NewDictionary(new Dictionary<string, IntPtr> { ["a"] = BoxInt(1), ["b"] = BoxInt(2) });
        var dictionary = new DefaultIDictionaryConverter().CreateFromDictionary(ref state, entries, null);
        Console.WriteLine($"002 collections: DefaultArrayConverter made a {ClassName(array.Pointer)} [{string.Join(",", Enumerable.Range(0, array.Length).Select(k => Unboxed(array[k].Pointer)))}]; "
            + $"DefaultICollectionConverter a new {ClassName(collection.Pointer)} of {Items(collection).Count}: {collection.Pointer != list.Pointer}; "
            + $"DefaultIDictionaryConverter a new {ClassName(dictionary.Pointer)} {{{string.Join(",", Entries(dictionary).Select(e => e.Key + "=" + Unboxed(e.Value)))}}}; "
            + $"a null list {Caught(() => new DefaultArrayConverter().CreateFromList(ref state, null, null))}");
        var converter = new JsonConverterInt32();
        var derivedList = Closed("mscorlib.dll", "System.Collections.ObjectModel", "Collection`1", Class<int>());
        var derivedDictionary = Closed("System.dll", "System.Collections.Generic", "SortedDictionary`2", Class<string>(), Class<int>());
        var listState = NewReadStack(NewProperty(derivedList, converter));
        var dictionaryState = NewReadStack(NewProperty(derivedDictionary, converter));
        var madeList = new DefaultDerivedEnumerableConverter().CreateFromList(ref listState, list, null);
        var madeDictionary = new DefaultDerivedDictionaryConverter().CreateFromDictionary(ref dictionaryState, entries, null);
        Console.WriteLine($"002 derived collections: DefaultDerivedEnumerableConverter made a {ClassName(madeList.Pointer)} of {Items(madeList).Count}, DefaultDerivedDictionaryConverter a {ClassName(madeDictionary.Pointer)} of {Entries(madeDictionary).Count}, "
            + $"each the type of the property read; through JsonEnumerableConverter the array converter makes a {ClassName(new JsonEnumerableConverter(new DefaultArrayConverter().Pointer).CreateFromList(ref state, list, null).Pointer)}, "
            + $"through JsonDictionaryConverter the derived one a {ClassName(new JsonDictionaryConverter(new DefaultDerivedDictionaryConverter().Pointer).CreateFromDictionary(ref dictionaryState, entries, null).Pointer)}; "
            + $"reading no property {Caught(() => new DefaultDerivedEnumerableConverter().CreateFromList(ref state, list, null))}, a bare JsonEnumerableConverter {Caught(() => new JsonEnumerableConverter().CreateFromList(ref state, list, null))}");
        var factory = new JsonKeyValuePairConverter();
        var pairs = new JsonKeyValuePairConverter<string, int>();
        var made = new JsonKeyValuePairConverter<string, int>(factory.CreateConverter(TypeOf<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>(), null).Pointer);
        Console.WriteLine($"002 key-value pair: the factory converts KeyValuePair<string, int> {factory.CanConvert(TypeOf<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>())}, Int32 {factory.CanConvert(TypeOf<int>())}, "
            + $"and makes a {ClassName(made.Pointer)}, which reads {{\"Key\":\"a\",\"Value\":1}} as {ReadWith(made, "{\"Key\":\"a\",\"Value\":1}")}; "
            + $"JsonKeyValuePairConverter<string, int> reads {{\"Key\":\"b\",\"Value\":-2}} as {ReadWith(pairs, "{\"Key\":\"b\",\"Value\":-2}")}, {{\"Key\":\"a\"}}: {ReadWith(pairs, "{\"Key\":\"a\"}")}, "
            + $"{{\"Key\":\"a\",\"Value\":\"1\"}}: {ReadWith(pairs, "{\"Key\":\"a\",\"Value\":\"1\"}")}, {{\"Key\":\"x\",\"Value\":1.5}}: {ReadWith(pairs, "{\"Key\":\"x\",\"Value\":1.5}")}");
        var stackInfo = NewNative<JsonTypeInfo>();
        var pairInfo = NewNative<JsonTypeInfo>();
        var reflectionInfo = new ReflectionJsonTypeInfo<int>(converter, null);
        new StackOrQueueConverterWithReflection<Il2CppSystem.Collections.IList>().ConfigureJsonTypeInfoUsingReflection(stackInfo, null);
        var pairConverter = new KeyValuePairConverter<string, int>();
        pairConverter.ConfigureJsonTypeInfoUsingReflection(pairInfo, null);
        new JsonConverter(pairConverter.Pointer).ConfigureJsonTypeInfoUsingReflection(reflectionInfo, null);
        converter.ConfigureJsonTypeInfoUsingReflection(stackInfo, null);
        pairInfo.LateAddProperties();
        stackInfo.LateAddProperties();
        KeyValuePairConverter<string, int>.s_constructorInfo = NewNative<Il2CppSystem.Reflection.ConstructorInfo>();
        Console.WriteLine($"002 stack/queue and parameterized constructor: StackOrQueueConverterWithReflection fills by {TypeInfoConfigured[stackInfo.Pointer]}; KeyValuePairConverter<string, int> by {TypeInfoConfigured[pairInfo.Pointer]}, "
            + $"keeping its {ClassName(KeyValuePairConverter<string, int>.s_constructorInfo.Pointer)}, and so through JsonConverter: {TypeInfoConfigured[reflectionInfo.Pointer]}; JsonConverterInt32 leaves the stack's as it was: {TypeInfoConfigured[stackInfo.Pointer]}; "
            + $"LateAddProperties gives the pair's type info {string.Join(", ", TypeInfoProperties[pairInfo.Pointer])}, the stack's {TypeInfoProperties[stackInfo.Pointer].Length} properties; "
            + $"parameter infos: ReflectionJsonTypeInfo<int> {string.Join(", ", Parameters(reflectionInfo))}, the stack's {Parameters(stackInfo).Count()}; "
            + $"no type info {Caught(() => pairConverter.ConfigureJsonTypeInfoUsingReflection(null, null))}, an unconfigured one {Caught(() => NewNative<JsonTypeInfo>().LateAddProperties())}");
        var creator = new Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>();
        creator.RegisterCreatorDelegateFromMethod(CreateRangeOf("ImmutableList"));
        var created = ImmutableCreate(creator.Pointer, NewList(BoxInt(4), BoxInt(5)).Pointer);
        var dictionaryCreator = new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<int, Il2CppSystem.Collections.IDictionary>();
        new Il2CppSystem.Text.Json.ImmutableCollectionCreator(dictionaryCreator.Pointer).RegisterCreatorDelegateFromMethod(CreateRangeOf("ImmutableDictionary"));
        var createdDictionary = ImmutableCreate(dictionaryCreator.Pointer, entries.Pointer);
        Console.WriteLine($"002 immutable creator: given ImmutableList.CreateRange, it registered a {ClassName(creator._creatorDelegate.Pointer)}, which made a {ClassName(created)} of {Lists[created].Count}; "
            + $"through ImmutableCollectionCreator, given ImmutableDictionary.CreateRange, a {ClassName(createdDictionary)} of {Dictionaries[createdDictionary].Count}; "
            + $"a MethodInfo of no method {Caught(() => creator.RegisterCreatorDelegateFromMethod(NewNative<Il2CppSystem.Reflection.MethodInfo>()))}, a null method {Caught(() => creator.RegisterCreatorDelegateFromMethod(null))}");
        TypedItems Typed(IList source)
            => new(creator.CreateGenericTElementIEnumerable(source).Pointer);
        var typed = Typed(NewList(BoxInt(4), BoxInt(5), BoxInt(6)));
        var first = new TypedItems(typed.System_Collections_Generic_IEnumerable_TElement__GetEnumerator().Pointer);
        var second = new TypedItems(typed.System_Collections_IEnumerable_GetEnumerator().Pointer);
        var firstItems = Enumerate(first.MoveNext, () => first.c);
        var secondItem = second.MoveNext() ? Unboxed(second.d.Pointer) : 0;
        second.System_IDisposable_Dispose();
        var typedPairs = new TypedPairs(dictionaryCreator.CreateGenericTElementIDictionary(entries).Pointer);
        var pairing = new TypedPairs(typedPairs.Method_Private_Virtual_Final_New_IEnumerator_1_KeyValuePair_2_String_TElement_0().Pointer);
        Console.WriteLine($"002 immutable creators' typed items: ImmutableEnumerableCreator<int, IList> of [4,5,6] gives a {ShortName(typed.Pointer)}, whose first enumerator is itself: {first.Pointer == typed.Pointer}, the next a new one: {second.Pointer != typed.Pointer}; "
            + $"the first yields {string.Join(",", firstItems)}, then MoveNext {first.MoveNext()}; the second yields {secondItem}, then, disposed, MoveNext {second.MoveNext()}; "
            + $"ImmutableDictionaryCreator<int, IDictionary> of {{a=1,b=2}} yields {string.Join(", ", Enumerate(pairing.MoveNext, () => Pair(pairing.prop_KeyValuePair_2_String_TElement_0)))}; "
            + $"Reset {Caught(() => first.System_Collections_IEnumerator_Reset())}, a list holding a string {Caught(() => new TypedItems(Typed(NewList(IL2CPP.ManagedStringToIl2Cpp("x"))).System_Collections_Generic_IEnumerable_TElement__GetEnumerator().Pointer).MoveNext())}, "
            + $"a null list, at its first MoveNext, {Caught(() => new TypedItems(Typed(null).System_Collections_Generic_IEnumerable_TElement__GetEnumerator().Pointer).MoveNext())}");

        var ignore = new JsonIgnoreAttribute();
        var before = ignore.Condition;
        ignore._Condition_k__BackingField = JsonIgnoreCondition.WhenWritingNull;
        var converterAttribute = new JsonConverterAttribute(TypeOf<JsonConverterInt32>());
        var name = NewNative<JsonPropertyNameAttribute>();
        *(IntPtr*)Slot(name.Pointer, Class<JsonPropertyNameAttribute>(), "<Name>k__BackingField") = IL2CPP.ManagedStringToIl2Cpp("first_name");
        var polymorphic = NewNative<JsonPolymorphicAttribute>();
        polymorphic._TypeDiscriminatorPropertyName_k__BackingField = "$kind";
        polymorphic._UnknownDerivedTypeHandling_k__BackingField = JsonUnknownDerivedTypeHandling.FallBackToBaseType;
        Console.WriteLine($"002 attributes: JsonIgnoreAttribute {before}, then {ignore.Condition}; JsonConverterAttribute(JsonConverterInt32) keeps {ClassOf(converterAttribute._ConverterType_k__BackingField)}, "
            + $"and its CreateConverter makes {converterAttribute.CreateConverter(TypeOf<int>())?.ToString() ?? "nothing"}, as the base attribute's does; JsonPropertyNameAttribute \"{name._Name_k__BackingField}\"; "
            + $"JsonPolymorphicAttribute \"{polymorphic._TypeDiscriminatorPropertyName_k__BackingField}\", {polymorphic._UnknownDerivedTypeHandling_k__BackingField}");

        var property = new Il2CppSystem.Text.Json.JsonPropertyInfoNotNullable<Il2CppSystem.Object, int, int, int>();
        var uninitialized = Caught(() => property.GetDictionaryConcreteType());
        property.Initialize(TypeOf<Il2CppSystem.Object>(), TypeOf<int>(), TypeOf<int>(), TypeOf<int>(), null, null, converter, null);
        var target = NewNative<Il2CppSystem.Object>();
        property.SetValueAsObject(target, new Il2CppSystem.Object(BoxInt(5)));
        var holder = DefaultValueHolder.CreateHolder(TypeOf<int>());
        var reference = new PropertyRef { Key = 42, Info = property };
        var callbacks = NewNative<Il2CppSystem.Object>();
        new IJsonOnSerializing(callbacks.Pointer).OnSerializing();
        new IJsonOnSerialized(callbacks.Pointer).OnSerialized();
        new IJsonOnDeserializing(callbacks.Pointer).OnDeserializing();
        new IJsonOnDeserialized(callbacks.Pointer).OnDeserialized();
        var guid = DefaultValueHolder.CreateHolder(TypeOf<Il2CppSystem.Guid>()).DefaultValue;
        var pair = new DefaultValueHolder(TypeOf<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>()).DefaultValue;
        Console.WriteLine($"002 metadata: JsonPropertyInfoNotNullable before Initialize {uninitialized}; after, its converter is the one given: {property.ConverterBase.Pointer == converter.Pointer}, "
            + $"a dictionary of it is {ClassOf(property.GetDictionaryConcreteType())}, 5 set on an object reads back {Unboxed(property.GetValueAsObject(target).Pointer)}, on another {property.GetValueAsObject(NewNative<Il2CppSystem.Object>())?.ToString() ?? "null"}; "
            + $"DefaultValueHolder of Int32 {Unboxed(holder.DefaultValue.Pointer)}, of Guid {*(Guid*)IL2CPP.il2cpp_object_unbox(guid.Pointer)}, made by its constructor of KeyValuePair<string, int> {Pair(new Il2CppSystem.Collections.Generic.KeyValuePair<string, int>(pair.Pointer))}, "
            + $"of String {DefaultValueHolder.CreateHolder(TypeOf<string>()).DefaultValue?.ToString() ?? "null"}; "
            + $"PropertyRef key {reference.Key}, the property: {reference.Info.Pointer == property.Pointer}; callbacks {string.Join(", ", Callbacks[callbacks.Pointer])}; "
            + $"ReflectionJsonTypeInfo<int> a {ClassName(reflectionInfo.Pointer)}");
        var (ordered, unordered) = (NewProperty(Class<int>(), converter), NewProperty(Class<int>(), converter));
        *(int*)Slot(ordered.Pointer, Class<Il2CppSystem.Text.Json.JsonPropertyInfo>(), "_order") = -1;
        var byName = new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<Il2CppSystem.Text.Json.JsonPropertyInfo, IDictionary>();
        var named = new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<Il2CppSystem.Text.Json.JsonPropertyInfo, IDictionary>._CreateGenericTElementIDictionary_d__4(
            byName.CreateGenericTElementIDictionary(NewDictionary(new Dictionary<string, IntPtr> { ["id"] = ordered.Pointer, ["name"] = unordered.Pointer })).Pointer);
        var naming = new Il2CppSystem.Text.Json.ImmutableDictionaryCreator<Il2CppSystem.Text.Json.JsonPropertyInfo, IDictionary>._CreateGenericTElementIDictionary_d__4(named.System_Collections_IEnumerable_GetEnumerator().Pointer);
        var orderOf = ReflectionJsonTypeInfo<int>.__c.__9;
        var services = NewNative<JsonMetadataServicesConverter<int>>();
        services._Converter_k__BackingField = converter;
        var quoted = TypeOf(IL2CPP.GetIl2CppClass("Example.dll", "", nameof(QuotedNumbers)));
        Console.WriteLine($"002 type info metadata: the class's <>9 is a {ClassName(orderOf.Pointer)}, whose LateAddProperties lambda orders the pairs ImmutableDictionaryCreator<JsonPropertyInfo, IDictionary> gives "
            + $"{string.Join(", ", Enumerate(naming.MoveNext, () => naming.prop_KeyValuePair_2_String_TElement_0).Select(p => $"{IL2CPP.Il2CppStringToManaged(*(IntPtr*)IL2CPP.il2cpp_object_unbox(p.Pointer))} at {orderOf._LateAddProperties_b__1_0(p)}"))}, "
            + $"a pair of no property {Caught(() => orderOf._LateAddProperties_b__1_0(new(Box(Class<Il2CppSystem.Collections.Generic.KeyValuePair<string, Il2CppSystem.Text.Json.JsonPropertyInfo>>(), new PairData { Key = IL2CPP.ManagedStringToIl2Cpp("none") }))))}; "
            + $"GetNumberHandlingForType of QuotedNumbers {Setting<JsonNumberHandling>(ReflectionJsonTypeInfo<int>.GetNumberHandlingForType(quoted))}, of Int32 {Setting<JsonNumberHandling>(ReflectionJsonTypeInfo<int>.GetNumberHandlingForType(TypeOf<int>()))}, "
            + $"of no type {Caught(() => ReflectionJsonTypeInfo<int>.GetNumberHandlingForType(null))}; JsonMetadataServicesConverter<int>'s Converter the one it holds: {services.Converter.Pointer == converter.Pointer}, reading 21 as {ReadWith(services.Converter, "21")}, "
            + $"an empty one's {NewNative<JsonMetadataServicesConverter<int>>().Converter?.ToString() ?? "null"}; a new {ShortName(new SmallObjectWithParameterizedConstructorConverter<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>, string, int, Il2CppSystem.Object, Il2CppSystem.Object>().Pointer)}");
        var values = NewNative<JsonPropertyInfoValues<int>>();
        values._IsProperty_k__BackingField = true;
        values._PropertyName_k__BackingField = "FirstName";
        values._JsonPropertyName_k__BackingField = JsonNamingPolicy._CamelCase_k__BackingField.ConvertName("FirstName");
        values._DeclaringType_k__BackingField = TypeOf<Il2CppSystem.Object>();
        values._Converter_k__BackingField = converter;
        *(NullableSetting*)Slot(values.Pointer, Class<JsonPropertyInfoValues<int>>(), "<IgnoreCondition>k__BackingField") = new NullableSetting { HasValue = true, Value = (int)JsonIgnoreCondition.WhenWritingDefault };
        Console.WriteLine($"002 JsonPropertyInfoValues<int>: IsProperty {values.IsProperty}, IsPublic {values.IsPublic}, PropertyName {values.PropertyName}, JsonPropertyName {values.JsonPropertyName}, DeclaringType {ClassOf(values.DeclaringType)}, "
            + $"its converter {values.Converter.Pointer == converter.Pointer}, PropertyTypeInfo {values.PropertyTypeInfo?.ToString() ?? "null"}, Getter {values.Getter?.ToString() ?? "null"}, Setter {values.Setter?.ToString() ?? "null"}, "
            + $"IgnoreCondition {Setting<JsonIgnoreCondition>(values.IgnoreCondition)}, NumberHandling {Setting<JsonNumberHandling>(values.NumberHandling)}, HasJsonInclude {values.HasJsonInclude}, IsExtensionData {values.IsExtensionData}");

        var common = new PropertyInfoCommon(NewProperty(Class<int>(), converter).Pointer);
        var sameConverter = common.Converter.Pointer == common.ConverterBase.Pointer;
        var replacement = new JsonConverterInt32();
        common.Converter = replacement;
        var (getter, setter) = (NewNative<Il2CppSystem.Func<Il2CppSystem.Object, int>>(), NewNative<Il2CppSystem.Action<Il2CppSystem.Object, int>>());
        common.Get = getter;
        common.Set = setter;
        PropertyInfoCommon._CreateGenericTDeclaredPropertyIEnumerable_d__26 Declared(IList source)
            => new(new PropertyInfoCommon._CreateGenericTDeclaredPropertyIEnumerable_d__26(common.CreateGenericTDeclaredPropertyIEnumerable(source).Pointer).System_Collections_Generic_IEnumerable_TDeclaredProperty__GetEnumerator().Pointer);
        var declared = Declared(NewList(BoxInt(8), BoxInt(9)));
        var boxes = Declared(NewList(BoxInt(10)));
        Console.WriteLine($"002 property info through JsonPropertyInfoCommon: its Converter is its ConverterBase: {sameConverter}, and a new JsonConverterInt32 set as Converter is the ConverterBase: {common.ConverterBase.Pointer == replacement.Pointer}; "
            + $"Get and Set keep the delegates given: {common.Get.Pointer == getter.Pointer}, {common.Set.Pointer == setter.Pointer}; CreateGenericTDeclaredPropertyIEnumerable of [8,9] yields {string.Join(",", Enumerate(declared.MoveNext, () => declared.System_Collections_Generic_IEnumerator_TDeclaredProperty__Current))}, "
            + $"of [10] the object {string.Join(",", Enumerate(boxes.MoveNext, () => ClassName(boxes.System_Collections_IEnumerator_Current.Pointer) + " " + Unboxed(boxes.System_Collections_IEnumerator_Current.Pointer)))}; "
            + $"a list holding 2.5 {Caught(() => Declared(NewList(Box(Class<double>(), 2.5))).MoveNext())}");
        var info = new Il2CppSystem.Text.Json.JsonPropertyInfo(new PropertyInfoNotNullable().Pointer);
        info.Initialize(null, TypeOf<int>(), TypeOf<int>(), null, null, null, converter, null);
        var into = NewNative<Il2CppSystem.Object>();
        var reading = NewReadStack(info, into);
        var seven = NewReader("7");
        info.OnRead(ref reading, ref seven);
        var read = NewList();
        var readingList = NewReadStack(info, read);
        foreach (var json in new[] { "8", "9" })
        {
            var reader = NewReader(json);
            info.OnReadEnumerable(ref readingList, ref reader);
        }
        var converterList = info.CreateConverterList();
        info.ConverterBase = new JsonConverterInt16();
        var tooLarge = NewReader("40000");
        Console.WriteLine($"002 property info through JsonPropertyInfo: OnRead of 7 sets {Unboxed(info.GetValueAsObject(into).Pointer)} on the object read, OnReadEnumerable of 8 and 9 fills the list read with [{string.Join(",", Items(read).Select(Unboxed))}]; "
            + $"with a JsonConverterInt16 as ConverterBase, it is the one read with: {info.ConverterBase.Pointer != converter.Pointer}, 40000 {Caught(() => info.OnRead(ref reading, ref tooLarge))}; "
            + $"CreateConverterList a new {ClassName(converterList.Pointer)} of {Items(converterList).Count}; GetConcreteType of IList<int> {ClassOf(info.GetConcreteType(TypeOf(Closed("mscorlib.dll", "System.Collections.Generic", "IList`1", Class<int>()))))}, "
            + $"of ISet<int> {ClassOf(info.GetConcreteType(TypeOf(Closed("mscorlib.dll", "System.Collections.Generic", "ISet`1", Class<int>()))))}, of Collection<int> {ClassOf(info.GetConcreteType(TypeOf(derivedList)))}; "
            + $"GetDictionaryConcreteType {ClassOf(info.GetDictionaryConcreteType())}; a null object {Caught(() => info.SetValueAsObject(null, null))}");
        var options = NewNative<JsonSerializerOptions>();
        AddCreator(options, "ImmutableList", creator);
        AddCreator(options, "ImmutableDictionary", dictionaryCreator);
        var enumerable = info.CreateIEnumerableInstance(ref state, TypeOf(Closed("mscorlib.dll", "System.Collections.Generic", "IEnumerable`1", Class<int>())), list);
        var iDictionary = info.CreateIDictionaryInstance(ref state, TypeOf(Closed("mscorlib.dll", "System.Collections.Generic", "IDictionary`2", Class<string>(), Class<int>())), entries);
        var immutable = info.CreateImmutableCollectionInstance(ref state, null, "ImmutableList", list, options);
        var immutableDictionary = info.CreateImmutableDictionaryInstance(ref state, null, "ImmutableDictionary", entries, options);
        Console.WriteLine($"002 collections of property info through JsonPropertyInfo: CreateDerivedEnumerableInstance a {ClassName(info.CreateDerivedEnumerableInstance(ref state, NewProperty(derivedList, converter), list).Pointer)}, "
            + $"CreateDerivedDictionaryInstance a {ClassName(info.CreateDerivedDictionaryInstance(ref state, NewProperty(derivedDictionary, converter), entries).Pointer)}, "
            + $"CreateIEnumerableInstance of IEnumerable<int> a {ClassName(enumerable.Pointer)} of {Items(enumerable).Count}, CreateIDictionaryInstance of IDictionary<string, int> a {ClassName(iDictionary.Pointer)} of {Entries(iDictionary).Count}, "
            + $"CreateImmutableCollectionInstance a {ClassName(immutable.Pointer)} of {Items(immutable).Count}, CreateImmutableDictionaryInstance a {ClassName(immutableDictionary.Pointer)} of {Entries(immutableDictionary).Count}; "
            + $"a key the options hold no creator of {Caught(() => info.CreateImmutableCollectionInstance(ref state, null, "ImmutableStack", list, options))}");

        var comparer = new Il2CppSystem.Collections.Generic.ReferenceEqualityComparer();
        var one = new Il2CppSystem.Object(BoxInt(7));
        var instance = Il2CppSystem.Collections.Generic.ReferenceEqualityComparer._Instance_k__BackingField;
        var value = NewValue(42, converter);
        var written = NewWriter();
        value.WriteTo(written);
        Console.WriteLine($"002 helpers: HexConverter.ToCharUpper 10 -> {ToCharUpper(10)}, 3 -> {ToCharUpper(3)}; SR is {NativeRuntime.GetClassName(Class<FxResources.System.Text.Json.SR>())}; "
            + $"AppContextSwitchHelper reflection fallback {Il2CppSystem.Text.Json.AppContextSwitchHelper._IsSourceGenReflectionFallbackEnabled_k__BackingField}; "
            + $"ReferenceEqualityComparer same {comparer.Equals(one, one)}, equal boxes {comparer.Equals(one, new Il2CppSystem.Object(BoxInt(7)))}, hash of null {comparer.GetHashCode(null)}; "
            + $"its Instance a {ShortName(instance.Pointer)}, the same when read again: {Il2CppSystem.Collections.Generic.ReferenceEqualityComparer._Instance_k__BackingField.Pointer == instance.Pointer}; "
            + $"JsonValueTrimmable<int> writes {Written(written)} with its {ShortName(value._converter.Pointer)}, to no writer {Caught(() => value.WriteTo(null))}, without a converter {Caught(() => NewValue(1, null).WriteTo(NewWriter()))}");
        var throughBase = NewWriter();
        new JsonValue<int>(NewValue(-7, converter).Pointer).WriteTo(throughBase, null);
        Console.WriteLine($"002 JsonValue<int>.WriteTo of a trimmable -7 writes {Written(throughBase)}, of one without a converter {Caught(() => new JsonValue<int>(NewValue(3, null).Pointer).WriteTo(NewWriter(), null))}");
    }
}

/// <summary>A .NET class whose numbers are read from strings and written as strings, standing for the native class of its name.</summary>
[System.Text.Json.Serialization.JsonNumberHandling(System.Text.Json.Serialization.JsonNumberHandling.AllowReadingFromString | System.Text.Json.Serialization.JsonNumberHandling.WriteAsString)]
public sealed class QuotedNumbers
{
}
