// Replacement of Il2CppInterop (no registry serves it): namespaces that the wrappers name in a
// using and that hold nothing they call. A namespace reaches another assembly only through a type
// in it, so each holds an empty internal one.
namespace Il2CppInterop.Common
{
	internal static class Namespace
	{
	}
}

namespace Il2CppInterop.Common.XrefScans
{
	internal static class Namespace
	{
	}
}

namespace Il2CppInterop.Runtime.Attributes
{
	internal static class Namespace
	{
	}
}
