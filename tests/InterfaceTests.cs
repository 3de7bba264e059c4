/*
 * Checks the Mono.Security.Interface wrappers against objects made by Host. The server options'
 * callback property must keep the pointer it is given, and callbacks must combine and remove by
 * delegate rules. Both options interfaces must wrap the same pointer and resolve to their named
 * classes. Each test creates its own host objects, so no state is shared between tests.
 */
using Il2CppInterop.Runtime;
using Il2CppMono.Security.Interface;
using StandIn;
using Xunit;

namespace Il2CppMono.Security.Tests;

public class InterfaceTests
{
	/// <summary>
	/// The callback's answer depends on prefix.
	/// </summary>
	private static MonoServerCertificateSelectionCallback Callback(string prefix) => new(Host.NewServerCallback(prefix));

	/// <summary>
	/// The callback is invoked with a null request for "example.org", so the prefix "CN=first."
	/// yields "X509Certificate CN=first.example.org".
	/// </summary>
	private static string Chosen(MonoServerCertificateSelectionCallback callback) =>
		Host.Describe(callback.Invoke(null, "example.org").Pointer);

	[Fact]
	public void ServerOptionsCallbackIsSetAndReadThroughTheHostObject()
	{
		var options = new IMonoSslServerAuthenticationOptions(Host.NewServerOptions());
		// A fresh options object reports no callback.
		Assert.Null(options.ServerCertificateSelectionCallback);
		var callback = Callback("CN=a.");
		options.ServerCertificateSelectionCallback = callback;
		// Pointers are compared rather than wrappers, so the check holds whichever wrapper the
		// getter returns.
		Assert.Equal(callback.Pointer, options.ServerCertificateSelectionCallback.Pointer);
	}

	[Fact]
	public void CombinedCallbacksAnswerWithTheLastAndRemoveTakesOneOut()
	{
		var first = Callback("CN=first.");
		var second = Callback("CN=second.");
		Assert.Equal("X509Certificate CN=first.example.org", Chosen(first));
		var both = first + second;
		// Only the last callback added answers, and removing either one leaves the other.
		Assert.Equal("X509Certificate CN=second.example.org", Chosen(both));
		Assert.Equal("X509Certificate CN=first.example.org", Chosen(both - second));
		Assert.Equal("X509Certificate CN=second.example.org", Chosen(both - first));
	}

	[Fact]
	public void RemovingTheLastCallbackOrCombiningTwoUnsetOnesGivesNull()
	{
		var only = Callback("CN=only.");
		Assert.Null(only - only);
		MonoServerCertificateSelectionCallback unset = null;
		// Combining two nulls stays null.
		Assert.Null(unset + unset);
	}

	[Fact]
	public void OptionsInterfacesWrapAHostObjectAndResolveTheirClasses()
	{
		var options = Host.NewServerOptions();
		Assert.Equal(options, new IMonoAuthenticationOptions(options).Pointer);
		Assert.Equal(options, new IMonoSslClientAuthenticationOptions(options).Pointer);
		// The described Type carries the class name together with its Mono.Security.Interface
		// namespace.
		Assert.Equal("Type Mono.Security.Interface.IMonoAuthenticationOptions", Host.Describe(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IMonoAuthenticationOptions>.NativeClassPtr)).Pointer));
		Assert.Equal("Type Mono.Security.Interface.IMonoSslClientAuthenticationOptions", Host.Describe(Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<IMonoSslClientAuthenticationOptions>.NativeClassPtr)).Pointer));
	}
}
