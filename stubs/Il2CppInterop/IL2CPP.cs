// Replacement of Il2CppInterop (no registry serves it): the lookups by name and token, the
// string and pointer conversions, and the il2cpp_* exports of the native runtime that the
// wrappers call. Where the real library calls into the game, these call the stand-in runtime in
// StandIn/.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppInterop.Runtime;

public static unsafe class IL2CPP
{
	public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => Native.FindClass(assemblyName, namespaze, className).Pointer;

	public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => Native.FindNested(NativeHandle.At<NativeClass>(enclosingType), nestedTypeName).Pointer;

	public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeHandle.At<NativeClass>(clazz).FindField(fieldName).Pointer;

	public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, uint token) => NativeHandle.At<NativeClass>(clazz).MethodByToken(token).Pointer;

	public static IntPtr ManagedStringToIl2Cpp(string str) => Native.NewString(str);

	public static string Il2CppStringToManaged(IntPtr il2CppString) => Native.ReadString(il2CppString);

	public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

	public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

	public static void il2cpp_runtime_class_init(IntPtr klass) => Native.ClassInit(NativeHandle.At<NativeClass>(klass));

	public static IntPtr il2cpp_object_new(IntPtr klass) => Native.New(NativeHandle.At<NativeClass>(klass));

	public static IntPtr il2cpp_object_get_class(IntPtr obj) => Native.ClassOf(obj).Pointer;

	public static bool il2cpp_class_is_assignable_from(IntPtr klass, IntPtr oklass) => NativeHandle.At<NativeClass>(oklass).Is(NativeHandle.At<NativeClass>(klass));

	public static IntPtr il2cpp_class_get_type(IntPtr klass) => Native.TypeHandle(NativeHandle.At<NativeClass>(klass));

	public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => Native.Invoke(method, obj, param, ref exc);

	public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => Native.VirtualMethod(obj, method);

	public static IntPtr il2cpp_object_unbox(IntPtr obj) => Native.Unbox(obj);

	public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length) => Native.NewArray(NativeHandle.At<NativeClass>(elementTypeInfo), (int)length);

	public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeHandle.At<NativeField>(field).Offset;

	public static void il2cpp_field_static_get_value(IntPtr field, void* value) => Native.StaticGet(NativeHandle.At<NativeField>(field), value);

	public static void il2cpp_field_static_set_value(IntPtr field, void* value) => Native.StaticSet(NativeHandle.At<NativeField>(field), value);

	// The stand-in has no garbage collector to tell, so the barrier is the plain store.
	public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr val) => *(IntPtr*)targetAddress = val;
}

public static class Il2CppClassPointerStore<T>
{
	public static IntPtr NativeClassPtr;

	/// <summary>
	/// A primitive type's native class is found under its name in mscorlib; any other type's
	/// static constructor stores its class pointer here, so reading it first runs that constructor.
	/// </summary>
	static Il2CppClassPointerStore()
	{
		if (typeof(T).IsPrimitive)
			NativeClassPtr = IL2CPP.GetIl2CppClass("mscorlib.dll", "System", typeof(T).Name);
		else
			RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
	}
}

public class Il2CppException : Exception
{
	public Il2CppException(IntPtr exception)
		: base(Native.ExceptionMessage(exception))
	{
	}

	public static void RaiseExceptionIfNecessary(IntPtr returnedException)
	{
		if (returnedException != IntPtr.Zero)
			throw new Il2CppException(returnedException);
	}
}
