// Replacement of the game's generated Il2CppSystem types (no registry serves them): wrappers
// of native objects that the host hands in, with their pointer constructors.
using System;

namespace Il2CppSystem.Security.Cryptography;

public class AsymmetricAlgorithm : Object
{
	public AsymmetricAlgorithm(IntPtr pointer)
		: base(pointer)
	{
	}
}
