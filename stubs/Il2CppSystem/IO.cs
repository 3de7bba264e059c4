// Replacement of the game's generated Il2CppSystem types (no registry serves them): wrappers
// of native objects that the host hands in, with their pointer constructors.
using System;

namespace Il2CppSystem.IO;

public class Stream : Object
{
	public Stream(IntPtr pointer)
		: base(pointer)
	{
	}
}
