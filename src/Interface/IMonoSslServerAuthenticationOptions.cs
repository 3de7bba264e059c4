/*
 * Exposes the ServerCertificateSelectionCallback property of the native
 * IMonoSslServerAuthenticationOptions type to managed code. The static constructor resolves the
 * class and then both accessor method infos from it. Each accessor calls through the runtime,
 * dispatching on the object's real class and rethrowing any native exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMono.Security.Interface;

public class IMonoSslServerAuthenticationOptions : Il2CppObjectBase
{
	private static readonly nint NativeMethodInfoPtr_get_ServerCertificateSelectionCallback_Public_Abstract_Virtual_New_get_MonoServerCertificateSelectionCallback_0;

	private static readonly nint NativeMethodInfoPtr_set_ServerCertificateSelectionCallback_Public_Abstract_Virtual_New_set_Void_MonoServerCertificateSelectionCallback_0;

	public unsafe virtual MonoServerCertificateSelectionCallback ServerCertificateSelectionCallback
	{
		[CallerCount(0)]
		get
		{
			// The result is discarded; this call only makes the accessor fail up front when the
			// wrapper holds a null native pointer.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// The accessor is abstract here, so its method info is first resolved to the override
			// on the object's actual class; the getter takes no arguments, hence the null argument
			// array.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_ServerCertificateSelectionCallback_Public_Abstract_Virtual_New_get_MonoServerCertificateSelectionCallback_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// A zero native result maps to null; otherwise the pool supplies a wrapper for that
			// pointer.
			return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<MonoServerCertificateSelectionCallback>(intPtr2);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// One-slot argument block for the setter, holding the native pointer of the new value.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_ServerCertificateSelectionCallback_Public_Abstract_Virtual_New_set_Void_MonoServerCertificateSelectionCallback_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}
	}

	public IMonoSslServerAuthenticationOptions(IntPtr pointer)
		: base(pointer)
	{
	}

	static IMonoSslServerAuthenticationOptions()
	{
		Il2CppClassPointerStore<IMonoSslServerAuthenticationOptions>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Interface", "IMonoSslServerAuthenticationOptions");
		// Both lookups read the class pointer stored on the line above, so it has to be assigned
		// first.
		NativeMethodInfoPtr_get_ServerCertificateSelectionCallback_Public_Abstract_Virtual_New_get_MonoServerCertificateSelectionCallback_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMonoSslServerAuthenticationOptions>.NativeClassPtr, 100663648u);
		NativeMethodInfoPtr_set_ServerCertificateSelectionCallback_Public_Abstract_Virtual_New_set_Void_MonoServerCertificateSelectionCallback_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IMonoSslServerAuthenticationOptions>.NativeClassPtr, 100663649u);
	}
}
