/*
 * Exposes the native IL2CPP "<Module>" class of System.Xml.dll to managed code by wrapping native
 * object pointers and resolving the class's runtime type from a stored class pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;

namespace System.Xml
{
    [ObfuscatedName("<Module>")]
    public class ClassCompilerGeneratedPrivate25
    : Il2CppObjectBase
    {
        /// <summary>
        /// Wraps an existing native object by handing its pointer straight to the base class.
        /// </summary>
        public ClassCompilerGeneratedPrivate25(IntPtr pointer) : base(pointer)
        {
        }
        
        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType
        {
            get { return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<ClassCompilerGeneratedPrivate25>.NativeClassPtr)); }
        }

        static ClassCompilerGeneratedPrivate25()
        {
            // Runs before any member is used, so the Il2CppType getter always reads a class
            // pointer already looked up here.
            Il2CppClassPointerStore<ClassCompilerGeneratedPrivate25>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "", "<Module>");
        }
    }
}
