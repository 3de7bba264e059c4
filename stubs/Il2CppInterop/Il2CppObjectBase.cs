// Replacement of Il2CppInterop (no registry serves it): the base of every wrapper, holding the
// pointer of the native object it stands for.
using System;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppInterop.Runtime.InteropTypes;

public class Il2CppObjectBase
{
	public Il2CppObjectBase(IntPtr pointer)
	{
		Pointer = pointer;
	}

	public IntPtr Pointer { get; }

	/// <summary>
	/// Views the same native object through another wrapper type, when its native class allows it.
	/// </summary>
	public T Cast<T>() where T : Il2CppObjectBase
	{
		if (!IL2CPP.il2cpp_class_is_assignable_from(Il2CppClassPointerStore<T>.NativeClassPtr, IL2CPP.il2cpp_object_get_class(Pointer)))
			throw new InvalidCastException($"The native object can't be cast to {typeof(T).Name}");
		return Il2CppObjectPool.Get<T>(Pointer);
	}
}
