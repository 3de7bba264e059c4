/*
 * Wraps a native Mono.Security SslClientStream by pointer and registers its native class under the
 * stream wrapper hierarchy on first use.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMono.Security.Protocol.Tls;

public class SslClientStream : Il2CppSystem.IO.Stream
{
	static SslClientStream()
	{
		Il2CppClassPointerStore<SslClientStream>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Protocol.Tls", "SslClientStream");
	}

	public SslClientStream(IntPtr pointer)
		: base(pointer)
	{
	}
}
