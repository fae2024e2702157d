using System;

namespace Telviro.Common.Base.CoreUtils
{
	/// <summary>
	/// Checks on arguments that hold in every build configuration.
	/// </summary>
	public static class CUfxAssert
	{
		/// <summary>
		/// Both null and empty are refused, but a whitespace-only string passes.
		/// </summary>
		public static void StringNotEmpty(string i_sValue)
		{
			if (string.IsNullOrEmpty(i_sValue))
			{
				throw new ArgumentException("The string must not be null or empty.");
			}
		}
	}
}
