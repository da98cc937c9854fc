/*
 * Controls one key-building stamp on a city's passport page, reading and writing its state in the
 * city's progress data. The constructor picks one of three setups. An unbuilt building gets a
 * blueprint texture whose tap shows the building info popup. A built, unclaimed stamp waits for a
 * tap. A claimed stamp's tap opens BuildingInfo. Claiming, by tap or through Claim during a bulk
 * claim, marks the stamp claimed, may add vouchers and save, plays "Show", flies vouchers from the
 * postage and ends in the claimed setup.
 */
using System.Collections.Generic;
using Lime;

namespace Match.Passport
{
	class Stamp
	{
		readonly City city;
		readonly int keyBuildingIndex;
		readonly PassportController passport;
		readonly Widget root;
		/// <summary>
		/// When false, a claim neither adds vouchers nor flies any.
		/// </summary>
		public bool WillSpawnVouchers = true;

		public Stamp(Widget root, City city, int keyBuildingIndex, PassportController passport)
		{
			this.passport = passport;
			this.root = root;
			this.city = city;
			this.keyBuildingIndex = keyBuildingIndex;
			if (IsKeyBuildingConstructed) {
				if (IsClaimed)
					SetupClaimedStamp();
				else
					SetupUnlockedStamp();
			} else {
				SetupBlueprintStamp();
			}
		}

		public Widget Root { get { return root; } }

		CityData CityData {
			get {
				return The.Progress.GetCityData(city);
			}
		}

		public bool IsKeyBuildingConstructed {
			get {
				return city.IsKeybuildingFullyConstructed(keyBuildingIndex);
			}
		}

		public bool IsClaimed {
			// Indexed by key building; StampsPage pads this list to the configured key-building
			// count before it creates stamps.
			get { return CityData.KeyBuildingStampsClaimed[keyBuildingIndex]; }
			set { CityData.KeyBuildingStampsClaimed[keyBuildingIndex] = value; }
		}

		public bool CanClaim {
			// Claimable only when built and not yet claimed; ClaimTask checks this, so a stamp is
			// claimed once.
			get { return IsKeyBuildingConstructed && !IsClaimed; }
		}

		public Widget Button { get { return root["Button"]; } }
		public Widget PicContainer { get { return root["PicContainer"]; } }
		public Image Postage { get { return root["Postage"] as Image; } }
		
		void SetupBlueprintStamp()
		{
			SetupTexture(true);
			Button.Clicked = () => {
				var popup = passport.Root["BuildingInfo"];
				popup["Title"].Text = city.KeyBuildingName(keyBuildingIndex).LocalizeAndStripBracketsWithText();
				popup["Title"].OverflowMode = TextOverflowMode.Ellipsis;
				popup.RunAnimation("Show");
					
				var position = Postage.CalcPositionInSpaceOf(popup.ParentWidget);
				// In portrait the popup is turned -90 degrees and pivot X is shifted to keep it
				// inside the world width: with world width 600, popup width 200 and the stamp at X
				// 550, rightOffset is 550 + 100 - 600 = 50 and pivot X becomes 0.75; at X 50,
				// leftOffset 50 gives 0.25.
				if (The.Application.IsPortraitOrientation) {
					popup.Rotation = -90;
						
					float signedPivotX = 0.5f;
					var stampPosition = Postage.CalcPositionInSpaceOf(The.World);
					float rightOffset = stampPosition.X + popup.Width / 2 - The.World.Width;
					if (rightOffset > 0)
						signedPivotX += rightOffset / popup.Width;
					float leftOffset = popup.Width / 2 - stampPosition.X;
					if (leftOffset > 0)
						signedPivotX -= leftOffset / popup.Width;
					popup.Pivot = new Vector2(signedPivotX, 1f);
				} else {
					popup.Rotation = 0;
					// The pivot is at the right middle, so the popup extends left of the stamp
					// position.
					popup.Pivot = new Vector2(1f, 0.5f);
				}
					
				popup.Position = position;
				passport.BuildingTipVisible = true;
			};
		}

		void SetupUnlockedStamp()
		{
			SetupTexture();
			root.RunAnimation("Claim");
			root.Tasks.Add(AwaitClaimTask());
		}

		void SetupClaimedStamp()
		{
			SetupTexture();
			root.RunAnimation("Downloaded");
			Button.Clicked = () => new BuildingInfo(city, keyBuildingIndex);
		}

		void SetupTexture(bool isBlueprint = false)
		{	
			// The path uses the city id and a two-digit 1-based index, with "b" added for the
			// blueprint, so index 2 gives "03" or "03b".
			string path = string.Format("Shell/Passport/Postage/{0}/{1:00}",
				city.Id(), keyBuildingIndex + 1) + (isBlueprint ? "b" : "");
			Postage.Texture = new SerializableTexture(path);
			PicContainer.RunAnimation("Downloaded");
		}
		
		IEnumerator<object> AwaitClaimTask()
		{	
			while (!Button.WasClicked())
				yield return 0;
			// Checked again after the tap, since a bulk claim may have claimed the stamp
			// meanwhile.
			if (!IsClaimed) {
				Kontagent.FireEvent((keyBuildingIndex + 1).ToString(), 1, 1, "passport", city.Id(), "stamp", null, null, false);
				// Runs the claim inline, with the configured voucher reward and the passport's fly
				// action.
				yield return ClaimTask((p, a) => {
					passport.FlyVouchersAction(new Rectangle(p, p), 1, The.Progress.Vouchers);
				}, true, true, RewardVouchers());
			}
		}

		public int RewardVouchers()
		{
			return The.Config.KeyBuildingStampVouchersReward;
		}
		
		/// <summary>
		/// Bulk-claim path: vouchers are only flown through the cut scene and are not added to
		/// progress here.
		/// </summary>
		public void Claim(bool isVoucherSpawner, float amount, ClaimRewardCutScene cutScene)
		{
			root.Tasks.Add(ClaimTask((p, a) => {
		        cutScene.FlyVouchers(new Rectangle(p, p), 1, a);
			}, false, isVoucherSpawner, amount));
		}

		IEnumerator<object> ClaimTask(System.Action<Vector2, float> flyVouchersAction,
			bool applyVouchers = true, bool isVoucherSpawner = true, float amount = 1f)
		{
			if (!CanClaim)
				yield break;
			// Set before animating, so a repeat call stops at the CanClaim check.
			IsClaimed = true;
			if (applyVouchers && WillSpawnVouchers) {
				The.Progress.Vouchers += (int)amount;
				The.ApplicationData.Save();
				Kontagent.FireEvent("voucher", (int)amount, 1, "economy", "voucher_collect", "stamp", null, null, false);
			}
			root.RunAnimation("Show");
			if (WillSpawnVouchers)
				flyVouchersAction(Postage.GlobalPosition, amount);
			// Waits on the "Show" animation before switching to the claimed look and click
			// handler.
			yield return root;
			SetupClaimedStamp();
		}
	}
}
