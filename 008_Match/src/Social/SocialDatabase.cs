/*
 * Keeps the persistent social state: the access token, the friend list, inbox requests and short
 * user event messages, all saved to and loaded from one cache file in the library data directory.
 * GiftCount and AskCount are running tallies of Requests split by IsLifeOrResourceAsk. They are
 * rebuilt on load and changed only by AddRequest and RemoveRequest, which is how the inbox limits
 * are enforced. User events are pruned by age, and ChooseEvent prefers unshown ones before it
 * repeats the oldest one shown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Lime;
using Exception = System.Exception;
using Match.SocialManager;
using Yuzu;

namespace Match.Social
{
	public class SocialUserEvent
	{
		[YuzuMember]
		public string Message;
		
		[YuzuMember]
		public DateTime dateCreated;
		
		[YuzuMember]
		public DateTime? dateShown;

		[YuzuMember]
		public City? city;
	}

	public class SocialDatabase
	{
		public static readonly SocialDatabase Instance = new SocialDatabase();
		
		public bool GotAccessToken { get { return AccessToken != null; } }

		[YuzuOptional]
		public string AccessToken;

		[YuzuOptional]
		public List<SocialUser> Users = new List<SocialUser>();
		
		[YuzuOptional]
		public List<SocialRequest> Requests = new List<SocialRequest>();

		[YuzuOptional]
		public int GiftCount;

		[YuzuOptional]
		public int AskCount;

		[YuzuOptional]
		public SocialUser Me = new SocialUser();

		[YuzuOptional]
		public List<SocialUserEvent> UserEvents = new List<SocialUserEvent>();

		/// <summary>
		/// If the cache file can't be read, it is deleted so the next start begins empty. A blank
		/// token is turned into null so GotAccessToken reports false.
		/// </summary>
		public SocialDatabase()
		{
			var cacheFile = GetCacheFilePath();
			if(File.Exists(cacheFile))
			{
				try
				{
					YuzuWrapper.ReadObjectFromFile(cacheFile, this);
				}
				catch(Exception)
				{
					File.Delete(cacheFile);
				}
			}

			if(AccessToken == "")
			{
				AccessToken = null;
			}

			// The tallies are counted again from the loaded requests instead of trusting any
			// stored values.
			GiftCount = 0;
			AskCount = 0;

			foreach(var request in Requests)
			{
				if(IsLifeOrResourceAsk(request))
				{
					AskCount++;
				}
				else
				{
					GiftCount++;
				}
			}
		}

		public void Save()
		{
			YuzuWrapper.WriteObjectToFile(GetCacheFilePath(), this, YuzuWrapper.CurrentFormat);
		}

		private static string GetCacheFilePath()
		{
			return Path.Combine(Toolbox.GetDataDirectory(DataDirectoryType.Library), "SocialCache.dat");
		}

		public void Clear()
		{
			AccessToken = null;
			Users.Clear();
			Requests.Clear();
			GiftCount = 0;
			AskCount = 0;
		}

		public bool IsLifeOrResourceAsk(SocialRequest request)
		{
			var isLifeOrResourceAsk = false;
			if (request != null) {
				if (request.RequestType.HasValue) {
					if (request.RequestType.Equals(SocialRequestType.AskForCoins) || request.RequestType.Equals(SocialRequestType.AskForLife))
						isLifeOrResourceAsk = true;
				}
			}
			return isLifeOrResourceAsk;
		}

		public void RemoveRequest(SocialRequest request)
		{
			if(request != null)
			{
				// RemoveAll returns how many entries had this Id, and the matching tally is
				// lowered by that number, so it stays equal to the list.
				int amount = The.SocialDatabase.Requests.RemoveAll(rq => request.Id == rq.Id);

				if(IsLifeOrResourceAsk(request))
				{
					AskCount -= amount;
				}
				else
				{
					GiftCount -= amount;
				}
			}
		}

		public bool AddRequest(SocialRequest request)
		{
			bool res = false;

			if(request != null)
			{
				bool isLifeOrResourceAsk = IsLifeOrResourceAsk (request);

				// Gifts and asks have separate limits. When the matching tally is full, the
				// request is dropped and false is returned.
				if(!isLifeOrResourceAsk && GiftCount < The.Config.InboxGiftLimit ||
				   isLifeOrResourceAsk && AskCount < The.Config.InboxRequestLimit) {

					Predicate<SocialRequest> requestCheck;
					// A setting of 0 also treats a request of the same type from the same friend
					// as a duplicate, not only one with the same Id.
					if (The.Config.ShowRequestsFromSameFriend == 0) {
						requestCheck = r => (r.Id.Equals(request.Id) ||	r.RequestType.Equals(request.RequestType) && r.FriendId.Equals(request.FriendId));
					} else {
						requestCheck = r => r.Id.Equals(request.Id);
					}
					
					if(The.SocialDatabase.Requests.Find(requestCheck) == null)
					{
						Logger.Write("BRADEREN: Adding gift request");
						The.SocialDatabase.Requests.Add(request);
						res = true;

						if(isLifeOrResourceAsk)
						{
							AskCount++;
						}
						else
						{
							GiftCount++;
						}
					}
					else
					{
						Logger.Write("BRADEREN: Request is already in queue");
					}

				} else {
					Logger.Write("BRADEREN: Message envelope at limit {0}", The.Config.InboxGiftLimit);
				}
			}

			return res;
		}

		public void NewUsersListReceived(List<SocialUser> users)
		{
			if (users == null) {
				return;
			}
			Users = users;
			if (Toolbox.IsBFGGiftingEnabled()) {
				The.BFGManager.RefreshFriendsGiftingStatus();
			}
		}

		private void AddEvent(string message, City? city = null)
		{
			if(UserEvents == null)
			{
				UserEvents = new List<SocialUserEvent>();
			}

			var userEvent = new SocialUserEvent();
			userEvent.Message = message;
			userEvent.dateCreated = DateTime.UtcNow;
			userEvent.city = city;
			this.UserEvents.Add(userEvent);
		}

		/// <summary>
		/// Removes events dated in the future or older than UserEventExpirationTime seconds, and
		/// returns whether any are left. For example, with a limit of 3600, an event created two
		/// hours ago is 7200 seconds old and is removed.
		/// </summary>
		private bool ClearExpiredUserEvents()
		{
			if(UserEvents != null)
			{
				var now = DateTime.UtcNow;

				UserEvents.RemoveAll(
					ev => ev.dateCreated > now || (now - ev.dateCreated).TotalSeconds > The.Config.UserEventExpirationTime);

				return UserEvents.Any();
			}

			return false;
		}

		public string GetUserEvent(City city)
		{
			if(!ClearExpiredUserEvents())
			{
				return null;
			}

			var chosenUserEvent = ChooseEvent(city);
			if(chosenUserEvent != null)
			{
				chosenUserEvent.dateShown = DateTime.UtcNow;
				return chosenUserEvent.Message;
			}

			return null;
		}

		/// <summary>
		/// First it picks the newest event that has never been shown and matches the city or has
		/// none. If there isn't one, it picks the matching event shown longest ago, so shown events
		/// take turns.
		/// </summary>
		public SocialUserEvent ChooseEvent(City city)
		{
			SocialUserEvent ev = null;

			foreach(var userEvent in this.UserEvents)
			{
				if(!userEvent.dateShown.HasValue)
				{
					if(ev == null || ev.dateCreated < userEvent.dateCreated)
					{
						if(!userEvent.city.HasValue || userEvent.city.Value == city)
						{
							ev = userEvent;
						}
					}
				}
			}

			if(ev != null)
			{
				return ev;
			}

			foreach(var userEvent in this.UserEvents)
			{
				if(userEvent.dateShown.HasValue)
				{
					if(ev == null || ev.dateShown > userEvent.dateShown)
					{
						if(!userEvent.city.HasValue || userEvent.city.Value == city)
						{
							ev = userEvent;
						}
					}
				}
			}

			return ev;
		}

		public int ClearExpiredMessages()
		{
			var messagesToDelete = new List<SocialRequest>();
			foreach(var m in Requests)
			{
				// Expiry is set once, the first time a request is seen here. Requests from the
				// helper never expire, and asks and gifts get their own configured lifetimes.
				if(!m.ExpirationDateTime.HasValue)
				{
					if(m.FriendId == "@Helper")
					{
						m.ExpirationDateTime = DateTime.MaxValue;
					}
					else if(IsLifeOrResourceAsk(m))
					{
						m.ExpirationDateTime = TimeServer.GetTime().AddSeconds(The.Config.RequestExpirationTime);
					}
					else
					{
						m.ExpirationDateTime = TimeServer.GetTime().AddSeconds(The.Config.GiftExpirationTime);
					}
				}

				if(m.ExpirationDateTime <= TimeServer.GetTime())
				{
					messagesToDelete.Add(m);
				}
			}

			var requestsToMarkAsRead = new List<string>();

			foreach(var m in messagesToDelete)
			{
				RemoveRequest(m);

				// Requests with this Id prefix are marked as read together in one call after the
				// loop, and all others are deleted one by one.
				if(m.Id.StartsWith("##BFGRQ##"))
					requestsToMarkAsRead.Add(m.Id);
				else
					The.SocialManager.DoDeleteObject(m.Id);
			}

			if (requestsToMarkAsRead.Count > 0)
				The.BFGManager.MarkAsRead(requestsToMarkAsRead.ToArray());

			Save();
			
			return messagesToDelete.Count;
		}
	}
}
