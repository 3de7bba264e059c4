// Stand-in for the game's native IL2CPP runtime: its classes, fields and methods. Each is a
// managed object whose native pointer is a GC handle to it, as the wrappers only pass those
// pointers back to the runtime.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace StandIn;

/// <summary>
/// A native method body: the instance (zero for a static method) and the argument pointers
/// (objects by pointer, value types by a pointer to the value); it returns an object pointer, a
/// boxed value, or zero.
/// </summary>
public unsafe delegate IntPtr NativeBody(IntPtr self, void** args);

public abstract class NativeHandle
{
	public readonly IntPtr Pointer;

	protected NativeHandle()
	{
		Pointer = GCHandle.ToIntPtr(GCHandle.Alloc(this));
	}

	public static T At<T>(IntPtr pointer) where T : NativeHandle => (T)GCHandle.FromIntPtr(pointer).Target;
}

/// <summary>
/// A field: a reference when ValueType is null, else a value of that class. A static field has
/// its own storage; an instance field sits at Offset from the start of the object.
/// </summary>
public sealed unsafe class NativeField(string name, NativeClass valueType, int offset, bool isStatic) : NativeHandle
{
	public readonly string Name = name;
	public readonly NativeClass ValueType = valueType;
	public readonly int Offset = offset;
	public readonly int Size = valueType?.ValueSize ?? IntPtr.Size;
	public readonly IntPtr Static = isStatic ? (IntPtr)NativeMemory.AllocZeroed((nuint)(valueType?.ValueSize ?? IntPtr.Size)) : IntPtr.Zero;
}

public sealed class NativeMethod(uint token, string name, NativeBody body) : NativeHandle
{
	public readonly uint Token = token;
	public readonly string Name = name;
	public readonly NativeBody Body = body;
}

public sealed unsafe class NativeClass(string assembly, string ns, string name, NativeClass parent, int valueSize, NativeClass declaringType) : NativeHandle
{
	public readonly string Assembly = assembly, Namespace = ns, Name = name;
	public readonly NativeClass Parent = parent, DeclaringType = declaringType;
	/// <summary>The size of a value type's data; zero for a reference type.</summary>
	public readonly int ValueSize = valueSize;
	public readonly List<NativeField> Fields = new();
	public readonly List<NativeMethod> Methods = new();
	/// <summary>The object header of two pointers, the parent's fields and then this class's.</summary>
	public int InstanceSize = (parent?.InstanceSize ?? 2 * IntPtr.Size) + valueSize;
	public Action Initializer;
	public bool Initialized;
	public IntPtr TypeObject;

	public string FullName => DeclaringType != null ? DeclaringType.FullName + "/" + Name : Namespace + "." + Name;

	public NativeClass Field(string name, NativeClass valueType = null, bool isStatic = false)
	{
		var size = valueType?.ValueSize ?? IntPtr.Size;
		var offset = isStatic ? 0 : (InstanceSize + size - 1) / size * size;
		Fields.Add(new NativeField(name, valueType, offset, isStatic));
		if (!isStatic)
			InstanceSize = offset + size;
		return this;
	}

	public NativeClass Method(uint token, string name, NativeBody body)
	{
		Methods.Add(new NativeMethod(token, name, body));
		return this;
	}

	/// <summary>
	/// A getter at the token and, unless there is none, a setter at the next token, reading and
	/// writing the field; a value is returned boxed.
	/// </summary>
	public NativeClass Property(uint token, string name, string field, bool setter = true)
	{
		Method(token, "get_" + name, (self, args) =>
		{
			var f = Native.ClassOf(self).FindField(field);
			return f.ValueType == null ? *(IntPtr*)(self + f.Offset) : Native.Box(f.ValueType, (void*)(self + f.Offset));
		});
		if (setter)
			Method(token + 1, "set_" + name, (self, args) =>
			{
				var f = Native.ClassOf(self).FindField(field);
				if (f.ValueType == null)
					*(IntPtr*)(self + f.Offset) = (IntPtr)args[0];
				else
					Buffer.MemoryCopy(args[0], (void*)(self + f.Offset), f.Size, f.Size);
				return IntPtr.Zero;
			});
		return this;
	}

	/// <summary>This class and its parents, the most derived first.</summary>
	public IEnumerable<NativeClass> Lineage
	{
		get
		{
			for (var c = this; c != null; c = c.Parent)
				yield return c;
		}
	}

	public NativeField FindField(string name) =>
		Lineage.SelectMany(c => c.Fields).FirstOrDefault(f => f.Name == name) ?? throw new MissingFieldException(FullName, name);

	public NativeMethod MethodByToken(uint token) =>
		Methods.FirstOrDefault(m => m.Token == token) ?? throw new MissingMethodException($"{FullName} has no method with token {token}");

	public bool Is(NativeClass other) => Lineage.Contains(other);
}
