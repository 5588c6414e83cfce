/*
 * An image that a styled template can optionally override; the sprite may be null.
 */
using System;
using UnityEngine;

namespace StyledUITemplates
{
	[Serializable]
	public class OverridableSprite : OverridableData<Sprite>
	{
	}
}
