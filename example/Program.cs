// Does the host's part through the stand-in runtime (stubs/StandIn) and runs each job of the
// library once, printing what comes back.
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMono.Security.Interface;
using Il2CppMono.Security.Protocol.Tls;
using Il2CppMono.Security.X509;
using Il2CppSystem.IO;
using Il2CppSystem.Net;
using Il2CppSystem.Security.Cryptography;
using Il2CppSystem.Security.Cryptography.X509Certificates;
using StandIn;

// Show converts a wrapper back to its native pointer and has Host describe the object behind it,
// so each printed value is what the host side holds rather than what the managed wrapper reports.
// A null wrapper is passed through as well, as with the unset callback further down.
static string Show(Il2CppObjectBase o) => Host.Describe(IL2CPP.Il2CppObjectBaseToPtr(o));
// Bytes prints an array as space-separated two-digit uppercase hex, so { 0x01, 0x02, 0x03 }
// becomes "01 02 03". A null array prints as "null" and an empty one as an empty string.
static string Bytes(Il2CppStructArray<byte> a) => a == null ? "null" : string.Join(" ", Enumerable.Range(0, a.Length).Select(i => a[i].ToString("X2")));

// Each Il2CppType is resolved from the wrapper's class pointer and described, one line per class,
// including the nested __c.
Console.WriteLine("class binding");
Console.WriteLine($"  DebugHelper.Il2CppType: {Show(DebugHelper.Il2CppType)}");
Console.WriteLine($"  HttpsClientStream.Il2CppType: {Show(HttpsClientStream.Il2CppType)}");
Console.WriteLine($"  HttpsClientStream.__c.Il2CppType: {Show(HttpsClientStream.__c.Il2CppType)}");

// The two static members are printed, assigned, and printed again, so the second line shows the
// values after assignment.
Console.WriteLine("PKCS9");
Console.WriteLine($"  new PKCS9(): {Show(new PKCS9())}");
Console.WriteLine($"  friendlyName {PKCS9.friendlyName}, localKeyId {PKCS9.localKeyId}");
PKCS9.friendlyName = "friendly";
PKCS9.localKeyId = "key id";
Console.WriteLine($"  after set: friendlyName {PKCS9.friendlyName}, localKeyId {PKCS9.localKeyId}");

Console.WriteLine("X509CertificateBuilder");
// Every property is set first, and each is then printed beside the lower-case member of the same
// builder, so any difference between the two reads shows on one line.
var builder = new X509CertificateBuilder();
// Host builds the key from four bytes, and the native object is wrapped as an AsymmetricAlgorithm
// before being given to the builder.
var key = new AsymmetricAlgorithm(Host.NewKey(0x30, 0x0D, 0x06, 0x09));
builder.SerialNumber = new Il2CppStructArray<byte>(new byte[] { 0x01, 0x02, 0x03 });
builder.IssuerName = "CN=Example Issuer";
builder.SubjectName = "CN=example.org";
builder.SubjectPublicKey = key;
builder.IssuerUniqueId = new Il2CppStructArray<byte>(new byte[] { 0xAA });
builder.SubjectUniqueId = new Il2CppStructArray<byte>(new byte[] { 0xBB, 0xCC });
// Ticks are copied from a System.DateTime, and when printed they are turned back into one the same
// way, showing only the date part.
builder.notBefore = new Il2CppSystem.DateTime { Ticks = new DateTime(2026, 1, 1).Ticks };
builder.notAfter = new Il2CppSystem.DateTime { Ticks = new DateTime(2027, 1, 1).Ticks };
Console.WriteLine($"  SerialNumber {Bytes(builder.SerialNumber)} / sn {Bytes(builder.sn)}");
Console.WriteLine($"  IssuerName {builder.IssuerName} / issuer {builder.issuer}");
Console.WriteLine($"  SubjectName {builder.SubjectName} / subject {builder.subject}");
Console.WriteLine($"  SubjectPublicKey {Show(builder.SubjectPublicKey)} / aa {Show(builder.aa)}");
Console.WriteLine($"  IssuerUniqueId {Bytes(builder.IssuerUniqueId)} / issuerUniqueID {Bytes(builder.issuerUniqueID)}");
Console.WriteLine($"  SubjectUniqueId {Bytes(builder.SubjectUniqueId)} / subjectUniqueID {Bytes(builder.subjectUniqueID)}");
Console.WriteLine($"  NotBefore {new DateTime(builder.NotBefore.Ticks):yyyy-MM-dd}, NotAfter {new DateTime(builder.NotAfter.Ticks):yyyy-MM-dd}");
// Version and Extensions are never set here, so this line shows what a new builder starts with.
Console.WriteLine($"  Version {builder.Version} / version {builder.version}, Extensions {Show(builder.Extensions)}");
Console.WriteLine($"  SubjectPublicKeyInfo(): {Show(builder.SubjectPublicKeyInfo())}");
Console.WriteLine($"  UniqueIdentifier(01 02): {Bytes(builder.UniqueIdentifier(new Il2CppStructArray<byte>(new byte[] { 0x01, 0x02 })))}");
// ToBeSigned is given a dotted identifier string, and its result is described through Host.
Console.WriteLine($"  ToBeSigned(\"1.2.840.113549.1.1.11\"): {Show(builder.ToBeSigned("1.2.840.113549.1.1.11"))}");
// The call is made on a builder whose key was never set; any Il2CppException it raises is caught
// and its message printed so the run goes on.
try
{
	new X509CertificateBuilder().SubjectPublicKeyInfo();
}
catch (Il2CppException e)
{
	Console.WriteLine($"  SubjectPublicKeyInfo() with no key: Il2CppException: {e.Message}");
}

Console.WriteLine("DebugHelper");
// Initialize runs before isInitialized is read, so the printed flag is its value after
// initialization.
DebugHelper.Initialize();
Console.WriteLine($"  isInitialized {DebugHelper.isInitialized}");
DebugHelper.WriteLine("a plain message");
// Two host strings are wrapped as Il2CppSystem.Object and passed as the arguments for {0} and {1}.
DebugHelper.WriteLine("{0} has {1}", new Il2CppReferenceArray<Il2CppSystem.Object>(new Il2CppSystem.Object[] { new(IL2CPP.ManagedStringToIl2Cpp("the stream")), new(IL2CPP.ManagedStringToIl2Cpp("two certificates")) }));
DebugHelper.WriteLine("record:", new Il2CppStructArray<byte>(new byte[] { 0x16, 0x03, 0x01 }));
DebugHelper.WriteBuffer(new Il2CppStructArray<byte>(new byte[] { 0xDE, 0xAD, 0xBE, 0xEF }));
Console.WriteLine($"  new DebugHelper(): {Show(new DebugHelper())}");
// The format names {1}, but only one argument is supplied; an Il2CppException from this is caught
// and its message printed.
try
{
	DebugHelper.WriteLine("{0} and {1}", new Il2CppReferenceArray<Il2CppSystem.Object>(new Il2CppSystem.Object[] { new(IL2CPP.ManagedStringToIl2Cpp("one")) }));
}
catch (Il2CppException e)
{
	Console.WriteLine($"  a format naming a missing argument: Il2CppException: {e.Message}");
}

Console.WriteLine("HttpsClientStream");
// Each certificate gets its own subject and key from Host, and the collection is built from their
// native pointers, not from the wrappers.
var alice = new X509Certificate(Host.NewCertificate("CN=alice", Host.NewKey(0xA1)));
var bob = new X509Certificate(Host.NewCertificate("CN=bob", Host.NewKey(0xB0)));
var clientCertificates = new X509CertificateCollection(Host.NewCertificateCollection(alice.Pointer, bob.Pointer));
var request = new HttpWebRequest(Host.NewRequest());
// The stream is given a wrapped Host stream, the two-certificate collection, the request and a
// 16-byte zero-filled array.
var stream = new HttpsClientStream(new Stream(Host.NewStream()), clientCertificates, request, new Il2CppStructArray<byte>(new byte[16]));
// Comparing pointers checks that _request refers to the same native object as request.
Console.WriteLine($"  _request is the request given: {stream._request.Pointer == request.Pointer}");
// The same stream is checked twice, first with an empty error array and then with a single error
// code, and _status and TrustFailure are printed after each call so the change between them is
// visible.
Console.WriteLine($"  no errors: {stream.RaiseServerCertificateValidation(alice, new Il2CppStructArray<int>(new int[0]))}, _status {stream._status}, TrustFailure {stream.TrustFailure}");
Console.WriteLine($"  error -2146762487: {stream.RaiseServerCertificateValidation(alice, new Il2CppStructArray<int>(new[] { -2146762487 }))}, _status {stream._status}, TrustFailure {stream.TrustFailure}");

Console.WriteLine("HttpsClientStream.__c");
// __9 is read once and used as the instance for both __ctor_b methods.
var lambdas = HttpsClientStream.__c.__9;
Console.WriteLine($"  __9: {Show(lambdas)}");
Console.WriteLine($"  __9__2_0: {Show(HttpsClientStream.__c.__9__2_0)}, __9__2_1: {Show(HttpsClientStream.__c.__9__2_1)}");
// The first call passes the two-certificate collection, bob, a host name and null; the next call
// repeats it with an empty collection so the two outcomes can be compared.
Console.WriteLine($"  __ctor_b__2_0(alice, bob): {Show(lambdas.__ctor_b__2_0(clientCertificates, bob, "example.org", null))}");
Console.WriteLine($"  __ctor_b__2_0(empty): {Show(lambdas.__ctor_b__2_0(new X509CertificateCollection(Host.NewCertificateCollection()), bob, "example.org", null))}");
Console.WriteLine($"  __ctor_b__2_1(bob): {Show(lambdas.__ctor_b__2_1(bob, "example.org"))}");
Console.WriteLine($"  new __c(): {Show(new HttpsClientStream.__c())}");

Console.WriteLine("server options");
// The callback is printed while unset and then read back through the property after it is set.
var options = new IMonoSslServerAuthenticationOptions(Host.NewServerOptions());
Console.WriteLine($"  unset callback: {Show(options.ServerCertificateSelectionCallback)}");
options.ServerCertificateSelectionCallback = new MonoServerCertificateSelectionCallback(Host.NewServerCallback("CN=first."));
var first = options.ServerCertificateSelectionCallback;
Console.WriteLine($"  set callback: {Show(first)}");

Console.WriteLine("MonoServerCertificateSelectionCallback");
Console.WriteLine($"  Invoke: {Show(first.Invoke(request, "example.org"))}");
var second = new MonoServerCertificateSelectionCallback(Host.NewServerCallback("CN=second."));
// Combined callbacks answer with the last one added, and removing second leaves first to answer,
// as the tests assert.
var both = first + second;
Console.WriteLine($"  first + second, Invoke: {Show(both.Invoke(request, "example.org"))}");
var left = both - second;
Console.WriteLine($"  - second, Invoke: {Show(left.Invoke(request, "example.org"))}");
// left holds only first here, so removing it leaves nothing and null is described.
Console.WriteLine($"  - first: {Show(left - first)}");

Console.WriteLine("options interfaces");
// The server-options pointer is rewrapped as each of the other options interfaces, and each
// interface's class pointer is resolved into a Type so that its name can be described.
Console.WriteLine($"  IMonoAuthenticationOptions: {Show(new IMonoAuthenticationOptions(options.Pointer))}, class {Show(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IMonoAuthenticationOptions>.NativeClassPtr)))}");
Console.WriteLine($"  IMonoSslClientAuthenticationOptions: {Show(new IMonoSslClientAuthenticationOptions(options.Pointer))}, class {Show(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IMonoSslClientAuthenticationOptions>.NativeClassPtr)))}");
