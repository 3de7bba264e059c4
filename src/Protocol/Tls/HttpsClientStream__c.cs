/*
 * Exposes a nested native helper class of `HttpsClientStream` that holds one shared instance and
 * two cached callbacks: a `CertificateSelectionCallback` and a `PrivateKeySelectionCallback`. Its
 * two instance methods have the parameter lists of those callbacks and forward each call to the
 * matching native method, converting managed strings and wrappers to native pointers and wrapping
 * the returned pointers again. The static constructor looks the nested class up through the outer
 * class's native pointer, so that pointer must already be resolved. The static properties read and
 * write the native static fields directly.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem.Security.Cryptography;
using Il2CppSystem.Security.Cryptography.X509Certificates;

namespace Il2CppMono.Security.Protocol.Tls;

public partial class HttpsClientStream : SslClientStream
{
    /// <summary>
    /// Managed view of the nested native type `&lt;&gt;c`; it keeps no managed state of its own.
    /// </summary>
    [Serializable]
    [ObfuscatedName("Mono.Security.Protocol.Tls.HttpsClientStream/<>c")]
    public sealed class __c : Il2CppSystem.Object
    {
        /// <summary>
        /// Handles for the native static fields: the shared instance and the two cached callback
        /// objects.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___9;

        private static readonly IntPtr NativeFieldInfoPtr___9__2_0;

        private static readonly IntPtr NativeFieldInfoPtr___9__2_1;

        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

        /// <summary>
        /// Handles for the two forwarding methods, looked up by metadata token in the static
        /// constructor.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr___ctor_b__2_0_Internal_X509Certificate_X509CertificateCollection_X509Certificate_String_X509CertificateCollection_0;

        private static readonly IntPtr NativeMethodInfoPtr___ctor_b__2_1_Internal_AsymmetricAlgorithm_X509Certificate_String_0;

        /// <summary>
        /// Creates a new native instance and runs its parameterless native constructor; a native
        /// exception is rethrown as a managed one.
        /// </summary>
        [CallerCount(1)]
        public unsafe __c()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c>.NativeClassPtr))
        {
            IntPtr intPtr = default(IntPtr);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }

        /// <summary>
        /// Matches the `CertificateSelectionCallback` parameters: the client certificates, the
        /// server certificate, the target host and the certificates the server requested, passed in
        /// that order. The native method picks the client certificate and returns it, or null when
        /// it returns a zero pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 448531, XrefRangeEnd = 448532, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe X509Certificate __ctor_b__2_0(X509CertificateCollection clientCerts, X509Certificate serverCertificate, string targetHost, X509CertificateCollection serverRequestedCertificates)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            void** intPtr2 = stackalloc void*[4];
            intPtr2[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(clientCerts);
            intPtr2[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(serverCertificate);
            // Managed strings are copied into native strings before the call; the other arguments
            // are passed as the pointers their wrappers already hold.
            intPtr2[2] = (void*)IL2CPP.ManagedStringToIl2Cpp(targetHost);
            intPtr2[3] = (void*)IL2CPP.Il2CppObjectBaseToPtr(serverRequestedCertificates);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___ctor_b__2_0_Internal_X509Certificate_X509CertificateCollection_X509Certificate_String_X509CertificateCollection_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return (intPtr3 == IntPtr.Zero) ? null : new X509Certificate(intPtr3);
        }

        /// <summary>
        /// Matches the `PrivateKeySelectionCallback` parameters: the native method receives a
        /// certificate and target host and returns an `AsymmetricAlgorithm` wrapper, or null for a
        /// zero pointer.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 448532, XrefRangeEnd = 448536, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe AsymmetricAlgorithm __ctor_b__2_1(X509Certificate certificate, string targetHost)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            void** intPtr2 = stackalloc void*[2];
            intPtr2[0] = (void*)IL2CPP.Il2CppObjectBaseToPtr(certificate);
            intPtr2[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(targetHost);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___ctor_b__2_1_Internal_AsymmetricAlgorithm_X509Certificate_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr2, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return (intPtr3 == IntPtr.Zero) ? null : new AsymmetricAlgorithm(intPtr3);
        }

        /// <summary>
        /// Every field and method lookup depends on the nested class pointer, so that pointer is
        /// resolved and the class initialized first.
        /// </summary>
        static __c()
        {
            // The nested type is found by name under the outer class pointer rather than through
            // its assembly and namespace.
            Il2CppClassPointerStore<__c>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<HttpsClientStream>.NativeClassPtr, "<>c");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c>.NativeClassPtr);
            NativeFieldInfoPtr___9 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9");
            NativeFieldInfoPtr___9__2_0 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__2_0");
            NativeFieldInfoPtr___9__2_1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c>.NativeClassPtr, "<>9__2_1");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663893);
            NativeMethodInfoPtr___ctor_b__2_0_Internal_X509Certificate_X509CertificateCollection_X509Certificate_String_X509CertificateCollection_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663894);
            NativeMethodInfoPtr___ctor_b__2_1_Internal_AsymmetricAlgorithm_X509Certificate_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c>.NativeClassPtr, 100663895);
        }

        public __c(IntPtr pointer)
            : base(pointer)
        {
        }

        [Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
        public static Il2CppSystem.Type Il2CppType => Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<__c>.NativeClassPtr));

        /// <summary>
        /// Shared instance stored in the native static field; the getter copies the stored pointer
        /// into a local and wraps it, returning null when the field is empty.
        /// </summary>
        public static unsafe __c __9
        {
            get
            {
                IntPtr value = default(IntPtr);
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9, (void*)(&value));
                return (value == IntPtr.Zero) ? null : new __c(value);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Cached certificate selection callback; a zero field reads as null, otherwise each read
        /// returns a new wrapper around the stored delegate.
        /// </summary>
        public static unsafe CertificateSelectionCallback __9__2_0
        {
            get
            {
                IntPtr value = default(IntPtr);
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__2_0, (void*)(&value));
                return (value == IntPtr.Zero) ? null : new CertificateSelectionCallback(value);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__2_0, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Cached private key selection callback, read and written the same way as the certificate
        /// selection callback.
        /// </summary>
        public static unsafe PrivateKeySelectionCallback __9__2_1
        {
            get
            {
                IntPtr value = default(IntPtr);
                IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr___9__2_1, (void*)(&value));
                return (value == IntPtr.Zero) ? null : new PrivateKeySelectionCallback(value);
            }
            set
            {
                IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr___9__2_1, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
    }
}
