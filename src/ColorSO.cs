/*
 * A shared colour asset: one colour that many options can point at, read as a Color.
 */
using UnityEngine;

namespace StyledUITemplates
{
	public class ColorSO : ScriptableObject
	{
		[SerializeField] Color _color;

		public Color color { get => _color; set => _color = value; }

		public static implicit operator Color(ColorSO colorSO) => colorSO._color;
	}
}
