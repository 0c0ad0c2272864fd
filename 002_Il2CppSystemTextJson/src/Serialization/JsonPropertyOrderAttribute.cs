/*
 * Exposes the Order backing field of a native JsonPropertyOrderAttribute object to managed code as
 * an int. The static constructor registers and initializes the native class and then finds the
 * field handle by name. Get and set compute the field's address from the object pointer plus the
 * runtime-reported offset and read or write four bytes there directly.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.JsonPropertyOrderAttribute
    public sealed unsafe class JsonPropertyOrderAttribute : Il2CppSystem.Text.Json.Serialization.JsonAttribute
    {
        /// <summary>
        /// Field handle set up once by the static constructor and used to get the offset on each
        /// access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__Order_k__BackingField;

        // System.Int32 <Order>k__BackingField
        public unsafe int _Order_k__BackingField {
            // Reads the int in place; for an offset of 16 the value occupies bytes 16 to 19 of the
            // object.
            get => *(int*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Order_k__BackingField));
            // A plain store is enough here because an int is not a reference, so no GC write
            // barrier is needed.
            set => *(int*) ((IntPtr) ((byte*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Order_k__BackingField))) = value;
        }

        public JsonPropertyOrderAttribute(System.IntPtr pointer) : base(pointer) { }
        static JsonPropertyOrderAttribute()
        {
            Il2CppClassPointerStore<JsonPropertyOrderAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonPropertyOrderAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonPropertyOrderAttribute>.NativeClassPtr);
            // Uses the backing-field name, which must match the native class exactly.
            NativeFieldInfoPtr__Order_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonPropertyOrderAttribute>.NativeClassPtr, "<Order>k__BackingField");
        }
    }
}
