/*
 * Wraps the native MonoServerCertificateSelectionCallback delegate type so managed code can invoke
 * it and combine or remove delegates. Invoke packs the sender and host name into a native argument
 * block, calls the delegate's Invoke method through the runtime, rethrows any native exception and
 * wraps the returned certificate. The static constructor must resolve the class and method infos
 * before any of this runs.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMono.Security.Interface;

public sealed class MonoServerCertificateSelectionCallback : Il2CppSystem.MulticastDelegate
{
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0;

	private static readonly nint NativeMethodInfoPtr_Invoke_Public_Virtual_New_X509Certificate_Object_String_0;

	[CallerCount(0)]
	public unsafe Il2CppSystem.Security.Cryptography.X509Certificates.X509Certificate Invoke(Il2CppSystem.Object sender, string hostName)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// Argument block in parameter order: the sender's pointer first, then the host name
		// converted to a native string.
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(sender);
		ptr[1] = IL2CPP.ManagedStringToIl2Cpp(hostName);
		// Invoked by its method info directly, without the virtual-method lookup the interface
		// wrappers perform.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Invoke_Public_Virtual_New_X509Certificate_Object_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		// A zero native result becomes null; otherwise the pool returns a wrapper for the
		// certificate object.
		return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Security.Cryptography.X509Certificates.X509Certificate>(intPtr2);
	}

	public MonoServerCertificateSelectionCallback(IntPtr pointer)
		: base(pointer)
	{
	}

	public static MonoServerCertificateSelectionCallback operator +(MonoServerCertificateSelectionCallback a, MonoServerCertificateSelectionCallback b)
	{
		// Combine goes through the native Delegate type so the invocation list lives on the native
		// side; the result is recast to this wrapper type, unless both were null and so is it.
		return Il2CppSystem.Delegate.Combine((Il2CppSystem.Delegate)a, (Il2CppSystem.Delegate)b)?.Cast<MonoServerCertificateSelectionCallback>();
	}

	public static MonoServerCertificateSelectionCallback operator -(MonoServerCertificateSelectionCallback a, MonoServerCertificateSelectionCallback b)
	{
		// As with +, removal runs on the native delegate type; a null result, as when the
		// invocation list becomes empty, stays null instead of being cast.
		return Il2CppSystem.Delegate.Remove((Il2CppSystem.Delegate)a, (Il2CppSystem.Delegate)b)?.Cast<MonoServerCertificateSelectionCallback>();
	}

	static MonoServerCertificateSelectionCallback()
	{
		Il2CppClassPointerStore<MonoServerCertificateSelectionCallback>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Interface", "MonoServerCertificateSelectionCallback");
		// These token lookups depend on the class pointer set on the previous line.
		NativeMethodInfoPtr__ctor_Public_Void_Object_IntPtr_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MonoServerCertificateSelectionCallback>.NativeClassPtr, 100663646u);
		NativeMethodInfoPtr_Invoke_Public_Virtual_New_X509Certificate_Object_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<MonoServerCertificateSelectionCallback>.NativeClassPtr, 100663647u);
	}
}
