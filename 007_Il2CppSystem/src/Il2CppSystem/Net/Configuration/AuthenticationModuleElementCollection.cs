/*
 * Exposes a native IL2CPP configuration collection of authentication module elements to managed
 * code, with each shown member forwarding to the matching native method. The static constructor
 * resolves the native class and the method handles once. Each instance member then checks its own
 * pointer, packs its arguments into a stack array of native pointers, and calls
 * il2cpp_runtime_invoke. It rethrows any native exception as a managed one and wraps the returned
 * pointer. No collection state lives on the managed side beyond the wrapped pointer, so every read
 * and write goes straight to the native collection.
 */
namespace Il2CppSystem.Net.Configuration {
    public sealed class AuthenticationModuleElementCollection : Il2CppSystem.Configuration.ConfigurationElementCollection {
        /// <summary>
        /// Native method handles, one per wrapped member, filled in by the static constructor. Each
        /// call below passes one of these to il2cpp_runtime_invoke, so they must be set before any
        /// instance member runs, and the static constructor ensures that.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr_Method_Public_Void_0;
        private static readonly nint NativeMethodInfoPtr_get_Item_Public_AuthenticationModuleElement_Int32_0;
        private static readonly nint NativeMethodInfoPtr_set_Item_Public_Void_Int32_AuthenticationModuleElement_0;
        private static readonly nint NativeMethodInfoPtr_get_Item_Public_get_AuthenticationModuleElement_String_0;
        private static readonly nint NativeMethodInfoPtr_set_Item_Public_set_Void_String_AuthenticationModuleElement_0;
        private static readonly nint NativeMethodInfoPtr_Add_Public_Void_AuthenticationModuleElement_0;
        private static readonly nint NativeMethodInfoPtr_Clear_Public_Void_1;
        private static readonly nint NativeMethodInfoPtr_CreateNewElement_Protected_Virtual_ConfigurationElement_0;
        private static readonly nint NativeMethodInfoPtr_GetElementKey_Protected_Virtual_Object_ConfigurationElement_0;
        private static readonly nint NativeMethodInfoPtr_IndexOf_Public_Int32_AuthenticationModuleElement_0;
        private static readonly nint NativeMethodInfoPtr_Remove_Public_Void_AuthenticationModuleElement_0;
        private static readonly nint NativeMethodInfoPtr_Remove_Public_Void_String_0;
        private static readonly nint NativeMethodInfoPtr_RemoveAt_Public_Void_Int32_0;
        /// <summary>
        /// Creates a fresh native object. The chained constructor allocates it with
        /// il2cpp_object_new and stores its pointer, then the body runs the native parameterless
        /// constructor on it, because allocation alone does not run native construction. The
        /// argument array is null because that constructor takes no parameters.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe AuthenticationModuleElementCollection() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr)) {
            nint exc = default;
            nint* args = null;

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_Method_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            // If the native constructor threw, this rethrows it as a managed exception, so the
            // managed constructor fails and the caller never receives the partly built object.
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Reads or replaces an element by its name. The name is converted to a native string on
        /// every access, and the native collection decides what a missing name or a null value
        /// means.
        /// </summary>
        public unsafe AuthenticationModuleElement this[string name] {
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            get {
                // Checks that this wrapper holds a native pointer before any argument is
                // converted; the result is discarded and the pointer is fetched again for the
                // invoke.
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                nint exc = default;
                nint* args = stackalloc nint[1];
                *(args + 0) = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);

                nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_get_Item_Public_get_AuthenticationModuleElement_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
                // A zero pointer maps to null. Any other pointer gets a new wrapper on each call,
                // so two reads of the same name give distinct managed objects over the same native
                // element.
                return ret == 0 ? null : new AuthenticationModuleElement(ret);
            }
            [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
            set {
                Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

                nint exc = default;
                nint* args = stackalloc nint[2];
                *(args + 0) = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);
                *(args + 1) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);

                nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_set_Item_Public_set_Void_String_AuthenticationModuleElement_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
                Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            }
        }

        /// <summary>
        /// Hands the element's native pointer to the native Add. A null element is passed as zero,
        /// and the native method decides whether to accept it; nothing is kept on the managed side.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe void Add(AuthenticationModuleElement element) {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            nint exc = default;
            nint* args = stackalloc nint[1];
            *(args + 0) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(element);

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_Add_Public_Void_AuthenticationModuleElement_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Empties the native collection in place. No arguments are needed, so the argument array
        /// stays null.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe void Clear() {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            nint exc = default;
            nint* args = null;

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_Clear_Public_Void_1, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Asks the native object for a new blank element. The handle is resolved through
        /// il2cpp_object_get_virtual_method against the object's actual runtime class, so a native
        /// subclass override runs instead of this class's own method.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe Il2CppSystem.Configuration.ConfigurationElement CreateNewElement() {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            nint exc = default;
            nint* args = null;

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), AuthenticationModuleElementCollection.NativeMethodInfoPtr_CreateNewElement_Protected_Virtual_ConfigurationElement_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // The wrapper is the base ConfigurationElement type, not AuthenticationModuleElement,
            // even when the native object is an element of that type.
            return ret == 0 ? null : new Il2CppSystem.Configuration.ConfigurationElement(ret);
        }

        /// <summary>
        /// Returns the key the native collection uses for an element, resolved virtually in the
        /// same way as CreateNewElement. The key comes back as a plain Object wrapper, or null when
        /// the native call returns zero.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe Object GetElementKey(Il2CppSystem.Configuration.ConfigurationElement element) {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            nint exc = default;
            nint* args = stackalloc nint[1];
            *(args + 0) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(element);

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_get_virtual_method(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(this), AuthenticationModuleElementCollection.NativeMethodInfoPtr_GetElementKey_Protected_Virtual_Object_ConfigurationElement_0), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            return ret == 0 ? null : new Object(ret);
        }

        /// <summary>
        /// Finds the element's position by passing its pointer, or zero for null, to the native
        /// IndexOf.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe int IndexOf(AuthenticationModuleElement element) {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            nint exc = default;
            nint* args = stackalloc nint[1];
            *(args + 0) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(element);

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_IndexOf_Public_Int32_AuthenticationModuleElement_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
            // il2cpp_runtime_invoke returns value-type results boxed, so the returned object is
            // unboxed and its data read as a 32-bit int. This line is reached only when no native
            // exception was raised above.
            return *(int*)Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(ret);
        }

        /// <summary>
        /// Removes by element reference. The native method receives the element pointer, or zero
        /// for null, and does its own matching.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe void Remove(AuthenticationModuleElement element) {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            nint exc = default;
            nint* args = stackalloc nint[1];
            *(args + 0) = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(element);

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_Remove_Public_Void_AuthenticationModuleElement_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Removes by name, converting the string to a native string first. This overload and the
        /// element overload use different native handles, and the compiler picks between them by
        /// argument type.
        /// </summary>
        [Il2CppInterop.Common.Attributes.CallerCountAttribute(0)]
        public unsafe void Remove(string name) {
            Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

            nint exc = default;
            nint* args = stackalloc nint[1];
            *(args + 0) = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(name);

            nint ret = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(AuthenticationModuleElementCollection.NativeMethodInfoPtr_Remove_Public_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, ref exc);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Runs once, before the class is first used. The class pointer is looked up by assembly,
        /// namespace and class name and stored first, because class initialisation and every method
        /// lookup below read it.
        /// </summary>
        static AuthenticationModuleElementCollection() {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("System.dll", "System.Net.Configuration", "AuthenticationModuleElementCollection");
            // Initialises the native class before any of its methods are resolved or invoked.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr);
            // Each handle is resolved from the stored class pointer by its metadata token, so a
            // token that does not match the native class leaves the wrong method or none behind
            // that member.
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_Method_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669040);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_get_Item_Public_AuthenticationModuleElement_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669041);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_set_Item_Public_Void_Int32_AuthenticationModuleElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669042);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_get_Item_Public_get_AuthenticationModuleElement_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669043);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_set_Item_Public_set_Void_String_AuthenticationModuleElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669044);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_Add_Public_Void_AuthenticationModuleElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669045);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_Clear_Public_Void_1 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669046);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_CreateNewElement_Protected_Virtual_ConfigurationElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669047);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_GetElementKey_Protected_Virtual_Object_ConfigurationElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669048);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_IndexOf_Public_Int32_AuthenticationModuleElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669049);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_Remove_Public_Void_AuthenticationModuleElement_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669050);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_Remove_Public_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669051);
            AuthenticationModuleElementCollection.NativeMethodInfoPtr_RemoveAt_Public_Void_Int32_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr, 100669052);
        }

        /// <summary>
        /// Wraps an existing native object without running any native constructor. The base class
        /// stores the pointer. The parameterless constructor chains here after allocating, and code
        /// that already holds a native pointer to this class can use it directly.
        /// </summary>
        public AuthenticationModuleElementCollection(nint pointer) : base(pointer) { }

        /// <summary>
        /// Builds the runtime Type from the stored class pointer on every read, so it relies on the
        /// static constructor having set that pointer.
        /// </summary>
        [System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType { get => Il2CppSystem.Type.internal_from_handle(Il2CppInterop.Runtime.IL2CPP.il2cpp_class_get_type(Il2CppInterop.Runtime.Il2CppClassPointerStore<AuthenticationModuleElementCollection>.NativeClassPtr)); }
    }
}
