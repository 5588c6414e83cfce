/*
 * Pairs an override flag with a value; subclasses fix T per type. Setting data leaves
 * overrideEnabled unchanged.
 */
using System;
using BGLib.UnityExtension.Attributes;
using UnityEngine;

namespace StyledUITemplates
{
	[Serializable]
	public abstract class OverridableData<T>
	{
		[SerializeField] bool _override;
		[SerializeField] [NullAllowed] T? _data;

		public bool overrideEnabled { get => _override; set => _override = value; }
		public T? data { get => _data; set => _data = value; }
	}
}
