/*
 * Wraps a native Mono.Security ASN1 object by its pointer and registers that object's native class
 * the first time the type is used.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMono.Security;

public class ASN1 : Il2CppSystem.Object
{
	static ASN1()
	{
		Il2CppClassPointerStore<ASN1>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security", "ASN1");
	}

	public ASN1(IntPtr pointer)
		: base(pointer)
	{
	}
}
