// Stand-in for the game's native IL2CPP runtime: the classes of mscorlib and System that the
// wrappers and the host's part use, and the native bodies of Type.internal_from_handle,
// Delegate.Combine and Delegate.Remove.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn;

public static unsafe partial class Native
{
	private static void DefineMscorlib()
	{
		const string corlib = "mscorlib.dll";
		var obj = Define(corlib, "System", "Object", null);
		Define(corlib, "System", "String", obj);
		Define(corlib, "System", "Array", obj);
		Define(corlib, "System", "Exception", obj).Field("_message");
		Define(corlib, "System", "Boolean", obj, sizeof(bool));
		Define(corlib, "System", "Byte", obj, sizeof(byte));
		Define(corlib, "System", "Int32", obj, sizeof(int));
		var intPtr = Define(corlib, "System", "IntPtr", obj, IntPtr.Size);
		Define(corlib, "System", "DateTime", obj, sizeof(long));
		var type = Define(corlib, "System", "Type", obj)
			.Method(100663297, "internal_from_handle", (self, args) => TypeObject(NativeHandle.At<NativeClass>(*(IntPtr*)args[0])));
		Define(corlib, "System", "RuntimeType", type).Field("_impl", intPtr);
		var del = Define(corlib, "System", "Delegate", obj).Field("m_target").Field("method", intPtr)
			.Method(100663298, "Combine", (self, args) => Combine((IntPtr)args[0], (IntPtr)args[1]))
			.Method(100663299, "Remove", (self, args) => Remove((IntPtr)args[0], (IntPtr)args[1]));
		Define(corlib, "System", "MulticastDelegate", del).Field("delegates");
		Define(corlib, "System.IO", "Stream", obj);
		Define("System.dll", "System.Net", "HttpWebRequest", obj);
		Define(corlib, "System.Security.Cryptography", "AsymmetricAlgorithm", obj).Field("bytes");
		Define(corlib, "System.Security.Cryptography.X509Certificates", "X509Certificate", obj).Field("subject").Field("key");
		Define("System.dll", "System.Security.Cryptography.X509Certificates", "X509CertificateCollection", obj).Field("list");
	}

	/// <summary>One Type object per class, made on first use.</summary>
	private static IntPtr TypeObject(NativeClass c)
	{
		if (c.TypeObject == IntPtr.Zero)
		{
			c.TypeObject = New(Class("System", "RuntimeType"));
			Field<IntPtr>(c.TypeObject, "_impl") = c.Pointer;
		}
		return c.TypeObject;
	}

	public static IntPtr NewDelegate(NativeClass c, IntPtr target, IntPtr method)
	{
		var d = New(c);
		Field<IntPtr>(d, "m_target") = target;
		Field<IntPtr>(d, "method") = method;
		return d;
	}

	/// <summary>The delegate itself, or the delegates it combines.</summary>
	private static List<IntPtr> InvocationList(IntPtr d)
	{
		var list = Field<IntPtr>(d, "delegates");
		return list == IntPtr.Zero ? [d] : [.. Elements<IntPtr>(list)];
	}

	/// <summary>Calls each delegate of the list in order and returns the last answer.</summary>
	private static IntPtr InvokeDelegate(IntPtr d, void** args)
	{
		var result = IntPtr.Zero;
		foreach (var each in InvocationList(d))
		{
			var exception = IntPtr.Zero;
			result = Invoke(Field<IntPtr>(each, "method"), Field<IntPtr>(each, "m_target"), args, ref exception);
			if (exception != IntPtr.Zero)
				throw new InvalidOperationException(ExceptionMessage(exception));
		}
		return result;
	}

	/// <summary>Zero for an empty list, the one delegate, or a new delegate combining them.</summary>
	private static IntPtr Multicast(NativeClass c, List<IntPtr> list)
	{
		if (list.Count <= 1)
			return list.FirstOrDefault();
		var d = NewDelegate(c, Field<IntPtr>(list[^1], "m_target"), Field<IntPtr>(list[^1], "method"));
		Field<IntPtr>(d, "delegates") = NewArray<IntPtr>(Class("System", "Object"), list.ToArray());
		return d;
	}

	private static IntPtr Combine(IntPtr a, IntPtr b)
	{
		if (a == IntPtr.Zero || b == IntPtr.Zero)
			return a == IntPtr.Zero ? b : a;
		return Multicast(ClassOf(a), [.. InvocationList(a), .. InvocationList(b)]);
	}

	/// <summary>Takes the last occurrence of the value's list out of the source's.</summary>
	private static IntPtr Remove(IntPtr source, IntPtr value)
	{
		if (source == IntPtr.Zero || value == IntPtr.Zero)
			return source;
		var list = InvocationList(source);
		var removed = InvocationList(value);
		for (var i = list.Count - removed.Count; i >= 0; i--)
			if (removed.Select((d, j) => Same(d, list[i + j])).All(same => same))
			{
				list.RemoveRange(i, removed.Count);
				return Multicast(ClassOf(source), list);
			}
		return source;
	}

	private static bool Same(IntPtr a, IntPtr b) =>
		Field<IntPtr>(a, "m_target") == Field<IntPtr>(b, "m_target") && Field<IntPtr>(a, "method") == Field<IntPtr>(b, "method");
}
