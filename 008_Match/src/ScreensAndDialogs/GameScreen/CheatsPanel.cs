/*
 * Provides a slide-out debug panel whose buttons edit board cells directly during a level.
 * Clicking a button selects it as the active cheat and moves a shared highlight node onto it.
 * Every frame, Update locks the board's own cheats while the panel is in use, applies the active
 * cheat to the clicked cell and counts each successful use in the level play summary.
 * OrientationChanged must run again after a screen rotation so the drag direction and button
 * layout match.
 */
using Lime;

namespace Match.ScreensAndDialogs.GameScreen
{
	public class CheatsPanel
	{
		private Widget root;
		private Widget highlight;
		private Button activeButton;
		private SlideController slideCtl;

		private PlayBoard board;
		private Analytics.Types.LevelPlaySummary levelPlaySummary;

		public CheatsPanel(Widget root, PlayBoard board, Analytics.Types.LevelPlaySummary levelPlaySummary)
		{
			this.root = root;
			this.board = board;
			this.levelPlaySummary = levelPlaySummary;

			root.Visible = false;
			slideCtl = new SlideController(root["CheatsPanel"], root["CheatsPanelDragButton"], 725, Vector2.Down, root["CheatsPanel"]);

			highlight = root["Highlight"];
			// The highlight is detached here and reattached under whichever button is active, so
			// it is only on screen while a cheat is selected.
			highlight.Unlink();

			foreach (var node in root["CheatsButtonsContainer"].Nodes)
			{
				var button = node as Button;
				if (button != null)
				{
					SetupButton(button);
				}
			}

			// Applies the current orientation once at startup; later rotations need another call
			// from outside.
			OrientationChanged();

			root.Updating += Update;
		}

		public bool Visible
		{
			get { return root.Visible; }
			set { root.Visible = value; }
		}

		public bool Opened
		{
			get { return !slideCtl.IsClosed; }
			set
			{
				if (value)
					slideCtl.Open();
				else
					slideCtl.Close();
			}
		}

		public void OrientationChanged()
		{
			slideCtl.DragDirection = The.Application.IsPortraitOrientation ? Vector2.Left : Vector2.Down;
			Toolbox.ArrangeChildren(root["CheatsButtonsContainer"], shouldCompoundToWidth: false, globalPadding: 0.18f);
		}

		private void SetupButton(Button button)
		{
			button.Clicked = () =>
			{
				highlight.Unlink();

				// Clicking the already active button deselects it, leaving the highlight detached
				// and the panel idle.
				if (activeButton == button)
				{
					activeButton = null;
					return;
				}

				activeButton = button;
				activeButton.AddNode(highlight);
				highlight.CenterOnParent();
			};
		}

		/// <summary>
		/// Toggles the bonus: applying the same bomb type twice returns the item to BonusType.None.
		/// </summary>
		private void SetBonus(Cell cell, BonusType bonus)
		{
			if (cell.Item.bonus == bonus)
			{
				cell.Item.bonus = BonusType.None;
			}
			else
			{
				cell.Item.bonus = bonus;
			}
		}

		private void Update(float delta)
		{
			// Whether the cheats panel is in use or not
			bool inUse = root.Visible && Opened && activeButton != null;

			// Lock user cheats in the board while the cheats panel is in use.
			board.CheatLocked = inUse;

			// A cheat only fires on a fresh mouse press over a valid cell while a button is
			// selected.
			if (inUse && board.Frame.Input.WasMousePressed() && board.IsValidCell(board.GetMouseCell()))
			{
				var used = false;

				Cell cell = board.GetCell(board.GetMouseCell());
				if (cell.Item != null)
				{
					// The bomb and kite cheats require a non-negative item kind; otherwise used
					// stays false and the failure animation plays.
					if (activeButton.Id == "BtnVerticalBomb" && cell.Item.kind >= 0)
					{
						SetBonus(cell, BonusType.VerticalBomb);
						used = true;
					}
					if (activeButton.Id == "BtnHorizontalBomb" && cell.Item.kind >= 0)
					{
						SetBonus(cell, BonusType.HorizontalBomb);
						used = true;
					}
					if (activeButton.Id == "BtnAreaBomb" && cell.Item.kind >= 0)
					{
						SetBonus(cell, BonusType.AreaBomb);
						used = true;
					}
					// Unlike the bombs, the kite bonus is set without toggling.
					if (activeButton.Id == "BtnKite" && cell.Item.kind >= 0)
					{
						cell.Item.bonus = BonusType.Kite;
						used = true;
					}
					// Lightning toggles between a flash bomb and a freshly generated ordinary
					// item, for any item kind.
					if (activeButton.Id == "BtnLightning")
					{
						if (cell.Item.kind != ItemKind.ItemFlashBombKind)
						{
							cell.Item.kind = ItemKind.ItemFlashBombKind;
							cell.Item.bonus = BonusType.None;
						}
						else
						{
							cell.Item = board.GenerateRandomItem(noSpecials: true, ignoreMarbleKind: ItemKind.ItemRandom);
						}
						used = true;
					}
				}

				if (used)
				{
					levelPlaySummary.CheatsUsed++;
				}
				else
				{
					// Play failure animation
					highlight.RunAnimation("Failed");
				}
			}

			// Update toggle button
			if (Visible)
				slideCtl.ToggleButton["UpOrDown"].SwitchAnimation(Opened ? "Up" : "Down");
		}
	}
}
