/*
 * Wraps a native Mono.Security X509 extension collection by pointer and stores its native class,
 * looked up by assembly, namespace and name, on first use.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMono.Security.X509;

public class X509ExtensionCollection : Il2CppSystem.Object
{
	static X509ExtensionCollection()
	{
		Il2CppClassPointerStore<X509ExtensionCollection>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.X509", "X509ExtensionCollection");
	}

	public X509ExtensionCollection(IntPtr pointer)
		: base(pointer)
	{
	}
}
