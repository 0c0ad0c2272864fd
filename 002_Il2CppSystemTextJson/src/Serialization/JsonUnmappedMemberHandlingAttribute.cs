/*
 * Exposes the UnmappedMemberHandling backing field of a native JsonUnmappedMemberHandlingAttribute
 * object to managed code as an enum value. The static constructor registers and initializes the
 * native class, then looks up the field handle by its backing-field name. Each get or set adds the
 * runtime-reported field offset to the object pointer and reads or writes the enum value in place,
 * without any conversion.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.JsonUnmappedMemberHandlingAttribute
    public unsafe class JsonUnmappedMemberHandlingAttribute : Il2CppSystem.Text.Json.Serialization.JsonAttribute
    {
        /// <summary>
        /// Handle for the backing field, resolved by name during static construction; each access
        /// reads the offset from it.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__UnmappedMemberHandling_k__BackingField;

        // System.Text.Json.Serialization.JsonUnmappedMemberHandling <UnmappedMemberHandling>k__BackingField
        public unsafe Il2CppSystem.Text.Json.Serialization.JsonUnmappedMemberHandling _UnmappedMemberHandling_k__BackingField {
            // Reinterprets the bytes at the field's offset as the enum, so the managed enum must
            // have the same underlying size as the native one.
            get => *(Il2CppSystem.Text.Json.Serialization.JsonUnmappedMemberHandling*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UnmappedMemberHandling_k__BackingField));
            // Stores directly rather than through a write barrier because the enum is a value, not
            // a reference the collector tracks.
            set => *(Il2CppSystem.Text.Json.Serialization.JsonUnmappedMemberHandling*) ((IntPtr) ((byte*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this))
                            + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__UnmappedMemberHandling_k__BackingField))) = value;
        }

        public JsonUnmappedMemberHandlingAttribute(System.IntPtr pointer) : base(pointer) { }
        static JsonUnmappedMemberHandlingAttribute()
        {
            Il2CppClassPointerStore<JsonUnmappedMemberHandlingAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonUnmappedMemberHandlingAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonUnmappedMemberHandlingAttribute>.NativeClassPtr);
            // Looked up after the class pointer is registered and initialized; the name must match
            // the native field exactly.
            NativeFieldInfoPtr__UnmappedMemberHandling_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonUnmappedMemberHandlingAttribute>.NativeClassPtr, "<UnmappedMemberHandling>k__BackingField");
        }
    }
}
