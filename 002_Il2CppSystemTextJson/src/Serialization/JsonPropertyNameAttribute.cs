/*
 * Makes the Name backing field of a native JsonPropertyNameAttribute object readable and writable
 * from managed code as a string. The static constructor registers the native class and looks up
 * the field by name. Each get or set asks the runtime for the field's offset, reaches that address
 * inside the object and converts between native and managed strings.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppSystem.Text.Json.Serialization
{
    // Metadata: System.Text.Json.Serialization.JsonPropertyNameAttribute
    public sealed unsafe class JsonPropertyNameAttribute : Il2CppSystem.Text.Json.Serialization.JsonAttribute
    {
        /// <summary>
        /// Field handle found by name in the static constructor; the offset is read from it on
        /// every access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__Name_k__BackingField;

        // System.String <Name>k__BackingField
        public unsafe string _Name_k__BackingField {
            // The object start plus the field offset gives the slot holding a native string
            // pointer, which is then turned into a managed string.
            get => IL2CPP.Il2CppStringToManaged(*(IntPtr*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Name_k__BackingField)));
            // Writes through the GC write barrier rather than a plain store because the slot holds
            // a reference the collector must track; the managed value is first converted to a
            // native string.
            set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (IntPtr) ((byte*) (IL2CPP.Il2CppObjectBaseToPtrNotNull(this)) + (int) IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Name_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }

        public JsonPropertyNameAttribute(System.IntPtr pointer) : base(pointer) { }
        static JsonPropertyNameAttribute()
        {
            Il2CppClassPointerStore<JsonPropertyNameAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json.Serialization", "JsonPropertyNameAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonPropertyNameAttribute>.NativeClassPtr);
            // The auto-property backing-field name must match the native class exactly for the
            // lookup to find it.
            NativeFieldInfoPtr__Name_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonPropertyNameAttribute>.NativeClassPtr, "<Name>k__BackingField");
        }
    }
}
