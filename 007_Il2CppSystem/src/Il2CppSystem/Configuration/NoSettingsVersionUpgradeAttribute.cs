/*
 * Wraps the native System.Configuration NoSettingsVersionUpgradeAttribute class from System.dll so
 * managed code can create it and refer to its instances through Il2CppInterop. The static
 * constructor resolves the native class and its constructor once. The public constructor then
 * allocates a native object, binds this wrapper to it through the pointer constructor, and runs
 * the native constructor on it.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem;

namespace Il2CppSystem.Configuration
{
    public sealed class NoSettingsVersionUpgradeAttribute : Il2CppSystem.Attribute
    {
        private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_0;
        
        // Constructors
        [CallerCount(13752)]
        public unsafe NoSettingsVersionUpgradeAttribute() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NoSettingsVersionUpgradeAttribute>.NativeClassPtr))
        {
            // Starts at zero and receives any exception the native call raises, which
            // RaiseExceptionIfNecessary then rethrows as a managed exception.
            IntPtr exception = IntPtr.Zero;
            void** __args = null;
            
            // Runs the native parameterless constructor on the object allocated in the this(...)
            // chain, and __args stays null because it takes no arguments.
            IL2CPP.il2cpp_runtime_invoke(NoSettingsVersionUpgradeAttribute.NativeMethodInfoPtr_Method_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull((Il2CppObjectBase) this), __args, ref exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        
        static NoSettingsVersionUpgradeAttribute() {
            // Resolves the class by assembly, namespace and name, and initializes it before the
            // method lookup below uses the pointer.
            Il2CppClassPointerStore<NoSettingsVersionUpgradeAttribute>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.Configuration", "NoSettingsVersionUpgradeAttribute");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NoSettingsVersionUpgradeAttribute>.NativeClassPtr);
            // Finds the constructor by its metadata token inside the resolved class.
            NoSettingsVersionUpgradeAttribute.NativeMethodInfoPtr_Method_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NoSettingsVersionUpgradeAttribute>.NativeClassPtr, 100669443);
        }
        
        public NoSettingsVersionUpgradeAttribute(IntPtr pointer) : base(pointer)
        {
        }
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public new static Type Il2CppType
        {
            get
            {
                    // Converts the native class's type handle into an Il2CppSystem.Type.
                    return Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NoSettingsVersionUpgradeAttribute>.NativeClassPtr));
            }
        }
    }
}
