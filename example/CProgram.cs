/*
 * Sets the caption shared by application messages, builds an array that mixes ready-made and
 * application messages, and writes each message's type name, caption, text and details to the
 * console.
 */
using System;
using Telviro.Common.Components.Messages;

namespace Telviro.Common.Components.CommonMessages.Example
{
	/// <summary>
	/// Creates a few ready-made and application messages and prints each one.
	/// </summary>
	public class CProgram
	{
		public static void Main()
		{
			// Application messages show this caption, while the ready-made ones carry their own
			// captions from resources, as the tests check.
			CApplication_Messages.SetMessagesCaption("Example Application");
			CMessage[] messages =
			{
				new CMessage_Question_Delete("Delete the selected item?"),
				new CMessage_Error_Database("The database cannot be reached.", "Connection timed out."),
				new CMessage_Question_UserLogOut("Log out now?"),
				new CMessage_Info_Application("The data has been saved."),
				new CMessage_Error_Application("E100", true, "The import has failed.", "Line 12 is invalid.", false),
			};
			foreach (CMessage message in messages)
			{
				Console.WriteLine("{0}: [{1}] {2} ({3})", message.GetType().Name, message.Caption, message.Message, message.Details);
			}
		}
	}
}
