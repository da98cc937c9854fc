/*
 * Tells the player about their lives, whether unlimited, recovering or full, and offers asking
 * friends, sending lives or buying more. The constructor picks a starting state from progress data
 * and plays its animation. A per-frame task keeps that state and the countdown text current. The
 * social buttons first check daily limits, then require a social login before they open friend
 * selection or send a request.
 */
using System;
using System.Collections.Generic;
using Lime;
using Match.Social;

namespace Match
{
	public class NeedLives : Dialog
	{
		private LivesState livesState;
		private City city;
		public BuyLives.KontagentHandler KontagentEvent;

		/// <summary>
		/// Builds the dialog, stores the event handler so any buy dialog opened from here receives
		/// it, and subscribes closed to the dialog's Closed event.
		/// </summary>
		public static Dialog Show (City city, Action closed, BuyLives.KontagentHandler kontagentEvent = null)
		{
			var dialog = new NeedLives (city)
			{
				KontagentEvent = kontagentEvent,
			};

			dialog.Closed += closed;
			return dialog;
		}
		
		public NeedLives (City city) : base ("Shell/NeedLives", "Show")
		{
			this.city = city;
			((SimpleText)Root ["Free"]).OverflowMode = TextOverflowMode.Minify;

			((SimpleText)Root["Buy"]).OverflowMode = TextOverflowMode.Minify;

			if (The.Progress.InfiniteLives ()) {
				SetupInfinitLives ();
				livesState = LivesState.Infinite;
			} else if (The.Progress.CanRestoreLives ()) {
				SetupNoLives ();
				livesState = LivesState.NotFull;
			} else {
				SetupFullLives ();
				livesState = LivesState.Full;
			}

			Root ["TextGroup/BtnSend"].Clicked += BtnSend_Clicked;
			Root ["LiveAll/BtnSend"].Clicked += BtnSend_Clicked;
			Root ["BtnFriends"].Clicked = BtnFriendsClick;
			Root ["BtnBuyLives"].Clicked = BtnBuyLivesClick;
			Root ["BtnCancel"].Clicked = BtnCancelClick;

			Root.Tasks.Add (TimeListener);
		}

		private void SetupInfinitLives ()
		{
			Root ["WinGroup"].RunAnimation ("NotLimited");	
		}

		/// <summary>
		/// Polls every frame, and states only move forward: Infinite goes to NotFull or Full, and
		/// NotFull goes to Full once lives can no longer be restored. Full has no branch, so
		/// nothing changes after that.
		/// </summary>
		private IEnumerator<object> TimeListener ()
		{
			while (true) {
				if (livesState == LivesState.Infinite) {
					if (!The.Progress.InfiniteLives ()) {
						if (The.Progress.CanRestoreLives ()) {
							Root ["WinGroup"].RunAnimation ("NotLimitedToNoLives");
							livesState = LivesState.NotFull;
						} else {
							Root ["WinGroup"].RunAnimation ("NotLimitedToFullAll");
							livesState = LivesState.Full;
						}
					} else {
						// While lives are unlimited, only the remaining unlimited time is
						// refreshed.
						Root ["TimeNotLimited/Time"].Text = Toolbox.GetFormattedTime (The.Progress.GetInfiniteLivesTimeLeft (), true);
					}
				} else if (livesState == LivesState.NotFull) {
					if (!The.Progress.CanRestoreLives ()) {
						Root ["WinGroup"].RunAnimation ("ToFullLivesAll");
						livesState = LivesState.Full;
					} else {
						int time = The.Progress.GetSecondsUntilNextLife ();
						Root ["TimeGroup/Time"].Text = Toolbox.GetFormattedTime (time, true);
					}
				}
				yield return null;
			}
		}

		private void SetupFullLives ()
		{
			Root ["WinGroup"].RunAnimation ("FullLivesAll");
		}

		private void SetupNoLives ()
		{
			Root ["WinGroup"].RunAnimation ("NoLives");
		}

		/// <summary>
		/// The back button acts as Cancel and reports the press as handled.
		/// </summary>
		protected override bool HandleAndroidBackButton ()
		{
			BtnCancelClick ();
			return true;
		}

		private enum LivesState
		{
			Infinite,
			Full,
			NotFull
		}

		private void BtnFriendsClick ()
		{
			if (!The.ApplicationData.CanRequestLifeToday ()) {
				// Rounds up, so 2.1 hours remaining is shown as 3.
				int hoursCount = (int)Math.Ceiling (The.ApplicationData.TimeUntilNextLifeShareOrRequest ().TotalHours);
				new AlertDialog ("[6494]You've requested all the lives you can! Come back in {0} to ask your friends again!".Localize (Toolbox.FormatHours (hoursCount)));
				return;
			}

			// Without an access token this only starts a login and the dialog stays open, so the
			// player has to press again once connected.
			if (The.SocialDatabase.AccessToken == null) {
				The.SocialManager.RequestFacebookConnection ();
			} else {
				// One path hands off to friend selection and closes at once; the other sends the
				// request from here and closes when it completes.
				if (Toolbox.IsBFGGiftingEnabled ()) {
					SelectFriends.ShowAskLives ();
					this.Close ();
				} else {
					Root.LateTasks.Add (AskFriendsForLivesTask ());
				}
			}
		}

		private void BtnSend_Clicked ()
		{
			if (!The.ApplicationData.CanShareLifeToday ()) {
				// The alert reports the configured daily share limit.
				new AlertDialog ("[33]You can share no more than {0} lives per day".Localize (The.Config.LivesSharedWithFriendsPerDay));
				return;
			}

			if (The.SocialDatabase.AccessToken == null) {
				The.SocialManager.RequestFacebookConnection ();
			} else {
				SelectFriends.ShowSendLives ();
			}
		}

		private IEnumerator<object> AskFriendsForLivesTask ()
		{
			yield return The.SocialManager.SendRequest (
				Social.SocialRequestType.AskForLife, The.Config.LivesRequestedFromFriendsPerDay - The.ApplicationData.RequestedLivesCounter);
			Close ();
		}

		private void BtnBuyLivesClick ()
		{
			new BuyLives (city) {
				KontagentEvent = KontagentEvent,
				Closed = success => { if (success) Close(); } 
			};
		}

		private void BtnCancelClick ()
		{
			Close ();
		}
	}
}
