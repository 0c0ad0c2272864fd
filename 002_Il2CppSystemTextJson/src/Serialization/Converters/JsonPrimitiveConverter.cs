/*
 * Wrappers of System.Text.Json.dll's System.Text.Json.Serialization.Converters bases, which the files of this part use and no file held,
 * in this part's wrapper style: the class lookup, the pointer constructor and the members the files
 * call or override. Their methods have no token here, so they are found by name.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization.Converters
{
    /// <summary>
    /// Declares three converter classes, each bound to a closed generic class in
    /// System.Text.Json.dll's converters namespace and built around an existing native object
    /// pointer. Each static constructor runs once per set of type arguments. It finds the open
    /// generic class by name, closes it over the native classes of its own type arguments and
    /// stores the result in Il2CppClassPointerStore. Those type arguments' class pointers must
    /// therefore be stored before first use. The callable members come from the inherited
    /// JsonConverter&lt;T&gt;.
    /// </summary>
    public class JsonPrimitiveConverter<T> : JsonConverter<T>
    {
        static JsonPrimitiveConverter()
        {
            // The open class, found by its backtick name JsonPrimitiveConverter`1, becomes a Type
            // and is closed by MakeGenericType over T's Type. Its TypeHandle then becomes a class
            // pointer again. For a T bound to the native Boolean class, this yields the class of
            // JsonPrimitiveConverter<Boolean>.
            Il2CppClassPointerStore<JsonPrimitiveConverter<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "JsonPrimitiveConverter`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        }

        public JsonPrimitiveConverter(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class ObjectWithParameterizedConstructorConverter<T> : JsonConverter<T>
    {
        static ObjectWithParameterizedConstructorConverter()
        {
            // Same closing sequence as above, over ObjectWithParameterizedConstructorConverter`1
            // and T.
            Il2CppClassPointerStore<ObjectWithParameterizedConstructorConverter<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "ObjectWithParameterizedConstructorConverter`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) })).TypeHandle.value);
        }

        public ObjectWithParameterizedConstructorConverter(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// The element type is fixed to Il2CppSystem.Object, so each closed StackOrQueueConverter
    /// derives from JsonCollectionConverter over TCollection and Object, and only TCollection is
    /// passed when closing StackOrQueueConverter`1.
    /// </summary>
    public class StackOrQueueConverter<TCollection> : JsonCollectionConverter<TCollection, Il2CppSystem.Object>
    {
        static StackOrQueueConverter()
        {
            Il2CppClassPointerStore<StackOrQueueConverter<TCollection>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization.Converters", "StackOrQueueConverter`1"))).MakeGenericType(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TCollection>.NativeClassPtr)) })).TypeHandle.value);
        }

        public StackOrQueueConverter(IntPtr pointer) : base(pointer)
        {
        }
    }
}
