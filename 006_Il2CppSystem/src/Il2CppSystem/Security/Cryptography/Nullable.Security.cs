namespace Il2CppSystem.Security.Cryptography;
