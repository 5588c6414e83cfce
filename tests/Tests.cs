/*
 * Tests for the override data classes, and the equality rules of ColorOverrideOption.
 */
using StyledUITemplates;
using UnityEngine;
using Xunit;

public class Tests
{
	/// <summary>
	/// Red differs from Color.white, the default fixed colour, so each check can tell which colour
	/// source was used.
	/// </summary>
	static readonly Color Red = new Color(1f, 0f, 0f, 1f);

	/// <summary>
	/// Holds the same field values as its source but has another runtime type, so the equality
	/// tests can show that the type matters.
	/// </summary>
	class DerivedOption : ColorOverrideOption
	{
		public DerivedOption(ColorOverrideOption other) : base(other) { }
	}

	/// <summary>
	/// Sets the flag before the data and clears them in the same order, checking that assigning
	/// data leaves overrideEnabled as it was, for any OverridableData&lt;T&gt;.
	/// </summary>
	static void SetKeepsFlag<T>(OverridableData<T> item, T value)
	{
		item.overrideEnabled = true;
		item.data = value;
		Assert.True(item.overrideEnabled);
		Assert.Equal(value, item.data);
		item.overrideEnabled = false;
		item.data = default;
		Assert.False(item.overrideEnabled);
	}

	[Fact]
	public void SettingDataLeavesOverrideFlag()
	{
		SetKeepsFlag(new OverridableBool(), true);
		SetKeepsFlag(new OverridableInt(), 7);
		SetKeepsFlag(new OverridableFloat(), 0.5f);
		SetKeepsFlag(new OverridableSprite(), new Sprite());
	}

	[Fact]
	public void ColorIsPickedByUseFixedColorAlone()
	{
		var asset = new ColorSO { color = Red };
		var option = new ColorOverrideOption { scriptableObjectColor = asset };
		Assert.Equal(Red, option.color);
		option.useFixedColor = true;
		// fixedColor was never set, so this white is its default value.
		Assert.Equal(Color.white, option.color);
		option.overrideEnabled = true;
		Assert.Equal(Color.white, option.color);
	}

	/// <summary>
	/// Every field is non-default, so each single-field change below alters the option; the asset
	/// is a fresh instance.
	/// </summary>
	static ColorOverrideOption Full() => new ColorOverrideOption
	{
		overrideEnabled = true, useFixedColor = true, fixedColor = Red, scriptableObjectColor = new ColorSO()
	};

	[Fact]
	public void CopyCopiesEveryFieldAndSharesAsset()
	{
		var option = Full();
		var copy = new ColorOverrideOption(option);
		Assert.True(copy.overrideEnabled);
		Assert.True(copy.useFixedColor);
		Assert.Equal(Red, copy.fixedColor);
		Assert.Same(option.scriptableObjectColor, copy.scriptableObjectColor);
	}

	[Fact]
	public void EqualityIsByValue()
	{
		var option = Full();
		Assert.False(option.Equals(null!));
		Assert.False(option.Equals((object)null!));
		Assert.True(option.Equals(option));
		Assert.True(option.Equals((object)new ColorOverrideOption(option)));
		// The values are the same but the runtime type differs, so the options are unequal in both
		// directions.
		Assert.False(option.Equals((object)new DerivedOption(option)));
		Assert.False(new DerivedOption(option).Equals((object)option));

		var other = new ColorOverrideOption(option) { overrideEnabled = false };
		Assert.False(option.Equals(other));
		other = new ColorOverrideOption(option) { useFixedColor = false };
		Assert.False(option.Equals(other));
		other = new ColorOverrideOption(option) { fixedColor = Color.white };
		Assert.False(option.Equals(other));
		// A fresh ColorSO with the same default colour still differs, so the asset is compared by
		// reference.
		other = new ColorOverrideOption(option) { scriptableObjectColor = new ColorSO() };
		Assert.False(option.Equals(other));
	}

	[Fact]
	public void EqualOptionsHaveEqualHashes()
	{
		var option = Full();
		Assert.Equal(option.GetHashCode(), new ColorOverrideOption(option).GetHashCode());
		// Two default options, each with a null asset, must hash alike.
		Assert.Equal(new ColorOverrideOption().GetHashCode(), new ColorOverrideOption().GetHashCode());
	}
}
