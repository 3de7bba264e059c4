// Replacement of Il2CppInterop (no registry serves it): wrappers of native arrays, whose layout
// is the object header, the bounds, the length and then the elements.
using System;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Runtime.InteropTypes.Arrays;

public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase
{
	protected Il2CppArrayBase(IntPtr pointer)
		: base(pointer)
	{
	}

	public int Length => (int)*(nint*)(Pointer + 3 * IntPtr.Size);

	protected void* Elements => (void*)(Pointer + 4 * IntPtr.Size);

	protected static IntPtr NewArray(int length) => IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)length);
}

public sealed unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
{
	public Il2CppStructArray(IntPtr pointer)
		: base(pointer)
	{
	}

	public Il2CppStructArray(T[] values)
		: base(NewArray(values.Length))
	{
		values.CopyTo(new Span<T>(Elements, values.Length));
	}

	/// <summary>
	/// Read-only and without a bounds check in this stub, unlike the indexer of Il2CppInterop,
	/// which can also write and rejects an index outside the array.
	/// </summary>
	public T this[int index] => ((T*)Elements)[index];
}

public sealed unsafe class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
{
	public Il2CppReferenceArray(IntPtr pointer)
		: base(pointer)
	{
	}

	public Il2CppReferenceArray(T[] values)
		: base(NewArray(values.Length))
	{
		for (var i = 0; i < values.Length; i++)
			((IntPtr*)Elements)[i] = IL2CPP.Il2CppObjectBaseToPtr(values[i]);
	}
}
