/*
 * A request or gift as stored in the inbox. Its type is kept as a string and turned into the enum
 * each time RequestType is read, by looking for the enum member whose attribute Id matches.
 * RequestType is null when no member matches.
 */
using System;
using Yuzu;

namespace Match.Social
{
	public class SocialRequest
	{
		[YuzuMember]
		public string Id;

		[YuzuMember]
		public string FriendId;

		[YuzuMember]
		public string Message;

		[YuzuMember]
		public string Type;

		[YuzuMember]
		public DateTime CreationDateTime;

		[YuzuMember]
		public DateTime? ExpirationDateTime;

		public SocialRequestType? RequestType
		{
			get
			{
				return GetRequestType();
			}
		}

		public static bool ValidateRequestType(string requestTypeId)
		{
			return RequestTypeStringToEnum(requestTypeId).HasValue;
		}

		private static SocialRequestType? RequestTypeStringToEnum(string requestTypeId)
		{
			SocialRequestType? requestType = null;
			// Every member is checked and the last match wins, so if two members share an Id, the
			// later one is used.
			foreach (SocialRequestType socialRequestType in Enum.GetValues(typeof(SocialRequestType))) {
				if (socialRequestType.GetId() == requestTypeId) {
					requestType = socialRequestType;
				}
			}
			return requestType;
		}

		private SocialRequestType? GetRequestType()
		{
			return RequestTypeStringToEnum(Type);
		}
	}
}
