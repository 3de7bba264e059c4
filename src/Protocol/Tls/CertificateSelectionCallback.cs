/*
 * Wraps a native Mono.Security TLS certificate selection delegate by pointer. Its static
 * constructor looks the native class up by assembly, namespace and name.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMono.Security.Protocol.Tls;

public sealed class CertificateSelectionCallback : Il2CppSystem.MulticastDelegate
{
	static CertificateSelectionCallback()
	{
		Il2CppClassPointerStore<CertificateSelectionCallback>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Protocol.Tls", "CertificateSelectionCallback");
	}

	/// <summary>
	/// Adopts an existing native delegate pointer and makes no native object.
	/// </summary>
	public CertificateSelectionCallback(IntPtr pointer)
		: base(pointer)
	{
	}
}
