/*
 * Mirrors a native byte enumeration of type categories; each named value is a distinct single bit,
 * so categories can be tested with bitwise masks.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.Text.Encodings.Web;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

namespace Il2CppSystem.Text.Json;

[global::Il2CppInterop.Common.Attributes.OriginalName("System.Text.Json.dll", "System.Text.Json", "ClassType")]
public enum ClassType : byte
{
	/// <summary>
	/// Zero has no name, so default(ClassType) matches none of these members.
	/// </summary>
	Unknown = 1,
	Object = 2,
	Value = 4,
	Enumerable = 8,
	Dictionary = 16,
	IDictionaryConstructible = 32
}
