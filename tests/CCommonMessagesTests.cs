/*
 * Uses xUnit to check message behaviour in four areas. Each ready-made message type must carry a
 * fixed caption from resources and keep its text, details and generated flag. Application messages
 * must carry the caption set through CApplication_Messages, along with their message id and
 * server-events flag. A null or empty caption must be refused and leave the stored caption in
 * place, and CResourceManagerEx must throw under ENoMessageAction.Throw when a key is missing.
 * Tests that read the shared caption set it first, so their outcome does not depend on run order.
 */
using System;
using System.Resources;
using Telviro.Common.Base.Utils;
using Telviro.Common.Components.Messages;
using Telviro.Interfaces.Common.Base.Utils;
using Xunit;

namespace Telviro.Common.Components.CommonMessages.Tests
{
	/// <summary>
	/// The tests share the application caption, so they stay in one class and run one at a time.
	/// </summary>
	public class CCommonMessagesTests
	{
		[Theory]
		[InlineData(typeof(CMessage_Question_StatusChange), "Status Change")]
		[InlineData(typeof(CMessage_Question_UserLogOut), "Log Out")]
		[InlineData(typeof(CMessage_Question_Delete), "Delete")]
		[InlineData(typeof(CMessage_WarningInfo_Delete), "Delete")]
		[InlineData(typeof(CMessage_WarningInfo_UserRights), "User Rights")]
		[InlineData(typeof(CMessage_Error_Device), "Device Error")]
		[InlineData(typeof(CMessage_Error_Database), "Database")]
		[InlineData(typeof(CMessage_WarningInfo_Database), "Database")]
		[InlineData(typeof(CMessage_Error_Param), "Parameter")]
		[InlineData(typeof(CMessage_Error_Login), "Login")]
		[InlineData(typeof(CMessage_WarningInfo_Login), "Login")]
		[InlineData(typeof(CMessage_Question_AppClose), "Close Application")]
		[InlineData(typeof(CMessage_Question_Cancel), "Cancel")]
		[InlineData(typeof(CMessage_Error_Save), "Save")]
		[InlineData(typeof(CMessage_Error_InvalidData), "Invalid Data")]
		[InlineData(typeof(CMessage_Question_InvalidData), "Invalid Data")]
		public void ReadyMadeMessageCarriesCaptionFromResources(Type i_type, string i_sCaption)
		{
			// Activator picks the public constructor that takes one string, so each listed type
			// needs such a constructor; without one, the case fails with MissingMethodException.
			CMessage message = (CMessage)Activator.CreateInstance(i_type, "Text");

			Assert.Equal(i_sCaption, message.Caption);
			Assert.Equal("Text", message.Message);
		}

		[Fact]
		public void ReadyMadeMessageKeepsDetailsAndGeneratedFlag()
		{
			CMessage message = new CMessage_Question_Delete("Delete it?", "Item 7", true);

			Assert.Equal("Delete", message.Caption);
			Assert.Equal("Delete it?", message.Message);
			Assert.Equal("Item 7", message.Details);
			Assert.True(message.GeneratedMessage);
		}

		[Theory]
		[InlineData(typeof(CMessage_Error_Application))]
		[InlineData(typeof(CMessage_FatalError_Application))]
		[InlineData(typeof(CMessage_Info_Application))]
		[InlineData(typeof(CMessage_Null_Application))]
		[InlineData(typeof(CMessage_Question_Application))]
		[InlineData(typeof(CMessage_Warning_Application))]
		[InlineData(typeof(CMessage_WarningInfo_Application))]
		[InlineData(typeof(CMessage_YesNoCancelQuestion_Application))]
		public void ApplicationMessageCarriesTheSetCaption(Type i_type)
		{
			CApplication_Messages.SetMessagesCaption("My Program");

			// Passing two strings selects the constructor that takes text and details.
			CMessage message = (CMessage)Activator.CreateInstance(i_type, "Text", "Details");

			Assert.Equal("My Program", message.Caption);
			Assert.Equal("Text", message.Message);
			Assert.Equal("Details", message.Details);
		}

		[Fact]
		public void ApplicationMessageKeepsMessageIdAndServerEvents()
		{
			CApplication_Messages.SetMessagesCaption("My Program");

			// Only the first bool is asserted, as GenerateServerEvents; the trailing false is not
			// checked here.
			CMessage error = new CMessage_Error_Application("E1", true, "Text", "Details", false);
			CMessage question = new CMessage_Question_Application("Q1", "Text", "Details", false);

			Assert.Equal("My Program", error.Caption);
			Assert.Equal("E1", error.MessageId);
			Assert.True(error.GenerateServerEvents);
			Assert.Equal("Q1", question.MessageId);
			// The question constructor receives no server-events flag, yet the test expects true,
			// so that type must set the flag itself.
			Assert.True(question.GenerateServerEvents);
		}

		[Theory]
		[InlineData(null)]
		[InlineData("")]
		public void EmptyApplicationCaptionIsRefused(string i_sCaption)
		{
			CApplication_Messages.SetMessagesCaption("My Program");

			Assert.Throws<ArgumentException>(() => CApplication_Messages.SetMessagesCaption(i_sCaption));
			// A new message still shows My Program, which proves the refused value did not replace
			// the stored caption.
			Assert.Equal("My Program", new CMessage_Info_Application("Text").Caption);
		}

		[Fact]
		public void MissingResourceStringThrowsUnderThrow()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				typeof(CMessage_Question_Delete).Assembly,
				ENoMessageAction.Throw);

			Exception exception = Assert.Throws<MissingManifestResourceException>(
				() => resources.GetResourceString("IDS_MSG_CAPTION_UNKNOWN"));
			// The exception text must include the missing key, not just report that some string
			// was not found.
			Assert.Contains("IDS_MSG_CAPTION_UNKNOWN", exception.Message);
		}
	}
}
