/*
 * Exposes a native IL2CPP `HttpsClientStream` object (an `SslClientStream` subclass) to managed
 * code by forwarding every call and field access through IL2CPP runtime pointers. The static
 * constructor resolves the native class, two field handles and three method handles once. The
 * constructor, `TrustFailure` and `RaiseServerCertificateValidation` marshal their arguments into
 * native pointers, invoke the native method and rethrow any native exception as a managed one. The
 * `_request` and `_status` properties read and write the native object's memory directly at the
 * field offsets the runtime reports.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.IO;
using Il2CppSystem.Net;
using Il2CppSystem.Security.Cryptography.X509Certificates;

namespace Il2CppMono.Security.Protocol.Tls;

public partial class HttpsClientStream : SslClientStream
{
    /// <summary>
    /// Field handles filled by the static constructor; the property accessors ask the runtime for
    /// each field's byte offset through them.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__request;

    private static readonly IntPtr NativeFieldInfoPtr__status;

    /// <summary>
    /// Method handles looked up by metadata token in the static constructor and passed to
    /// `il2cpp_runtime_invoke`.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Stream_X509CertificateCollection_HttpWebRequest_ArrayOf_Byte_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_TrustFailure_Public_get_Boolean_0;

    private static readonly IntPtr NativeMethodInfoPtr_RaiseServerCertificateValidation_Internal_Virtual_Boolean_X509Certificate_ArrayOf_Int32_0;

    /// <summary>
    /// Allocates a fresh native object through the pointer-wrapping constructor, then runs the
    /// native constructor on it with the four arguments, so the managed wrapper and the native
    /// instance are created together.
    /// </summary>
    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 448536, XrefRangeEnd = 448594, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe HttpsClientStream(Stream stream, X509CertificateCollection clientCertificates, HttpWebRequest request, Il2CppStructArray<byte> buffer)
        : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr))
    {
        // Out slot for a native exception; it stays zero when the call succeeds, and
        // `RaiseExceptionIfNecessary` throws a managed exception when it does not.
        IntPtr intPtr = default(IntPtr);
        // Argument pointers must follow the native parameter order (stream, certificates, request,
        // buffer); null arguments become zero pointers.
        void** intPtr2 = stackalloc void*[4];
        intPtr2[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(stream);
        intPtr2[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(clientCertificates);
        intPtr2[2] = (void*)IL2CPP.Il2CppObjectBaseToPtr(request);
        intPtr2[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(buffer);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_Stream_X509CertificateCollection_HttpWebRequest_ArrayOf_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
    }

    public unsafe bool TrustFailure
    {
        [CallerCount(0)]
        get
        {
            // Called only for its null check on the wrapped object; the result is discarded.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TrustFailure_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The runtime returns the bool boxed, so the value is read from the unboxed payload.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 448594, XrefRangeEnd = 448611, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe bool RaiseServerCertificateValidation(X509Certificate certificate, Il2CppStructArray<int> certificateErrors)
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = default(IntPtr);
        void** intPtr2 = stackalloc void*[2];
        intPtr2[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(certificate);
        intPtr2[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(certificateErrors);
        // The virtual slot is resolved on the actual native object first, so an override in a
        // native subclass runs rather than this class's implementation.
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_RaiseServerCertificateValidation_Internal_Virtual_Boolean_X509Certificate_ArrayOf_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
    }

    /// <summary>
    /// The class pointer must be resolved and the class initialized before any field or method
    /// handle is looked up from it.
    /// </summary>
    static HttpsClientStream()
    {
        Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Protocol.Tls", "HttpsClientStream");
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr);
        NativeFieldInfoPtr__request = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr, "_request");
        NativeFieldInfoPtr__status = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr, "_status");
        NativeMethodInfoPtr__ctor_Public_Void_Stream_X509CertificateCollection_HttpWebRequest_ArrayOf_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr, 100663889);
        NativeMethodInfoPtr_get_TrustFailure_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr, 100663890);
        NativeMethodInfoPtr_RaiseServerCertificateValidation_Internal_Virtual_Boolean_X509Certificate_ArrayOf_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr, 100663891);
    }

    /// <summary>
    /// Wraps an existing native object without running any native constructor; the allocating
    /// constructor above also goes through this path.
    /// </summary>
    public HttpsClientStream(IntPtr pointer)
        : base(pointer)
    {
    }

    [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
    public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr));

    public unsafe HttpWebRequest _request
    {
        get
        {
            // Field address is the object's base pointer plus the runtime-reported offset of
            // `_request`.
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__request));
            IntPtr intPtr2 = *(IntPtr*)(void*)intPtr;
            // A zero pointer maps to null; otherwise each read builds a new wrapper around the
            // same native object, so two reads give distinct managed instances.
            return (intPtr2 == IntPtr.Zero) ? null : new HttpWebRequest(intPtr2);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Reference stores go through the GC write barrier so the native collector keeps track
            // of the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)(void*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__request)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    public unsafe int _status
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__status));
            // `_status` is a plain int, so it is read straight from memory, and the setter writes
            // without a write barrier because no reference is stored.
            return *(int*)(void*)intPtr;
        }
        set
        {
            *(int*)((byte*)(void*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__status)) = value;
        }
    }
}
