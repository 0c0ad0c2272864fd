/*
 * STAND-IN wrappers of mscorlib's hashing, access-control and safe-handle base classes, in the parts' wrapper style, called members only.
 * Their methods have no token here, so they are found by name.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppSystem.Security.Cryptography
{
    public class HashAlgorithm : Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_Initialize;
        private static readonly IntPtr NativeMethodInfoPtr_HashFinal;

        static HashAlgorithm()
        {
            Il2CppClassPointerStore<HashAlgorithm>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Security.Cryptography", "HashAlgorithm");
            NativeMethodInfoPtr_Initialize = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<HashAlgorithm>.NativeClassPtr, false, "Initialize", "System.Void");
            NativeMethodInfoPtr_HashFinal = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<HashAlgorithm>.NativeClassPtr, false, "HashFinal", "System.Byte[]");
        }

        public HashAlgorithm(IntPtr pointer) : base(pointer)
        {
        }

        public virtual unsafe void Initialize()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Initialize), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        public virtual unsafe Il2CppStructArray<byte> HashFinal()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_HashFinal), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return result == IntPtr.Zero ? null : new Il2CppStructArray<byte>(result);
        }
    }

    public class SHA384 : HashAlgorithm
    {
        static SHA384()
        {
            Il2CppClassPointerStore<SHA384>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Security.Cryptography", "SHA384");
        }

        public SHA384(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class SHA512 : HashAlgorithm
    {
        static SHA512()
        {
            Il2CppClassPointerStore<SHA512>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Security.Cryptography", "SHA512");
        }

        public SHA512(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class AsymmetricAlgorithm : Object
    {
        static AsymmetricAlgorithm()
        {
            Il2CppClassPointerStore<AsymmetricAlgorithm>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Security.Cryptography", "AsymmetricAlgorithm");
        }

        public AsymmetricAlgorithm(IntPtr pointer) : base(pointer)
        {
        }
    }

    public sealed class HashAlgorithmName : ValueType
    {
        static HashAlgorithmName()
        {
            Il2CppClassPointerStore<HashAlgorithmName>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Security.Cryptography", "HashAlgorithmName");
        }

        public HashAlgorithmName(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppSystem.Security.AccessControl
{
    public class NativeObjectSecurity : Object
    {
        static NativeObjectSecurity()
        {
            Il2CppClassPointerStore<NativeObjectSecurity>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Security.AccessControl", "NativeObjectSecurity");
        }

        public NativeObjectSecurity(IntPtr pointer) : base(pointer)
        {
        }
    }

    public class AccessRule : Object
    {
        static AccessRule()
        {
            Il2CppClassPointerStore<AccessRule>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System.Security.AccessControl", "AccessRule");
        }

        public AccessRule(IntPtr pointer) : base(pointer)
        {
        }
    }
}

namespace Il2CppMicrosoft.Win32.SafeHandles
{
    public class SafeHandleZeroOrMinusOneIsInvalid : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_ReleaseHandle;

        static SafeHandleZeroOrMinusOneIsInvalid()
        {
            Il2CppClassPointerStore<SafeHandleZeroOrMinusOneIsInvalid>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "Microsoft.Win32.SafeHandles", "SafeHandleZeroOrMinusOneIsInvalid");
            NativeMethodInfoPtr_ReleaseHandle = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<SafeHandleZeroOrMinusOneIsInvalid>.NativeClassPtr, false, "ReleaseHandle", "System.Boolean");
        }

        public SafeHandleZeroOrMinusOneIsInvalid(IntPtr pointer) : base(pointer)
        {
        }

        public virtual unsafe bool ReleaseHandle()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr exc = default;
            var result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReleaseHandle), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }
    }
}
