// Replacement of Il2CppInterop (no registry serves it): one wrapper per native object.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.Runtime;

public static class Il2CppObjectPool
{
	private static readonly Dictionary<IntPtr, Il2CppObjectBase> Wrappers = new();

	/// <summary>
	/// Returns null for a zero pointer, the wrapper made before for the same pointer when it is a
	/// T, and otherwise a new T around the pointer.
	/// </summary>
	public static T Get<T>(IntPtr pointer) where T : Il2CppObjectBase
	{
		if (pointer == IntPtr.Zero)
			return null;
		lock (Wrappers)
		{
			if (Wrappers.TryGetValue(pointer, out var known) && known is T same)
				return same;
			var made = (T)Activator.CreateInstance(typeof(T), pointer);
			Wrappers[pointer] = made;
			return made;
		}
	}
}
