/*
 * Tests the interop layer's calls into the native runtime host: method invocation and exception
 * raising, string and array marshalling, instance and static field access through offsets, and
 * boxing. Each test looks up classes by assembly, namespace and name, and allocates native objects
 * with il2cpp_object_new. It then reads or writes raw memory through pointers, so the assertions
 * check native layout rather than managed copies. Host bodies are registered with
 * NativeRuntime.SetBody before their method is looked up and invoked. A static field's value size
 * is set with NativeRuntime.SetFieldValueSize before the field is written.
 */
using System;
using Il2CppHost;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Xunit;

// The host stand-in is one state for the whole process, and each test class registers its bodies into it, so the classes run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class RuntimeTests
{
    [Fact]
    public void NativeExceptionSetByAHostBodyIsRaisedCarryingThatObject()
    {
        var klass = IL2CPP.GetIl2CppClass("Tests.dll", "Tests", "Thrower");
        // The body reports an exception only when its first argument is non-null, by handing back
        // that argument as the exception object; it always returns the zero pointer.
        NativeRuntime.SetBody(klass, 1, (IntPtr instance, void** args, ref IntPtr exception) =>
        {
            if (args[0] != null) exception = (IntPtr)args[0];
            return IntPtr.Zero;
        });
        // Token 1 is the token the body was registered under, so invoking this method runs the
        // lambda above.
        var method = IL2CPP.GetIl2CppMethodByToken(klass, 1);
        var thrown = IL2CPP.il2cpp_object_new(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "InvalidOperationException"));

        // The first call relies on args[0] starting null, which holds because stackalloc memory is
        // zeroed unless locals initialization is skipped.
        var args = stackalloc void*[1];
        IntPtr exc = default;
        IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, args, ref exc);
        // With a null argument exc stays zero, so this call must return without throwing.
        Il2CppException.RaiseExceptionIfNecessary(exc);

        args[0] = (void*)thrown;
        // exc is passed by ref again without being reset; the body overwrites it with the thrown
        // object.
        IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, args, ref exc);
        var raised = Assert.Throws<Il2CppException>(() => Il2CppException.RaiseExceptionIfNecessary(exc));
        // The raised managed exception keeps the exact native pointer, and its message includes
        // the native class's full name.
        Assert.Equal(thrown, raised.NativeException);
        Assert.Contains("System.InvalidOperationException", raised.Message);
    }
}

public unsafe class RuntimeLayoutTests
{
    /// <summary>
    /// The empty string and a string with non-ASCII and CJK characters check that conversion into
    /// native memory and back keeps both the length and every character.
    /// </summary>
    [Theory]
    [InlineData("")]
    [InlineData("Grüße, 世界")]
    public void StringsRoundTripThroughNativeMemory(string text)
        => Assert.Equal(text, IL2CPP.Il2CppStringToManaged(IL2CPP.ManagedStringToIl2Cpp(text)));

    [Fact]
    public void NullStringIsTheZeroPointer()
    {
        // null maps to the zero pointer and back to null, not to an empty string.
        Assert.Equal(IntPtr.Zero, IL2CPP.ManagedStringToIl2Cpp(null));
        Assert.Null(IL2CPP.Il2CppStringToManaged(IntPtr.Zero));
    }

    [Fact]
    public void ArraysRoundTripAndRefuseIndicesOutside()
    {
        // 250 is above 127, so it checks that bytes read back unsigned.
        var bytes = new Il2CppStructArray<byte>(new byte[] { 1, 2, 250 });
        Assert.Equal(new byte[] { 1, 2, 250 }, new[] { bytes[0], bytes[1], bytes[2] });
        // Index 3 equals the length, the first index past the end.
        Assert.Throws<IndexOutOfRangeException>(() => bytes[3]);

        var objectClass = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
        var first = new Il2CppSystem.Object(IL2CPP.il2cpp_object_new(objectClass));
        var objects = new Il2CppReferenceArray<Il2CppSystem.Object>(new[] { first, null });
        // A second wrapper over the same native pointer reads the length and elements from native
        // memory, and the null element survives as a null slot.
        var again = new Il2CppReferenceArray<Il2CppSystem.Object>(objects.Pointer);
        Assert.Equal(2, again.Length);
        Assert.Equal(first.Pointer, again[0].Pointer);
        Assert.Null(again[1]);
    }

    [Fact]
    public void FieldsReadBackThroughTheirOffsetsWithoutOverlap()
    {
        var derived = IL2CPP.GetIl2CppClass("Tests.dll", "Tests", "Derived");
        var obj = IL2CPP.il2cpp_object_new(derived);
        var own = IL2CPP.GetIl2CppField(derived, "count");
        // A base class's field looked up after the derived object was made.
        var inherited = IL2CPP.GetIl2CppField(IL2CPP.GetIl2CppClass("Tests.dll", "Tests", "Base"), "name");

        *(long*)(obj + (int)IL2CPP.il2cpp_field_get_offset(own)) = -1;
        var name = IL2CPP.ManagedStringToIl2Cpp("base");
        // The reference field is stored through the write-barrier call, which takes the owning
        // object, the field's address and the new value, rather than through a raw store.
        IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(inherited), name);

        // Reading both fields after both writes shows that their offsets do not overlap; otherwise
        // the eight-byte -1 and the name pointer would clobber each other.
        Assert.Equal(-1, *(long*)(obj + (int)IL2CPP.il2cpp_field_get_offset(own)));
        Assert.Equal("base", IL2CPP.Il2CppStringToManaged(*(IntPtr*)(obj + (int)IL2CPP.il2cpp_field_get_offset(inherited))));
        // Looking up the same field again returns the same handle.
        Assert.Equal(own, IL2CPP.GetIl2CppField(derived, "count"));
    }

    [Fact]
    public void StaticFieldsKeepReferencesAndValuesBySize()
    {
        var klass = IL2CPP.GetIl2CppClass("Tests.dll", "Tests", "Statics");
        var reference = IL2CPP.GetIl2CppField(klass, "instance");
        var flag = IL2CPP.GetIl2CppField(klass, "enabled");
        // The field is marked as one byte wide before any write, so set and get copy only
        // sizeof(bool).
        NativeRuntime.SetFieldValueSize(flag, sizeof(bool));

        var obj = IL2CPP.il2cpp_object_new(klass);
        // For the reference field the value pointer is the object pointer itself; for the flag it
        // is the address of the bool.
        IL2CPP.il2cpp_field_static_set_value(reference, (void*)obj);
        var on = true;
        IL2CPP.il2cpp_field_static_set_value(flag, &on);

        IntPtr read;
        IL2CPP.il2cpp_field_static_get_value(reference, &read);
        // Guards on both sides show that a one-byte field writes one byte.
        var guarded = stackalloc byte[3] { 7, 0, 7 };
        IL2CPP.il2cpp_field_static_get_value(flag, guarded + 1);
        Assert.Equal(obj, read);
        // true reads back as byte 1, and the 7s on either side stay untouched.
        Assert.Equal(new byte[] { 7, 1, 7 }, new[] { guarded[0], guarded[1], guarded[2] });
    }

    [Fact]
    public void BoxesCopyTheValueOfValueClassesOnly()
    {
        var int32 = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Int32");
        var value = 42;
        // Int32 is a value class, so boxing copies the four bytes found at the local's address.
        var box = IL2CPP.il2cpp_value_box(int32, (IntPtr)(&value));
        value = 0;
        // The local was zeroed after boxing, yet unboxing still reads 42, so the box holds its own
        // copy.
        Assert.Equal(42, *(int*)IL2CPP.il2cpp_object_unbox(box));
        var data = (IntPtr)(&value);
        // Boxing with System.Object, a reference class, is refused with InvalidOperationException.
        Assert.Throws<InvalidOperationException>(() => IL2CPP.il2cpp_value_box(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object"), data));
    }
}
