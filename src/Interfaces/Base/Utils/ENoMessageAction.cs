namespace Telviro.Interfaces.Common.Base.Utils
{
	/// <summary>
	/// What the resource manager does when a requested string is not found.
	/// </summary>
	public enum ENoMessageAction
	{
		/// <summary>
		/// GetResourceString throws MissingManifestResourceException, naming the missing string,
		/// instead of returning null.
		/// </summary>
		Throw
	}
}
