// Replacement of Il2CppInterop (no registry serves it): the attributes that the generated
// wrappers carry. They record what the generator found and change nothing at run time.
using System;

namespace Il2CppInterop.Common.Attributes;

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public sealed class CallerCountAttribute : Attribute
{
	public CallerCountAttribute(int count)
	{
		Count = count;
	}

	public int Count { get; }
}

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
public sealed class CachedScanResultsAttribute : Attribute
{
	public int RefRangeStart;
	public int RefRangeEnd;
	public int XrefRangeStart;
	public int XrefRangeEnd;
	public long MetadataInitTokenRva;
	public long MetadataInitFlagRva;
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
public sealed class ObfuscatedNameAttribute : Attribute
{
	public ObfuscatedNameAttribute(string obfuscatedName)
	{
		ObfuscatedName = obfuscatedName;
	}

	public string ObfuscatedName { get; }
}
