/*
 * Wrappers of System.dll's System.ComponentModel classes, which the files of this part use and no file held: the class lookup and
 * the pointer constructor, in this part's wrapper style.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppSystem.ComponentModel
{
    /// <summary>
    /// Managed wrapper over a native System.dll IComponent object: it adds no fields, only the
    /// native class lookup and a constructor over an existing pointer.
    /// </summary>
    public class IComponent : Il2CppSystem.Object
    {
        /// <summary>
        /// Stores this wrapper's native class pointer; C# runs it before the first instance is
        /// constructed.
        /// </summary>
        static IComponent()
        {
            Il2CppClassPointerStore<IComponent>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "IComponent");
        }

        /// <summary>
        /// Wraps a native object already at this pointer; nothing native is allocated here, and the
        /// pointer goes straight to Il2CppSystem.Object.
        /// </summary>
        public IComponent(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Same wrapper shape as IComponent, bound by the lookup below to the native ISite class.
    /// </summary>
    public class ISite : Il2CppSystem.Object
    {
        static ISite()
        {
            Il2CppClassPointerStore<ISite>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "ISite");
        }

        public ISite(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Derives from Il2CppSystem.Object, not from IComponent or ISite, so no wrapper-level cast
    /// links these types.
    /// </summary>
    public class IContainer : Il2CppSystem.Object
    {
        static IContainer()
        {
            Il2CppClassPointerStore<IContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "IContainer");
        }

        public IContainer(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class Container : Il2CppSystem.Object
    {
        static Container()
        {
            Il2CppClassPointerStore<Container>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "Container");
        }

        public Container(IntPtr pointer) : base(pointer)
        {
        }
    }

    /// <summary>
    /// Wrapper over the native CancelEventArgs class, with no accessors for its fields.
    /// </summary>
    public class CancelEventArgs : Il2CppSystem.Object
    {
        static CancelEventArgs()
        {
            Il2CppClassPointerStore<CancelEventArgs>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "CancelEventArgs");
        }

        public CancelEventArgs(IntPtr pointer) : base(pointer)
        {
        }
    }
}
