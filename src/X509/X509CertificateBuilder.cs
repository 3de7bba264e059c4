/*
 * Exposes a native IL2CPP X509CertificateBuilder object to managed code as a thin wrapper whose
 * only state of its own is the native pointer kept by the base class. The static constructor
 * resolves the native class, its field handles by name and its method handles by metadata token,
 * once; every other member depends on those handles. The capitalized properties and the methods
 * marshal arguments, call native code through il2cpp_runtime_invoke, rethrow any native exception
 * and convert the result back to a managed value or wrapper. The lowercase properties instead read
 * and write the native instance fields directly at their runtime offsets, without running any
 * native method.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMono.Security.X509;

public class X509CertificateBuilder : X509Builder
{
	/// <summary>
	/// Field handles for the native instance fields, looked up by name in the static constructor;
	/// the lowercase accessors ask the runtime for each handle's byte offset on every access rather
	/// than storing the offset.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_version;
	private static readonly nint NativeFieldInfoPtr_sn;
	private static readonly nint NativeFieldInfoPtr_issuer;
	private static readonly nint NativeFieldInfoPtr_notBefore;
	private static readonly nint NativeFieldInfoPtr_notAfter;
	private static readonly nint NativeFieldInfoPtr_subject;
	private static readonly nint NativeFieldInfoPtr_aa;
	private static readonly nint NativeFieldInfoPtr_issuerUniqueID;
	private static readonly nint NativeFieldInfoPtr_subjectUniqueID;
	private static readonly nint NativeFieldInfoPtr_extensions;
	/// <summary>
	/// Method handles resolved by metadata token in the static constructor; each wrapper below
	/// passes its handle to il2cpp_runtime_invoke together with this object's native pointer.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_Byte_0;
	private static readonly nint NativeMethodInfoPtr_get_Version_Public_get_Byte_0;
	private static readonly nint NativeMethodInfoPtr_set_Version_Public_set_Void_Byte_0;
	private static readonly nint NativeMethodInfoPtr_get_SerialNumber_Public_get_Il2CppStructArray_1_Byte_0;
	private static readonly nint NativeMethodInfoPtr_set_SerialNumber_Public_set_Void_Il2CppStructArray_1_Byte_0;
	private static readonly nint NativeMethodInfoPtr_get_IssuerName_Public_get_String_0;
	private static readonly nint NativeMethodInfoPtr_set_IssuerName_Public_set_Void_String_0;
	private static readonly nint NativeMethodInfoPtr_get_NotBefore_Public_get_DateTime_0;
	private static readonly nint NativeMethodInfoPtr_set_NotBefore_Public_set_Void_DateTime_0;
	private static readonly nint NativeMethodInfoPtr_get_NotAfter_Public_get_DateTime_0;
	private static readonly nint NativeMethodInfoPtr_set_NotAfter_Public_set_Void_DateTime_0;
	private static readonly nint NativeMethodInfoPtr_get_SubjectName_Public_get_String_0;
	private static readonly nint NativeMethodInfoPtr_set_SubjectName_Public_set_Void_String_0;
	private static readonly nint NativeMethodInfoPtr_get_SubjectPublicKey_Public_get_AsymmetricAlgorithm_0;
	private static readonly nint NativeMethodInfoPtr_set_SubjectPublicKey_Public_set_Void_AsymmetricAlgorithm_0;
	private static readonly nint NativeMethodInfoPtr_get_IssuerUniqueId_Public_get_Il2CppStructArray_1_Byte_0;
	private static readonly nint NativeMethodInfoPtr_set_IssuerUniqueId_Public_set_Void_Il2CppStructArray_1_Byte_0;
	private static readonly nint NativeMethodInfoPtr_get_SubjectUniqueId_Public_get_Il2CppStructArray_1_Byte_0;
	private static readonly nint NativeMethodInfoPtr_set_SubjectUniqueId_Public_set_Void_Il2CppStructArray_1_Byte_0;
	private static readonly nint NativeMethodInfoPtr_get_Extensions_Public_get_X509ExtensionCollection_0;
	private static readonly nint NativeMethodInfoPtr_SubjectPublicKeyInfo_Private_ASN1_0;
	private static readonly nint NativeMethodInfoPtr_UniqueIdentifier_Private_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;
	/// <summary>
	/// Handle for the virtual slot; ToBeSigned resolves it against the object's runtime class
	/// before every call instead of invoking it directly.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_ToBeSigned_Protected_Virtual_ASN1_String_0;

	/// <summary>
	/// Read-only wrapper over the native version getter; it runs native code, unlike the lowercase
	/// version accessor, which reads the field directly.
	/// </summary>
	public unsafe byte Version
	{
		[CallerCount(0)]
		get
		{
			// The result here is discarded: the NotNull conversion runs first so that a wrapper
			// with no native object fails before any native call, and the same conversion is
			// repeated as the instance argument.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Receives a native exception object if the call throws, and stays zero on success.
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Version_Public_get_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			// Checked before the result is used, because after a native exception the returned
			// pointer does not hold a valid boxed byte.
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// il2cpp_runtime_invoke returns value-type results as a boxed object; unboxing yields
			// a pointer to its payload, and dereferencing copies the single byte out.
			return *(byte*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	/// <summary>
	/// Serial number array, read and written through the native getter and setter rather than
	/// through the sn field accessor.
	/// </summary>
	public unsafe Il2CppStructArray<byte> SerialNumber
	{
		[CallerCount(585)]
		[CachedScanResults(RefRangeStart = 5747, RefRangeEnd = 6332, XrefRangeStart = 5747, XrefRangeEnd = 6332, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SerialNumber_Public_get_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// A zero pointer means the native getter returned null and maps to null; otherwise the
			// object pool supplies the managed array wrapper for that native array.
			return (num != 0) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(num) : null;
		}
		[CallerCount(53)]
		[CachedScanResults(RefRangeStart = 23776, RefRangeEnd = 23829, XrefRangeStart = 23776, XrefRangeEnd = 23829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			// One-slot argument buffer: il2cpp_runtime_invoke takes an array of argument pointers,
			// and for a reference-type parameter the slot holds the object pointer itself, so a
			// null value is passed as a zero pointer.
			nint* intPtr = stackalloc nint[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
			// Only the pointer crosses over, so whether the native setter keeps or copies the
			// array is decided on the native side.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SerialNumber_Public_set_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
		}
	}

	/// <summary>
	/// Issuer name as a managed string, converted at the boundary in both directions on every
	/// access.
	/// </summary>
	public unsafe string IssuerName
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 5350, RefRangeEnd = 5357, XrefRangeStart = 5350, XrefRangeEnd = 5357, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IssuerName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// Converts the returned native string pointer into a managed string for the caller.
			return IL2CPP.Il2CppStringToManaged(num);
		}
		[CallerCount(46)]
		[CachedScanResults(RefRangeStart = 25004, RefRangeEnd = 25050, XrefRangeStart = 25004, XrefRangeEnd = 25050, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			// Unlike the array setters, a string argument is first converted into a new native
			// string, and that native pointer fills the argument slot.
			nint* intPtr = stackalloc nint[1];
			*intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_IssuerName_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
		}
	}

	/// <summary>
	/// Start of the certificate period as read by the native getter; only a getter is wrapped here,
	/// so changes go through the notBefore field accessor.
	/// </summary>
	public unsafe Il2CppSystem.DateTime NotBefore
	{
		[CallerCount(9)]
		[CachedScanResults(RefRangeStart = 25050, RefRangeEnd = 25059, XrefRangeStart = 25050, XrefRangeEnd = 25059, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NotBefore_Public_get_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// The DateTime result arrives boxed like Version's byte; the dereference copies the
			// whole struct out of the box, so the returned value does not follow later changes on
			// the native side.
			return *(Il2CppSystem.DateTime*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	/// <summary>
	/// Same unboxing path as NotBefore, through its own native getter.
	/// </summary>
	public unsafe Il2CppSystem.DateTime NotAfter
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 25059, RefRangeEnd = 25064, XrefRangeStart = 25059, XrefRangeEnd = 25064, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NotAfter_Public_get_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return *(Il2CppSystem.DateTime*)IL2CPP.il2cpp_object_unbox(num);
		}
	}

	/// <summary>
	/// Subject name; same conversion path as IssuerName in both directions.
	/// </summary>
	public unsafe string SubjectName
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 25064, RefRangeEnd = 25067, XrefRangeStart = 25064, XrefRangeEnd = 25067, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SubjectName_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return IL2CPP.Il2CppStringToManaged(num);
		}
		[CallerCount(40)]
		[CachedScanResults(RefRangeStart = 3221, RefRangeEnd = 3261, XrefRangeStart = 3221, XrefRangeEnd = 3261, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint* intPtr = stackalloc nint[1];
			*intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SubjectName_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
		}
	}

	/// <summary>
	/// Public key object of the subject, passed to and from native code as a reference.
	/// </summary>
	public unsafe Il2CppSystem.Security.Cryptography.AsymmetricAlgorithm SubjectPublicKey
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 37735, RefRangeEnd = 37737, XrefRangeStart = 37735, XrefRangeEnd = 37737, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SubjectPublicKey_Public_get_AsymmetricAlgorithm_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// A zero result maps to null; otherwise the pool returns an AsymmetricAlgorithm
			// wrapper around the native pointer.
			return (num != 0) ? Il2CppObjectPool.Get<Il2CppSystem.Security.Cryptography.AsymmetricAlgorithm>(num) : null;
		}
		[CallerCount(18)]
		[CachedScanResults(RefRangeStart = 151919, RefRangeEnd = 151937, XrefRangeStart = 151919, XrefRangeEnd = 151937, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			// Passing null stores a zero pointer in the slot, which the native setter receives as
			// a null reference.
			nint* intPtr = stackalloc nint[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SubjectPublicKey_Public_set_Void_AsymmetricAlgorithm_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
		}
	}

	/// <summary>
	/// Issuer identifier bytes; getter and setter follow the same reference-array pattern as
	/// SerialNumber.
	/// </summary>
	public unsafe Il2CppStructArray<byte> IssuerUniqueId
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 37706, RefRangeEnd = 37708, XrefRangeStart = 37706, XrefRangeEnd = 37708, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IssuerUniqueId_Public_get_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// Zero maps to null, so callers must handle a missing identifier as null rather than
			// as an empty array.
			return (num != 0) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(num) : null;
		}
		[CallerCount(351)]
		[CachedScanResults(RefRangeStart = 112453, RefRangeEnd = 112804, XrefRangeStart = 112453, XrefRangeEnd = 112804, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint* intPtr = stackalloc nint[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_IssuerUniqueId_Public_set_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
		}
	}

	/// <summary>
	/// Subject identifier bytes, handled exactly like IssuerUniqueId through its own pair of native
	/// methods.
	/// </summary>
	public unsafe Il2CppStructArray<byte> SubjectUniqueId
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SubjectUniqueId_Public_get_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			return (num != 0) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(num) : null;
		}
		[CallerCount(16)]
		[CachedScanResults(RefRangeStart = 40258, RefRangeEnd = 40274, XrefRangeStart = 40258, XrefRangeEnd = 40274, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint* intPtr = stackalloc nint[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SubjectUniqueId_Public_set_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
		}
	}

	/// <summary>
	/// Only a getter is wrapped; callers change extensions through the returned wrapper, which
	/// refers to the native collection object.
	/// </summary>
	public unsafe X509ExtensionCollection Extensions
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr arg = default(IntPtr);
			nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Extensions_Public_get_X509ExtensionCollection_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
			Il2CppException.RaiseExceptionIfNecessary(arg);
			// Zero maps to null; otherwise the pool returns a wrapper for the native collection.
			return (num != 0) ? Il2CppObjectPool.Get<X509ExtensionCollection>(num) : null;
		}
	}

	/// <summary>
	/// Takes no arguments; calls the native method on this object and wraps its ASN1 result, or
	/// returns null for a zero pointer.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 714378, RefRangeEnd = 714379, XrefRangeStart = 714326, XrefRangeEnd = 714378, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe ASN1 SubjectPublicKeyInfo()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr arg = default(IntPtr);
		nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SubjectPublicKeyInfo_Private_ASN1_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
		Il2CppException.RaiseExceptionIfNecessary(arg);
		return (num != 0) ? Il2CppObjectPool.Get<ASN1>(num) : null;
	}

	/// <summary>
	/// Passes id as the single argument and wraps the returned byte array; a null id becomes a zero
	/// pointer, and what the native method does with it is decided natively.
	/// </summary>
	[CallerCount(3)]
	[CachedScanResults(RefRangeStart = 714388, RefRangeEnd = 714391, XrefRangeStart = 714379, XrefRangeEnd = 714388, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe Il2CppStructArray<byte> UniqueIdentifier(Il2CppStructArray<byte> id)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr arg = default(IntPtr);
		nint* intPtr = stackalloc nint[1];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(id);
		nint num = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_UniqueIdentifier_Private_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
		Il2CppException.RaiseExceptionIfNecessary(arg);
		// The result is a separate wrapper around whatever array the native method returned, not
		// necessarily the id that was passed in.
		return (num != 0) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(num) : null;
	}

	/// <summary>
	/// Allocates a new native object of the resolved class first, hands that pointer to the IntPtr
	/// constructor so the base wrapper holds it, and only then runs the native parameterless
	/// constructor on it; the constructor call needs an existing instance to run on.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 714314, XrefRangeEnd = 714320, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe X509CertificateBuilder()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr))
	{
		IntPtr arg = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref arg);
		// If the native constructor throws, the exception surfaces here after the native object
		// has already been allocated.
		Il2CppException.RaiseExceptionIfNecessary(arg);
	}

	/// <summary>
	/// Overrides the managed base member but delegates entirely to native dispatch; the oid string
	/// is converted into a native string and passed as the only argument.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 714391, XrefRangeEnd = 714437, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe ASN1 ToBeSigned(string oid)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr arg = default(IntPtr);
		nint* intPtr = stackalloc nint[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(oid);
		// il2cpp_object_get_virtual_method picks the implementation for this object's actual
		// native class, so a native override runs instead of the method the stored handle names.
		nint num = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ToBeSigned_Protected_Virtual_ASN1_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, ref arg);
		Il2CppException.RaiseExceptionIfNecessary(arg);
		return (num != 0) ? Il2CppObjectPool.Get<ASN1>(num) : null;
	}

	/// <summary>
	/// Runs once before the type is first used: looks up the native class by assembly, namespace
	/// and type name, initializes it, then resolves field handles by name and method handles by
	/// token against that class pointer. Every instance member relies on these handles being set.
	/// </summary>
	static X509CertificateBuilder()
	{
		Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.X509", "X509CertificateBuilder");
		// Class initialization comes before any handle lookup or native call, so the class's
		// static state is ready by the time any wrapped method runs.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr);
		// The field names passed here must match the native class's field names exactly; the
		// lowercase accessors compute offsets from these handles.
		NativeFieldInfoPtr_version = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "version");
		NativeFieldInfoPtr_sn = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "sn");
		NativeFieldInfoPtr_issuer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "issuer");
		NativeFieldInfoPtr_notBefore = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "notBefore");
		NativeFieldInfoPtr_notAfter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "notAfter");
		NativeFieldInfoPtr_subject = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "subject");
		NativeFieldInfoPtr_aa = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "aa");
		NativeFieldInfoPtr_issuerUniqueID = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "issuerUniqueID");
		NativeFieldInfoPtr_subjectUniqueID = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "subjectUniqueID");
		NativeFieldInfoPtr_extensions = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, "extensions");
		// Each handle is tied to one metadata token, so the pairing of handle and token must match
		// the native assembly the class was loaded from.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663531);
		NativeMethodInfoPtr__ctor_Public_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663532);
		NativeMethodInfoPtr_get_Version_Public_get_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663533);
		NativeMethodInfoPtr_set_Version_Public_set_Void_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663534);
		NativeMethodInfoPtr_get_SerialNumber_Public_get_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663535);
		NativeMethodInfoPtr_set_SerialNumber_Public_set_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663536);
		NativeMethodInfoPtr_get_IssuerName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663537);
		NativeMethodInfoPtr_set_IssuerName_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663538);
		NativeMethodInfoPtr_get_NotBefore_Public_get_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663539);
		NativeMethodInfoPtr_set_NotBefore_Public_set_Void_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663540);
		NativeMethodInfoPtr_get_NotAfter_Public_get_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663541);
		NativeMethodInfoPtr_set_NotAfter_Public_set_Void_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663542);
		NativeMethodInfoPtr_get_SubjectName_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663543);
		NativeMethodInfoPtr_set_SubjectName_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663544);
		NativeMethodInfoPtr_get_SubjectPublicKey_Public_get_AsymmetricAlgorithm_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663545);
		NativeMethodInfoPtr_set_SubjectPublicKey_Public_set_Void_AsymmetricAlgorithm_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663546);
		NativeMethodInfoPtr_get_IssuerUniqueId_Public_get_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663547);
		NativeMethodInfoPtr_set_IssuerUniqueId_Public_set_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663548);
		NativeMethodInfoPtr_get_SubjectUniqueId_Public_get_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663549);
		NativeMethodInfoPtr_set_SubjectUniqueId_Public_set_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663550);
		NativeMethodInfoPtr_get_Extensions_Public_get_X509ExtensionCollection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663551);
		NativeMethodInfoPtr_SubjectPublicKeyInfo_Private_ASN1_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663552);
		NativeMethodInfoPtr_UniqueIdentifier_Private_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663553);
		NativeMethodInfoPtr_ToBeSigned_Protected_Virtual_ASN1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<X509CertificateBuilder>.NativeClassPtr, 100663554);
	}

	/// <summary>
	/// Wraps an already existing native object without running any native constructor; the
	/// parameterless constructor uses it right after allocating.
	/// </summary>
	public X509CertificateBuilder(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Reads and writes the native byte field in place at its runtime offset; no native method runs
	/// and nothing checks the value.
	/// </summary>
	public unsafe byte version
	{
		get
		{
			// The offset counts from the start of the native object, so it is added to the
			// object's address and the byte at that position is read.
			return *(byte*)(nint)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_version));
		}
		// A byte holds no object reference, so it is written straight into the field without a
		// write barrier.
		set
		{
			((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this))[(int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_version)] = value;
		}
	}

	/// <summary>
	/// Direct accessor for the native field named sn; it bypasses the SerialNumber getter and
	/// setter entirely.
	/// </summary>
	public unsafe Il2CppStructArray<byte> sn
	{
		get
		{
			// Loads the raw object pointer stored in the field; zero means the field holds null.
			IntPtr obj = *(nint*)(void*)((nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sn));
			return obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(obj);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Reference stores go through il2cpp_gc_wbarrier_set_field so the garbage collector
			// records the new reference, which a plain pointer write would not do; a null value
			// stores zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_sn)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct accessor for the native issuer string field, bypassing the IssuerName native methods.
	/// </summary>
	public unsafe string issuer
	{
		get
		{
			// The pointer read from the field is converted into a managed string for the caller.
			return IL2CPP.Il2CppStringToManaged(*(nint*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_issuer)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A new native string is created from value and its pointer stored through the write
			// barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_issuer)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Direct accessor for the native notBefore DateTime field.
	/// </summary>
	public unsafe Il2CppSystem.DateTime notBefore
	{
		get
		{
			// The struct is copied out of the field by value, so changing the returned DateTime
			// does not touch the native object.
			return *(Il2CppSystem.DateTime*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_notBefore));
		}
		// Value-type fields are overwritten in place without a write barrier, the same as version;
		// only the reference fields use one.
		set
		{
			*(Il2CppSystem.DateTime*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_notBefore)) = value;
		}
	}

	/// <summary>
	/// Same in-place struct read and write as notBefore, at the notAfter field's own offset.
	/// </summary>
	public unsafe Il2CppSystem.DateTime notAfter
	{
		get
		{
			return *(Il2CppSystem.DateTime*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_notAfter));
		}
		set
		{
			*(Il2CppSystem.DateTime*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_notAfter)) = value;
		}
	}

	/// <summary>
	/// Direct accessor for the native subject string field; same conversion and barrier pattern as
	/// issuer.
	/// </summary>
	public unsafe string subject
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(nint*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subject)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subject)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Direct accessor for the native field named aa, typed as AsymmetricAlgorithm; same pointer
	/// read and barrier write as sn.
	/// </summary>
	public unsafe Il2CppSystem.Security.Cryptography.AsymmetricAlgorithm aa
	{
		get
		{
			IntPtr obj = *(nint*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aa));
			return obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Security.Cryptography.AsymmetricAlgorithm>(obj);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_aa)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct accessor for the native issuerUniqueID array field, bypassing the IssuerUniqueId
	/// native methods.
	/// </summary>
	public unsafe Il2CppStructArray<byte> issuerUniqueID
	{
		get
		{
			IntPtr obj = *(nint*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_issuerUniqueID));
			return obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(obj);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_issuerUniqueID)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct accessor for the native subjectUniqueID array field, bypassing the SubjectUniqueId
	/// native methods.
	/// </summary>
	public unsafe Il2CppStructArray<byte> subjectUniqueID
	{
		get
		{
			IntPtr obj = *(nint*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subjectUniqueID));
			return obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppStructArray<byte>>(obj);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_subjectUniqueID)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct accessor for the native extensions field; unlike the Extensions property, this one
	/// also allows replacing the whole collection reference.
	/// </summary>
	public unsafe X509ExtensionCollection extensions
	{
		get
		{
			IntPtr obj = *(nint*)(void*)((byte*)(nint)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_extensions));
			return obj == IntPtr.Zero ? null : Il2CppObjectPool.Get<X509ExtensionCollection>(obj);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The new collection pointer, or zero for null, is stored through the write barrier
			// like every other reference field here.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_extensions)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
