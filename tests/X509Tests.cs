/*
 * Tests the Mono.Security X509 wrappers: PKCS9 static strings, X509CertificateBuilder properties
 * together with the field wrappers that read the same native memory, and native exceptions raised
 * from builder methods. The assembly attribute makes these tests run one at a time, since they
 * change shared statics and Console.Out.
 */
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMono.Security.X509;
using Il2CppSystem.Security.Cryptography;
using StandIn;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Il2CppMono.Security.Tests;

public class X509Tests
{
	[Fact]
	public void Pkcs9StaticsHoldWhatTheClassInitialiserSetAndTakeNewValues()
	{
		Assert.NotEqual(IntPtr.Zero, new PKCS9().Pointer);
		Assert.Equal("1.2.840.113549.1.9.20", PKCS9.friendlyName);
		Assert.Equal("1.2.840.113549.1.9.21", PKCS9.localKeyId);
		// The setters write new native strings into the static fields, and those values stay set
		// for the rest of the run.
		PKCS9.friendlyName = "name";
		PKCS9.localKeyId = "id";
		Assert.Equal("name", PKCS9.friendlyName);
		Assert.Equal("id", PKCS9.localKeyId);
	}

	[Fact]
	public void BuilderPropertiesAndFieldViewsShareTheNativeState()
	{
		var builder = new X509CertificateBuilder();
		// A new builder starts at version 3 with an extension collection already present.
		Assert.Equal(3, builder.Version);
		Assert.NotNull(builder.Extensions);
		builder.SubjectName = "CN=subject";
		builder.SerialNumber = new Il2CppStructArray<byte>(new byte[] { 7, 8 });
		builder.SubjectPublicKey = new AsymmetricAlgorithm(Host.NewKey(0x05, 0x06));
		// Each property writes the field its wrapper reads: SubjectName goes to subject,
		// SerialNumber to sn, and SubjectPublicKey to aa.
		Assert.Equal("CN=subject", builder.subject);
		Assert.Equal(new byte[] { 7, 8 }, new[] { builder.sn[0], builder.sn[1] });
		Assert.Equal(builder.SubjectPublicKey.Pointer, builder.aa.Pointer);
		// Fields written directly show through the matching properties in the other direction.
		builder.issuer = "CN=issuer";
		builder.subjectUniqueID = new Il2CppStructArray<byte>(new byte[] { 9 });
		builder.notAfter = new Il2CppSystem.DateTime { Ticks = 42 };
		Assert.Equal("CN=issuer", builder.IssuerName);
		Assert.Equal(9, builder.SubjectUniqueId[0]);
		Assert.Equal(42, builder.NotAfter.Ticks);
		// The key bytes 05 06 are wrapped in an ASN.1 sequence, tag 30.
		Assert.Equal("ASN1 30: 05 06", Host.Describe(builder.SubjectPublicKeyInfo().Pointer));
		var id = builder.UniqueIdentifier(new Il2CppStructArray<byte>(new byte[] { 1 }));
		// A zero byte is put before the identifier, so 01 becomes 00 01.
		Assert.Equal(new byte[] { 0, 1 }, new[] { id[0], id[1] });
		// The OID text and the subject, joined by a space, are wrapped in a sequence; Hex renders
		// their UTF-8 bytes as spaced upper-case hex.
		Assert.Equal("ASN1 30: " + Native.Hex("1.2.3 CN=subject"u8), Host.Describe(builder.ToBeSigned("1.2.3").Pointer));
	}

	[Fact]
	public void SubjectPublicKeyInfoWithNoKeyRaisesTheNativeException()
	{
		var e = Assert.Throws<Il2CppException>(() => new X509CertificateBuilder().SubjectPublicKeyInfo());
		// The native exception's _message becomes the Il2CppException message.
		Assert.Equal("No subject public key is set.", e.Message);
	}

	[Fact]
	public void AnUnsetSerialNumberIsNull()
	{
		// An unset sn field is a null pointer, so the property returns null rather than an empty
		// array.
		Assert.Null(new X509CertificateBuilder().SerialNumber);
	}
}
