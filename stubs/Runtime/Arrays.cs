/*
 * REPLACEMENT of the runtime library's native array proxies, over the host's array layout
 * (stubs/Host/NativeRuntime.cs): the length, then the elements.
 */
using System;
using Il2CppHost;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase
    {
        protected Il2CppArrayBase(IntPtr pointer) : base(pointer)
        {
        }

        public int Length => (int)*(IntPtr*)(Pointer + NativeRuntime.ArrayLengthOffset);

        public abstract T this[int index] { get; set; }

        /// <summary>The proxy of a native array whose elements are T: values, strings or wrapped objects; null for a null array.</summary>
        public static Il2CppArrayBase<T> WrapNativeGenericArrayPointer(IntPtr pointer)
        {
            if (pointer == IntPtr.Zero)
                return null;
            var proxy = typeof(T) == typeof(string) ? typeof(Il2CppStringArray)
                : typeof(Il2CppObjectBase).IsAssignableFrom(typeof(T)) ? typeof(Il2CppReferenceArray<>).MakeGenericType(typeof(T))
                : typeof(Il2CppStructArray<>).MakeGenericType(typeof(T));
            return (Il2CppArrayBase<T>)Activator.CreateInstance(proxy, pointer);
        }

        /// <summary>Where the element lies in native memory; an index outside the array is refused.</summary>
        protected IntPtr ElementAddress(int index, int elementSize)
        {
            if ((uint)index >= (uint)Length)
                throw new IndexOutOfRangeException();
            return Pointer + NativeRuntime.ArrayDataOffset + index * elementSize;
        }
    }

    public unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
    {
        static Il2CppStructArray()
        {
            Il2CppClassPointerStore<Il2CppStructArray<T>>.NativeClassPtr = IL2CPP.il2cpp_array_class_get(Il2CppClassPointerStore<T>.NativeClassPtr, 1);
        }

        public Il2CppStructArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppStructArray(T[] arr) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)arr.Length))
        {
            for (var i = 0; i < arr.Length; i++)
                this[i] = arr[i];
        }

        public override T this[int index]
        {
            get => *(T*)ElementAddress(index, sizeof(T));
            set => *(T*)ElementAddress(index, sizeof(T)) = value;
        }
    }

    /// <summary>A native array of strings.</summary>
    public unsafe class Il2CppStringArray : Il2CppArrayBase<string>
    {
        public Il2CppStringArray(IntPtr pointer) : base(pointer)
        {
        }

        public override string this[int index]
        {
            get => IL2CPP.Il2CppStringToManaged(*(IntPtr*)ElementAddress(index, IntPtr.Size));
            set => IL2CPP.il2cpp_gc_wbarrier_set_field(Pointer, ElementAddress(index, IntPtr.Size), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    public unsafe class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
    {
        public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
        {
        }

        public Il2CppReferenceArray(T[] arr) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)arr.Length))
        {
            for (var i = 0; i < arr.Length; i++)
                this[i] = arr[i];
        }

        public override T this[int index]
        {
            get => Il2CppObjectPool.Get<T>(*(IntPtr*)ElementAddress(index, IntPtr.Size));
            set => IL2CPP.il2cpp_gc_wbarrier_set_field(Pointer, ElementAddress(index, IntPtr.Size), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }
}
