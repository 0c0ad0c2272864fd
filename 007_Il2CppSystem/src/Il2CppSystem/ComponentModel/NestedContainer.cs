/*
 * Exposes the IL2CPP runtime's System.ComponentModel.NestedContainer and its nested Site class to
 * managed code through Il2CppInterop. Each static constructor resolves the native class pointer
 * first. It then looks up field descriptors by name and method descriptors by metadata token, and
 * caches them in static readonly IntPtrs that every member uses later. Field properties read or
 * write the object's memory directly at the offset the runtime reports for that field. Method
 * wrappers pack their arguments into a stack array, call il2cpp_runtime_invoke and rethrow any
 * native exception as a managed one. Native null pointers come back as null, and each non-null
 * pointer gets a new wrapper on every call.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Common.Attributes;
using System;

namespace Il2CppSystem.ComponentModel;

/// <summary>
/// Managed proxy over a native NestedContainer instance; the native pointer reaches Container
/// through base(pointer), and every member below dereferences it.
/// </summary>
public class NestedContainer : Container
{
    /// <summary>
    /// Builds the runtime Type object from the cached class pointer on every access, so it relies
    /// on the static constructor having filled NativeClassPtr.
    /// </summary>
    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr));

    /// <summary>
    /// Direct view of the native _owner field. The offset comes from the cached field descriptor,
    /// so no native method runs and no override is involved.
    /// </summary>
    public unsafe IComponent _owner
    {
        get
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__owner);
            // Reads the raw object reference stored in the field; a zero pointer means the native
            // field holds null.
            var value = *(IntPtr*)((byte*)ptr + (int)offset);
            IComponent obj;
            if (value == IntPtr.Zero)
                obj = null;
            else
                obj = new IComponent(value);

            return obj;
        }
        set
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__owner);
            // A null value becomes a zero pointer, which clears the native field.
            var value2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            *(IntPtr*)((byte*)ptr + (int)offset) = value2;
        }
    }

	/// <summary>
	/// Allocates an uninitialised native object with il2cpp_object_new and wraps it through the
	/// IntPtr constructor. It then runs the native instance constructor with owner as its only
	/// argument.
	/// </summary>
	[CallerCount(0)]
	public unsafe NestedContainer(IComponent owner) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr))
	{
		// The native invoke takes an array of argument pointers; this single slot holds the owner
		// reference, or zero when owner is null.
		var intPtr = stackalloc IntPtr[1];

		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(owner);

		IntPtr exc = IntPtr.Zero;
		// The constructor descriptor is invoked directly with no virtual lookup, because
		// constructors are not dispatched by runtime class.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Public_Void_IComponent_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);

		// If the native constructor threw, exc holds the exception object, and this call rethrows
		// it on the managed side.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	
	/// <summary>
	/// Calls the native getter instead of reading _owner. il2cpp_object_get_virtual_method picks
	/// the implementation for the object's actual runtime class.
	/// </summary>
	public unsafe IComponent Owner
	{
		[CallerCount(267)]
		get
		{
			// The returned pointer is unused; the call serves only as a guard that this wraps a
			// native object before any native work starts.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

			IntPtr exc = IntPtr.Zero;
			// The getter takes no arguments, so null is passed for the argument array, and the
			// return value is a native object reference.
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Owner_Public_Virtual_Final_New_get_IComponent_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);

			Il2CppException.RaiseExceptionIfNecessary(exc);

			IComponent result;
            
			// A zero return means the native getter produced null.
			if (ptr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new IComponent(ptr);
			}

			return result;
		}
	}

	
	/// <summary>
	/// Reaches the protected native getter through virtual lookup and converts the returned native
	/// string into a managed string.
	/// </summary>
	public unsafe string OwnerName
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

			IntPtr exc = IntPtr.Zero;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_OwnerName_Protected_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);

			Il2CppException.RaiseExceptionIfNecessary(exc);

			return IL2CPP.Il2CppStringToManaged(ptr);
		}
	}

	/// <summary>
	/// Invokes the protected native CreateSite through virtual lookup and wraps the native result
	/// as an ISite. The name is copied into a new native string before the call.
	/// </summary>
	[CallerCount(0)]
	public unsafe ISite CreateSite(IComponent component, string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

		var intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(component);
		// Slot order must match the native signature: slot 0 holds the component and slot 1 holds
		// the name.
		intPtr[1] = IL2CPP.ManagedStringToIl2Cpp(name);
		IntPtr exc = IntPtr.Zero;
		IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CreateSite_Protected_Virtual_ISite_IComponent_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);

		Il2CppException.RaiseExceptionIfNecessary(exc);

		ISite result;
        
		if (ptr == IntPtr.Zero)
		{
			result = null;
		}
		else
		{
			result = new ISite(ptr);
		}

		return result;
	}

	/// <summary>
	/// Forwards a service Type to the protected native GetService through virtual dispatch. The
	/// result comes back untyped as Il2CppSystem.Object.
	/// </summary>
	[CallerCount(0)]
	public unsafe Il2CppSystem.Object GetService(Il2CppSystem.Type service)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

		IntPtr* ptr2 = stackalloc IntPtr[1];

		*ptr2 = IL2CPP.Il2CppObjectBaseToPtr(service);

		IntPtr exc = IntPtr.Zero;
		var ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetService_Protected_Virtual_Object_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr2, ref exc);

		Il2CppException.RaiseExceptionIfNecessary(exc);

		Il2CppSystem.Object result;
        
		if (ptr == IntPtr.Zero)
		{
			result = null;
		}
		else
		{
			result = new Il2CppSystem.Object(ptr);
		}

		return result;
	}

	/// <summary>
	/// Runs the private native handler directly, with no virtual lookup. It passes sender and then
	/// the event args; a null in either becomes a zero pointer.
	/// </summary>
	[CallerCount(0)]
	public unsafe void OnOwnerDisposed(Il2CppSystem.Object sender, EventArgs e)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

		var intPtr = stackalloc IntPtr[2];

		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(sender);
		intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(e);

		IntPtr exc = IntPtr.Zero;

		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnOwnerDisposed_Private_Void_Object_EventArgs_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);

		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Proxy for the native nested Site class, which holds fields for a component, a
	/// NestedContainer and a name.
	/// </summary>
	public new class Site : Il2CppSystem.Object
	{
		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public new static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<Site>.NativeClassPtr));

		/// <summary>
		/// Raw field access in the same way as _owner on the outer class; it bypasses the native
		/// Component getter.
		/// </summary>
		public unsafe IComponent component
		{
			get
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_component);
				var value = *(IntPtr*)((byte*)ptr + (int)offset);

				IComponent obj;

				if (value == IntPtr.Zero)
					obj = null;
				else
					obj = new IComponent(value);

				return obj;
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_component);
				var value2 = IL2CPP.Il2CppObjectBaseToPtr(value);
				*(IntPtr*)((byte*)ptr + (int)offset) = value2;
			}
		}

		
		/// <summary>
		/// Wraps a non-null pointer through NestedContainer(IntPtr), which attaches to the existing
		/// native object without allocating one.
		/// </summary>
		public unsafe NestedContainer container
		{
			get
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_container);
				var value = *(IntPtr*)((byte*)ptr + (int)offset);

				NestedContainer obj;

				if (value == IntPtr.Zero)
					obj = null;
				else
					obj = new NestedContainer(value);

				return obj;
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_container);
				var value2 = IL2CPP.Il2CppObjectBaseToPtr(value);
				*(IntPtr*)((byte*)ptr + (int)offset) = value2;
			}
		}

		
		/// <summary>
		/// Strings cross as pointers. Reading converts the native string to a managed one, and
		/// writing builds a new native string from value and stores its pointer.
		/// </summary>
		public unsafe string name
		{
			get
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name);

				var value = *(IntPtr*)((byte*)ptr + (int)offset);

				return IL2CPP.Il2CppStringToManaged(value);
			}
			set
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				var offset = IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name);
				var value2 = IL2CPP.ManagedStringToIl2Cpp(value);
				*(IntPtr*)((byte*)ptr + (int)offset) = value2;
			}
		}

		/// <summary>
		/// Follows the same allocate-then-construct sequence as NestedContainer's public
		/// constructor, with three argument slots: component, container and name, in that order.
		/// </summary>
		[CallerCount(13)]
		public unsafe Site(IComponent component, NestedContainer container, string name) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Site>.NativeClassPtr))
		{
			var intPtr = stackalloc IntPtr[3];

			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(component);
			intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(container);
			intPtr[2] = IL2CPP.ManagedStringToIl2Cpp(name);

			IntPtr exc = IntPtr.Zero;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Method_Internal_Void_IComponent_NestedContainer_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);

			Il2CppException.RaiseExceptionIfNecessary(exc);
		}

		
		/// <summary>
		/// Goes through virtual lookup instead of reading the component field, so the result comes
		/// from whichever implementation the runtime class supplies.
		/// </summary>
		public unsafe IComponent Component
		{
			[CallerCount(5215)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

				IntPtr exc = IntPtr.Zero;
				IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Component_Public_Virtual_Final_New_get_IComponent_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);

				Il2CppException.RaiseExceptionIfNecessary(exc);

				IComponent result;

				if (ptr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new IComponent(ptr);
				}

				return result;
			}
		}

		/// <summary>
		/// Returns an IContainer interface wrapper, whereas the container field yields a
		/// NestedContainer wrapper.
		/// </summary>
		public unsafe IContainer Container
		{
			[CallerCount(1859)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

				IntPtr exc = IntPtr.Zero;
				IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Container_Public_Virtual_Final_New_get_IContainer_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);

				Il2CppException.RaiseExceptionIfNecessary(exc);

				IContainer result;

				if (ptr == IntPtr.Zero)
				{
					result = null;
				}
				else
				{
					result = new IContainer(ptr);
				}

				return result;
			}
		}

		/// <summary>
		/// Site-level service lookup. It is resolved virtually like the outer GetService but uses
		/// the Site method descriptor.
		/// </summary>
		[CallerCount(0)]
		public unsafe Il2CppSystem.Object GetService(Il2CppSystem.Type service)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

			var intPtr = stackalloc IntPtr[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(service);
			IntPtr exc = IntPtr.Zero;
			IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetService_Public_Virtual_Final_New_Object_Type_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);

			Il2CppException.RaiseExceptionIfNecessary(exc);

			Il2CppSystem.Object result;
            
			if (ptr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = new Il2CppSystem.Object(ptr);
			}

			return result;
		}

		
		/// <summary>
		/// The native call returns a boxed bool. il2cpp_object_unbox gives a pointer to the
		/// payload, which is read here as a managed bool.
		/// </summary>
		public unsafe bool DesignMode
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

				IntPtr exc = IntPtr.Zero;
				IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_DesignMode_Public_Virtual_Final_New_get_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);

				Il2CppException.RaiseExceptionIfNecessary(exc);

				return *(bool*)IL2CPP.il2cpp_object_unbox(ptr);
			}
		}

		
		/// <summary>
		/// The native string result is converted with Il2CppStringToManaged, in the same way as
		/// Name.
		/// </summary>
		public unsafe string FullName
		{
			[CallerCount(0)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

				IntPtr exc = IntPtr.Zero;
				IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_FullName_Public_Virtual_Final_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);

				Il2CppException.RaiseExceptionIfNecessary(exc);

				return IL2CPP.Il2CppStringToManaged(ptr);
			}
		}

		/// <summary>
		/// The getter and setter each call their own native accessor through virtual lookup.
		/// Neither touches the name field directly.
		/// </summary>
		public unsafe string Name
		{
			[CallerCount(1184)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

				IntPtr exc = IntPtr.Zero;
				IntPtr ptr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Name_Public_Virtual_Final_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);

				Il2CppException.RaiseExceptionIfNecessary(exc);

				return IL2CPP.Il2CppStringToManaged(ptr);
			}
			[CallerCount(0)]
			set
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);

				var intPtr = stackalloc IntPtr[1];
				*intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
				IntPtr exc = IntPtr.Zero;
				IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_Name_Public_Virtual_Final_New_set_Void_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref exc);

				Il2CppException.RaiseExceptionIfNecessary(exc);
			}
		}

		/// <summary>
		/// Resolves Site as a nested type of the outer native class, so the lookup needs
		/// Il2CppClassPointerStore&lt;NestedContainer&gt;.NativeClassPtr to be set already.
		/// </summary>
		static Site()
		{
			Il2CppClassPointerStore<Site>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, "Site");
			// Runs the native class's static initialisation before any field or method is looked
			// up on it.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Site>.NativeClassPtr);
			// Fields are found by name, while the methods below are found by metadata token, which
			// ties each descriptor to one specific member.
			NativeFieldInfoPtr_component = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Site>.NativeClassPtr, "component");
			NativeFieldInfoPtr_container = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Site>.NativeClassPtr, "container");
			NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Site>.NativeClassPtr, "name");
			// Each descriptor is resolved once here and shared by every Site wrapper.
			NativeMethodInfoPtr_Method_Internal_Void_IComponent_NestedContainer_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665632);
			NativeMethodInfoPtr_get_Component_Public_Virtual_Final_New_get_IComponent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665633);
			NativeMethodInfoPtr_get_Container_Public_Virtual_Final_New_get_IContainer_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665634);
			NativeMethodInfoPtr_GetService_Public_Virtual_Final_New_Object_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665635);
			NativeMethodInfoPtr_get_DesignMode_Public_Virtual_Final_New_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665636);
			NativeMethodInfoPtr_get_FullName_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665637);
			NativeMethodInfoPtr_get_Name_Public_Virtual_Final_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665638);
			NativeMethodInfoPtr_set_Name_Public_Virtual_Final_New_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Site>.NativeClassPtr, 100665639);
		}

		/// <summary>
		/// Wraps an existing native Site without allocating one or running a native constructor;
		/// the public constructor also goes through it.
		/// </summary>
		public Site(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>
		/// Field descriptor, used only to ask the runtime for the field offset on each access.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_component;

		private static readonly IntPtr NativeFieldInfoPtr_container;

		private static readonly IntPtr NativeFieldInfoPtr_name;

		/// <summary>
		/// Method descriptors, filled once by the static constructor and passed either straight to
		/// il2cpp_runtime_invoke or to virtual lookup first.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_Method_Internal_Void_IComponent_NestedContainer_String_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_Component_Public_Virtual_Final_New_get_IComponent_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_Container_Public_Virtual_Final_New_get_IContainer_0;
		private static readonly IntPtr NativeMethodInfoPtr_GetService_Public_Virtual_Final_New_Object_Type_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_DesignMode_Public_Virtual_Final_New_get_Boolean_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_FullName_Public_Virtual_Final_New_get_String_0;
		private static readonly IntPtr NativeMethodInfoPtr_get_Name_Public_Virtual_Final_New_get_String_0;
		private static readonly IntPtr NativeMethodInfoPtr_set_Name_Public_Virtual_Final_New_set_Void_String_0;
	}

	/// <summary>
	/// Looks up the class by assembly, namespace and name. Every descriptor below depends on this
	/// pointer, so it is set first.
	/// </summary>
	static NestedContainer()
	{
		Il2CppClassPointerStore<NestedContainer>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.dll", "System.ComponentModel", "NestedContainer");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr);
		NativeFieldInfoPtr__owner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, "_owner");
		// Method descriptors are looked up once by token and then shared by all NestedContainer
		// wrappers.
		NativeMethodInfoPtr_Method_Public_Void_IComponent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, 100665625);
		NativeMethodInfoPtr_get_Owner_Public_Virtual_Final_New_get_IComponent_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, 100665626);
		NativeMethodInfoPtr_get_OwnerName_Protected_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, 100665627);
		NativeMethodInfoPtr_CreateSite_Protected_Virtual_ISite_IComponent_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, 100665628);
		NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, 100665629);
		NativeMethodInfoPtr_GetService_Protected_Virtual_Object_Type_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, 100665630);
		NativeMethodInfoPtr_OnOwnerDisposed_Private_Void_Object_EventArgs_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<NestedContainer>.NativeClassPtr, 100665631);
	}

	/// <summary>
	/// Attaches a wrapper to an existing native object; the container property and the public
	/// constructor both reach native objects through it.
	/// </summary>
	public NestedContainer(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Descriptor for _owner, from which the property gets its byte offset on every read and write.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__owner;

	/// <summary>
	/// Descriptor for the native instance constructor, invoked directly by the public constructor.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_Method_Public_Void_IComponent_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Owner_Public_Virtual_Final_New_get_IComponent_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_OwnerName_Protected_Virtual_New_get_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_CreateSite_Protected_Virtual_ISite_IComponent_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_Dispose_Protected_Virtual_Void_Boolean_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetService_Protected_Virtual_Object_Type_0;
	private static readonly IntPtr NativeMethodInfoPtr_OnOwnerDisposed_Private_Void_Object_EventArgs_0;
}
