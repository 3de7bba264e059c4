// Stand-in for the game's native IL2CPP runtime, which can't run here: managed and in-process,
// nothing to start. Objects live in unmanaged memory with the il2cpp layouts (a header of two
// pointers, the class and a monitor, then the fields; strings; arrays; boxed values), so that the
// wrappers' reads and writes by field offset work. Memory is never freed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace StandIn;

public static unsafe partial class Native
{
	private static readonly int HeaderSize = 2 * IntPtr.Size;

	private static readonly List<NativeClass> Classes = new();

	static Native()
	{
		DefineMscorlib();
		DefineMonoSecurity();
		DefineHost();
	}

	private static NativeClass Define(string assembly, string ns, string name, NativeClass parent, int valueSize = 0, NativeClass declaringType = null)
	{
		var defined = new NativeClass(assembly, ns, name, parent, valueSize, declaringType);
		Classes.Add(defined);
		return defined;
	}

	public static NativeClass FindClass(string assembly, string ns, string name) =>
		Classes.FirstOrDefault(c => c.Assembly == assembly && c.Namespace == ns && c.Name == name && c.DeclaringType == null)
		?? throw new TypeLoadException($"No native class {ns}.{name} in {assembly}");

	public static NativeClass FindNested(NativeClass declaringType, string name) =>
		Classes.FirstOrDefault(c => c.DeclaringType == declaringType && c.Name == name)
		?? throw new TypeLoadException($"No native class {declaringType.FullName}/{name}");

	internal static NativeClass Class(string ns, string name) => Classes.First(c => c.Namespace == ns && c.Name == name);

	/// <summary>Runs the class initialiser once.</summary>
	public static void ClassInit(NativeClass c)
	{
		if (c.Initialized)
			return;
		c.Initialized = true;
		c.Initializer?.Invoke();
	}

	private static IntPtr Alloc(NativeClass c, int size)
	{
		var o = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
		*(IntPtr*)o = c.Pointer;
		return o;
	}

	public static IntPtr New(NativeClass c) => Alloc(c, c.InstanceSize);

	public static NativeClass ClassOf(IntPtr o) => NativeHandle.At<NativeClass>(*(IntPtr*)o);

	public static ref T Field<T>(IntPtr o, string name) where T : unmanaged => ref *(T*)(o + ClassOf(o).FindField(name).Offset);

	public static ref T Static<T>(NativeClass c, string name) where T : unmanaged => ref *(T*)c.FindField(name).Static;

	/// <summary>A static field is copied with its own size.</summary>
	public static void StaticGet(NativeField f, void* value) => Buffer.MemoryCopy((void*)f.Static, value, f.Size, f.Size);

	/// <summary>A reference static field is set by the object pointer itself, a value one from the pointer.</summary>
	public static void StaticSet(NativeField f, void* value)
	{
		if (f.ValueType == null)
			*(IntPtr*)f.Static = (IntPtr)value;
		else
			Buffer.MemoryCopy(value, (void*)f.Static, f.Size, f.Size);
	}

	public static IntPtr Box(NativeClass valueType, void* value)
	{
		var o = New(valueType);
		Buffer.MemoryCopy(value, (void*)Unbox(o), valueType.ValueSize, valueType.ValueSize);
		return o;
	}

	public static IntPtr Box(bool value) => Box(Class("System", "Boolean"), &value);

	public static IntPtr Unbox(IntPtr o) => o + HeaderSize;

	/// <summary>A string: the header, the length, then the UTF-16 characters.</summary>
	public static IntPtr NewString(string s)
	{
		if (s == null)
			return IntPtr.Zero;
		var o = Alloc(Class("System", "String"), HeaderSize + 4 + 2 * s.Length + 2);
		*(int*)(o + HeaderSize) = s.Length;
		s.AsSpan().CopyTo(new Span<char>((void*)(o + HeaderSize + 4), s.Length));
		return o;
	}

	public static string ReadString(IntPtr o) => o == IntPtr.Zero ? null : new string((char*)(o + HeaderSize + 4), 0, *(int*)(o + HeaderSize));

	/// <summary>An array: the header, the bounds, the length, then the elements.</summary>
	public static IntPtr NewArray(NativeClass element, int length)
	{
		var o = Alloc(Class("System", "Array"), 2 * HeaderSize + (element.ValueSize > 0 ? element.ValueSize : IntPtr.Size) * length);
		*(nint*)(o + HeaderSize + IntPtr.Size) = length;
		return o;
	}

	public static IntPtr NewArray<T>(NativeClass element, ReadOnlySpan<T> items) where T : unmanaged
	{
		var o = NewArray(element, items.Length);
		items.CopyTo(Elements<T>(o));
		return o;
	}

	public static Span<T> Elements<T>(IntPtr array) where T : unmanaged => new((void*)(array + 2 * HeaderSize), (int)*(nint*)(array + HeaderSize + IntPtr.Size));

	public static IntPtr NewBytes(ReadOnlySpan<byte> bytes) => NewArray(Class("System", "Byte"), bytes);

	public static string Hex(ReadOnlySpan<byte> bytes) => BitConverter.ToString(bytes.ToArray()).Replace('-', ' ');

	public static string ExceptionMessage(IntPtr exception) => ReadString(Field<IntPtr>(exception, "_message"));

	/// <summary>
	/// Runs the method's body; a managed exception thrown in it comes back as a native exception
	/// object instead.
	/// </summary>
	public static IntPtr Invoke(IntPtr method, IntPtr self, void** args, ref IntPtr exception)
	{
		try
		{
			return NativeHandle.At<NativeMethod>(method).Body(self, args);
		}
		catch (Exception e)
		{
			exception = New(Class("System", "Exception"));
			Field<IntPtr>(exception, "_message") = NewString(e.Message);
			return IntPtr.Zero;
		}
	}

	/// <summary>The method of that name in the object's class or the nearest parent.</summary>
	public static IntPtr VirtualMethod(IntPtr self, IntPtr method)
	{
		var name = NativeHandle.At<NativeMethod>(method).Name;
		return ClassOf(self).Lineage.SelectMany(c => c.Methods).First(m => m.Name == name && m.Body != null).Pointer;
	}

	/// <summary>The type handle of a class is its own pointer here.</summary>
	public static IntPtr TypeHandle(NativeClass c) => c.Pointer;
}
