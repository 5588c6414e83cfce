/*
 * An on/off flag that a styled template can optionally override.
 */
using System;

namespace StyledUITemplates
{
	[Serializable]
	public class OverridableBool : OverridableData<bool>
	{
	}
}
