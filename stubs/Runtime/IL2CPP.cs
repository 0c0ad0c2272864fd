/*
 * REPLACEMENT of the runtime library's IL2CPP class (Il2CppInterop.Runtime), written from the
 * wrappers' calls: called members only, each doing its work over the native runtime, which here is
 * the host stand-in in stubs/Host.
 */
using System;
using Il2CppHost;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime
{
    public static unsafe class IL2CPP
    {
        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
            => NativeRuntime.GetClass(assemblyName, namespaze, className);

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
            => NativeRuntime.GetNestedClass(enclosingType, nestedTypeName);

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
            => NativeRuntime.GetField(clazz, fieldName);

        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
            => NativeRuntime.GetMethod(clazz, token);

        /// <summary>The same lookup for the wrappers that write the token unsigned.</summary>
        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => NativeRuntime.GetMethod(clazz, (int)token);

        /// <summary>The method found by name and signature, for methods that have no token.</summary>
        public static IntPtr GetIl2CppMethod(IntPtr clazz, bool isGeneric, string methodName, string returnTypeName, params string[] argTypes)
            => NativeRuntime.GetMethod(clazz, methodName + "(" + string.Join(",", argTypes) + ")");

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.GetFieldOffset(field);

        public static void il2cpp_field_static_get_value(IntPtr field, void* value) => NativeRuntime.GetStaticValue(field, value);

        public static void il2cpp_field_static_set_value(IntPtr field, void* value) => NativeRuntime.SetStaticValue(field, value);

        /// <summary>Stores a reference into an object's field; the host has no collector to tell.</summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr encapsulator, IntPtr target, IntPtr fieldValue)
            => *(IntPtr*)target = fieldValue;

        public static void FieldWriteWbarrierStub(IntPtr encapsulator, IntPtr target, IntPtr fieldValue)
            => il2cpp_gc_wbarrier_set_field(encapsulator, target, fieldValue);

        public static IntPtr il2cpp_class_get_type(IntPtr klass) => NativeRuntime.GetClassType(klass);

        public static IntPtr il2cpp_class_from_type(IntPtr type) => NativeRuntime.GetTypeClass(type);

        public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.Box(klass, data);

        public static IntPtr il2cpp_object_unbox(IntPtr obj) => NativeRuntime.Unbox(obj);

        public static IntPtr il2cpp_array_class_get(IntPtr elementClass, uint rank) => NativeRuntime.GetArrayClass(elementClass);

        public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length) => NativeRuntime.NewArray(elementTypeInfo, (long)length);

        /// <summary>Runs the class's native static initialiser, once, where the host holds a body for it.</summary>
        public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.InitClass(klass);

        /// <summary>The override of a virtual method for the object's class; the host's classes hold no
        /// vtables, so a method is its own override.</summary>
        public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => method;

        public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.NewObject(klass);

        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
            => NativeRuntime.Invoke(method, obj, param, ref exc);

        /// <summary>The same call for the wrappers that take the exception as an out argument; C# tells
        /// the two forms apart only by one more parameter, which no caller passes.</summary>
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, out IntPtr exc, bool outForm = true)
        {
            exc = IntPtr.Zero;
            return NativeRuntime.Invoke(method, obj, param, ref exc);
        }

        /// <summary>The managed value of a native result of type T: a string, a proxy (null for zero), or a value
        /// read from the box or, for a field, from where the pointer points.</summary>
        public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWouldBeBoxed)
        {
            if (isFieldPointer && (typeof(T) == typeof(string) || typeof(Il2CppObjectBase).IsAssignableFrom(typeof(T))))
                objectPointer = *(IntPtr*)objectPointer;
            if (typeof(T) == typeof(string))
                return (T)(object)Il2CppStringToManaged(objectPointer);
            if (typeof(Il2CppObjectBase).IsAssignableFrom(typeof(T)))
                return Runtime.Il2CppObjectPool.Get<T>(objectPointer);
            if (valueTypeWouldBeBoxed && !isFieldPointer)
                objectPointer = il2cpp_object_unbox(objectPointer);
            return System.Runtime.CompilerServices.Unsafe.Read<T>((void*)objectPointer);
        }

        public static IntPtr ManagedStringToIl2Cpp(string str)
            => str == null ? IntPtr.Zero : NativeRuntime.NewString(str);

        public static string Il2CppStringToManaged(IntPtr il2CppString)
            => il2CppString == IntPtr.Zero ? null : NativeRuntime.ReadString(il2CppString);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
            => obj?.Pointer ?? throw new NullReferenceException();
    }
}
