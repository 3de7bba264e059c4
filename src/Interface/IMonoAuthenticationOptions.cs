/*
 * Binds a managed wrapper to the native IMonoAuthenticationOptions class in Mono.Security.dll; the
 * wrapper has no members and only lets native instances of that type be held by pointer.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMono.Security.Interface;

public class IMonoAuthenticationOptions : Il2CppObjectBase
{
	public IMonoAuthenticationOptions(IntPtr pointer)
		: base(pointer)
	{
	}

	static IMonoAuthenticationOptions()
	{
		Il2CppClassPointerStore<IMonoAuthenticationOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Interface", "IMonoAuthenticationOptions");
	}
}
