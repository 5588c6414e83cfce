/*
 * A whole number that a styled template can optionally override.
 */
using System;

namespace StyledUITemplates
{
	[Serializable]
	public class OverridableInt : OverridableData<int>
	{
	}
}
