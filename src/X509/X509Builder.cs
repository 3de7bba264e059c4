/*
 * Abstract wrapper of the native X509 builder base, registered by name on first use. ToBeSigned
 * takes an OID string and gives an ASN1 wrapper; subclasses supply it.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMono.Security.X509;

public abstract class X509Builder : Il2CppSystem.Object
{
	static X509Builder()
	{
		Il2CppClassPointerStore<X509Builder>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.X509", "X509Builder");
	}

	public X509Builder(IntPtr pointer)
		: base(pointer)
	{
	}

	public abstract ASN1 ToBeSigned(string oid);
}
