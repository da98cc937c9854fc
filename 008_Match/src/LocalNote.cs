/*
 * Serializable payload of a local notification, with sender details and an optional gift request.
 */
using System;
using Android.Content;
using Java.Util;
using CO.Valmelia.Sdk.Core;
using Match.Social;

namespace Match
{
	[Serializable]
	public class LocalNote
	{
		public string SenderName;
		public string SenderRaveId;
		public string Message;
		public string Title;
		public string Icon;
		public string Sound;
		public SocialRequest GiftRequest = null;
		public string Flags;

		public LocalNote() { }

		/// <summary>
		/// Flags builds a pipe-separated list: adding A then B gives "A|B". NONE is ignored and
		/// duplicates aren't checked.
		/// </summary>
		public void AddFlag(LocalNoteFlag flag)
		{
			if (flag == LocalNoteFlag.NONE)
			{
				return;
			}
			if (StringExtensions.IsNullOrWhiteSpace(Flags))
			{
				Flags = flag.ToString();
			}
			else
			{
				Flags = string.Format("{0}|{1}", Flags, flag.ToString());
			}
		}

		/// <summary>
		/// Fills the sender and a new request from RaveUsers.Current, stamped with TimeServer time.
		/// </summary>
		public static Match.LocalNote FromRequestType(Match.Social.SocialRequestType requestType)
		{
			var senderUser = RaveUsers.Current;
			var note =
				new Match.LocalNote
				{
					GiftRequest =
						new SocialRequest
						{
							CreationDateTime = TimeServer.GetTime(false),
							FriendId = senderUser.RaveId,
							Type = requestType.GetId(),
							Message = requestType.GetMessage()
						},
					SenderName = senderUser.DisplayName,
					SenderRaveId = senderUser.RaveId
				};
			return note;
		}
	}
}
