/*
 * Wraps a native Mono.Security TLS private key selection delegate by pointer. Its static
 * constructor stores the native class, found by assembly, namespace and name.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMono.Security.Protocol.Tls;

public sealed class PrivateKeySelectionCallback : Il2CppSystem.MulticastDelegate
{
	static PrivateKeySelectionCallback()
	{
		Il2CppClassPointerStore<PrivateKeySelectionCallback>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Protocol.Tls", "PrivateKeySelectionCallback");
	}

	public PrivateKeySelectionCallback(IntPtr pointer)
		: base(pointer)
	{
	}
}
