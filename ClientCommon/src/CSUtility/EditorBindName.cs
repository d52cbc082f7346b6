/*
 * Defines an attribute that carries a display name, set when applied.
 */
namespace CSUtility
{
	using System;

	public class EditorBindName : Attribute
	{
		public string Name = null;
		public EditorBindName(string name)
		{
			// Stores the argument unchanged, so a null name stays null.
			this.Name = name;
		}
	}
}
