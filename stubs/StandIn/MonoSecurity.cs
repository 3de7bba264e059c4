// Stand-in for the game's native IL2CPP runtime: the native classes of Mono.Security.dll that the
// wrappers bind, under the assembly, namespace and name, field names and method tokens that the
// wrappers use, with plain native bodies, each computed from its input.
using System;
using System.Linq;
using System.Text;

namespace StandIn;

public static unsafe partial class Native
{
	private static void DefineMonoSecurity()
	{
		const string dll = "Mono.Security.dll";
		var obj = Class("System", "Object");
		var boolean = Class("System", "Boolean");
		var byteType = Class("System", "Byte");
		var multicast = Class("System", "MulticastDelegate");

		Define(dll, "Mono.Security", "ASN1", obj).Field("tag", byteType).Field("value");
		var extensions = Define(dll, "Mono.Security.X509", "X509ExtensionCollection", obj);

		var pkcs9 = Define(dll, "Mono.Security.X509", "PKCS9", obj).Field("friendlyName", isStatic: true).Field("localKeyId", isStatic: true)
			.Method(100663365, ".ctor", (self, args) => IntPtr.Zero);
		pkcs9.Initializer = () =>
		{
			Static<IntPtr>(pkcs9, "friendlyName") = NewString("1.2.840.113549.1.9.20");
			Static<IntPtr>(pkcs9, "localKeyId") = NewString("1.2.840.113549.1.9.21");
		};

		// Stores any version byte as given. Mono.Security's X509CertificateBuilder(byte) throws
		// ArgumentException for a version above 3.
		NativeBody construct(byte? version) => (self, args) =>
		{
			Field<byte>(self, "version") = version ?? *(byte*)args[0];
			Field<IntPtr>(self, "extensions") = New(extensions);
			return IntPtr.Zero;
		};
		var builder = Define(dll, "Mono.Security.X509", "X509Builder", obj);
		// ToBeSigned here only wraps the UTF-8 of the OID, a space and the subject in a 0x30 ASN1.
		// SubjectPublicKeyInfo wraps the key's raw bytes. Mono.Security encodes the full DER
		// structures.
		Define(dll, "Mono.Security.X509", "X509CertificateBuilder", builder)
			.Field("version", byteType).Field("sn").Field("issuer").Field("notBefore", Class("System", "DateTime")).Field("notAfter", Class("System", "DateTime"))
			.Field("subject").Field("aa").Field("issuerUniqueID").Field("subjectUniqueID").Field("extensions")
			.Method(100663531, ".ctor", construct(3))
			.Method(100663532, ".ctor", construct(null))
			.Property(100663533, "Version", "version")
			.Property(100663535, "SerialNumber", "sn")
			.Property(100663537, "IssuerName", "issuer")
			.Property(100663539, "NotBefore", "notBefore")
			.Property(100663541, "NotAfter", "notAfter")
			.Property(100663543, "SubjectName", "subject")
			.Property(100663545, "SubjectPublicKey", "aa")
			.Property(100663547, "IssuerUniqueId", "issuerUniqueID")
			.Property(100663549, "SubjectUniqueId", "subjectUniqueID")
			.Property(100663551, "Extensions", "extensions", setter: false)
			.Method(100663552, "SubjectPublicKeyInfo", (self, args) =>
			{
				var key = Field<IntPtr>(self, "aa");
				if (key == IntPtr.Zero)
					throw new InvalidOperationException("No subject public key is set.");
				return NewAsn1(0x30, Elements<byte>(Field<IntPtr>(key, "bytes")));
			})
			.Method(100663553, "UniqueIdentifier", (self, args) =>
				args[0] == null ? IntPtr.Zero : NewBytes([0x00, .. Elements<byte>((IntPtr)args[0])]))
			.Method(100663554, "ToBeSigned", (self, args) =>
				NewAsn1(0x30, Encoding.UTF8.GetBytes(ReadString((IntPtr)args[0]) + " " + ReadString(Field<IntPtr>(self, "subject")))));

		var debug = Define(dll, "Mono.Security.Protocol.Tls", "DebugHelper", obj).Field("isInitialized", boolean, isStatic: true);
		debug.Method(100663882, "Initialize", (self, args) =>
			{
				Static<bool>(debug, "isInitialized") = true;
				return IntPtr.Zero;
			})
			.Method(100663883, "WriteLine", (self, args) =>
				Print(string.Format(ReadString((IntPtr)args[0]), Elements<IntPtr>((IntPtr)args[1]).ToArray().Select(a => (object)Host.Describe(a)).ToArray())))
			.Method(100663884, "WriteLine", (self, args) => Print(ReadString((IntPtr)args[0])))
			.Method(100663885, "WriteLine", (self, args) => Print(ReadString((IntPtr)args[0]) + " " + Hex(Elements<byte>((IntPtr)args[1]))))
			.Method(100663886, "WriteBuffer", (self, args) => Print(Hex(Elements<byte>((IntPtr)args[0]))))
			.Method(100663887, "WriteBuffer", (self, args) => Print(Hex(Elements<byte>((IntPtr)args[0]).Slice(*(int*)args[1], *(int*)args[2]))))
			.Method(100663888, ".ctor", (self, args) => IntPtr.Zero);

		var stream = Define(dll, "Mono.Security.Protocol.Tls", "SslClientStream", Class("System.IO", "Stream"));
		var https = Define(dll, "Mono.Security.Protocol.Tls", "HttpsClientStream", stream).Field("_request").Field("_status", Class("System", "Int32"));
		var lambdas = Define(dll, "Mono.Security.Protocol.Tls", "<>c", obj, declaringType: https)
			.Field("<>9", isStatic: true).Field("<>9__2_0", isStatic: true).Field("<>9__2_1", isStatic: true)
			.Method(100663893, ".ctor", (self, args) => IntPtr.Zero)
			.Method(100663894, "<.ctor>b__2_0", (self, args) =>
			{
				var list = args[0] == null ? IntPtr.Zero : Field<IntPtr>((IntPtr)args[0], "list");
				return list == IntPtr.Zero || Elements<IntPtr>(list).IsEmpty ? IntPtr.Zero : Elements<IntPtr>(list)[0];
			})
			.Method(100663895, "<.ctor>b__2_1", (self, args) => Field<IntPtr>((IntPtr)args[0], "key"));
		lambdas.Initializer = () => Static<IntPtr>(lambdas, "<>9") = New(lambdas);
		var certificateCallback = Define(dll, "Mono.Security.Protocol.Tls", "CertificateSelectionCallback", multicast);
		var keyCallback = Define(dll, "Mono.Security.Protocol.Tls", "PrivateKeySelectionCallback", multicast);
		https.Method(100663889, ".ctor", (self, args) =>
			{
				// Keeps only the request and builds the two cached delegates. Mono's
				// HttpsClientStream also runs the SslClientStream constructor and subscribes them
				// to its selection events.
				Field<IntPtr>(self, "_request") = (IntPtr)args[2];
				ClassInit(lambdas);
				ref var certificate = ref Static<IntPtr>(lambdas, "<>9__2_0");
				if (certificate == IntPtr.Zero)
					certificate = NewDelegate(certificateCallback, Static<IntPtr>(lambdas, "<>9"), lambdas.MethodByToken(100663894).Pointer);
				ref var key = ref Static<IntPtr>(lambdas, "<>9__2_1");
				if (key == IntPtr.Zero)
					key = NewDelegate(keyCallback, Static<IntPtr>(lambdas, "<>9"), lambdas.MethodByToken(100663895).Pointer);
				return IntPtr.Zero;
			})
			.Method(100663890, "get_TrustFailure", (self, args) => Box(Field<int>(self, "_status") != 0))
			.Method(100663891, "RaiseServerCertificateValidation", (self, args) =>
			{
				// A null or empty error list answers true and leaves _status as it was, where
				// Mono's HttpsClientStream sets it to zero.
				if (args[1] == null || Elements<int>((IntPtr)args[1]).IsEmpty)
					return Box(true);
				Field<int>(self, "_status") = Elements<int>((IntPtr)args[1])[0];
				return Box(false);
			});

		const string face = "Mono.Security.Interface";
		Define(dll, face, "IMonoAuthenticationOptions", null);
		Define(dll, face, "IMonoSslClientAuthenticationOptions", null);
		Define(dll, face, "IMonoSslServerAuthenticationOptions", null)
			.Method(100663648, "get_ServerCertificateSelectionCallback", null)
			.Method(100663649, "set_ServerCertificateSelectionCallback", null);
		Define(dll, face, "MonoServerCertificateSelectionCallback", multicast)
			.Method(100663646, ".ctor", (self, args) =>
			{
				Field<IntPtr>(self, "m_target") = (IntPtr)args[0];
				Field<IntPtr>(self, "method") = *(IntPtr*)args[1];
				return IntPtr.Zero;
			})
			.Method(100663647, "Invoke", InvokeDelegate);
	}

	private static IntPtr NewAsn1(byte tag, ReadOnlySpan<byte> value)
	{
		var o = New(Class("Mono.Security", "ASN1"));
		Field<byte>(o, "tag") = tag;
		Field<IntPtr>(o, "value") = NewBytes(value);
		return o;
	}

	private static IntPtr Print(string line)
	{
		Console.WriteLine(line);
		return IntPtr.Zero;
	}
}
