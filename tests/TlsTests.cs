/*
 * Tests the Mono.Security TLS wrappers against the in-process native runtime. Each test builds
 * native objects through Host, wraps them, calls wrapper members, and checks results read back
 * from native memory or from Host.Describe. The shared certificate Alice and the Collection and
 * NewStream helpers supply the stream tests. DebugHelper output is captured by swapping
 * Console.Out while the calls run.
 */
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMono.Security.Protocol.Tls;
using Il2CppSystem.Net;
using Il2CppSystem.Security.Cryptography.X509Certificates;
using StandIn;
using Xunit;

namespace Il2CppMono.Security.Tests;

public class TlsTests
{
	/// <summary>
	/// Static, so one native certificate and key are shared by every test in the class.
	/// </summary>
	private static readonly X509Certificate Alice = new(Host.NewCertificate("CN=alice", Host.NewKey(0xA1)));

	/// <summary>
	/// Gathers each wrapper's native pointer so Host can build one native collection; called with
	/// no arguments it gives an empty collection.
	/// </summary>
	private static X509CertificateCollection Collection(params X509Certificate[] certificates) =>
		new(Host.NewCertificateCollection(certificates.Select(c => c.Pointer).ToArray()));

	/// <summary>
	/// Each call builds a new stream over a fresh native stream with Alice as the only client
	/// certificate, and so also runs the constructor that caches the lambdas.
	/// </summary>
	private static HttpsClientStream NewStream(HttpWebRequest request) =>
		new(new Il2CppSystem.IO.Stream(Host.NewStream()), Collection(Alice), request, new Il2CppStructArray<byte>(new byte[4]));

	[Fact]
	public void EveryWrapperBindsItsNativeClass()
	{
		// Every wrapper type must have a non-zero class pointer once its static constructor has
		// run; RunClassConstructor forces that run.
		foreach (var type in typeof(DebugHelper).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Il2CppObjectBase))))
		{
			RuntimeHelpers.RunClassConstructor(type.TypeHandle);
			// The store is generic, so its NativeClassPtr field is read by closing it over each
			// wrapper type.
			var store = typeof(Il2CppClassPointerStore<>).MakeGenericType(type).GetField("NativeClassPtr")!;
			Assert.NotEqual(IntPtr.Zero, (IntPtr)store.GetValue(null)!);
		}
		Assert.Equal("Type Mono.Security.Protocol.Tls.DebugHelper", Host.Describe(DebugHelper.Il2CppType.Pointer));
		Assert.Equal("Type Mono.Security.Protocol.Tls.HttpsClientStream", Host.Describe(HttpsClientStream.Il2CppType.Pointer));
		// The nested lambda class is named after its declaring type with a slash.
		Assert.Equal("Type Mono.Security.Protocol.Tls.HttpsClientStream/<>c", Host.Describe(HttpsClientStream.__c.Il2CppType.Pointer));
	}

	[Fact]
	public void DebugHelperWritesThroughTheNativeHelper()
	{
		// Output is redirected so the lines written through DebugHelper can be compared; the
		// finally block restores the console even when a call throws.
		var output = new StringWriter();
		var console = Console.Out;
		Console.SetOut(output);
		try
		{
			DebugHelper.Initialize();
			DebugHelper.WriteLine("plain");
			// The argument is a native string wrapped as an object, so the expected line is
			// formatted!
			DebugHelper.WriteLine("{0}!", new Il2CppReferenceArray<Il2CppSystem.Object>(new[] { new Il2CppSystem.Object(IL2CPP.ManagedStringToIl2Cpp("formatted")) }));
			// The assertion expects the label followed by the bytes in spaced upper-case hex,
			// giving bytes 0A FF.
			DebugHelper.WriteLine("bytes", new Il2CppStructArray<byte>(new byte[] { 0x0A, 0xFF }));
			DebugHelper.WriteBuffer(new Il2CppStructArray<byte>(new byte[] { 0x01 }));
		}
		finally
		{
			Console.SetOut(console);
		}
		Assert.True(DebugHelper.isInitialized);
		// RemoveEmptyEntries drops the empty piece after the last newline.
		Assert.Equal(new[] { "plain", "formatted!", "bytes 0A FF", "01" }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
		Assert.NotEqual(IntPtr.Zero, new DebugHelper().Pointer);
	}

	[Fact]
	public void AFormatNamingAMissingArgumentRaisesIl2CppException()
	{
		// Index 1 into an empty argument array makes the formatting throw inside the native call;
		// Invoke returns it as a native exception, which surfaces as Il2CppException.
		Assert.Throws<Il2CppException>(() => DebugHelper.WriteLine("{1}", new Il2CppReferenceArray<Il2CppSystem.Object>(new Il2CppSystem.Object[0])));
	}

	[Fact]
	public void StreamKeepsItsRequestAndRecordsAFailedValidation()
	{
		var request = new HttpWebRequest(Host.NewRequest());
		var stream = NewStream(request);
		Assert.Equal(request.Pointer, stream._request.Pointer);
		// A null error array counts as passed validation and leaves TrustFailure false.
		Assert.True(stream.RaiseServerCertificateValidation(Alice, null));
		Assert.False(stream.TrustFailure);
		// With errors, validation fails and the first error, 5, is stored; TrustFailure follows
		// _status, true at 5 and false after resetting it to 0.
		Assert.False(stream.RaiseServerCertificateValidation(Alice, new Il2CppStructArray<int>(new[] { 5, 6 })));
		Assert.Equal(5, stream._status);
		Assert.True(stream.TrustFailure);
		stream._status = 0;
		Assert.False(stream.TrustFailure);
	}

	[Fact]
	public void LambdasAreCachedByTheStreamAndChooseCertificateAndKey()
	{
		// Clearing the cache first proves that the stream constructor stores the delegate, rather
		// than it surviving from an earlier test.
		HttpsClientStream.__c.__9__2_0 = null;
		Assert.Null(HttpsClientStream.__c.__9__2_0);
		NewStream(new HttpWebRequest(Host.NewRequest()));
		Assert.EndsWith("CertificateSelectionCallback -> <.ctor>b__2_0", Host.Describe(HttpsClientStream.__c.__9__2_0.Pointer));
		Assert.EndsWith("PrivateKeySelectionCallback -> <.ctor>b__2_1", Host.Describe(HttpsClientStream.__c.__9__2_1.Pointer));
		var lambdas = HttpsClientStream.__c.__9;
		var bob = new X509Certificate(Host.NewCertificate("CN=bob", Host.NewKey(0xB0)));
		// From bob and Alice the selection returns bob; from an empty collection it returns null.
		Assert.Equal(bob.Pointer, lambdas.__ctor_b__2_0(Collection(bob, Alice), Alice, "host", null).Pointer);
		Assert.Null(lambdas.__ctor_b__2_0(Collection(), Alice, "host", null));
		// The key selection gives the key of the given certificate, B0 for bob.
		Assert.Equal("Key B0", Host.Describe(lambdas.__ctor_b__2_1(bob, "host").Pointer));
		// __9 holds the cached instance; constructing another gives a separate native object.
		Assert.NotEqual(lambdas.Pointer, new HttpsClientStream.__c().Pointer);
	}
}
