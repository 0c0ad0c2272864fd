/*
 * Part 002 (System.Text.Json.dll): the host bodies its jobs call, and the jobs run once through the
 * part's public classes. The host reads and writes JSON with .NET's System.Text.Json: a native reader
 * is a box whose JSON text the host keeps, a native writer writes into a buffer the host keeps; native
 * lists and dictionaries keep their items in host tables. Each body computes from its arguments and
 * the fields of the object it runs on.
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

public static unsafe class JsonJobs
{
    // Tokens of the methods, as the part's wrappers look them up.
    public const int SnakeCaseLowerCtor = 100663574, SnakeCaseUpperCtor = 100663575, NamingPolicyConvertName = 100663543;
    public const int BufferWrittenMemory = 100663412, BufferFreeCapacity = 100663413, BufferClear = 100663414, BufferAdvance = 100663415;
    public const int BooleanRead = 100664169, ByteRead = 100664171, ByteArrayRead = 100664173, CharRead = 100664175, DateTimeRead = 100664177,
        DecimalRead = 100664181, DoubleRead = 100664183, GuidRead = 100664193, Int32Read = 100664197, Int64Read = 100664199, StringRead = 100664213;
    public const int ByteArrayConverterWrite = 100664792;
    public const int ArrayCreateFromList = 100664152, ICollectionCreateFromList = 100664154, IDictionaryCreateFromDictionary = 100664156;
    public const int KeyValuePairFactoryCanConvert = 100664166, KeyValuePairFactoryCreateConverter = 100664167, KeyValuePairRead = 100664203;
    public const int SmallObjectConfigure = 100664787, StackOrQueueConfigure = 100664629, ImmutableEnumerableRegister = 100663771;
    public const int IgnoreAttributeGetCondition = 100664142, IgnoreAttributeCtor = 100664143, ConverterAttributeCtor = 100664140, ConverterAttributeCreateConverter = 100664141;
    public const int PropertyInfoInitialize = 100663941, PropertyInfoGetConverterBase = 100663942, PropertyInfoGetValue = 100663944, PropertyInfoSetValue = 100663945,
        NotNullableGetDictionaryConcreteType = 100663967;
    public const int DefaultValueHolderGetDefaultValue = 100664538, DefaultValueHolderCreateHolder = 100664539;
    public const int OnDeserialized = 100664149, OnDeserializing = 100664150, OnSerialized = 100664151, OnSerializing = 100664152;
    public const int HexConverterToCharUpper = 100663298, ComparerEquals = 100663409, ComparerGetHashCode = 100663410, ValueTrimmableCtor = 100664289, ValueTrimmableWriteTo = 100664290;

    /// <summary>The native constructors the jobs run, each on its class; they set nothing the jobs read.</summary>
    private static readonly (Func<IntPtr> Class, int Token)[] PlainConstructors =
    {
        (Class<JsonSnakeCaseLowerNamingPolicy>, SnakeCaseLowerCtor), (Class<JsonSnakeCaseUpperNamingPolicy>, SnakeCaseUpperCtor),
        (Class<JsonConverterBoolean>, 100664170), (Class<JsonConverterByte>, 100664172), (Class<JsonConverterByteArray>, 100664174),
        (Class<JsonConverterChar>, 100664176), (Class<JsonConverterDateTime>, 100664178), (Class<JsonConverterDecimal>, 100664182),
        (Class<JsonConverterDouble>, 100664184), (Class<JsonConverterGuid>, 100664194), (Class<JsonConverterInt32>, 100664198),
        (Class<JsonConverterInt64>, 100664200), (Class<JsonConverterString>, 100664214),
        (Class<BooleanConverter>, 100664791), (Class<ByteArrayConverter>, 100664793), (Class<ByteConverter>, 100664794),
        (Class<CharConverter>, 100664800), (Class<DateTimeConverter>, 100664803),
        (Class<DefaultArrayConverter>, 100664153), (Class<DefaultICollectionConverter>, 100664155), (Class<DefaultIDictionaryConverter>, 100664157),
        (Class<JsonKeyValuePairConverter>, 100664168), (Class<JsonKeyValuePairConverter<string, int>>, 100664205),
        (Class<KeyValuePairConverter<string, int>>, 100665012), (Class<StackOrQueueConverterWithReflection<Il2CppSystem.Collections.IList>>, 100664628),
        (Class<Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>>, 100663775),
        (Class<JsonPropertyInfoNotNullable<Il2CppSystem.Object, int, int, int>>, 100663968),
        (Class<Il2CppSystem.Collections.Generic.ReferenceEqualityComparer>, 100663408), (Class<ReflectionJsonTypeInfo<int>>, 100664842),
    };

    private static readonly Dictionary<IntPtr, byte[]> Readers = new Dictionary<IntPtr, byte[]>();
    private static readonly Dictionary<IntPtr, (System.Buffers.ArrayBufferWriter<byte> Buffer, System.Text.Json.Utf8JsonWriter Writer)> Writers = new();
    private static readonly Dictionary<IntPtr, List<IntPtr>> Lists = new Dictionary<IntPtr, List<IntPtr>>();
    private static readonly Dictionary<IntPtr, Dictionary<string, IntPtr>> Dictionaries = new Dictionary<IntPtr, Dictionary<string, IntPtr>>();
    private static readonly Dictionary<(IntPtr, IntPtr), IntPtr> PropertyValues = new Dictionary<(IntPtr, IntPtr), IntPtr>();

    /// <summary>What ConfigureJsonTypeInfoUsingReflection set on a type info: how the converter fills its collection or object.</summary>
    public static readonly Dictionary<IntPtr, string> TypeInfoConfigured = new Dictionary<IntPtr, string>();

    /// <summary>The callbacks each object was sent, in order.</summary>
    public static readonly Dictionary<IntPtr, List<string>> Callbacks = new Dictionary<IntPtr, List<string>>();

    public static IntPtr JsonException => IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "JsonException");

    private static IntPtr ArrayList => IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections", "ArrayList");

    private static IntPtr Hashtable => IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections", "Hashtable");

    private static string WriteName => "Write(System.Text.Json.Utf8JsonWriter,T,System.Text.Json.JsonSerializerOptions)";

    public static void Register()
    {
        foreach (var (klass, token) in PlainConstructors)
            NativeRuntime.SetBody(klass(), token, (IntPtr instance, void** args, ref IntPtr exception) => IntPtr.Zero);
        NativeRuntime.SetValueSize(Class<Il2CppSystem.DateTime>(), sizeof(Il2CppSystem.DateTime));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Guid>(), sizeof(Il2CppSystem.Guid));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Decimal>(), sizeof(Il2CppSystem.Decimal));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.ReadOnlyMemory<byte>>(), sizeof(MemoryData));
        NativeRuntime.SetValueSize(Class<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>(), sizeof(PairData));
        RegisterNaming();
        RegisterBufferWriter();
        RegisterValueConverters();
        RegisterCollectionConverters();
        RegisterMetadata();
        RegisterHelpers();
    }

    /// <summary>Runs the body; a failure of .NET's reading or writing becomes the native exception of its kind.</summary>
    private static IntPtr Guarded(ref IntPtr exception, Func<IntPtr> body)
    {
        try
        {
            return body();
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
        catch (InvalidOperationException)
        {
            exception = NativeException("InvalidOperationException");
        }
        return IntPtr.Zero;
    }

    private static void Body(IntPtr klass, int token, Func<IntPtr, IntPtr[], IntPtr> body, int argCount = 0)
        => NativeRuntime.SetBody(klass, token, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var values = new IntPtr[argCount];
            for (var k = 0; k < argCount; k++) values[k] = (IntPtr)args[k];
            return Guarded(ref exception, () => body(instance, values));
        });

    // ---- naming policies: .NET's snake-case policies convert the name.

    private static void RegisterNaming()
    {
        Body(Class<JsonNamingPolicy>(), NamingPolicyConvertName, (instance, args) =>
        {
            var policy = ClassName(instance).Contains("Upper") ? System.Text.Json.JsonNamingPolicy.SnakeCaseUpper : System.Text.Json.JsonNamingPolicy.SnakeCaseLower;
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

    /// <summary>The value the reader whose data is here holds, read by .NET as a TNet.</summary>
    private static TNet ReadValue<TNet>(IntPtr readerData) => NetJson.Deserialize<TNet>(Readers[readerData]);

    private static void Reads<TNet>(IntPtr klass, int token, Func<TNet, IntPtr> toNative)
        => Body(klass, token, (instance, args) => toNative(ReadValue<TNet>(args[0])), 3);

    public static Il2CppSystem.DateTime ToNative(DateTime value) => new Il2CppSystem.DateTime { _dateData = (ulong)value.Ticks | ((ulong)value.Kind << 62) };

    public static DateTime FromNative(Il2CppSystem.DateTime value) => new DateTime((long)(value._dateData & 0x3FFFFFFFFFFFFFFF), (DateTimeKind)(value._dateData >> 62));

    private static void RegisterValueConverters()
    {
        Reads<bool>(Class<JsonConverterBoolean>(), BooleanRead, v => Box(Class<bool>(), v));
        Reads<byte>(Class<JsonConverterByte>(), ByteRead, v => Box(Class<byte>(), v));
        Reads<char>(Class<JsonConverterChar>(), CharRead, v => Box(Class<char>(), v));
        Reads<int>(Class<JsonConverterInt32>(), Int32Read, v => BoxInt(v));
        Reads<long>(Class<JsonConverterInt64>(), Int64Read, v => Box(Class<long>(), v));
        Reads<double>(Class<JsonConverterDouble>(), DoubleRead, v => Box(Class<double>(), v));
        Reads<string>(Class<JsonConverterString>(), StringRead, IL2CPP.ManagedStringToIl2Cpp);
        Reads<byte[]>(Class<JsonConverterByteArray>(), ByteArrayRead, v => v == null ? IntPtr.Zero : new Il2CppStructArray<byte>(v).Pointer);
        Reads<DateTime>(Class<JsonConverterDateTime>(), DateTimeRead, v => Box(Class<Il2CppSystem.DateTime>(), ToNative(v)));
        Reads<Guid>(Class<JsonConverterGuid>(), GuidRead, v => Box(Class<Il2CppSystem.Guid>(), *(Il2CppSystem.Guid*)&v));
        Reads<decimal>(Class<JsonConverterDecimal>(), DecimalRead, v => Box(Class<Il2CppSystem.Decimal>(), *(Il2CppSystem.Decimal*)&v));
        // The primitive converters write through JsonConverter<T>.Write, the byte-array converter through its own.
        WritesAs<bool>(data => *(bool*)data);
        WritesAs<byte>(data => *(byte*)data);
        WritesAs<char>(data => *(char*)data);
        WritesAs<Il2CppSystem.DateTime>(data => FromNative(*(Il2CppSystem.DateTime*)data));
        Body(Class<ByteArrayConverter>(), ByteArrayConverterWrite, (instance, args) =>
        {
            var array = args[1] == IntPtr.Zero ? null : new Il2CppStructArray<byte>(args[1]);
            NetJson.Serialize(Writers[args[0]].Writer, array == null ? null : Enumerable.Range(0, array.Length).Select(k => array[k]).ToArray());
            return IntPtr.Zero;
        }, 3);
    }

    private static void WritesAs<TWrapper>(Func<IntPtr, object> fromNative)
        => NativeRuntime.SetBody(Class<JsonConverter<TWrapper>>(), WriteName, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            var value = fromNative((IntPtr)args[1]);
            var writer = Writers[(IntPtr)args[0]].Writer;
            return Guarded(ref exception, () =>
            {
                NetJson.Serialize(writer, value, value.GetType());
                return IntPtr.Zero;
            });
        });

    // ---- collection and object converters: a native list or dictionary keeps its items in the host.

    /// <summary>KeyValuePair<string, int>'s native layout.</summary>
    public struct PairData
    {
        public IntPtr Key;
        public int Value;
    }

    public static IList NewList(params IntPtr[] items)
    {
        var list = IL2CPP.il2cpp_object_new(ArrayList);
        Lists[list] = items.ToList();
        return new IList(list);
    }

    public static IDictionary NewDictionary(Dictionary<string, IntPtr> entries)
    {
        var dictionary = IL2CPP.il2cpp_object_new(Hashtable);
        Dictionaries[dictionary] = new Dictionary<string, IntPtr>(entries);
        return new IDictionary(dictionary);
    }

    public static List<IntPtr> Items(Il2CppSystem.Object list) => Lists[list.Pointer];

    public static Dictionary<string, IntPtr> Entries(Il2CppSystem.Object dictionary) => Dictionaries[dictionary.Pointer];

    public static ReadStack NewReadStack() => NewNative<ReadStack>();

    private static void RegisterCollectionConverters()
    {
        // An array converter copies the list it read into a new object array.
        Body(Class<DefaultArrayConverter>(), ArrayCreateFromList, (instance, args) =>
        {
            var items = args[1] == IntPtr.Zero ? throw new ArgumentNullException("sourceList") : Lists[args[1]];
            var array = new Il2CppReferenceArray<Il2CppSystem.Object>(items.Select(item => new Il2CppSystem.Object(item)).ToArray());
            return array.Pointer;
        }, 3);
        // A collection converter hands back a new list holding what was read.
        Body(Class<DefaultICollectionConverter>(), ICollectionCreateFromList, (instance, args) =>
            args[1] == IntPtr.Zero ? throw new ArgumentNullException("sourceList") : NewList([.. Lists[args[1]]]).Pointer, 3);
        // A dictionary converter hands back a new dictionary holding the entries read.
        Body(Class<DefaultIDictionaryConverter>(), IDictionaryCreateFromDictionary, (instance, args) =>
            args[1] == IntPtr.Zero ? throw new ArgumentNullException("sourceDictionary") : NewDictionary(Dictionaries[args[1]]).Pointer, 3);
        // The key-value pair factory takes KeyValuePair types and makes the generic pair converter.
        Body(Class<JsonKeyValuePairConverter>(), KeyValuePairFactoryCanConvert, (instance, args) =>
            Box(Class<bool>(), NativeRuntime.GetClassName(ClassOfType(args[0])).StartsWith("System.Collections.Generic.KeyValuePair`2", StringComparison.Ordinal)), 1);
        Body(Class<JsonKeyValuePairConverter>(), KeyValuePairFactoryCreateConverter, (instance, args) =>
            IL2CPP.il2cpp_object_new(NativeRuntime.MakeGenericClass(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonKeyValuePairConverter`2"),
                NativeRuntime.GetGenericArguments(ClassOfType(args[0])))), 2);
        // The pair converter reads an object with a Key and a Value; anything else is not a pair.
        Body(Class<JsonKeyValuePairConverter<string, int>>(), KeyValuePairRead, (instance, args) =>
        {
            var pair = ReadValue<Dictionary<string, System.Text.Json.JsonElement>>(args[0]);
            if (pair == null || pair.Count != 2 || !pair.TryGetValue("Key", out var key) || !pair.TryGetValue("Value", out var value))
                throw new System.Text.Json.JsonException("not a key-value pair");
            var data = new PairData { Key = IL2CPP.ManagedStringToIl2Cpp(key.GetString()), Value = value.GetInt32() };
            return IL2CPP.il2cpp_value_box(Class<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>(), (IntPtr)(&data));
        }, 3);
        // Configuring a type info by reflection: a stack is filled by Push, a queue by Enqueue, a small object through its constructor.
        Body(Class<StackOrQueueConverterWithReflection<Il2CppSystem.Collections.IList>>(), StackOrQueueConfigure, (instance, args) =>
            Configured(args[0], ClassName(instance).Split('[')[1].Contains("Queue") ? "Enqueue" : "Push"), 2);
        Body(Class<SmallObjectWithParameterizedConstructorConverter<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>, string, int, Il2CppSystem.Object, Il2CppSystem.Object>>(),
            SmallObjectConfigure, (instance, args) => Configured(args[0], "constructor(key, value)"), 2);
        // An immutable creator keeps the creator method as its delegate.
        var creator = Class<Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>>();
        Body(creator, ImmutableEnumerableRegister, (instance, args) =>
        {
            if (args[0] == IntPtr.Zero) throw new ArgumentNullException("creator");
            var func = Class<Il2CppSystem.Func<Il2CppSystem.Collections.Generic.IEnumerable<int>, Il2CppSystem.Collections.IList>>();
            var made = NativeRuntime.NewDelegate(func, IL2CPP.GetIl2CppMethod(func, false, "Invoke", "TResult", "T"), [(IntPtr self, void** a, ref IntPtr e) => NewList([.. Lists[(IntPtr)a[0]]]).Pointer]);
            IL2CPP.il2cpp_gc_wbarrier_set_field(instance, (IntPtr)Slot(instance, creator, "_creatorDelegate"), made);
            return IntPtr.Zero;
        }, 1);
    }

    private static IntPtr Configured(IntPtr typeInfo, string how)
    {
        if (typeInfo == IntPtr.Zero) throw new ArgumentNullException("jsonTypeInfo");
        TypeInfoConfigured[typeInfo] = how;
        return IntPtr.Zero;
    }

    // ---- attributes and metadata.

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
        // JsonConverterAttribute keeps its converter type and makes converters of it.
        var converterAttribute = Class<JsonConverterAttribute>();
        Body(converterAttribute, ConverterAttributeCtor, (instance, args) =>
        {
            *Slot(instance, converterAttribute, "<ConverterType>k__BackingField") = args[0];
            return IntPtr.Zero;
        }, 1);
        Body(converterAttribute, ConverterAttributeCreateConverter, (instance, args) =>
        {
            var type = *Slot(instance, converterAttribute, "<ConverterType>k__BackingField");
            return type == IntPtr.Zero ? IntPtr.Zero : IL2CPP.il2cpp_object_new(ClassOfType(type));
        }, 1);
        // A property info keeps its converter and runtime type, and the values set through it.
        var common = Class<Il2CppSystem.Text.Json.JsonPropertyInfoCommon<Il2CppSystem.Object, int, int, int>>();
        Body(common, PropertyInfoInitialize, (instance, args) =>
        {
            *Slot(instance, common, "<RuntimePropertyType>k__BackingField") = args[2];
            *Slot(instance, common, "<ConverterBase>k__BackingField") = args[6];
            return IntPtr.Zero;
        }, 8);
        Body(common, PropertyInfoGetConverterBase, (instance, args) => *Slot(instance, common, "<ConverterBase>k__BackingField"));
        Body(common, PropertyInfoSetValue, (instance, args) =>
        {
            PropertyValues[(instance, args[0] == IntPtr.Zero ? throw new ArgumentNullException("obj") : args[0])] = args[1];
            return IntPtr.Zero;
        }, 2);
        Body(common, PropertyInfoGetValue, (instance, args) =>
            PropertyValues.GetValueOrDefault((instance, args[0] == IntPtr.Zero ? throw new ArgumentNullException("obj") : args[0])), 1);
        // A dictionary of this property's runtime type is a Dictionary<string, that type>.
        Body(Class<Il2CppSystem.Text.Json.JsonPropertyInfoNotNullable<Il2CppSystem.Object, int, int, int>>(), NotNullableGetDictionaryConcreteType, (instance, args) =>
        {
            var runtimeType = *Slot(instance, common, "<RuntimePropertyType>k__BackingField");
            if (runtimeType == IntPtr.Zero) throw new InvalidOperationException("not initialized");
            var dictionary = NativeRuntime.MakeGenericClass(IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Collections.Generic", "Dictionary`2"), [Class<string>(), ClassOfType(runtimeType)]);
            return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(dictionary)).Pointer;
        });
        // A default value holder holds a zeroed box for a value type and null for a reference type.
        var holder = Class<DefaultValueHolder>();
        Body(holder, DefaultValueHolderCreateHolder, (instance, args) =>
        {
            if (args[0] == IntPtr.Zero) throw new ArgumentNullException("type");
            var made = IL2CPP.il2cpp_object_new(holder);
            var klass = ClassOfType(args[0]);
            long zero = 0;
            *Slot(made, holder, "<DefaultValue>k__BackingField") = NativeRuntime.IsValueClass(klass) ? IL2CPP.il2cpp_value_box(klass, (IntPtr)(&zero)) : IntPtr.Zero;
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
        // A trimmable value keeps its value and converter, and writes the value.
        var trimmable = Class<JsonValueTrimmable<int>>();
        Body(trimmable, ValueTrimmableCtor, (instance, args) =>
        {
            *(int*)Slot(instance, trimmable, "_value") = *(int*)args[0];
            *Slot(instance, trimmable, "_converter") = args[1];
            return IntPtr.Zero;
        }, 3);
        Body(trimmable, ValueTrimmableWriteTo, (instance, args) =>
        {
            if (args[0] == IntPtr.Zero) throw new ArgumentNullException("writer");
            NetJson.Serialize(Writers[args[0]].Writer, *(int*)Slot(instance, trimmable, "_value"));
            return IntPtr.Zero;
        }, 2);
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

    /// <summary>What a converter reads from this JSON, or the native exception it raises.</summary>
    public static string ReadWith<T>(JsonConverter<T> converter, string json)
    {
        try
        {
            var reader = NewReader(json);
            object value = converter.Read(ref reader, null, null);
            return value switch
            {
                Il2CppSystem.DateTime date => FromNative(date).ToString("o"),
                Il2CppSystem.Guid guid => (*(Guid*)&guid).ToString(),
                Il2CppSystem.Decimal number => (*(decimal*)&number).ToString(System.Globalization.CultureInfo.InvariantCulture),
                Il2CppSystem.Collections.Generic.KeyValuePair<string, int> pair => Pair(pair),
                Il2CppStructArray<byte> bytes => "[" + string.Join(",", Enumerable.Range(0, bytes.Length).Select(k => bytes[k])) + "]",
                IFormattable number => number.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
                _ => value?.ToString() ?? "null",
            };
        }
        catch (Il2CppException e)
        {
            return "raised " + e.Message;
        }
    }

    /// <summary>What a converter writes for this value.</summary>
    public static string WriteWith<T>(JsonConverter<T> converter, T value)
    {
        var writer = NewWriter();
        converter.Write(writer, value, null);
        return Written(writer);
    }

    public static string Pair(Il2CppSystem.Collections.Generic.KeyValuePair<string, int> pair)
    {
        var data = *(PairData*)IL2CPP.il2cpp_object_unbox(pair.Pointer);
        return $"[{IL2CPP.Il2CppStringToManaged(data.Key)}, {data.Value}]";
    }

    public static int Unboxed(IntPtr box) => *(int*)IL2CPP.il2cpp_object_unbox(box);

    public static void Run()
    {
        var lower = new JsonSnakeCaseLowerNamingPolicy();
        var upper = new JsonSnakeCaseUpperNamingPolicy();
        Console.WriteLine($"002 naming: SnakeCaseLower \"ValueKind\" -> {lower.ConvertName("ValueKind")}, \"URLPath2\" -> {lower.ConvertName("URLPath2")}; SnakeCaseUpper \"ValueKind\" -> {upper.ConvertName("ValueKind")}; "
            + $"a null name {Caught(() => lower.ConvertName(null))}");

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
        Console.WriteLine($"002 Converters write: BooleanConverter {WriteWith(new BooleanConverter(), true)}, ByteConverter {WriteWith(new ByteConverter(), (byte)255)}, CharConverter {WriteWith(new CharConverter(), 'x')}, "
            + $"DateTimeConverter {WriteWith(new DateTimeConverter(), ToNative(new DateTime(2024, 2, 29, 12, 0, 0, DateTimeKind.Utc)))}, "
            + $"ByteArrayConverter {WriteWith(new ByteArrayConverter(), new Il2CppStructArray<byte>(new byte[] { 1, 2, 3 }))}, a null array {WriteWith(new ByteArrayConverter(), null)}");

        var state = NewReadStack();
        var list = NewList(BoxInt(1), BoxInt(2), BoxInt(3));
        var array = new Il2CppReferenceArray<Il2CppSystem.Object>(new DefaultArrayConverter().CreateFromList(ref state, list, null).Pointer);
        var collection = new DefaultICollectionConverter().CreateFromList(ref state, list, null);
        var dictionary = new DefaultIDictionaryConverter().CreateFromDictionary(ref state, NewDictionary(new Dictionary<string, IntPtr> { ["a"] = BoxInt(1), ["b"] = BoxInt(2) }), null);
        Console.WriteLine($"002 collections: DefaultArrayConverter made a {ClassName(array.Pointer)} [{string.Join(",", Enumerable.Range(0, array.Length).Select(k => Unboxed(array[k].Pointer)))}]; "
            + $"DefaultICollectionConverter a new {ClassName(collection.Pointer)} of {Items(collection).Count}: {collection.Pointer != list.Pointer}; "
            + $"DefaultIDictionaryConverter a new {ClassName(dictionary.Pointer)} {{{string.Join(",", Entries(dictionary).Select(e => e.Key + "=" + Unboxed(e.Value)))}}}; "
            + $"a null list {Caught(() => new DefaultArrayConverter().CreateFromList(ref state, null, null))}");
        var factory = new JsonKeyValuePairConverter();
        var pairs = new JsonKeyValuePairConverter<string, int>();
        var made = new JsonKeyValuePairConverter<string, int>(factory.CreateConverter(TypeOf<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>(), null).Pointer);
        Console.WriteLine($"002 key-value pair: the factory converts KeyValuePair<string, int> {factory.CanConvert(TypeOf<Il2CppSystem.Collections.Generic.KeyValuePair<string, int>>())}, Int32 {factory.CanConvert(TypeOf<int>())}, "
            + $"and makes a {ClassName(made.Pointer)}, which reads {{\"Key\":\"a\",\"Value\":1}} as {ReadWith(made, "{\"Key\":\"a\",\"Value\":1}")}; "
            + $"JsonKeyValuePairConverter<string, int> reads {{\"Key\":\"b\",\"Value\":-2}} as {ReadWith(pairs, "{\"Key\":\"b\",\"Value\":-2}")}, {{\"Key\":\"a\"}}: {ReadWith(pairs, "{\"Key\":\"a\"}")}");
        var stackInfo = NewNative<JsonTypeInfo>();
        var pairInfo = NewNative<JsonTypeInfo>();
        new StackOrQueueConverterWithReflection<Il2CppSystem.Collections.IList>().ConfigureJsonTypeInfoUsingReflection(stackInfo, null);
        var pairConverter = new KeyValuePairConverter<string, int>();
        pairConverter.ConfigureJsonTypeInfoUsingReflection(pairInfo, null);
        KeyValuePairConverter<string, int>.s_constructorInfo = NewNative<Il2CppSystem.Reflection.ConstructorInfo>();
        Console.WriteLine($"002 stack/queue and parameterized constructor: StackOrQueueConverterWithReflection fills by {TypeInfoConfigured[stackInfo.Pointer]}; KeyValuePairConverter<string, int> by {TypeInfoConfigured[pairInfo.Pointer]}, "
            + $"keeping its {ClassName(KeyValuePairConverter<string, int>.s_constructorInfo.Pointer)}; no type info {Caught(() => pairConverter.ConfigureJsonTypeInfoUsingReflection(null, null))}");
        var creator = new Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList>();
        creator.RegisterCreatorDelegateFromMethod(NewNative<Il2CppSystem.Reflection.MethodInfo>());
        var created = ImmutableCreate(creator, NewList(BoxInt(4), BoxInt(5)));
        Console.WriteLine($"002 immutable creator: registered a {ClassName(creator._creatorDelegate.Pointer)}, which made a {ClassName(created)} of {Lists[created].Count}; a null method {Caught(() => creator.RegisterCreatorDelegateFromMethod(null))}");

        var ignore = new JsonIgnoreAttribute();
        var before = ignore.Condition;
        ignore._Condition_k__BackingField = JsonIgnoreCondition.WhenWritingNull;
        var converterAttribute = new JsonConverterAttribute(TypeOf<JsonConverterInt32>());
        var name = NewNative<JsonPropertyNameAttribute>();
        *(IntPtr*)Slot(name.Pointer, Class<JsonPropertyNameAttribute>(), "<Name>k__BackingField") = IL2CPP.ManagedStringToIl2Cpp("first_name");
        var polymorphic = NewNative<JsonPolymorphicAttribute>();
        polymorphic._TypeDiscriminatorPropertyName_k__BackingField = "$kind";
        polymorphic._UnknownDerivedTypeHandling_k__BackingField = JsonUnknownDerivedTypeHandling.FallBackToBaseType;
        Console.WriteLine($"002 attributes: JsonIgnoreAttribute {before}, then {ignore.Condition}; JsonConverterAttribute(JsonConverterInt32) keeps {ClassOf(converterAttribute._ConverterType_k__BackingField)} and makes a {ClassName(converterAttribute.CreateConverter(TypeOf<int>()).Pointer)}; "
            + $"without a converter type it makes {new JsonConverterAttribute(null).CreateConverter(TypeOf<int>())?.ToString() ?? "nothing"}; JsonPropertyNameAttribute \"{name._Name_k__BackingField}\"; JsonPolymorphicAttribute \"{polymorphic._TypeDiscriminatorPropertyName_k__BackingField}\", {polymorphic._UnknownDerivedTypeHandling_k__BackingField}");

        var property = new Il2CppSystem.Text.Json.JsonPropertyInfoNotNullable<Il2CppSystem.Object, int, int, int>();
        var uninitialized = Caught(() => property.GetDictionaryConcreteType());
        var converter = new JsonConverterInt32();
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
        Console.WriteLine($"002 metadata: JsonPropertyInfoNotNullable before Initialize {uninitialized}; after, its converter is the one given: {property.ConverterBase.Pointer == converter.Pointer}, "
            + $"a dictionary of it is {ClassOf(property.GetDictionaryConcreteType())}, 5 set on an object reads back {Unboxed(property.GetValueAsObject(target).Pointer)}, on another {property.GetValueAsObject(NewNative<Il2CppSystem.Object>())?.ToString() ?? "null"}; "
            + $"DefaultValueHolder of Int32 {Unboxed(holder.DefaultValue.Pointer)}, of String {DefaultValueHolder.CreateHolder(TypeOf<string>()).DefaultValue?.ToString() ?? "null"}; "
            + $"PropertyRef key {reference.Key}, the property: {reference.Info.Pointer == property.Pointer}; callbacks {string.Join(", ", Callbacks[callbacks.Pointer])}; "
            + $"ReflectionJsonTypeInfo<int> a {ClassName(new ReflectionJsonTypeInfo<int>(converter, null).Pointer)}");

        var comparer = new Il2CppSystem.Collections.Generic.ReferenceEqualityComparer();
        var one = new Il2CppSystem.Object(BoxInt(7));
        var value = NewValue(42, converter);
        var written = NewWriter();
        value.WriteTo(written);
        Console.WriteLine($"002 helpers: HexConverter.ToCharUpper 10 -> {ToCharUpper(10)}, 3 -> {ToCharUpper(3)}; SR is {NativeRuntime.GetClassName(Class<FxResources.System.Text.Json.SR>())}; "
            + $"AppContextSwitchHelper reflection fallback {Il2CppSystem.Text.Json.AppContextSwitchHelper._IsSourceGenReflectionFallbackEnabled_k__BackingField}; "
            + $"ReferenceEqualityComparer same {comparer.Equals(one, one)}, equal boxes {comparer.Equals(one, new Il2CppSystem.Object(BoxInt(7)))}, hash of null {comparer.GetHashCode(null)}; "
            + $"JsonValueTrimmable<int> writes {Written(written)} with its {ClassName(value._converter.Pointer)}, to no writer {Caught(() => value.WriteTo(null))}");
    }

    /// <summary>Runs the creator's delegate over a list, as CreateImmutableEnumerable does.</summary>
    private static IntPtr ImmutableCreate(Il2CppSystem.Text.Json.ImmutableEnumerableCreator<int, Il2CppSystem.Collections.IList> creator, IList list)
    {
        var func = creator._creatorDelegate;
        var args = stackalloc void*[1];
        args[0] = (void*)list.Pointer;
        IntPtr exc = default;
        var (invoke, _) = NativeRuntime.GetDelegate(func.Pointer);
        return IL2CPP.il2cpp_runtime_invoke(invoke, func.Pointer, args, ref exc);
    }
}
