/*
 * Builds and drives the game screen's power-up button panel. The constructor picks the available
 * power-ups, clones one button per type from the template into ButtonsContainer, and forwards each
 * click through ButtonClicked. SetActivated and Deactivate toggle a single active button and move
 * the other buttons between their Disable and Enable animations. When FinalPowerUp is set and its
 * button is active, each cell in FinalPowerUpCandidates gets a highlight clone, and a task
 * re-positions these clones every frame. Types marked free show FreeGroup instead of their counts
 * until NoFree restores them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;

#pragma warning disable 649

namespace Match.ScreensAndDialogs.GameScreen
{
	public class PowerUpsController
	{
		public event EventHandler<PowerUpButton> ButtonClicked;
		readonly GameScreen gameScreen;
		readonly Widget powerUpButtonTemplate;

		public List<PowerUpType> AvailablePowerUps { get; private set; }
		private PowerUpType? finalPowerUp;
		private PowerUpButton activeButton;
		private PowerUpButton[] powerUpButtons;
		/// <summary>
		/// Handle of the realignment task started by HighlightItemsForPowerUp; Deactivate disposes
		/// it.
		/// </summary>
		private Task powerUpHelperReHighlightMasksTask;

		public PowerUpType? FinalPowerUp
		{
			get
			{
				return finalPowerUp;
			}
			set
			{
				// Before switching, the previous final power-up's button goes back to Normal, and
				// its BoosterType is redirected to Def for one pass.
				if (finalPowerUp != null)
				{
					var btn = GetButtonForPowerUp((PowerUpType)finalPowerUp);
					if (btn != null)
					{
						btn.View.RunAnimation("Normal");
						var type = btn.View["BoosterType"];
						var curAnim = type.CurrentAnimation;
						// Finds the index of the marker whose Id equals the current animation
						// name; the marker after it is the one that gets redirected.
						int i = 0;
						while (type.Markers[i].Id != curAnim)
							i++;
						var jumpMarker = type.Markers[i + 1];
						jumpMarker.JumpTo = "Def";
						jumpMarker.CustomAction = () => type.SwitchAnimation("Def");
						// After BoosterType changes animation, the marker's original jump target
						// is put back and its custom action is cleared.
						type.Tasks.Add(Toolbox.WaitAnimationChange(type, () =>
						{
							jumpMarker.JumpTo = curAnim;
							jumpMarker.CustomAction = null;
						}));
					}
				}
				finalPowerUp = value;
				if (finalPowerUp != null)
					HighlightWinPowerUpButton((PowerUpType)finalPowerUp);
			}
		}

		/// <summary>
		/// Board cell coordinates; entry i pairs with CellHighlightEffects[i] in
		/// PowerUpHelperReHighlightMasks.
		/// </summary>
		public List<IntVector2> FinalPowerUpCandidates = new List<IntVector2>();
		readonly HashSet<PowerUpType> freePowerUps = new HashSet<PowerUpType>();

		public PowerUpsController(GameScreen gameScreen, Widget powerUpButtonTemplate)
		{
			this.gameScreen = gameScreen;
			this.powerUpButtonTemplate = powerUpButtonTemplate;
			SetupAvailablePowerUps();
			SetupPowerUpsPanel();
		}

		/// <summary>
		/// A count of zero shows PlusGroup. Otherwise CounterGroup shows the count as text and is
		/// resized to its length, so a count of 12 gives "12".
		/// </summary>
		public static void UpdatePowerUpCount(Widget btn, PowerUpType type)
		{
			var count = PowerUps.GetCount(type);
			var noPowerUp = count == 0;
			btn["PlusGroup"].Visible = noPowerUp;
			btn["CounterGroup"].Visible = !noPowerUp;
			if (!noPowerUp)
			{
				var counterGroup = btn["CounterGroup"];
				var counter = count.ToString();
				counterGroup["Counter"].Text = counter;
				Toolbox.AdjustForLength(counterGroup, counter);
			}
		}

		/// <summary>
		/// Only types that have a button are recorded. Their plus and counter groups are hidden and
		/// FreeGroup is shown, and UpdateAllPowerUpCount then skips them.
		/// </summary>
		public void MakeFree(PowerUpType type)
		{
			var powerUpButton = powerUpButtons.FirstOrDefault(b => b.PowerUp == type);
			if (powerUpButton != null)
			{
				freePowerUps.Add(type);
				powerUpButton.View["PlusGroup"].Visible = false;
				powerUpButton.View["CounterGroup"].Visible = false;
				powerUpButton.View["FreeGroup"].Visible = true;
				powerUpButton.View["FreeGroup"].RunAnimation("Show");
			}
		}

		/// <summary>
		/// Hides FreeGroup and restores the real count for each free type, then empties the set so
		/// counts refresh normally again.
		/// </summary>
		public void NoFree()
		{
			foreach (var pu in freePowerUps)
			{
				var powerUpButton = powerUpButtons.FirstOrDefault(b => b.PowerUp == pu);
				if (powerUpButton != null)
				{
					powerUpButton.View["FreeGroup"].Visible = false;
					UpdatePowerUpCount(powerUpButton.View, pu);
				}
			}
			freePowerUps.Clear();
		}

		public void UpdateAllPowerUpCount()
		{
			foreach (var button in powerUpButtons)
			{
				if (freePowerUps.Contains(button.PowerUp))
					continue;
				UpdatePowerUpCount(button.View, button.PowerUp);
			}
		}

		public bool IsAvailable(PowerUpType powerUp)
		{
			return AvailablePowerUps.Contains(powerUp);
		}

		public bool IsPanelVisible()
		{
			return AvailablePowerUps.Any();
		}

		public IEnumerable<PowerUpType> EnumerateAvailablePowerUps()
		{
			foreach (var entry in AvailablePowerUps)
				yield return entry;
		}

		public Widget FindButtonForPowerUp(PowerUpType type)
		{
			foreach (var button in powerUpButtons)
			{
				if (button.PowerUp == type)
					return button.View;
			}
			return null;
		}

		/// <summary>
		/// Matches on the Id that the PowerUpButton constructor builds from the type name.
		/// </summary>
		public Widget FindButtonForPowerUp(string id)
		{
			foreach (var button in powerUpButtons)
			{
				if (button.View.Id == id)
					return button.View;
			}
			return null;
		}

		public PowerUpButton GetButtonForPowerUp(PowerUpType type)
		{
			return powerUpButtons.FirstOrDefault(b => b.PowerUp == type);
		}

		/// <summary>
		/// Moves the shared ShovelActivated effect under this button. A different button becomes
		/// active (Press, effect Play). Passing the already active button clears it (effect Stop).
		/// Any previous active button plays Release first.
		/// </summary>
		public void SetActivated(PowerUpButton button)
		{
			var gfxPlaceholder = gameScreen.Root["ShovelActivated"];
			gfxPlaceholder.Unlink();
			button.View["ActivationGfxPlaceholder"].AddNode(gfxPlaceholder);
			gfxPlaceholder.CenterOnParent();
			PowerUpButton oldActiveButton = null;
			if (activeButton != null)
			{
				oldActiveButton = activeButton;
				activeButton.View["BoosterType"].RunAnimation("Release");
			}
			if (activeButton != button)
			{
				activeButton = button;
				activeButton.View["BoosterType"].RunAnimation("Press");
				gfxPlaceholder.RunAnimation("Play");
			}
			else
			{
				activeButton = null;
				gfxPlaceholder.RunAnimation("Stop");
			}
			// Each button other than the one passed in plays Disable. The previous active button
			// waits for its Release animation to stop; the rest play it only if not already
			// disabling.
			foreach (var btn in powerUpButtons)
			{
				var type = btn.View["BoosterType"];
				if (btn != button)
				{
					if (btn == oldActiveButton)
					{
						type.AnimationStopped += () => type.RunAnimation("Disable");
					}
					else if (type.CurrentAnimation != "Disable")
					{
						type.RunAnimation("Disable");
					}
				}
			}

			// Cell highlights appear only when the newly active button is the final power-up and
			// there is at least one candidate.
			if (activeButton == button && finalPowerUp != null && finalPowerUp == button.PowerUp && FinalPowerUpCandidates.Count > 0)
				HighlightItemsForPowerUp((PowerUpType)finalPowerUp);
		}

		/// <summary>
		/// Does nothing when no button is active. Otherwise it re-enables the other buttons,
		/// releases the active one and, if a final power-up is set, replays WinCondition after the
		/// release animation stops.
		/// </summary>
		public void Deactivate()
		{
			if (activeButton != null)
			{
				foreach (var btn in powerUpButtons)
				{
					if (btn != activeButton)
						btn.View["BoosterType"].RunAnimation("Enable");
				}
				activeButton.View["BoosterType"].RunAnimation("Release");
				activeButton.View["ShovelActivated"].RunAnimation("Stop");
				if (FinalPowerUp != null)
					activeButton.View["BoosterType"].AnimationStopped += () => HighlightWinPowerUpButton((PowerUpType)FinalPowerUp);
				activeButton = null;
				// Resets matchHighlightTimer to zero on each candidate's item, skipping cells
				// outside the board and cells without an item.
				if (finalPowerUp != null && FinalPowerUpCandidates.Count > 0)
				{
					foreach (var candidate in FinalPowerUpCandidates)
					{
						if (gameScreen.board.IsValidCell(candidate))
						{
							var cell = gameScreen.board.GetCell(candidate);
							if (cell.Item != null)
								cell.Item.matchHighlightTimer = 0;
						}
					}
				}
				// Stops the realignment task, then unlinks and forgets the highlight clones, so
				// the next HighlightItemsForPowerUp starts from an empty list.
				if (powerUpHelperReHighlightMasksTask != null)
					powerUpHelperReHighlightMasksTask.Dispose();
				foreach (var effect in gameScreen.board.CellHighlightEffects)
					effect.Unlink();
				gameScreen.board.CellHighlightEffects.Clear();
			}
		}

		private bool HighlightWinPowerUpButton(PowerUpType type)
		{
			var btn = GetButtonForPowerUp(type);
			if (btn.View.CurrentAnimation != "WinCondition")
				btn.View.RunAnimation("WinCondition");
			return true;
		}

		/// <summary>
		/// Converts a cell center from the board frame's space into the screen root's space, where
		/// the highlight clones are positioned.
		/// </summary>
		private Vector2 BoardCellPos(IntVector2 pos)
		{
			return gameScreen.board.Frame.CalcTransitionToSpaceOf(gameScreen.Root) * gameScreen.board.CellCenter(pos); 
		}

		/// <summary>
		/// The offset between the centers of cells (1,1) and (0,0) in root space; centers at
		/// (10,10) and (60,60) give a size of (50,50).
		/// </summary>
		private Vector2 BoardCellSize()
		{
			return BoardCellPos(IntVector2.One) - BoardCellPos(IntVector2.Zero);
		}

		/// <summary>
		/// Clones the board's CellHighlight template once per candidate, in candidate order, so
		/// clone index matches candidate index, then starts the realignment task on the root.
		/// </summary>
		private void HighlightItemsForPowerUp(PowerUpType powerUp)
		{
			var size = BoardCellSize();
			var highlightTemplate = gameScreen.board.BoardAnimsFrame["CellHighlight"];
			foreach (var candidate in FinalPowerUpCandidates)
			{
				var maskAnim = highlightTemplate.Clone<Widget>();
				maskAnim.Size = size;
				maskAnim.Position = BoardCellPos(candidate);
				maskAnim.RunAnimation("Highlight");
				gameScreen.board.CellHighlightEffects.Add(maskAnim);
			}
			powerUpHelperReHighlightMasksTask = gameScreen.Root.Tasks.Add(PowerUpHelperReHighlightMasks());
		}

		/// <summary>
		/// Repeats every frame until disposed, recomputing each clone's position and size so it
		/// follows any change in the board frame's transform.
		/// </summary>
		private IEnumerator<object> PowerUpHelperReHighlightMasks()
		{
			while (true)
			{
				var size = BoardCellSize();
				for (var i = 0; i < FinalPowerUpCandidates.Count; i++)
				{
					gameScreen.board.CellHighlightEffects[i].Position = BoardCellPos(FinalPowerUpCandidates[i]);
					gameScreen.board.CellHighlightEffects[i].Size = size;
				}
				yield return null;
			}
		}

		/// <summary>
		/// A FreePowerUp set on the screen limits the panel to that one type. Otherwise the panel
		/// lists every type unlocked for the city.
		/// </summary>
		void SetupAvailablePowerUps()
		{
			var city = gameScreen.City;
			if (gameScreen.FreePowerUp != null)
			{
				AvailablePowerUps = new List<PowerUpType> { gameScreen.FreePowerUp.Value };
			}
			else
			{
				var available = new List<PowerUpType>(PowerUps.GetUnlocked(city));
				AvailablePowerUps = available;
			}
		}

		/// <summary>
		/// Plays On or Off on BonusGroup depending on whether any power-up is available. Buttons
		/// are stored in AvailablePowerUps order, so index i refers to the same power-up in both.
		/// </summary>
		void SetupPowerUpsPanel()
		{
			var root = gameScreen.Root;
			var bonusGroup = root["BonusGroup"];
			var buttonsCount = AvailablePowerUps.Count;
			bonusGroup.RunAnimation(buttonsCount > 0 ? "On" : "Off");

			var buttonsContainer = root["ButtonsContainer"];
			buttonsContainer.Nodes.Clear();

			powerUpButtons = new PowerUpButton[buttonsCount];
			for (var i = 0; i < buttonsCount; i++)
			{
				var powerUpButton = new PowerUpButton(powerUpButtonTemplate.Clone<Widget>(), AvailablePowerUps[i]) { View = { Visible = true } };
				buttonsContainer.AddNode(powerUpButton.View);
				SetBonusForPowerUpButton(powerUpButton);

				powerUpButtons[i] = powerUpButton;
			}
		}

		/// <summary>
		/// Plays the texture animation named after the type, or Unknown if there is none. It shows
		/// the count unless the type is free, and routes clicks to ButtonClicked with this button.
		/// </summary>
		void SetBonusForPowerUpButton(PowerUpButton powerUpButton)
		{
			var powerUpWidget = powerUpButton.View;
			var powerUpType = powerUpButton.PowerUp;
			var texture = powerUpWidget["BoosterType"]["Texture"];
			if (!texture.TryRunAnimation(powerUpType.ToString()))
				texture.RunAnimation("Unknown");
			if (!freePowerUps.Contains(powerUpType))
				UpdatePowerUpCount(powerUpWidget, powerUpType);
			powerUpWidget.Clicked = () => ButtonClicked?.Invoke(this, powerUpButton);
		}

		void SetupBonusHint()
		{
			gameScreen.Root.Tasks.Add(UpdateBonusHint);
		}

		/// <summary>
		/// While between 1 and 7 turns remain and no button is active, plays Hint on each button in
		/// turn, pausing 0.2 between buttons and 10 after the sweep. Otherwise it checks again next
		/// frame.
		/// </summary>
		IEnumerator<object> UpdateBonusHint()
		{
			while (true)
			{
				var turnsLeft = gameScreen.TurnsLeft;
				if (turnsLeft <= 7 && turnsLeft > 0 && activeButton == null)
				{
					foreach (var button in powerUpButtons)
					{
						button.View.RunAnimation("Hint");
						yield return 0.2f;
					}
					yield return 10;
				}
				yield return null;
			}
		}

		public bool IsFree(PowerUpType type)
		{
			return freePowerUps.Contains(type);
		}
	}
}
