// Stand-in for the game's native IL2CPP runtime: the host's part. The game hands the library its
// own objects (a request, a stream, certificates, a key, a certificate collection, a server
// options object, a selection callback); these make them, and describe any native object so that
// the example and the tests can print and check it.
using System;

namespace StandIn;

public static unsafe partial class Native
{
	private static void DefineHost()
	{
		var obj = Class("System", "Object");
		// The host's options class implements the server options interface: its getter and setter
		// are what the interface's two methods resolve to on its objects.
		Define("Host.dll", "Host", "ServerOptions", obj).Field("callback")
			.Property(1, "ServerCertificateSelectionCallback", "callback");
		// The target of a host callback: it answers a certificate for its prefix and the host name.
		Define("Host.dll", "Host", "CertificateSelector", obj).Field("prefix")
			.Method(3, "Select", (self, args) => Host.NewCertificate(ReadString(Field<IntPtr>(self, "prefix")) + ReadString((IntPtr)args[1]), IntPtr.Zero));
	}
}

public static unsafe class Host
{
	public static IntPtr NewStream() => Native.New(Native.Class("System.IO", "Stream"));

	public static IntPtr NewRequest() => Native.New(Native.Class("System.Net", "HttpWebRequest"));

	public static IntPtr NewKey(params byte[] bytes)
	{
		var key = Native.New(Native.Class("System.Security.Cryptography", "AsymmetricAlgorithm"));
		Native.Field<IntPtr>(key, "bytes") = Native.NewBytes(bytes);
		return key;
	}

	public static IntPtr NewCertificate(string subject, IntPtr key)
	{
		var certificate = Native.New(Native.Class("System.Security.Cryptography.X509Certificates", "X509Certificate"));
		Native.Field<IntPtr>(certificate, "subject") = Native.NewString(subject);
		Native.Field<IntPtr>(certificate, "key") = key;
		return certificate;
	}

	public static IntPtr NewCertificateCollection(params IntPtr[] certificates)
	{
		var collection = Native.New(Native.Class("System.Security.Cryptography.X509Certificates", "X509CertificateCollection"));
		Native.Field<IntPtr>(collection, "list") = Native.NewArray<IntPtr>(Native.Class("System", "Object"), certificates);
		return collection;
	}

	public static IntPtr NewServerOptions() => Native.New(Native.Class("Host", "ServerOptions"));

	/// <summary>A MonoServerCertificateSelectionCallback whose certificates' subjects start with the prefix.</summary>
	public static IntPtr NewServerCallback(string prefix)
	{
		var selector = Native.Class("Host", "CertificateSelector");
		var target = Native.New(selector);
		Native.Field<IntPtr>(target, "prefix") = Native.NewString(prefix);
		return Native.NewDelegate(Native.Class("Mono.Security.Interface", "MonoServerCertificateSelectionCallback"), target, selector.MethodByToken(3).Pointer);
	}

	/// <summary>A line of text for a native object: "null" for none, a string's own text.</summary>
	public static string Describe(IntPtr o)
	{
		if (o == IntPtr.Zero)
			return "null";
		var c = Native.ClassOf(o);
		return c.Name switch
		{
			"String" => Native.ReadString(o),
			"RuntimeType" => "Type " + NativeHandle.At<NativeClass>(Native.Field<IntPtr>(o, "_impl")).FullName,
			"X509Certificate" => "X509Certificate " + Native.ReadString(Native.Field<IntPtr>(o, "subject")),
			"AsymmetricAlgorithm" => "Key " + Native.Hex(Native.Elements<byte>(Native.Field<IntPtr>(o, "bytes"))),
			"ASN1" => $"ASN1 {Native.Field<byte>(o, "tag"):X2}: {Native.Hex(Native.Elements<byte>(Native.Field<IntPtr>(o, "value")))}",
			_ when c.Is(Native.Class("System", "Delegate")) => $"{c.FullName} -> {NativeHandle.At<NativeMethod>(Native.Field<IntPtr>(o, "method")).Name}",
			_ => c.FullName,
		};
	}
}
