// Replacement of the game's generated Il2CppSystem types (no registry serves them): wrappers
// of native objects that the host hands in, with their pointer constructors.
using System;

namespace Il2CppSystem.Security.Cryptography.X509Certificates;

public class X509Certificate : Object
{
	public X509Certificate(IntPtr pointer)
		: base(pointer)
	{
	}
}

public class X509CertificateCollection : Object
{
	public X509CertificateCollection(IntPtr pointer)
		: base(pointer)
	{
	}
}
