/*
 * Wraps a native IL2CPP class in a managed proxy. The static constructor resolves the class
 * pointer, two static field handles and one constructor handle once, and the members below reuse
 * them. The parameterless constructor allocates a native object and then runs its native
 * constructor. Both string properties convert values as they cross between managed and native
 * code.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Attributes;
namespace Il2CppMono.Security.X509;
public class PKCS9 : Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr_friendlyName;
	private static readonly nint NativeFieldInfoPtr_localKeyId;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	[CallerCount(0)]
	public unsafe PKCS9()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<PKCS9>.NativeClassPtr))
	{
		nint exc = default;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exc);
		// Any native exception from the invoke lands in exc and is rethrown here as a managed
		// exception.
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	static PKCS9()
	{
		Il2CppClassPointerStore<PKCS9>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.X509", "PKCS9");
		// Initializes the native class before its fields are resolved or read.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<PKCS9>.NativeClassPtr);
		NativeFieldInfoPtr_friendlyName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PKCS9>.NativeClassPtr, "friendlyName");
		NativeFieldInfoPtr_localKeyId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<PKCS9>.NativeClassPtr, "localKeyId");
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<PKCS9>.NativeClassPtr, 100663365);
	}

	/// <summary>
	/// Wraps an existing native pointer without running the native constructor.
	/// </summary>
	public PKCS9(nint pointer)
		: base(pointer)
	{
	}

	public unsafe static string friendlyName
	{
		get
		{
			nint value;
			// The native static field holds a string pointer, which is copied into value and then
			// converted.
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_friendlyName, &value);
			return IL2CPP.Il2CppStringToManaged(value);
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_friendlyName, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe static string localKeyId
	{
		get
		{
			nint value;
			IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_localKeyId, &value);
			return IL2CPP.Il2CppStringToManaged(value);
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_localKeyId, (void*)IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}
}
