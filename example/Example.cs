/*
 * Example: uses the library as a template would, and prints what it computes.
 */
#:project ../StyledUITemplates.csproj
using System;
using StyledUITemplates;
using UnityEngine;

var size = new OverridableInt { overrideEnabled = true, data = 12 };
// Setting data leaves overrideEnabled false, so the icon prints as set but not overridden.
var icon = new OverridableSprite { data = new Sprite() };
Console.WriteLine($"size {size.data} (override {size.overrideEnabled}), icon set {icon.data != null} (override {icon.overrideEnabled})");

// Only useFixedColor is set here; that flag alone picks fixedColor, so the false overrideEnabled
// does not change the printed colour.
var fixedOption = new ColorOverrideOption { useFixedColor = true, fixedColor = new Color(1f, 0.5f, 0f, 1f) };
var asset = new ColorSO { color = new Color(0f, 0.25f, 1f, 1f) };
// useFixedColor is false, so the colour is read from the asset: r 0, g 0.25, b 1, a 1.
var assetOption = new ColorOverrideOption { overrideEnabled = true, scriptableObjectColor = asset };
Console.WriteLine($"fixed: {fixedOption.color}");
Console.WriteLine($"asset: {assetOption.color}");

var copy = new ColorOverrideOption(assetOption);
Console.WriteLine($"copy equal {copy.Equals(assetOption)}, same hash {copy.GetHashCode() == assetOption.GetHashCode()}");
