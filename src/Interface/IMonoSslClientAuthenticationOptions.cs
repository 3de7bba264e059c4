/*
 * Wraps native IMonoSslClientAuthenticationOptions instances from Mono.Security.dll by pointer,
 * with no members of its own; the static constructor records the native class so interop lookups
 * for this wrapper type can find it.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMono.Security.Interface;

public class IMonoSslClientAuthenticationOptions : Il2CppObjectBase
{
	public IMonoSslClientAuthenticationOptions(IntPtr pointer)
		: base(pointer)
	{
	}

	static IMonoSslClientAuthenticationOptions()
	{
		Il2CppClassPointerStore<IMonoSslClientAuthenticationOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Interface", "IMonoSslClientAuthenticationOptions");
	}
}
