/*
 * Exposes a native IL2CPP class from Mono.Security to managed code so its static logging methods
 * and static flag can be used from C#. The static constructor finds the native class, runs its
 * class initializer, and stores handles for one field and several methods; C# runs it before any
 * static member or constructor here is used. Each wrapper packs its arguments into a
 * stack-allocated pointer array, calls the native method through il2cpp_runtime_invoke, and then
 * turns any native exception into a managed one.
 */
using System;
using System.Security;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.XrefScans;
using Object = Il2CppSystem.Object;

namespace Il2CppMono.Security.Protocol.Tls
{
	public class DebugHelper : Object
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 448518, XrefRangeEnd = 448520, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public unsafe static void Initialize()
		{
			// Receives the native exception pointer, if any; RaiseExceptionIfNecessary throws a
			// managed exception when the invoke leaves it non-zero.
			var intPtr = IntPtr.Zero;
			// A static method needs no instance, so the instance is IntPtr.Zero, and a method with
			// no parameters takes a null argument array.
			IL2CPP.il2cpp_runtime_invoke(DebugHelper.NativeMethodInfoPtr_Initialize_Public_Static_Void_0, IntPtr.Zero, null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(1)]
		public unsafe static void WriteLine(string format, Il2CppReferenceArray<Object> args)
		{
			var intPtr = IntPtr.Zero;
			// The slots must follow the native parameter order: the format string first, then the
			// object array.
			var ptr = stackalloc void*[2];
			*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(format);
			ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(args);
			// The handle picks this exact overload, because the native method was looked up by
			// token and not by name.
			IL2CPP.il2cpp_runtime_invoke(DebugHelper.NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_ArrayOf_Object_0, IntPtr.Zero, ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(1)]
		public unsafe static void WriteLine(string message)
		{
			var intPtr = IntPtr.Zero;
			// One slot for the single string parameter, which is converted to a native string
			// before the call.
			var ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
			IL2CPP.il2cpp_runtime_invoke(DebugHelper.NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_0, IntPtr.Zero, ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(1)]
		public unsafe static void WriteLine(string message, Il2CppStructArray<byte> buffer)
		{
			var intPtr = IntPtr.Zero;
			var ptr = stackalloc void*[2];
			*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
			// The byte array is passed as a pointer to the native array object that backs it.
			ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(buffer);
			IL2CPP.il2cpp_runtime_invoke(DebugHelper.NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_ArrayOf_Byte_0, IntPtr.Zero, ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		[CallerCount(1)]
		public unsafe static void WriteBuffer(Il2CppStructArray<byte> buffer)
		{
			var intPtr = IntPtr.Zero;
			var ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(buffer);
			IL2CPP.il2cpp_runtime_invoke(DebugHelper.NativeMethodInfoPtr_WriteBuffer_Public_Static_Void_ArrayOf_Byte_0, IntPtr.Zero, ptr, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		/// <summary>
		/// Allocates a new native object, wraps it through the pointer constructor, and then runs
		/// the native parameterless constructor on it.
		/// </summary>
		[CallerCount(1)]
		public unsafe DebugHelper() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr))
		{
			var intPtr = IntPtr.Zero;
			// The NotNull variant is used because an instance call needs a real object pointer.
			IL2CPP.il2cpp_runtime_invoke(DebugHelper.NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
		}

		static DebugHelper()
		{
			// The class is found by assembly, namespace and name; the lookups below need this
			// pointer.
			Il2CppClassPointerStore<DebugHelper>.NativeClassPtr = IL2CPP.GetIl2CppClass("Mono.Security.dll", "Mono.Security.Protocol.Tls", "DebugHelper");
			// Runs the native class initializer before the field and method handles are read.
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr);
			DebugHelper.NativeFieldInfoPtr_isInitialized = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, "isInitialized");
			// Methods are looked up by metadata token, which tells the overloads apart without
			// matching signatures.
			DebugHelper.NativeMethodInfoPtr_Initialize_Public_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, 100663882);
			DebugHelper.NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_ArrayOf_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, 100663883);
			DebugHelper.NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, 100663884);
			DebugHelper.NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_ArrayOf_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, 100663885);
			DebugHelper.NativeMethodInfoPtr_WriteBuffer_Public_Static_Void_ArrayOf_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, 100663886);
			DebugHelper.NativeMethodInfoPtr_WriteBuffer_Public_Static_Void_ArrayOf_Byte_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, 100663887);
			DebugHelper.NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr, 100663888);
		}

		/// <summary>
		/// Wraps an existing native object without running the native constructor.
		/// </summary>
		public DebugHelper(IntPtr pointer) : base(pointer)
		{
		}

		[Obsolete("Use Il2CppType.Of<T>() instead. This will be removed in a future version of unhollower.")]
		public new static Il2CppSystem.Type Il2CppType
		{
			get
			{
				// Turns the native class type into a runtime Type object.
				return Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<DebugHelper>.NativeClassPtr));
			}
		}

		/// <summary>
		/// Reads the native static field again on every access, so it always reflects the current
		/// native value.
		/// </summary>
		public unsafe static bool isInitialized
		{
			get
			{
				var result = default(bool);
				// Copies the field's value straight into the local bool through its address.
				IL2CPP.il2cpp_field_static_get_value(DebugHelper.NativeFieldInfoPtr_isInitialized, &result);
				return result;
			}
		}

		/// <summary>
		/// Set once in the static constructor and read by the field and method wrappers above.
		/// </summary>
		private static readonly IntPtr NativeFieldInfoPtr_isInitialized;

		private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Static_Void_0;

		private static readonly IntPtr NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_ArrayOf_Object_0;

		private static readonly IntPtr NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_0;

		private static readonly IntPtr NativeMethodInfoPtr_WriteLine_Public_Static_Void_String_ArrayOf_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_WriteBuffer_Public_Static_Void_ArrayOf_Byte_0;

		private static readonly IntPtr NativeMethodInfoPtr_WriteBuffer_Public_Static_Void_ArrayOf_Byte_Int32_Int32_0;

		private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	}
}
