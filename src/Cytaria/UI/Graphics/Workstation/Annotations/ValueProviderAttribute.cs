/*
 * Marks a property, field or parameter with a provider name. Repeats are allowed, and the name is
 * fixed when the attribute is constructed.
 */
using System;

namespace Cytaria.UI.Graphics.Workstation.Annotations
{
	[AttributeUsage(
		AttributeTargets.Property
		| AttributeTargets.Field
		| AttributeTargets.Parameter,
		AllowMultiple = true)
	]
	public sealed class ValueProviderAttribute : Attribute
	{
		public ValueProviderAttribute([NotNull] string name)
		{
			Name = name;
		}

		[NotNull]
		public string Name
		{
			get;
		}
	}
}
