/*
 * Stand-in for the Unity engine's UnityEngine types that this library uses; not the engine.
 */
using System;

namespace UnityEngine
{
	public record struct Color(float r, float g, float b, float a)
	{
		public static Color white => new Color(1f, 1f, 1f, 1f);
	}

	public class Sprite
	{
	}

	public class ScriptableObject
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class SerializeField : Attribute
	{
	}
}
