using System.Reflection;
using System.Resources;
using Telviro.Interfaces.Common.Base.Utils;

namespace Telviro.Common.Base.Utils
{
	/// <summary>
	/// Reads the strings of an assembly's embedded resources for the current UI culture,
	/// and acts as told by ENoMessageAction when a string is not found.
	/// </summary>
	public class CResourceManagerEx
	{
		private readonly ResourceManager m_resourceManager;
		private readonly ENoMessageAction m_eNoMessageAction;

		public CResourceManagerEx(string i_sBaseName, Assembly i_assembly, ENoMessageAction i_eNoMessageAction)
		{
			m_resourceManager = new ResourceManager(i_sBaseName, i_assembly);
			m_eNoMessageAction = i_eNoMessageAction;
		}

		public string GetResourceString(string i_sName)
		{
			// GetString looks up the current UI culture and falls back to neutral resources. It
			// returns null when no culture holds the name.
			string sValue = m_resourceManager.GetString(i_sName);
			// A missing name becomes an exception only under Throw. Otherwise the null is returned
			// to the caller.
			if (sValue == null && m_eNoMessageAction == ENoMessageAction.Throw)
			{
				throw new MissingManifestResourceException("Resource string not found: " + i_sName);
			}
			return sValue;
		}
	}
}
