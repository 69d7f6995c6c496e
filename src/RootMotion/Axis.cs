using System;

namespace RootMotion
{
	/// <summary>
	/// Named axis for the three dimensions.
	/// </summary>
	[Serializable] public enum Axis
	{
		/// <summary>
		/// Serialized by index, so order matters.
		/// </summary>
		X, Y, Z
	}
}
