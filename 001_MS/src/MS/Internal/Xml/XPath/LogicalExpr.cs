/*
 * Exposes the XPath runtime's LogicalExpr node, its nested cmpXslt delegate and its nested NodeSet
 * value type to managed code as thin wrappers around native objects. Each wrapper holds a pointer
 * to a native object. Each static constructor resolves its type's native class, field and method
 * handles once. Members then either read or write a field at its native offset, or call
 * il2cpp_runtime_invoke with a stored method handle and an array of native argument pointers.
 * After each call, a native exception reported through the out parameter is rethrown as a managed
 * one, and an object result is wrapped in a new managed wrapper, with a zero pointer mapped to
 * null.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppSystem;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Diagnostics;
using Il2CppSystem.Xml;
using Il2CppSystem.Xml.XPath;
using Il2CppSystem.Xml.Xsl;
using MS.Internal.Xml.XPath;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace MS.Internal.Xml.XPath
{
	/// <summary>
	/// Wraps a native LogicalExpr object. Its ValueQuery overrides (Evaluate, Clone,
	/// SetXsltContext, StaticType) are forwarded to native code. It also exposes the op, opnd1 and
	/// opnd2 instance fields and the two static cmpXslt tables.
	/// </summary>
	public sealed class LogicalExpr : ValueQuery
	{
		/// <summary>
		/// Field handles, filled in by the static constructor. They are passed to
		/// il2cpp_field_get_offset for instance fields, or to the static field get and set calls
		/// for CompXsltE and CompXsltO.
		/// </summary>
		private static readonly nint NativeFieldInfoPtr_op;
		private static readonly nint NativeFieldInfoPtr_opnd1;
		private static readonly nint NativeFieldInfoPtr_opnd2;
		private static readonly nint NativeFieldInfoPtr_CompXsltE;
		private static readonly nint NativeFieldInfoPtr_CompXsltO;
		/// <summary>
		/// Method handles looked up by metadata token in the static constructor. Overloads such as
		/// the two cmpBoolBoolE methods get separate handles, because each handle's name spells out
		/// its parameter types.
		/// </summary>
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Op_Query_Query_0;
		private static readonly nint NativeMethodInfoPtr__ctor_Private_Void_LogicalExpr_0;
		private static readonly nint NativeMethodInfoPtr_SetXsltContext_Public_Virtual_Void_XsltContext_0;
		private static readonly nint NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0;
		private static readonly nint NativeMethodInfoPtr_cmpQueryQueryE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpQueryQueryO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpQueryNumber_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpQueryStringE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpQueryStringO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfQueryE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfQueryO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpQueryBoolE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpQueryBoolO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpBoolBoolE_Private_Static_Boolean_Op_Boolean_Boolean_0;
		private static readonly nint NativeMethodInfoPtr_cmpBoolBoolE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpBoolBoolO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpBoolNumberE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpBoolNumberO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpBoolStringE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfBoolE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpBoolStringO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfBoolO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpNumberNumber_Private_Static_Boolean_Op_Double_Double_0;
		private static readonly nint NativeMethodInfoPtr_cmpNumberNumberO_Private_Static_Boolean_Op_Double_Double_0;
		private static readonly nint NativeMethodInfoPtr_cmpNumberNumber_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpStringNumber_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfNumber_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpStringStringE_Private_Static_Boolean_Op_String_String_0;
		private static readonly nint NativeMethodInfoPtr_cmpStringStringE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfStringE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfRtfE_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpStringStringO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfStringO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_cmpRtfRtfO_Private_Static_Boolean_Op_Object_Object_0;
		private static readonly nint NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0;
		private static readonly nint NativeMethodInfoPtr_Rtf_Private_Static_String_Object_0;
		private static readonly nint NativeMethodInfoPtr_get_StaticType_Public_Virtual_XPathResultType_0;

		/// <summary>
		/// Builds a new native LogicalExpr from another one. It allocates an uninitialised native
		/// object, binds this wrapper to it through the pointer constructor, and then runs the
		/// native constructor that takes a LogicalExpr.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149904, XrefRangeEnd = 149907, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe LogicalExpr(LogicalExpr other)
			: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<LogicalExpr>.NativeClassPtr))
		{
			// Receives the native exception pointer, if any, from il2cpp_runtime_invoke. It stays
			// zero when the call succeeds.
			nint exception = default;
			// Argument slots live on the stack for this call only. Each slot holds a native object
			// pointer, not a managed reference.
			nint* arguments = stackalloc nint[1];
			// The plain conversion is used for the argument, unlike the NotNull form used for
			// this, so a null other is not rejected here.
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(other);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Private_Void_LogicalExpr_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			// Must follow the invoke: a failed native constructor surfaces here as a managed
			// exception, after the object was already allocated.
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Binds the wrapper to an existing native object without allocating it or running any
		/// native constructor. The copy constructor also goes through here with a freshly allocated
		/// object.
		/// </summary>
		public LogicalExpr(nint pointer)
			: base(pointer)
		{
		}

		/// <summary>
		/// Forwards the context to the native SetXsltContext override on this object. Nothing is
		/// returned or cached on the managed side.
		/// </summary>
		[CallerCount(0)]
		public override unsafe void SetXsltContext(Il2CppSystem.Xml.Xsl.XsltContext context)
		{
			// Its result is discarded; the call only makes the method fail before the argument
			// array is built if this wrapper has no native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception = default;
			nint* arguments = stackalloc nint[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(context);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetXsltContext_Public_Virtual_Void_XsltContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}

		/// <summary>
		/// Runs the native Evaluate against nodeIterator. The result comes back as a general
		/// Il2CppSystem.Object wrapper, which callers must cast to whatever type the native result
		/// has.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 149907, XrefRangeEnd = 149920, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe Il2CppSystem.Object Evaluate(Il2CppSystem.Xml.XPath.XPathNodeIterator nodeIterator)
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception = default;
			nint* arguments = stackalloc nint[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(nodeIterator);
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// A zero native result becomes null. Any other result gets a new wrapper, so two calls
			// never return the same wrapper instance.
			return result == 0 ? null : new Il2CppSystem.Object(result);
		}

		/// <summary>
		/// Asks native code for a copy of this expression and wraps it as an XPathNodeIterator. A
		/// zero pointer comes back as null.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 150137, XrefRangeEnd = 150142, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public override unsafe Il2CppSystem.Xml.XPath.XPathNodeIterator Clone()
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exception = default;
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return result == 0 ? null : new Il2CppSystem.Xml.XPath.XPathNodeIterator(result);
		}

		/// <summary>
		/// Calls the native static Rtf helper on o and returns its string result converted to a
		/// managed string.
		/// </summary>
		[CallerCount(11)]
		[CachedScanResults(RefRangeStart = 150145, RefRangeEnd = 150156, XrefRangeStart = 150142, XrefRangeEnd = 150145, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public static unsafe string Rtf(Il2CppSystem.Object o)
		{
			nint exception = default;
			nint* arguments = stackalloc nint[1];
			arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(o);
			// Zero is passed as the instance pointer because the native method is static.
			nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Rtf_Private_Static_String_Object_0, 0, (void**)arguments, ref exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The native string is converted into a new managed string before returning.
			return IL2CPP.Il2CppStringToManaged(result);
		}

		/// <summary>
		/// Reports the native expression's static result type. The native call returns the enum
		/// boxed, so it is unboxed and read in place.
		/// </summary>
		public override unsafe Il2CppSystem.Xml.XPath.XPathResultType StaticType
		{
			[CallerCount(11)]
			get
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception = default;
				nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_StaticType_Public_Virtual_XPathResultType_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// il2cpp_object_unbox yields the address of the enum value inside the box.
				// Dereferencing it copies that value out as an XPathResultType.
				return *(Il2CppSystem.Xml.XPath.XPathResultType*)IL2CPP.il2cpp_object_unbox(result);
			}
		}

		/// <summary>
		/// Resolves the native class and every handle this wrapper uses. Every invoking or
		/// field-accessing member below reads these fields, so this must finish first.
		/// </summary>
		static LogicalExpr()
		{
			// The class pointer is looked up by assembly, namespace and class name and stored for
			// this type. The nested types use it later to find themselves.
			Il2CppClassPointerStore<LogicalExpr>.NativeClassPtr = IL2CPP.GetIl2CppClass("System.Xml.dll", "MS.Internal.Xml.XPath", "LogicalExpr");
			nint classPointer = Il2CppClassPointerStore<LogicalExpr>.NativeClassPtr;
			// Runs the native class's own static initialisation before any of its fields or
			// methods are touched through these handles.
			IL2CPP.il2cpp_runtime_class_init(classPointer);
			// Field handles are found by name. Each later access turns one into a byte offset
			// within the object.
			NativeFieldInfoPtr_op = IL2CPP.GetIl2CppField(classPointer, "op");
			NativeFieldInfoPtr_opnd1 = IL2CPP.GetIl2CppField(classPointer, "opnd1");
			NativeFieldInfoPtr_opnd2 = IL2CPP.GetIl2CppField(classPointer, "opnd2");
			NativeFieldInfoPtr_CompXsltE = IL2CPP.GetIl2CppField(classPointer, "CompXsltE");
			NativeFieldInfoPtr_CompXsltO = IL2CPP.GetIl2CppField(classPointer, "CompXsltO");
			// Method handles are found by metadata token. The numbers are used only as lookup keys
			// here.
			NativeMethodInfoPtr__ctor_Public_Void_Op_Query_Query_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663523);
			NativeMethodInfoPtr__ctor_Private_Void_LogicalExpr_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663524);
			NativeMethodInfoPtr_SetXsltContext_Public_Virtual_Void_XsltContext_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663525);
			NativeMethodInfoPtr_Evaluate_Public_Virtual_Object_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663526);
			NativeMethodInfoPtr_cmpQueryQueryE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663527);
			NativeMethodInfoPtr_cmpQueryQueryO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663528);
			NativeMethodInfoPtr_cmpQueryNumber_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663529);
			NativeMethodInfoPtr_cmpQueryStringE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663530);
			NativeMethodInfoPtr_cmpQueryStringO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663531);
			NativeMethodInfoPtr_cmpRtfQueryE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663532);
			NativeMethodInfoPtr_cmpRtfQueryO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663533);
			NativeMethodInfoPtr_cmpQueryBoolE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663534);
			NativeMethodInfoPtr_cmpQueryBoolO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663535);
			NativeMethodInfoPtr_cmpBoolBoolE_Private_Static_Boolean_Op_Boolean_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663536);
			NativeMethodInfoPtr_cmpBoolBoolE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663537);
			NativeMethodInfoPtr_cmpBoolBoolO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663538);
			NativeMethodInfoPtr_cmpBoolNumberE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663539);
			NativeMethodInfoPtr_cmpBoolNumberO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663540);
			NativeMethodInfoPtr_cmpBoolStringE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663541);
			NativeMethodInfoPtr_cmpRtfBoolE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663542);
			NativeMethodInfoPtr_cmpBoolStringO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663543);
			NativeMethodInfoPtr_cmpRtfBoolO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663544);
			NativeMethodInfoPtr_cmpNumberNumber_Private_Static_Boolean_Op_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663545);
			NativeMethodInfoPtr_cmpNumberNumberO_Private_Static_Boolean_Op_Double_Double_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663546);
			NativeMethodInfoPtr_cmpNumberNumber_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663547);
			NativeMethodInfoPtr_cmpStringNumber_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663548);
			NativeMethodInfoPtr_cmpRtfNumber_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663549);
			NativeMethodInfoPtr_cmpStringStringE_Private_Static_Boolean_Op_String_String_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663550);
			NativeMethodInfoPtr_cmpStringStringE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663551);
			NativeMethodInfoPtr_cmpRtfStringE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663552);
			NativeMethodInfoPtr_cmpRtfRtfE_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663553);
			NativeMethodInfoPtr_cmpStringStringO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663554);
			NativeMethodInfoPtr_cmpRtfStringO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663555);
			NativeMethodInfoPtr_cmpRtfRtfO_Private_Static_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663556);
			NativeMethodInfoPtr_Clone_Public_Virtual_XPathNodeIterator_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663557);
			NativeMethodInfoPtr_Rtf_Private_Static_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663558);
			NativeMethodInfoPtr_get_StaticType_Public_Virtual_XPathResultType_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663559);
		}

		/// <summary>
		/// Returns the runtime Type object that corresponds to the stored native class pointer.
		/// </summary>
		[System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public static Il2CppSystem.Type Il2CppType
		{
			get
			{
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<LogicalExpr>.NativeClassPtr));
			}
		}

		/// <summary>
		/// Reads and writes the native op field directly in the object's memory. No method call or
		/// exception check is involved.
		/// </summary>
		public unsafe Operator.Op op
		{
			get
			{
				// The address is the object pointer plus the field offset. For example, with the
				// object at 0x1000 and an offset of 24, op is read from 0x1018.
				byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_op);
				return *(Operator.Op*)fieldAddress;
			}
			set
			{
				// The enum is written as a plain value; no write barrier is needed because op
				// holds no object reference.
				byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_op);
				*(Operator.Op*)fieldAddress = value;
			}
		}

		/// <summary>
		/// Gets or sets the native opnd1 reference, wrapped as the base Query type regardless of
		/// the native object's actual subclass.
		/// </summary>
		public unsafe Query opnd1
		{
			get
			{
				byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_opnd1);
				nint value = *(nint*)fieldAddress;
				// A zero field value means no operand and is returned as null. Otherwise a fresh
				// wrapper is made on each read.
				return value == 0 ? null : new Query(value);
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The store goes through the garbage collector's write barrier, which tells the
				// collector that this object now references the new operand. A null value stores
				// zero.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_opnd1)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same layout and rules as opnd1, applied to the opnd2 field.
		/// </summary>
		public unsafe Query opnd2
		{
			get
			{
				byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_opnd2);
				nint value = *(nint*)fieldAddress;
				return value == 0 ? null : new Query(value);
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_opnd2)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Static native field holding a two-level array of cmpXslt delegates. A zero field value
		/// reads back as null.
		/// </summary>
		public static unsafe Il2CppReferenceArray<Il2CppReferenceArray<LogicalExpr.cmpXslt>> CompXsltE
		{
			get
			{
				nint value;
				// The static value is copied into a local pointer, and then wrapped in a new array
				// wrapper.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_CompXsltE, &value);
				return value == 0 ? null : new Il2CppReferenceArray<Il2CppReferenceArray<LogicalExpr.cmpXslt>>(value);
			}
			set
			{
				// Stores the native pointer of the given array into the static field. Null stores
				// zero.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_CompXsltE, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// A second static cmpXslt table with the same shape and access rules as CompXsltE.
		/// </summary>
		public static unsafe Il2CppReferenceArray<Il2CppReferenceArray<LogicalExpr.cmpXslt>> CompXsltO
		{
			get
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_CompXsltO, &value);
				return value == 0 ? null : new Il2CppReferenceArray<Il2CppReferenceArray<LogicalExpr.cmpXslt>>(value);
			}
			set
			{
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_CompXsltO, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Wraps the native cmpXslt delegate type. It takes an operator and two operands and
		/// returns a bool. Managed functions can be converted into it, and instances can be
		/// combined or removed like other multicast delegates.
		/// </summary>
		public sealed class cmpXslt : Il2CppSystem.MulticastDelegate
		{
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;
			private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Op_Object_Object_0;
			private static readonly nint NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_Op_Object_Object_AsyncCallback_Object_0;
			private static readonly nint NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Boolean_IAsyncResult_0;

			/// <summary>
			/// Completes an asynchronous invocation started on the native side. The boolean result
			/// comes back boxed and is unboxed here.
			/// </summary>
			[CallerCount(0)]
			public unsafe bool EndInvoke(Il2CppSystem.IAsyncResult result)
			{
				IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				nint exception = default;
				nint* arguments = stackalloc nint[1];
				arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(result);
				nint returned = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Boolean_IAsyncResult_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)arguments, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				// The returned box is unboxed and its bool read in place.
				return *(bool*)IL2CPP.il2cpp_object_unbox(returned);
			}

			/// <summary>
			/// Finds the nested delegate class through the outer LogicalExpr class pointer, then
			/// resolves its method handles by token.
			/// </summary>
			static cmpXslt()
			{
				Il2CppClassPointerStore<LogicalExpr.cmpXslt>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LogicalExpr>.NativeClassPtr, "cmpXslt");
				nint classPointer = Il2CppClassPointerStore<LogicalExpr.cmpXslt>.NativeClassPtr;
				NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663561);
				NativeMethodInfoPtr_Invoke_Public_Virtual_New_Boolean_Op_Object_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663562);
				NativeMethodInfoPtr_BeginInvoke_Public_Virtual_New_IAsyncResult_Op_Object_Object_AsyncCallback_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663563);
				NativeMethodInfoPtr_EndInvoke_Public_Virtual_New_Boolean_IAsyncResult_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663564);
			}

			/// <summary>
			/// Binds the wrapper to an existing native delegate object without creating one.
			/// </summary>
			public cmpXslt(nint pointer)
				: base(pointer)
			{
			}

			[System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
			public static Il2CppSystem.Type Il2CppType
			{
				get
				{
					return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<LogicalExpr.cmpXslt>.NativeClassPtr));
				}
			}

			/// <summary>
			/// Lets a managed Func with the same parameter and return types be used wherever a
			/// cmpXslt is expected, by converting it into a native delegate instance.
			/// </summary>
			public static implicit operator LogicalExpr.cmpXslt(System.Func<Operator.Op, Il2CppSystem.Object, Il2CppSystem.Object, bool> function)
			{
				return DelegateSupport.ConvertDelegate<LogicalExpr.cmpXslt>(function);
			}

			/// <summary>
			/// Combines the two invocation lists through the native Delegate.Combine and casts the
			/// combined delegate back to cmpXslt.
			/// </summary>
			public static LogicalExpr.cmpXslt operator +(LogicalExpr.cmpXslt first, LogicalExpr.cmpXslt second)
			{
				return Il2CppSystem.Delegate.Combine(first, second).Cast<LogicalExpr.cmpXslt>();
			}

			/// <summary>
			/// Removes value's invocation list from source.
			/// </summary>
			public static LogicalExpr.cmpXslt operator -(LogicalExpr.cmpXslt source, LogicalExpr.cmpXslt value)
			{
				Il2CppSystem.Delegate remaining = Il2CppSystem.Delegate.Remove(source, value);
				// Delegate.Remove yields null when nothing remains. For example, removing a
				// single-target delegate from itself leaves null, so null is returned instead of
				// casting.
				return (object)remaining != null ? remaining.Cast<LogicalExpr.cmpXslt>() : null;
			}
		}

		/// <summary>
		/// Wraps the native NodeSet value type, which holds an operand query and the current
		/// navigator. Its methods run on the boxed copy this wrapper points to.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		public sealed class NodeSet : Il2CppSystem.ValueType
		{
			private static readonly nint NativeFieldInfoPtr_opnd;
			private static readonly nint NativeFieldInfoPtr_current;
			private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_0;
			private static readonly nint NativeMethodInfoPtr_MoveNext_Public_Boolean_0;
			private static readonly nint NativeMethodInfoPtr_Reset_Public_Void_0;
			private static readonly nint NativeMethodInfoPtr_get_Value_Public_String_0;

			/// <summary>
			/// Advances the native NodeSet and returns whether it moved to another item.
			/// </summary>
			[CallerCount(13)]
			[CachedScanResults(RefRangeStart = 149879, RefRangeEnd = 149892, XrefRangeStart = 149879, XrefRangeEnd = 149879, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe bool MoveNext()
			{
				nint exception = default;
				// Instance methods of a value type take the address of its data rather than the
				// box, so the wrapper's object pointer is unboxed before the call. Changes made by
				// MoveNext land in this boxed copy.
				nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Public_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
				return *(bool*)IL2CPP.il2cpp_object_unbox(result);
			}

			/// <summary>
			/// Calls the native Reset on the same unboxed data. The caller gets no result.
			/// </summary>
			[CallerCount(1)]
			[CachedScanResults(RefRangeStart = 149892, RefRangeEnd = 149893, XrefRangeStart = 149892, XrefRangeEnd = 149892, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe void Reset()
			{
				nint exception = default;
				IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Reset_Public_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exception);
				Il2CppException.RaiseExceptionIfNecessary(exception);
			}

			/// <summary>
			/// Returns the native Value string for the NodeSet's current position, converted to a
			/// managed string.
			/// </summary>
			public unsafe string Value
			{
				[CallerCount(9)]
				[CachedScanResults(RefRangeStart = 149893, RefRangeEnd = 149902, XrefRangeStart = 149893, XrefRangeEnd = 149893, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
				get
				{
					nint exception = default;
					nint result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Public_String_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exception);
					Il2CppException.RaiseExceptionIfNecessary(exception);
					return IL2CPP.Il2CppStringToManaged(result);
				}
			}

			/// <summary>
			/// Finds the nested NodeSet class through the outer class pointer. It runs the class's
			/// static initialisation, then resolves field handles by name and method handles by
			/// token.
			/// </summary>
			static NodeSet()
			{
				Il2CppClassPointerStore<LogicalExpr.NodeSet>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<LogicalExpr>.NativeClassPtr, "NodeSet");
				nint classPointer = Il2CppClassPointerStore<LogicalExpr.NodeSet>.NativeClassPtr;
				IL2CPP.il2cpp_runtime_class_init(classPointer);
				NativeFieldInfoPtr_opnd = IL2CPP.GetIl2CppField(classPointer, "opnd");
				NativeFieldInfoPtr_current = IL2CPP.GetIl2CppField(classPointer, "current");
				NativeMethodInfoPtr__ctor_Public_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663565);
				NativeMethodInfoPtr_MoveNext_Public_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663566);
				NativeMethodInfoPtr_Reset_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663567);
				NativeMethodInfoPtr_get_Value_Public_String_0 = IL2CPP.GetIl2CppMethodByToken(classPointer, 100663568);
			}

			/// <summary>
			/// Binds the wrapper to an existing boxed native NodeSet.
			/// </summary>
			public NodeSet(nint pointer)
				: base(pointer)
			{
			}

			[System.Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
			public static Il2CppSystem.Type Il2CppType
			{
				get
				{
					return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<LogicalExpr.NodeSet>.NativeClassPtr));
				}
			}

			/// <summary>
			/// Gets or sets the NodeSet's opnd reference at its field offset. Zero reads as null,
			/// and stores use the collector's write barrier.
			/// </summary>
			public unsafe Query opnd
			{
				get
				{
					byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_opnd);
					nint value = *(nint*)fieldAddress;
					return value == 0 ? null : new Query(value);
				}
				set
				{
					nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_opnd)), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}

			/// <summary>
			/// Gets or sets the NodeSet's current navigator. A fresh wrapper is made on each read,
			/// and zero reads as null.
			/// </summary>
			public unsafe Il2CppSystem.Xml.XPath.XPathNavigator current
			{
				get
				{
					byte* fieldAddress = (byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_current);
					nint value = *(nint*)fieldAddress;
					return value == 0 ? null : new Il2CppSystem.Xml.XPath.XPathNavigator(value);
				}
				set
				{
					nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
					// Stores through the write barrier so the collector sees the new navigator
					// reference. A null value stores zero.
					IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_current)), IL2CPP.Il2CppObjectBaseToPtr(value));
				}
			}
		}
	}
}
