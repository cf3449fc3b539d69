/*
 * Holds the record type of the last loaded message list, which the list state writes and the
 * detail state reads.
 */
using PReportsWrapper;
using VarCom10;

namespace VERMessage
{
	public class ERMessageController : VDocumentController
	{
		private ERMessageType mERMessageType;

		public ERMessageController(TVERMessageForm form) : base(form)
		{
		}

		// The record type of the listed messages.
		public ERMessageType GetERMessageType()
		{
			return mERMessageType;
		}

		public void SetERMessageType(ERMessageType type)
		{
			mERMessageType = type;
		}
	}
}
