/*
 * Gives managed code read access to a static boolean field on an IL2CPP runtime class. The static
 * constructor resolves the native class and the field handle once and runs the class initializer.
 * The getter then reads the field's current native value through that handle on every call. There
 * is no setter.
 */
namespace Il2CppSystem.Text.Json;

public abstract class AppContextSwitchHelper : Il2CppSystem.Object
{
    private static readonly System.IntPtr NativeFieldInfoPtr__IsSourceGenReflectionFallbackEnabled_k__BackingField;
    
    static unsafe AppContextSwitchHelper()
    {
        Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.AppContextSwitchHelper>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.Text.Json.dll", "System.Text.Json", "AppContextSwitchHelper");
        // The native class is initialized before its field handle is looked up, so its static
        // state is set up before any read.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.AppContextSwitchHelper>.NativeClassPtr);
        AppContextSwitchHelper.NativeFieldInfoPtr__IsSourceGenReflectionFallbackEnabled_k__BackingField = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Text.Json.AppContextSwitchHelper>.NativeClassPtr, "<IsSourceGenReflectionFallbackEnabled>k__BackingField");
    }
    
    public AppContextSwitchHelper(System.IntPtr pointer) : 
            base(pointer)
    {
    }
    
    public static unsafe bool _IsSourceGenReflectionFallbackEnabled_k__BackingField
    {
        get
        {
            bool ret;
            // The value is copied into the local through its address on each access and is never
            // cached on the managed side.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(AppContextSwitchHelper.NativeFieldInfoPtr__IsSourceGenReflectionFallbackEnabled_k__BackingField, (void*)(&ret));
            return ret;
        }
    }
}
