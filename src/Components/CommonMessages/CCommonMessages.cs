/*
 * Defines message types that pair a fixed window caption with caller-supplied message text,
 * optional details and a generated-message flag, and hand all four to the CMessage_Question,
 * CMessage_Error, CMessage_WarningInfo and related base types. Most types load their caption once,
 * in a static constructor, from the CommonMessages resource set of this assembly, so every
 * instance of one type shows the same resource text. The types whose names end in _Application
 * read a shared, writable caption field instead, and CApplication_Messages.SetMessagesCaption
 * fills all eight of those fields in one call. Shorter constructors mostly chain to a longer
 * overload of the same type, filling in null details and a false flag where the caller leaves them
 * out.
 */
using System.Reflection;
using Telviro.Common.Base.Utils;
using Telviro.Common.Base.CoreUtils;
using Telviro.Interfaces.Common.Base.Utils;
using Telviro.Common.Components.Messages;

namespace Telviro.Common.Components.CommonMessages
{
	#region Messages

	/// <summary>
	/// This is a specialized question message that will be shown when the requested data has been changed, 
	/// and the user is requested if he/she is sure to save changes now.
	/// </summary>
	public class CMessage_Question_StatusChange : CMessage_Question
	{
		/// <summary>
		/// Caption shared by every instance. It is assigned once by the static constructor below
		/// and is not reloaded for the life of the application domain, and only the three-argument
		/// constructor reads it.
		/// </summary>
		private static readonly string def_sCaption;

		/// <summary>
		/// The runtime runs this once, before the first instance is created. If the resource lookup
		/// fails here, the exception surfaces as a TypeInitializationException, and every later use
		/// of this type in the same application domain fails the same way.
		/// </summary>
		static CMessage_Question_StatusChange()
		{
			// The base name must match an embedded resource set in the assembly that holds this
			// code, because Assembly.GetExecutingAssembly supplies the lookup assembly.
			// ENoMessageAction.Throw is passed as the action for a string that cannot be found.
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			// In the shown code only this type reads this key, so renaming or removing the entry
			// affects this caption alone.
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_STATUS_CHANGE");
		}

		/// <summary>
		/// Chains to the three-argument constructor with null details and a false flag. For
		/// example, new CMessage_Question_StatusChange("Save?") reaches the base as (caption,
		/// "Save?", null, false).
		/// </summary>
		public CMessage_Question_StatusChange(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		/// <summary>
		/// Leaves details null and passes the caller's flag through unchanged.
		/// </summary>
		public CMessage_Question_StatusChange(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// A call with null as the second argument resolves to this overload rather than the bool
		/// one, because null cannot convert to bool. Details then stay null and the flag is false.
		/// </summary>
		public CMessage_Question_StatusChange(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Every other constructor of this type ends here, and this is the only place the cached
		/// caption is handed to the base type.
		/// </summary>
		public CMessage_Question_StatusChange(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized question message that will be shown when the user is requested 
	/// if he/she is sure to LOG OUT of the application.
	/// </summary>
	public class CMessage_Question_UserLogOut : CMessage_Question
	{
		/// <summary>
		/// This type offers no details or flag overloads, so its caption always goes out with empty
		/// details and a false flag.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Question_UserLogOut()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_USERLOGOUT");
		}

		/// <summary>
		/// Passes an empty string, not null, as details. Callers can supply neither details nor the
		/// flag.
		/// </summary>
		public CMessage_Question_UserLogOut(string i_sMessage)
			: base(def_sCaption, i_sMessage, "", false)
		{
		}
	}

	/// <summary>
	/// This is a specialized question message that will be shown when the requested data has been selected for deleting, 
	/// and the user is requested if he/she is sure to delete the data item.
	/// </summary>
	public class CMessage_Question_Delete : CMessage_Question
	{
		/// <summary>
		/// Holds the same resource text as CMessage_WarningInfo_Delete, because both types read
		/// IDS_MSG_CAPTION_DELETE. Each type still keeps its own copy, loaded by its own static
		/// constructor.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Question_Delete()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			// Editing this resource entry changes the caption of both the delete question and the
			// delete info message.
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_DELETE");
		}

		/// <summary>
		/// Follows the usual chain: a one-argument call reaches the base with null details and
		/// false.
		/// </summary>
		public CMessage_Question_Delete(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Question_Delete(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Question_Delete(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Only this constructor hands the delete caption to the question base.
		/// </summary>
		public CMessage_Question_Delete(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized info message that will be shown when the requested data have been 
	/// successfully deleted, and the user is informed about this.
	/// </summary>
	public class CMessage_WarningInfo_Delete : CMessage_WarningInfo
	{
		/// <summary>
		/// Loaded independently of CMessage_Question_Delete, and each static constructor creates
		/// its own resource manager. A failure while initializing one of the two types therefore
		/// does not stop the other from loading.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_WarningInfo_Delete()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_DELETE");
		}

		/// <summary>
		/// Builds a warning-info message rather than a question, with null details and a false
		/// flag.
		/// </summary>
		public CMessage_WarningInfo_Delete(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_WarningInfo_Delete(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_WarningInfo_Delete(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// The end of the chain, where the shared delete caption is paired with the warning-info
		/// base.
		/// </summary>
		public CMessage_WarningInfo_Delete(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized warning info message that will be shown when requested operation cannot be done 
	/// because the user does not have sufficient user rights.
	/// </summary>
	public class CMessage_WarningInfo_UserRights : CMessage_WarningInfo
	{
		/// <summary>
		/// Read-only once the static constructor has run. No constructor takes a caption, so
		/// instances cannot override it.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_WarningInfo_UserRights()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_USERRIGHTS");
		}

		public CMessage_WarningInfo_UserRights(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		/// <summary>
		/// Forwards the caller's flag while details stay null.
		/// </summary>
		public CMessage_WarningInfo_UserRights(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_WarningInfo_UserRights(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Passes the rights caption, the message, the details and the flag to the warning-info
		/// base in that order.
		/// </summary>
		public CMessage_WarningInfo_UserRights(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized error message that will be shown when the device in use has returned an error.
	/// </summary>
	public class CMessage_Error_Device : CMessage_Error
	{
		/// <summary>
		/// The static constructor runs on the first use of this type, not when the assembly loads.
		/// A missing IDS_MSG_CAPTION_ERROR_DEVICE entry therefore only shows up when a device error
		/// message is first built.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Error_Device()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_ERROR_DEVICE");
		}

		/// <summary>
		/// One-argument form, which ends at the three-argument constructor with null details and
		/// false.
		/// </summary>
		public CMessage_Error_Device(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Error_Device(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Error_Device(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// The single call into the error base for this type.
		/// </summary>
		public CMessage_Error_Device(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized error message that will be shown when an error has ocurred with the database.
	/// </summary>
	public class CMessage_Error_Database : CMessage_Error
	{
		/// <summary>
		/// Shares the IDS_MSG_CAPTION_DATABASE text with CMessage_WarningInfo_Database. Only the
		/// base type differs: error here, warning info there.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Error_Database()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_DATABASE");
		}

		/// <summary>
		/// Usual chain, giving null details and a false flag.
		/// </summary>
		public CMessage_Error_Database(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Error_Database(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Error_Database(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Error_Database(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized info message that will be shown when an error has ocurred with the database.
	/// </summary>
	public class CMessage_WarningInfo_Database : CMessage_WarningInfo
	{
		/// <summary>
		/// Same database caption as CMessage_Error_Database, loaded separately by this type's own
		/// static constructor.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_WarningInfo_Database()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_DATABASE");
		}

		/// <summary>
		/// Choose this type over CMessage_Error_Database to show the same database caption through
		/// the warning-info base instead of the error base.
		/// </summary>
		public CMessage_WarningInfo_Database(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_WarningInfo_Database(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_WarningInfo_Database(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_WarningInfo_Database(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	#endregion

	#region Classes for Application messages with pre set Caption

	/// <summary>
	/// This class contains the function SetMessagesCaption, that enables setting the caption of all
	/// the application messages provided in this library that we do not want to be set with
	/// ilCfgCaptions but with program specific text.
	/// </summary>
	public class CApplication_Messages
	{
		/// <summary>
		/// Writes one caption into the static field of each of the eight _Application message
		/// types. Messages built before this call have already passed the older value to their
		/// base, or null if no caption was ever set. The new value only reaches messages built
		/// afterwards.
		/// </summary>
		public static void SetMessagesCaption(string i_sCaption)
		{
			// If this check stops the call, it does so before any of the eight captions changes.
			CUfxAssert.StringNotEmpty(i_sCaption);
			// Each field is internal, so other code in this assembly can also assign one of them
			// directly. This method is the public way to give all eight the same text.
			CMessage_Error_Application.sm_sCaption = i_sCaption;
			CMessage_FatalError_Application.sm_sCaption = i_sCaption;
			CMessage_Info_Application.sm_sCaption = i_sCaption;
			CMessage_Null_Application.sm_sCaption = i_sCaption;
			CMessage_Question_Application.sm_sCaption = i_sCaption;
			CMessage_Warning_Application.sm_sCaption = i_sCaption;
			CMessage_WarningInfo_Application.sm_sCaption = i_sCaption;
			CMessage_YesNoCancelQuestion_Application.sm_sCaption = i_sCaption;
		}
	}

	/// <summary>
	/// Error message whose caption comes from the shared application caption rather than a resource
	/// string. The field is read each time an instance is built, not cached once for the type.
	/// </summary>
	public class CMessage_Error_Application : CMessage_Error
	{
		/// <summary>
		/// Null until SetMessagesCaption, or other code in this assembly, assigns it. Unlike
		/// def_sCaption in the resource-backed types, it is not readonly.
		/// </summary>
		internal static string sm_sCaption;

		public CMessage_Error_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Error_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Overload with a message id and a server-events switch. It chains to the five-argument id
		/// constructor with null details.
		/// </summary>
		public CMessage_Error_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			bool i_bGeneratedMessage)
			: this(i_sMessageId, i_bGenerateServerEvents, i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Error_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Error_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Passes the id and the switch to the six-argument base constructor, with the shared
		/// caption placed third, just before the message text.
		/// </summary>
		public CMessage_Error_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			string i_sDetails,
			bool i_bGeneratedMessage)
			: base(i_sMessageId, i_bGenerateServerEvents, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// Same caption scheme as CMessage_Error_Application, but built on CMessage_FatalError. It has
	/// its own caption field, which SetMessagesCaption sets to the same text as the others.
	/// </summary>
	public class CMessage_FatalError_Application : CMessage_FatalError
	{
		internal static string sm_sCaption;

		public CMessage_FatalError_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_FatalError_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_FatalError_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Reads sm_sCaption at the moment of construction and passes that value to the base.
		/// </summary>
		public CMessage_FatalError_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Takes an id and the server-events switch with null details, and forwards them to the
		/// five-argument id constructor.
		/// </summary>
		public CMessage_FatalError_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			bool i_bGeneratedMessage)
			: this(i_sMessageId, i_bGenerateServerEvents, i_sMessage, null, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Uses the six-argument base form, which has the id and switch ahead of the caption.
		/// </summary>
		public CMessage_FatalError_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			string i_sDetails,
			bool i_bGeneratedMessage)
			: base(i_sMessageId, i_bGenerateServerEvents, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// Info variant of the application-caption messages, with the same overload set as the error
	/// and fatal-error variants.
	/// </summary>
	public class CMessage_Info_Application : CMessage_Info
	{
		internal static string sm_sCaption;

		public CMessage_Info_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Info_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Info_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Non-id path: the current shared caption goes to the four-argument base constructor.
		/// </summary>
		public CMessage_Info_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Behaves as in the other _Application types: details become null, and the call goes on to
		/// the five-argument id constructor.
		/// </summary>
		public CMessage_Info_Application(string i_sMessageId, bool i_bGenerateServerEvents, string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessageId, i_bGenerateServerEvents, i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Info_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			string i_sDetails,
			bool i_bGeneratedMessage)
			: base(i_sMessageId, i_bGenerateServerEvents, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// Offers no message-id overloads, so every instance goes through the four-argument base
	/// constructor, unlike the other _Application types.
	/// </summary>
	public class CMessage_Null_Application : CMessage_Null
	{
		internal static string sm_sCaption;

		public CMessage_Null_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Null_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Null_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Passes whatever sm_sCaption holds at this moment, which is null if SetMessagesCaption
		/// has not run yet.
		/// </summary>
		public CMessage_Null_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// Question variant whose id overloads differ from those of the other _Application types.
	/// </summary>
	public class CMessage_Question_Application : CMessage_Question
	{
		internal static string sm_sCaption;

		public CMessage_Question_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Question_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Question_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Question_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// The only four-argument id overload that takes details instead of a server-events switch,
		/// and it always passes true for that switch. For example, ("Q1", "Proceed?", null, false)
		/// reaches the base as ("Q1", true, caption, "Proceed?", null, false).
		/// </summary>
		public CMessage_Question_Application(string i_sMessageId, string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(i_sMessageId, true, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// The only way on this type to pass false for the switch, since the four-argument id
		/// overload always passes true.
		/// </summary>
		public CMessage_Question_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			string i_sDetails,
			bool i_bGeneratedMessage)
			: base(i_sMessageId, i_bGenerateServerEvents, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// Warning variant, with the same overload layout as CMessage_Error_Application.
	/// </summary>
	public class CMessage_Warning_Application : CMessage_Warning
	{
		internal static string sm_sCaption;

		public CMessage_Warning_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Warning_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Warning_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Warning_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Id overload without details. It fills in null and chains to the five-argument form
		/// below.
		/// </summary>
		public CMessage_Warning_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			bool i_bGeneratedMessage)
			: this(i_sMessageId, i_bGenerateServerEvents, i_sMessage, null, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Forwards the id, switch, shared caption, message, details and flag to the warning base.
		/// </summary>
		public CMessage_Warning_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			string i_sDetails,
			bool i_bGeneratedMessage)
			: base(i_sMessageId, i_bGenerateServerEvents, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// Warning-info variant that has no four-argument id overload.
	/// </summary>
	public class CMessage_WarningInfo_Application : CMessage_WarningInfo
	{
		internal static string sm_sCaption;

		public CMessage_WarningInfo_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_WarningInfo_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_WarningInfo_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_WarningInfo_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// The only id form on this type, so callers that have no details pass null themselves.
		/// </summary>
		public CMessage_WarningInfo_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			string i_sDetails,
			bool i_bGeneratedMessage)
			: base(i_sMessageId, i_bGenerateServerEvents, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// Like CMessage_WarningInfo_Application, this type accepts a message id only together with
	/// explicit details.
	/// </summary>
	public class CMessage_YesNoCancelQuestion_Application : CMessage_YesNoCancelQuestion
	{
		/// <summary>
		/// Set by SetMessagesCaption together with the other seven caption fields. Until then it is
		/// null.
		/// </summary>
		internal static string sm_sCaption;

		public CMessage_YesNoCancelQuestion_Application(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_YesNoCancelQuestion_Application(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_YesNoCancelQuestion_Application(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_YesNoCancelQuestion_Application(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}

		/// <summary>
		/// Forwards the id and switch along with the current shared caption to the six-argument
		/// base constructor.
		/// </summary>
		public CMessage_YesNoCancelQuestion_Application(
			string i_sMessageId,
			bool i_bGenerateServerEvents,
			string i_sMessage,
			string i_sDetails,
			bool i_bGeneratedMessage)
			: base(i_sMessageId, i_bGenerateServerEvents, sm_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	#endregion

	#region Messages

	/// <summary>
	/// This is a specialized error message that will be shown when the user inputs an incorrect parameter.
	/// </summary>
	public class CMessage_Error_Param : CMessage_Error
	{
		/// <summary>
		/// Caption for parameter errors, loaded once from IDS_MSG_CAPTION_PARAM.
		/// </summary>
		private static readonly string def_sCaption;

		/// <summary>
		/// Each fixed-caption type builds its own CResourceManagerEx over the same base name, and
		/// none is shared between types.
		/// </summary>
		static CMessage_Error_Param()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_PARAM");
		}

		/// <summary>
		/// A call with only the text ends at the three-argument constructor with null details and
		/// false.
		/// </summary>
		public CMessage_Error_Param(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Error_Param(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Error_Param(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Error_Param(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized error message that will be shown on failed login.
	/// </summary>
	public class CMessage_Error_Login : CMessage_Error
	{
		/// <summary>
		/// Same IDS_MSG_CAPTION_LOGIN text as CMessage_WarningInfo_Login. The two differ only in
		/// base type, error or warning info.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Error_Login()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_LOGIN");
		}

		/// <summary>
		/// Usual chain to the three-argument constructor.
		/// </summary>
		public CMessage_Error_Login(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Error_Login(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Error_Login(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Error_Login(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized warning message that will be shown on failed login.
	/// </summary>
	public class CMessage_WarningInfo_Login : CMessage_WarningInfo
	{
		/// <summary>
		/// Holds its own copy of the login caption, loaded separately from CMessage_Error_Login's
		/// copy.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_WarningInfo_Login()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_LOGIN");
		}

		public CMessage_WarningInfo_Login(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_WarningInfo_Login(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_WarningInfo_Login(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Pairs the login caption with the warning-info base.
		/// </summary>
		public CMessage_WarningInfo_Login(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized question message that will be shown when the user is requested 
	/// if he/she is sure to CLOSE the application.
	/// </summary>
	public class CMessage_Question_AppClose : CMessage_Question
	{
		/// <summary>
		/// Caption for the close question. Like CMessage_Question_UserLogOut, this type has a
		/// single constructor.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Question_AppClose()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_APPCLOSE");
		}

		/// <summary>
		/// Only the message text can be supplied. Details go to the base as an empty string and the
		/// flag as false.
		/// </summary>
		public CMessage_Question_AppClose(string i_sMessage)
			: base(def_sCaption, i_sMessage, "", false)
		{
		}

	}

	/// <summary>
	/// This is a specialized question message that will be shown when the user is requested 
	/// if he/she is sure to CANCEL the changes.
	/// </summary>
	public class CMessage_Question_Cancel : CMessage_Question
	{
		/// <summary>
		/// Caption for the cancel question, read from IDS_MSG_CAPTION_CANCEL, which only this type
		/// uses in the shown code.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Question_Cancel()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_CANCEL");
		}

		/// <summary>
		/// Chains with null details and a false flag, unlike the single constructor of the close
		/// question, which passes empty details.
		/// </summary>
		public CMessage_Question_Cancel(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Question_Cancel(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Question_Cancel(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Question_Cancel(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized error message that will be shown on failed Save.
	/// </summary>
	public class CMessage_Error_Save : CMessage_Error
	{
		/// <summary>
		/// Caption for failed saves, loaded once by the static constructor below.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Error_Save()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_SAVE");
		}

		/// <summary>
		/// Usual chain: null details and a false flag.
		/// </summary>
		public CMessage_Error_Save(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Error_Save(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Error_Save(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Error_Save(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}


	/// <summary>
	/// This is a specialized error message that will be shown when data is invalid.
	/// </summary>
	public class CMessage_Error_InvalidData : CMessage_Error
	{
		/// <summary>
		/// IDS_MSG_CAPTION_INVALID_DATA is also read by CMessage_Question_InvalidData, so both
		/// types show the same caption.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Error_InvalidData()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_INVALID_DATA");
		}

		/// <summary>
		/// One-argument form that ends at the three-argument constructor.
		/// </summary>
		public CMessage_Error_InvalidData(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Error_InvalidData(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Error_InvalidData(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		public CMessage_Error_InvalidData(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}

	/// <summary>
	/// This is a specialized question message that will be shown when there are changes in invalid state 
	/// and continuation can result in any other application state, and the user is requested if he/she is sure to continue.
	/// </summary>
	public class CMessage_Question_InvalidData : CMessage_Question
	{
		/// <summary>
		/// Loads the same invalid-data caption as CMessage_Error_InvalidData, but through a
		/// resource manager of its own.
		/// </summary>
		private static readonly string def_sCaption;

		static CMessage_Question_InvalidData()
		{
			CResourceManagerEx resources = new CResourceManagerEx(
				"Telviro.Common.Components.CommonMessages.CommonMessages",
				Assembly.GetExecutingAssembly(),
				ENoMessageAction.Throw);
			def_sCaption = resources.GetResourceString("IDS_MSG_CAPTION_INVALID_DATA");
		}

		public CMessage_Question_InvalidData(string i_sMessage)
			: this(i_sMessage, null, false)
		{
		}

		public CMessage_Question_InvalidData(string i_sMessage, bool i_bGeneratedMessage)
			: this(i_sMessage, null, i_bGeneratedMessage)
		{
		}

		public CMessage_Question_InvalidData(string i_sMessage, string i_sDetails)
			: this(i_sMessage, i_sDetails, false)
		{
		}

		/// <summary>
		/// Pairs the invalid-data caption with the question base.
		/// </summary>
		public CMessage_Question_InvalidData(string i_sMessage, string i_sDetails, bool i_bGeneratedMessage)
			: base(def_sCaption, i_sMessage, i_sDetails, i_bGeneratedMessage)
		{
		}
	}
	
	#endregion
}
