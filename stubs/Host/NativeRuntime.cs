/*
 * STAND-IN of the game's native IL2CPP runtime (the host program), not a rebuild of it.
 * It lets the wrappers run in-process: a class is made on its first lookup by (assembly, namespace,
 * name), nested types too; an object is a zeroed block of unmanaged memory whose header names its
 * class; a field gets an offset on its first lookup, and static fields keep their values in the host;
 * strings, arrays and boxes use the fixed layouts below; a method is made on its first lookup by
 * (class, token) or by name and runs the body that the host's caller (the example or a test)
 * registered for it. A body may set the native exception the wrapper then raises.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Il2CppHost
{
    /// <summary>A native method body: the instance (zero when static), the argument array and the exception slot.</summary>
    public unsafe delegate IntPtr MethodBody(IntPtr instance, void** args, ref IntPtr exception);

    public static unsafe class NativeRuntime
    {
        /// <summary>Bytes before an object's first field: the class pointer, then the monitor.</summary>
        public static readonly int HeaderSize = 2 * IntPtr.Size;

        /// <summary>A string: header, 32-bit length, then UTF-16 characters.</summary>
        public static readonly int StringCharsOffset = HeaderSize + sizeof(int);

        /// <summary>An array: header, bounds pointer, length (pointer-sized), then the elements.</summary>
        public static readonly int ArrayLengthOffset = HeaderSize + IntPtr.Size;
        public static readonly int ArrayDataOffset = HeaderSize + 2 * IntPtr.Size;

        /// <summary>
        /// Every instance field of every class gets its own slot, so a base class's fields, looked up after
        /// a derived object was made, never share an offset with the derived class's. An object's block
        /// spans all slots; pages no field touches are never committed.
        /// </summary>
        private const int FieldSlot = 32;
        private const int ObjectSize = 1 << 20;

        private static readonly Dictionary<string, int> CorlibValueSizes = new Dictionary<string, int>
        {
            ["Boolean"] = 1, ["Byte"] = 1, ["SByte"] = 1, ["Char"] = 2, ["Int16"] = 2, ["UInt16"] = 2,
            ["Int32"] = 4, ["UInt32"] = 4, ["Int64"] = 8, ["UInt64"] = 8, ["Single"] = 4, ["Double"] = 8,
            ["IntPtr"] = IntPtr.Size, ["UIntPtr"] = IntPtr.Size,
        };

        private sealed class NativeClass
        {
            public string Assembly, Namespace, Name;
            public IntPtr Type;
            /// <summary>Size of the value a box of this class holds; zero for a reference type.</summary>
            public int ValueSize;
            /// <summary>The type arguments a generic class was made of; empty otherwise.</summary>
            public IntPtr[] Arguments = Array.Empty<IntPtr>();
            /// <summary>The generic definition a closed class was made of; zero otherwise.</summary>
            public IntPtr Definition;
            /// <summary>Whether the class's static initialiser has run.</summary>
            public bool Initialized;
        }

        private sealed class NativeField
        {
            public int Offset;
            /// <summary>Size of the field's value type; zero when the field holds a reference.</summary>
            public int ValueSize;
            public IntPtr StaticData;
        }

        private sealed class NativeMethod
        {
            public IntPtr Class;
            public string Name;
            public MethodBody Body;
        }

        private static readonly object Gate = new object();
        private static readonly Dictionary<(string, string, string), IntPtr> ClassesByName = new Dictionary<(string, string, string), IntPtr>();
        private static readonly Dictionary<IntPtr, NativeClass> Classes = new Dictionary<IntPtr, NativeClass>();
        private static readonly Dictionary<IntPtr, IntPtr> ClassesByType = new Dictionary<IntPtr, IntPtr>();
        private static readonly Dictionary<(IntPtr, string), IntPtr> FieldsByName = new Dictionary<(IntPtr, string), IntPtr>();
        private static readonly Dictionary<IntPtr, NativeField> Fields = new Dictionary<IntPtr, NativeField>();
        private static readonly Dictionary<(IntPtr, string), IntPtr> MethodsByKey = new Dictionary<(IntPtr, string), IntPtr>();
        private static readonly Dictionary<IntPtr, NativeMethod> Methods = new Dictionary<IntPtr, NativeMethod>();
        private static readonly Dictionary<IntPtr, (IntPtr Invoke, MethodBody[] Targets)> Delegates = new Dictionary<IntPtr, (IntPtr, MethodBody[])>();
        private static int nextFieldSlot;

        /// <summary>The class named so, made on its first lookup.</summary>
        public static IntPtr GetClass(string assembly, string ns, string name)
        {
            lock (Gate)
            {
                if (!ClassesByName.TryGetValue((assembly, ns, name), out var klass))
                {
                    klass = (IntPtr)NativeMemory.AllocZeroed(1);
                    var type = (IntPtr)NativeMemory.AllocZeroed(1);
                    ClassesByName.Add((assembly, ns, name), klass);
                    ClassesByType.Add(type, klass);
                    Classes.Add(klass, new NativeClass
                    {
                        Assembly = assembly, Namespace = ns, Name = name, Type = type,
                        ValueSize = assembly == "mscorlib.dll" && ns == "System" && CorlibValueSizes.TryGetValue(name, out var size) ? size : 0,
                    });
                }
                return klass;
            }
        }

        /// <summary>The type nested in the class under this name; a closed generic class's nested types are its definition's, which the caller closes.</summary>
        public static IntPtr GetNestedClass(IntPtr enclosing, string name)
        {
            NativeClass c;
            lock (Gate) c = Classes[Classes[enclosing].Definition == IntPtr.Zero ? enclosing : Classes[enclosing].Definition];
            return GetClass(c.Assembly, c.Namespace, c.Name + "/" + name);
        }

        /// <summary>The generic class made of the definition and these type arguments, named Definition[Argument,…].</summary>
        public static IntPtr MakeGenericClass(IntPtr definition, IntPtr[] arguments)
        {
            NativeClass d;
            lock (Gate) d = Classes[definition];
            var made = GetClass(d.Assembly, d.Namespace, d.Name + "[" + string.Join(",", Array.ConvertAll(arguments, GetClassName)) + "]");
            lock (Gate)
            {
                Classes[made].Arguments = arguments;
                Classes[made].Definition = definition;
            }
            return made;
        }

        /// <summary>The type arguments the generic class was made of.</summary>
        public static IntPtr[] GetGenericArguments(IntPtr klass)
        {
            lock (Gate) return Classes[klass].Arguments;
        }

        /// <summary>The class's full name, namespace first.</summary>
        public static string GetClassName(IntPtr klass)
        {
            lock (Gate)
            {
                var c = Classes[klass];
                return c.Namespace.Length == 0 ? c.Name : c.Namespace + "." + c.Name;
            }
        }

        /// <summary>Makes the class a value type whose boxes hold this many bytes.</summary>
        public static void SetValueSize(IntPtr klass, int size)
        {
            lock (Gate) Classes[klass].ValueSize = size;
        }

        /// <summary>Size of the value a box of the class holds; zero for a reference type.</summary>
        public static int GetValueSize(IntPtr klass)
        {
            lock (Gate) return Classes[klass].ValueSize;
        }

        /// <summary>Whether the class is a value type, whose boxes hold a value.</summary>
        public static bool IsValueClass(IntPtr klass)
        {
            lock (Gate) return Classes[klass].ValueSize != 0;
        }

        public static IntPtr GetClassType(IntPtr klass)
        {
            lock (Gate) return Classes[klass].Type;
        }

        public static IntPtr GetTypeClass(IntPtr type)
        {
            lock (Gate) return ClassesByType[type];
        }

        /// <summary>The class that an object's header names.</summary>
        public static IntPtr GetObjectClass(IntPtr obj) => *(IntPtr*)obj;

        /// <summary>The field named so in the class, given its slot on its first lookup.</summary>
        public static IntPtr GetField(IntPtr klass, string name)
        {
            lock (Gate)
            {
                if (!FieldsByName.TryGetValue((klass, name), out var field))
                {
                    var offset = HeaderSize + nextFieldSlot++ * FieldSlot;
                    if (offset + FieldSlot > ObjectSize)
                        throw new InvalidOperationException("The host's objects hold no more field slots.");
                    field = (IntPtr)NativeMemory.AllocZeroed(1);
                    FieldsByName.Add((klass, name), field);
                    Fields.Add(field, new NativeField { Offset = offset, StaticData = (IntPtr)NativeMemory.AllocZeroed(FieldSlot) });
                }
                return field;
            }
        }

        public static int GetFieldOffset(IntPtr field)
        {
            lock (Gate) return Fields[field].Offset;
        }

        /// <summary>Makes the field hold a value of this many bytes instead of a reference.</summary>
        public static void SetFieldValueSize(IntPtr field, int size)
        {
            lock (Gate) Fields[field].ValueSize = size;
        }

        /// <summary>Copies a static field's value out: a reference as a pointer, a value type by its bytes.</summary>
        public static void GetStaticValue(IntPtr field, void* value)
        {
            NativeField f;
            lock (Gate) f = Fields[field];
            Buffer.MemoryCopy((void*)f.StaticData, value, FieldSlot, f.ValueSize == 0 ? IntPtr.Size : f.ValueSize);
        }

        /// <summary>Sets a static field: a reference field takes the pointer itself, a value field the bytes it points at.</summary>
        public static void SetStaticValue(IntPtr field, void* value)
        {
            NativeField f;
            lock (Gate) f = Fields[field];
            if (f.ValueSize == 0)
                *(IntPtr*)f.StaticData = (IntPtr)value;
            else
                Buffer.MemoryCopy(value, (void*)f.StaticData, FieldSlot, f.ValueSize);
        }

        /// <summary>The method with this token in this class, made on its first lookup.</summary>
        public static IntPtr GetMethod(IntPtr klass, int token) => GetMethod(klass, "token " + token);

        /// <summary>The method with this name (and signature, when it tells overloads apart) in this class, made on its first lookup.</summary>
        public static IntPtr GetMethod(IntPtr klass, string name)
        {
            lock (Gate)
            {
                if (!MethodsByKey.TryGetValue((klass, name), out var method))
                {
                    method = (IntPtr)NativeMemory.AllocZeroed(1);
                    MethodsByKey.Add((klass, name), method);
                    Methods.Add(method, new NativeMethod { Class = klass, Name = name });
                }
                return method;
            }
        }

        /// <summary>Registers the body that runs when the method with this token in this class is invoked.</summary>
        public static void SetBody(IntPtr klass, int token, MethodBody body) => SetBody(klass, "token " + token, body);

        /// <summary>Registers the body that runs when the method with this name in this class is invoked; a body
        /// registered for one closure of a generic class serves every closure that has none of its own.</summary>
        public static void SetBody(IntPtr klass, string name, MethodBody body)
        {
            var method = GetMethod(klass, name);
            IntPtr definition;
            lock (Gate)
            {
                Methods[method].Body = body;
                definition = Classes[klass].Definition;
            }
            if (definition != IntPtr.Zero)
                SetBody(definition, name, body);
        }

        /// <summary>
        /// Runs the body registered for the class's static initialiser (".cctor") once, if it has one; a closed generic class
        /// runs its definition's. The body is handed the class it initialises as its instance.
        /// </summary>
        public static void InitClass(IntPtr klass)
        {
            MethodBody body = null;
            lock (Gate)
            {
                if (Classes[klass].Initialized || (body = BodyOf(klass, ".cctor")) == null)
                    return;
                Classes[klass].Initialized = true;
            }
            var exception = IntPtr.Zero;
            body(klass, null, ref exception);
        }

        /// <summary>The body of the class's method of this name, or else its generic definition's; the caller holds the gate.</summary>
        private static MethodBody BodyOf(IntPtr klass, string name)
        {
            if (MethodsByKey.TryGetValue((klass, name), out var method) && Methods[method].Body != null)
                return Methods[method].Body;
            var definition = Classes[klass].Definition;
            return definition != IntPtr.Zero && MethodsByKey.TryGetValue((definition, name), out var shared) ? Methods[shared].Body : null;
        }

        /// <summary>A new zeroed object of the class.</summary>
        public static IntPtr NewObject(IntPtr klass)
        {
            var obj = (IntPtr)NativeMemory.AllocZeroed(ObjectSize);
            *(IntPtr*)obj = klass;
            return obj;
        }

        /// <summary>A new string holding these characters.</summary>
        public static IntPtr NewString(ReadOnlySpan<char> chars)
        {
            var str = (IntPtr)NativeMemory.AllocZeroed((nuint)(StringCharsOffset + chars.Length * 2));
            *(IntPtr*)str = GetClass("mscorlib.dll", "System", "String");
            *(int*)(str + HeaderSize) = chars.Length;
            chars.CopyTo(new Span<char>((void*)(str + StringCharsOffset), chars.Length));
            return str;
        }

        public static string ReadString(IntPtr str)
            => new string((char*)(str + StringCharsOffset), 0, *(int*)(str + HeaderSize));

        /// <summary>The class of arrays of the element class, named Element[].</summary>
        public static IntPtr GetArrayClass(IntPtr elementClass)
        {
            NativeClass element;
            lock (Gate) element = Classes[elementClass];
            return GetClass(element.Assembly, element.Namespace, element.Name + "[]");
        }

        /// <summary>A new zeroed array of the element class; its elements are references unless the class is a value type.</summary>
        public static IntPtr NewArray(IntPtr elementClass, long length)
        {
            NativeClass element;
            lock (Gate) element = Classes[elementClass];
            var arrayClass = GetArrayClass(elementClass);
            var size = element.ValueSize == 0 ? IntPtr.Size : element.ValueSize;
            var array = (IntPtr)NativeMemory.AllocZeroed((nuint)(ArrayDataOffset + length * size));
            *(IntPtr*)array = arrayClass;
            *(IntPtr*)(array + ArrayLengthOffset) = (IntPtr)length;
            return array;
        }

        /// <summary>A new box of the value class holding a copy of the value.</summary>
        public static IntPtr Box(IntPtr klass, IntPtr data)
        {
            int size;
            lock (Gate) size = Classes[klass].ValueSize;
            if (size == 0)
                throw new InvalidOperationException($"{GetClassName(klass)} is not a value type in the host.");
            var box = (IntPtr)NativeMemory.AllocZeroed((nuint)(HeaderSize + size));
            *(IntPtr*)box = klass;
            Buffer.MemoryCopy((void*)data, (void*)(box + HeaderSize), size, size);
            return box;
        }

        /// <summary>Where a box's value starts.</summary>
        public static IntPtr Unbox(IntPtr box) => box + HeaderSize;

        /// <summary>A new delegate of the class: invoking its Invoke method runs the targets in order.</summary>
        public static IntPtr NewDelegate(IntPtr klass, IntPtr invokeMethod, MethodBody[] targets)
        {
            var del = NewObject(klass);
            lock (Gate) Delegates.Add(del, (invokeMethod, targets));
            return del;
        }

        /// <summary>The Invoke method and targets of a delegate that NewDelegate made.</summary>
        public static (IntPtr Invoke, MethodBody[] Targets) GetDelegate(IntPtr del)
        {
            lock (Gate) return Delegates[del];
        }

        /// <summary>Runs the method's registered body; a body that sets the exception slot reports a native exception.</summary>
        public static IntPtr Invoke(IntPtr method, IntPtr obj, void** args, ref IntPtr exception)
        {
            NativeMethod m;
            MethodBody body;
            (IntPtr Invoke, MethodBody[] Targets) del = default;
            bool isDelegate;
            lock (Gate)
            {
                m = Methods[method];
                body = BodyOf(m.Class, m.Name);
                isDelegate = obj != IntPtr.Zero && Delegates.TryGetValue(obj, out del) && del.Invoke == method;
            }
            if (isDelegate)
            {
                var result = IntPtr.Zero;
                exception = IntPtr.Zero;
                for (var i = 0; i < del.Targets.Length && exception == IntPtr.Zero; i++)
                    result = del.Targets[i](obj, args, ref exception);
                return result;
            }
            if (body == null)
                throw new InvalidOperationException($"The host holds no body for method {m.Name} of {GetClassName(m.Class)}.");
            exception = IntPtr.Zero;
            return body(obj, args, ref exception);
        }
    }
}
