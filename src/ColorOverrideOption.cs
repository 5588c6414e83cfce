/*
 * Holds a colour override: a flag, plus a choice between a fixed colour and a shared colour asset.
 * Callers can copy options and compare them by value, and the hash code uses the same four fields
 * that equality checks.
 */
using System;
using BGLib.UnityExtension.Attributes;
using UnityEngine;

namespace StyledUITemplates
{
	[Serializable]
	public class ColorOverrideOption : IEquatable<ColorOverrideOption>
	{
		[SerializeField] bool _override;
		[SerializeField] bool _useFixedColor;
		[SerializeField] Color _fixedColor = Color.white;
		[SerializeField] [NullAllowed] ColorSO? _scriptableObjectColor;

		/// <summary>
		/// The source is picked by _useFixedColor alone, and the override flag plays no part here,
		/// so callers must check overrideEnabled themselves.
		/// </summary>
		public Color color => _useFixedColor ? _fixedColor : _scriptableObjectColor;

		public bool overrideEnabled { get => _override; set => _override = value; }
		public bool useFixedColor { get => _useFixedColor; set => _useFixedColor = value; }
		public Color fixedColor { get => _fixedColor; set => _fixedColor = value; }
		public ColorSO? scriptableObjectColor { get => _scriptableObjectColor; set => _scriptableObjectColor = value; }

		public ColorOverrideOption()
		{
		}

		/// <summary>
		/// Copies each field; the copy points at the same colour asset rather than a duplicate.
		/// </summary>
		public ColorOverrideOption(ColorOverrideOption other)
		{
			_override = other._override;
			_useFixedColor = other._useFixedColor;
			_fixedColor = other._fixedColor;
			_scriptableObjectColor = other._scriptableObjectColor;
		}

		public bool Equals(ColorOverrideOption other)
		{
			if (other == null)
			{
				return false;
			}

			if (ReferenceEquals(this, other))
			{
				return true;
			}

			return _override == other._override
			       && _useFixedColor == other._useFixedColor
			       && _fixedColor.Equals(other._fixedColor)
			       && Equals(_scriptableObjectColor, other._scriptableObjectColor);
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}

			if (ReferenceEquals(this, obj))
			{
				return true;
			}

			// Types must match exactly, so an instance of a derived type never equals an instance
			// of this class.
			if (obj.GetType() != GetType())
			{
				return false;
			}

			return Equals((ColorOverrideOption)obj);
		}

		/// <summary>
		/// Mixes the same four fields that Equals compares, multiplying by 397 between them, so
		/// options that compare equal produce equal hashes.
		/// </summary>
		public override int GetHashCode() =>
			(((((_override.GetHashCode() * 397) ^ _useFixedColor.GetHashCode()) * 397) ^
			   _fixedColor.GetHashCode()) * 397)
			^ (_scriptableObjectColor != null ? _scriptableObjectColor.GetHashCode() : 0);
	}
}
