/*
 * Stand-in for the game's BGLib attribute library: marks a serialized field that may be null.
 */
using System;

namespace BGLib.UnityExtension.Attributes
{
	[AttributeUsage(AttributeTargets.Field)]
	public sealed class NullAllowed : Attribute
	{
	}
}
