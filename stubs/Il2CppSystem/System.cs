// Replacement of the game's generated Il2CppSystem types (no registry serves them): pointer
// constructors, and the static calls that go to native methods of the stand-in runtime.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppSystem;

public class Object : Il2CppObjectBase
{
	static Object()
	{
		Il2CppClassPointerStore<Object>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Object");
	}

	public Object(IntPtr pointer)
		: base(pointer)
	{
	}
}

/// <summary>
/// A blittable copy of the native value: the 64-bit tick count that the native field holds.
/// </summary>
public struct DateTime
{
	public long Ticks;
}

public class Type : Object
{
	private static readonly IntPtr NativeMethodInfoPtr_internal_from_handle_Internal_Static_Type_IntPtr_0;

	static Type()
	{
		Il2CppClassPointerStore<Type>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Type");
		NativeMethodInfoPtr_internal_from_handle_Internal_Static_Type_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Type>.NativeClassPtr, 100663297u);
	}

	public Type(IntPtr pointer)
		: base(pointer)
	{
	}

	public static unsafe Type internal_from_handle(IntPtr handle)
	{
		IntPtr exception = default(IntPtr);
		void** args = stackalloc void*[1];
		args[0] = &handle;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_internal_from_handle_Internal_Static_Type_IntPtr_0, IntPtr.Zero, args, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return (result == IntPtr.Zero) ? null : new Type(result);
	}
}

public class Delegate : Object
{
	private static readonly IntPtr NativeMethodInfoPtr_Combine_Public_Static_Delegate_Delegate_Delegate_0;

	private static readonly IntPtr NativeMethodInfoPtr_Remove_Public_Static_Delegate_Delegate_Delegate_0;

	static Delegate()
	{
		Il2CppClassPointerStore<Delegate>.NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "Delegate");
		NativeMethodInfoPtr_Combine_Public_Static_Delegate_Delegate_Delegate_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Delegate>.NativeClassPtr, 100663298u);
		NativeMethodInfoPtr_Remove_Public_Static_Delegate_Delegate_Delegate_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Delegate>.NativeClassPtr, 100663299u);
	}

	public Delegate(IntPtr pointer)
		: base(pointer)
	{
	}

	public static Delegate Combine(Delegate a, Delegate b) => Invoke(NativeMethodInfoPtr_Combine_Public_Static_Delegate_Delegate_Delegate_0, a, b);

	public static Delegate Remove(Delegate source, Delegate value) => Invoke(NativeMethodInfoPtr_Remove_Public_Static_Delegate_Delegate_Delegate_0, source, value);

	private static unsafe Delegate Invoke(IntPtr method, Delegate a, Delegate b)
	{
		IntPtr exception = default(IntPtr);
		void** args = stackalloc void*[2];
		args[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(a);
		args[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(b);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, IntPtr.Zero, args, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return (result == IntPtr.Zero) ? null : new Delegate(result);
	}
}

/// <summary>
/// With no static constructor here, this stub leaves the stored native class pointer for
/// MulticastDelegate at zero. Generated Il2CppInterop wrappers set it in each class's own static
/// constructor.
/// </summary>
public class MulticastDelegate : Delegate
{
	public MulticastDelegate(IntPtr pointer)
		: base(pointer)
	{
	}
}
