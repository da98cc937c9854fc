/*
 * Applies damage to board cells and spreads it, with visual effects, score and counters.
 * BreakCellHelper resolves one hit on a cell layer by layer and returns its score; a plain match
 * hit also spreads to neighbours through BreakNearby. AutoBreakInDirection and Explode do not
 * break cells at once: they set per-cell auto-break timers that grow with distance, queue
 * breakable walls in baffleWallsBoard at the matching times, and add the projectile or blast
 * visuals. TraceExplosion decides which cells of a bomb's square the blast can reach through
 * walls, and DestroyCellWithKite defers its effect to a callback that runs when the kite lands.
 * Cell timers, sound flags, overlays, projectiles and fireworkCounter are shared state between
 * these methods.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Yuzu;
using Lime;
using Match.Source.Game.ConfluentMesh;
using Match.Testing;

namespace Match
{
	public partial class PlayBoard : Board
	{
		/// <summary>
		/// Applies one hit to cells[x, y] and returns the score it earns. A true bonus means a
		/// special hit that can damage blockers; a false bonus means a plain match, which also
		/// spreads to the four neighbours. The layers are handled in a fixed order: desert, trash,
		/// butter, armour, chains and blockers, ice, then walls and neighbours.
		/// </summary>
		private int BreakCellHelper(int x, int y, bool bonus, DamageReason damageReason, BreakType attribute = BreakType.Default)
		{
			bool isEarthquake = attribute == BreakType.Earthquake;
			bool isWaterfall = attribute == BreakType.Waterfall;
			bool isKite = attribute == BreakType.Kite;
			bool isShovel = attribute == BreakType.Shovel;
			bool isFlashBomb = attribute == BreakType.FlashBomb;
			// isBonus is read only by the sticker branch, where it makes the hit peel one sticker
			// level instead of clearing the sticker.
			bool isBonus = (attribute == BreakType.Default || attribute == BreakType.LineHorizontal || attribute == BreakType.LineVertical);
			int score = 0;
			Cell cell = cells[x, y];
			bool wasDeep = cell.blocked == CellBlocker.DeepDesert;
			bool wasDesert = cell.blocked == CellBlocker.Desert;
			// This is true when the desert on this cell was cleared on the previous tick. In that
			// case the wall breaking and neighbour spreading near the end are skipped.
			bool isDesertCleared = cell.DesertClearedTick == tick - 1;

			// A single hit removes ordinary desert. wasDesert stays true, so the armour branch
			// below is still skipped in this call.
			if (wasDesert) {
				cell.blocked = CellBlocker.None;
				desertPieceDestroyed = true;
				playSandSound = true;
			}

			if ((cell.Item != null && cell.Item.IsTrash) && isShovel) {
				// A shovel on trash scores the Lv3 and Lv2 amounts together for level-3 trash, the
				// Lv2 amount for level-2 trash, and 0 for any other trash.
				score += cell.Item.kind == ItemKind.ItemTrash3Kind ? The.Config.RemoveTrashLv3ItemScore + The.Config.RemoveTrashLv2ItemScore : cell.Item.kind == ItemKind.ItemTrash2Kind ? The.Config.RemoveTrashLv2ItemScore : 0;
			}

			// A pending butter break lays butter now and clears its request, so butter is laid
			// only once.
			if (cell.autoBreakWithButter) {
				cell.autoBreakWithButter = false;
				AnimateButterShowing(cell);
				cell.hasButter = true;
			}

			// Armour is only damaged when nothing covers the cell: no sticker, frozen item,
			// match-around group, waffle, blocker or desert.
			if (cell.armour > 0 && !cell.IsSticker && !cell.IsItemFrozen && !cell.IsMatchAround && !cell.IsWaffle && !(isShovel && (cell.blocked != CellBlocker.None || wasDesert)) && cell.blocked == CellBlocker.None && !wasDesert) {
				// The two animation checks both read armour before it is decremented, so at most
				// one of them plays per hit. Both are skipped while IsFPSMayBeLow reports a
				// crowded overlay layer.
				if (cell.armour >= 2 && !IsFPSMayBeLow()) {
					Lime.Widget armourDown2anim = (Lime.Widget)((Lime.Node)BoardAnimsFrame).FindNode(isEarthquake ? "EarthQuakeFXLVL02" : "ClearDoubleCellFX").Clone();
					if (isEarthquake) {
						armourDown2anim["CrackFXGroup"].Rotation = Lime.Mathf.RandomFloat(0f, 360f);
						FireEffect("EarthQuakeFXOverlay", CellCenter(x, y), "Start");
					}
					armourDown2anim.Position = CellCenter(x, y);
					((Lime.Node)armourDown2anim).RunAnimation("Start");
					((Lime.Node)armourDown2anim).AnimationStopped += new System.Action(((Lime.Node)armourDown2anim).UnlinkAndDispose);
					((Lime.Node)overlays).AddNode((Lime.Node)armourDown2anim);
					playPaperLayer1Sound = true;
				}
				if (cell.armour == 1 && !IsFPSMayBeLow()) {
					Lime.Widget armourDownAnim = (Lime.Widget)((Lime.Node)BoardAnimsFrame).FindNode(isEarthquake ? "EarthQuakeFXLVL01" : "ClearCellFX").Clone();
					if (isEarthquake) {
						armourDownAnim["CrackFXGroup"].Rotation = Lime.Mathf.RandomFloat(0f, 360f);
						FireEffect("EarthQuakeFXOverlay", CellCenter(x, y), "Start");
					}
					armourDownAnim.Position = CellCenter(x, y);
					((Lime.Node)armourDownAnim).RunAnimation("Start");
					((Lime.Node)armourDownAnim).AnimationStopped += new System.Action(((Lime.Node)armourDownAnim).UnlinkAndDispose);
					((Lime.Node)overlays).AddNode((Lime.Node)armourDownAnim);
					playPaperLayer1Sound = true;
				}
				// Waterfall and shovel strip all armour, while other hits remove one layer. For
				// example, armour 3 hit by a default break becomes 2 and scores HitArmourScore;
				// hit by a shovel it becomes 0 and scores DestroyArmourScore.
				if (isWaterfall || isShovel) {
					cell.armour = 0;
				} else {
					cell.armour--;
				}
				if (cell.armour == 0) {
					score += The.Config.DestroyArmourScore;
				} else {
					score += The.Config.HitArmourScore;
				}
			} else if (isEarthquake) {
				Lime.Widget earthquakeFxAnim = (Lime.Widget)((Lime.Node)BoardAnimsFrame).FindNode("EarthQuakeFXLVL00").Clone();
				earthquakeFxAnim["CrackFXGroup"].Rotation = Lime.Mathf.RandomFloat(0f, 360f);
				earthquakeFxAnim.Position = CellCenter(x, y);
				((Lime.Node)earthquakeFxAnim).RunAnimation("Start");
				breakAnims.Add(earthquakeFxAnim);
				FireEffect("EarthQuakeFXOverlay", CellCenter(x, y), "Start");
			}

			// Deep desert shields chains and blockers from every break type except the shovel.
			if (!wasDeep || isShovel) {
				if (cell.IsChained) {
					bool isDoubleChainBreak = false;
					// A non-shovel hit on a double chain strips one layer, leaving a Chain. A
					// shovel removes both layers and so scores DestroyIceScore twice: once here
					// and once just below.
					if (cell.blocked == CellBlocker.DoubleChain && !isShovel) {
						isDoubleChainBreak = true;
						cell.blocked = CellBlocker.Chain;
					} else {
						if (cell.blocked == CellBlocker.DoubleChain) {
							score += The.Config.DestroyIceScore;
						}
						cell.blocked = CellBlocker.None;
					}

					score += The.Config.DestroyIceScore;
					playChainBreakSound = true;
					if (cell.Item != null) {
						// Blocker bombs show their chain loss through DestroyBlockerBombChain.
						// Other items get the BlockerOff effect, mirrored horizontally when a
						// double chain only dropped to a single chain.
						if (cell.Item.kind != ItemKind.ItemBlockerBombKind) {
							if (!IsFPSMayBeLow()) {
								Lime.Widget blockerOff = FireEffect("BlockerOff", CellCenter(x, y), "Start");
								if (isDoubleChainBreak) {
									blockerOff.Scale = blockerOff.Scale * new Lime.Vector2(-1f, 1f);
								}
							}
						} else {
							DestroyBlockerBombChain(cell.Item, isDoubleChainBreak);
						}
					}
				}

				// Only bonus hits damage blockers. An unremovable blocker is still hit when it
				// ranks above Obstacle1 in enum order.
				if (bonus && cell.blocked != CellBlocker.None) {
					if (!cell.unremovableBlocker || cell.blocked > CellBlocker.Obstacle1) {
						// A shovel removes a match-around group outright, while other hits damage
						// it once through the group.
						if (cell.IsMatchAround) {
							if (cell.blocked > CellBlocker.None) {
								MatchAround matchAround = GetMatchAround(x, y);
								if (isShovel) {
									matchAround.Remove(this);
								} else {
									AnimateBlockedDestroy(x, y);
									matchAround.Hit(this, damageReason);
								}
							}
						} else {
							if (!cell.IsWaffle) {
								// Flash bombs and kites only chip blockers above Obstacle1 and
								// score HitWallScore. Other hits score DestroyWallScore, and
								// RemovedObstacleCount counts only blockers up to Obstacle3 (up to
								// Obstacle1 for a waterfall).
								if ((isFlashBomb || isKite) && cell.blocked > CellBlocker.Obstacle1) {
									score += The.Config.HitWallScore;
								} else if (cell.blocked > CellBlocker.None) {
									score += The.Config.DestroyWallScore;
									if (cell.blocked <= (isWaterfall ? CellBlocker.Obstacle1 : CellBlocker.Obstacle3)) {
										RemovedObstacleCount++;
									}
								}
							}
							// A flash bomb turns a paper or sticker blocker into a temporary item
							// that dies in a spiral. The item's kind encodes the original and
							// current level: for example, originally Obstacle3 and now Obstacle2
							// gives ItemFakePaper23Kind. Every other blocker plays
							// AnimateBlockedDestroy instead.
							if (isFlashBomb && cell.blocked >= CellBlocker.Obstacle1 && cell.blocked <= CellBlocker.Sticker3) {
								cell.Item = new Item();
								if (cell.originallyBlocked == CellBlocker.Obstacle2 && cell.blocked == CellBlocker.Obstacle2) {
									cell.Item.kind = ItemKind.ItemFakePaper22Kind;
								} else if (cell.originallyBlocked == CellBlocker.Obstacle3 && cell.blocked == CellBlocker.Obstacle2) {
									cell.Item.kind = ItemKind.ItemFakePaper23Kind;
								} else if (cell.originallyBlocked == CellBlocker.Obstacle3 && cell.blocked == CellBlocker.Obstacle3) {
									cell.Item.kind = ItemKind.ItemFakePaper33Kind;
								} else if (cell.blocked == CellBlocker.Sticker1) {
									cell.Item.kind = ItemKind.ItemSticker1Kind;
								} else if (cell.blocked == CellBlocker.Sticker2) {
									cell.Item.kind = ItemKind.ItemSticker2Kind;
								} else if (cell.blocked == CellBlocker.Sticker3) {
									cell.Item.kind = ItemKind.ItemSticker3Kind;
								} else {
									cell.Item.kind = ItemKind.ItemFakePaper11Kind;
								}
								cell.Item.position = CellCenter(x, y);
								cell.state = CellState.DyingSpiral;
								cell.timer = 0f;
								cell.spiralDyingSpeed = Mathf.RandomFloat(ComboHighlightTime, 3.5f);
							} else {
								AnimateBlockedDestroy(x, y);
							}

							// oldBlocker keeps the level before the hit, so a multi-level blocker
							// that is cleared in one hit can earn an extra HitWallScore for each
							// enum step above its level-1 value.
							CellBlocker oldBlocker = cell.blocked;

							if (cell.IsObstacle) {
								// Flash bombs, kites, and waterfalls hitting above Obstacle1 peel
								// one level; every other hit clears the obstacle. The extra score
								// is added only when the obstacle ends up as None.
								cell.blocked = isFlashBomb || isKite || (isWaterfall && cell.blocked > CellBlocker.Obstacle1) ? cell.blocked - 1 : CellBlocker.None;
								score += cell.blocked == CellBlocker.None ? The.Config.HitWallScore * ((int)oldBlocker - (int)CellBlocker.Obstacle1) : 0;
							} else if (cell.IsGalantine) {
								// Shovels and earthquakes clear a galantine outright. Other hits
								// step it down one level at a time until level 1, which the next
								// hit clears.
								cell.blocked = !isShovel && !isEarthquake && cell.blocked > CellBlocker.Galantine1 ? cell.blocked - 1 : CellBlocker.None;
								score += cell.blocked == CellBlocker.None ? The.Config.HitWallScore * ((int)oldBlocker - (int)CellBlocker.Galantine1) : 0;
							} else if (cell.IsGalantineEgg) {
								cell.blocked = !isShovel && !isEarthquake && cell.blocked > CellBlocker.Galantine1Egg ? cell.blocked - 1 : CellBlocker.None;
								score += cell.blocked == CellBlocker.None ? The.Config.HitWallScore * ((int)oldBlocker - (int)CellBlocker.Galantine1Egg) : 0;
								if (cell.blocked == CellBlocker.None) {
									// A freed egg cell is held from falling for at least 0.5s. The
									// berry score, the counter and the collection animation only
									// happen when an EggCollected handler is attached.
									cell.lockedFromFallingTimer = cell.lockedFromFallingTimer.Max(0.5f);
									if (EggCollected != null) {
										playRaspberrySound = true;
										AddScore(new IntVector2(x, y), The.Config.BerryScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);
										RemovedRaspberry++;
										AddEggCollectedAnimation(EggCollected(CellCenter(x, y)));
									}
								}
							} else if (cell.IsSticker) {
								// The listed break types peel one sticker level, and every other
								// hit clears the sticker. Each hit resets regenerateCount to 2.
								cell.blocked = (isFlashBomb || isEarthquake || isKite || isBonus || isWaterfall) && cell.blocked > CellBlocker.Sticker1 ? cell.blocked - 1 : CellBlocker.None;
								cell.regenerateCount = 2;
							} else if (cell.IsWaffle) {
								// Only a waffle that is not full and has waffle data is hit;
								// HitWaffle supplies the score.
								if (!cell.IsWaffleFull && cell.waffle != null) {
									score += HitWaffle(cell);
								}
							}
						}
					}
				}
			}

			// Ice is hit by any break type and scores DestroyIceScore on each hit. The finally
			// block counts RemovedIceCount once the ice is gone, including on the early return
			// below.
			if (cell.IsIce) {
				score += The.Config.DestroyIceScore;
				try {
					if (isShovel || bonus) {
						cell.blocked = cell.blocked > CellBlocker.IceCube1 ? cell.blocked - 1 : CellBlocker.None;
					} else {
						AnimateBlockedDestroy(x, y);
						cell.blocked = cell.blocked > CellBlocker.IceCube1 ? cell.blocked - 1 : CellBlocker.None;
						return score;
					}
				} finally {
					if (cell.blocked == CellBlocker.None) {
						RemovedIceCount++;
					}
				}
			}

			// Kites and shovels also break breakable walls on all four sides, unless the desert
			// here was cleared on the previous tick.
			if (isKite || isShovel) {
				if (!isDesertCleared) {
					BreakWallOnLeft(x, y, ref score);
					BreakWallOnRight(x, y, ref score);
					BreakWallAbove(x, y, ref score);
					BreakWallBelow(x, y, ref score);
				}
			}

			// A plain match spreads to each neighbour that is itself being matched, or whose
			// breakable wall in between this hit breaks. Because of short-circuiting, the wall is
			// not broken when the neighbour is already being matched. Two-area-bomb matches pass
			// false for breakNonmatched.
			if (!bonus && !isDesertCleared) {
				bool breakNonmatched = (attribute != BreakType.MatchTwoAreaBombs);
				if (IsMatchProcessing(x - 1, y) || BreakWallOnLeft(x, y, ref score)) {
					BreakNearby(x - 1, y, breakNonmatched, true, damageReason);
				}
				if (IsMatchProcessing(x + 1, y) || BreakWallOnRight(x, y, ref score)) {
					BreakNearby(x + 1, y, breakNonmatched, true, damageReason);
				}
				if (IsMatchProcessing(x, y - 1) || BreakWallAbove(x, y, ref score)) {
					BreakNearby(x, y - 1, breakNonmatched, true, damageReason);
				}
				if (IsMatchProcessing(x, y + 1) || BreakWallBelow(x, y, ref score)) {
					BreakNearby(x, y + 1, breakNonmatched, true, damageReason);
				}
			}

			if (attribute == BreakType.Waterfall) {
				BreakWallBelow(x, y, ref score);
			}

			// If this hit changed the blocker of a cell that started as deep desert, the
			// deep-desert layout is rebuilt.
			if (wasDeep && cell.blocked != CellBlocker.DeepDesert) {
				InitDeepDeserts();
			}

			return score;
		}

		/// <summary>
		/// Treats more than 10 overlay nodes as a sign of load, and callers then skip optional
		/// effects.
		/// </summary>
		private bool IsFPSMayBeLow()
		{
			return ((Lime.Node)overlays).Nodes.Count > 10;
		}

		/// <summary>
		/// Walks from c along dir, scheduling each reached cell to break at startTime + len *
		/// stepTime. It stops at a wall, the board edge, or a cell whose item stops line bonuses,
		/// and returns the number of cells passed. For example, with startTime 0.2 and stepTime
		/// 0.1, the third cell breaks at 0.5.
		/// </summary>
		private int AutoBreakInDirection(IntVector2 c, IntVector2 dir, float startTime, float stepTime, DamageReason damageReason, bool isCombo = false, bool mirror = false, bool butter = false, bool boltHit = false)
		{
			// The projectile takes its colour from the start item; a blocker bomb contributes the
			// item kind it is based on.
			ItemKind color = ItemKind.ItemRandom;
			if (IsValidCell(c)) {
				Cell cell = GetCell(c);
				if (cell.Item != null) {
					color = cell.Item.kind;
					if (cell.Item.kind == ItemKind.ItemBlockerBombKind) {
						color = cell.Item.blockerBombBasisItemKind;
					}
				}
				// Butter found on the start cell or on any passed cell is applied to the cells
				// scheduled after it.
				if (cell.hasButter) {
					butter = true;
				}
			} else {
				return 0;
			}
			IntVector2 startCellPos = c;
			int len = 0;
			bool builtProjectile = false;
			while (true) {
				if (!IsWallOnDirection(c, dir)) {
					c += dir;
					if (IsValidCell(c)) {
						len++;
						Cell cell = GetCell(c);
						if (!cell.IsMatchAround) {
							// Items with autoDestroyBonus are not scheduled, but they still count
							// in len.
							if (cell.Item == null || !cell.Item.autoDestroyBonus) {
								cell.AutoBreak(len * stepTime + startTime, damageReason);
								// Vertical travel (dir.X == 0) tags cells LineHorizontal, and
								// horizontal travel tags them LineVertical.
								cell.autoBreakAttribute = (((dir.X == 0) ? BreakType.LineHorizontal : BreakType.LineVertical));
								if (dir.Y == 0) {
									// Horizontal travel keeps each cell from falling until 0.8s
									// after its break.
									cell.lockedFromFallingTimer = cell.autoBreakTimer + 0.8f;
								}
								if (butter) {
									cell.autoBreakWithButter = true;
									cell.autoBreakWithButterCondition = null;
								}
							}
						} else {
							GetMatchAround(c.X, c.Y).AutoBreak(cell, len * stepTime + startTime, damageReason);
						}

						if (cell.hasButter) {
							butter = true;
						}

						builtProjectile = true;
						// The stopping cell has already been scheduled, so it still breaks; only
						// the cells beyond it are spared.
						if (cell.Item != null && cell.StopLineBonus) {
							break;
						}
					} else {
						break;
					}
				} else {
					// A breakable wall is queued for the moment the projectile reaches it. Each
					// wall is keyed by the cell on its left or upper side, matching the keys
					// Explode uses.
					if (IsWallOnDirection(c, dir, LogicBoard.WallDetectionMode.OnlyBreakable)) {
						builtProjectile = true;
						float breakTime = len * stepTime + startTime;
						if (dir.X > 0) {
							baffleWallsBoard.verticalBreakList.Add(c, breakTime);
						} else if (dir.X < 0) {
							baffleWallsBoard.verticalBreakList.Add(c + IntVector2.Left, breakTime);
						} else if (dir.Y < 0) {
							baffleWallsBoard.horizontalBreakList.Add(c + IntVector2.Up, breakTime);
						} else if (dir.Y > 0) {
							baffleWallsBoard.horizontalBreakList.Add(c, breakTime);
						}
					}
					break;
				}
			}
			if (builtProjectile) {
				// The projectile is rotated to face its travel direction and moves one cell per
				// stepTime, so it reaches each cell as that cell's timer fires. It lives for (len
				// + 0.5) * stepTime.
				float dialAngle = 0f;
				if (dir == new IntVector2(1, 0)) {
					dialAngle = 90;
				} else if (dir == new IntVector2(-1, 0)) {
					dialAngle = -90;
				} else if (dir == new IntVector2(0, 1)) {
					dialAngle = 180;
				} else if (dir == new IntVector2(0, -1)) {
					dialAngle = 0;
				}
				Vector2 velocity = (Vector2)dir * (LogicBoard.CellSize / stepTime);
				string projectileAnim = "BonusProjectile";
				if (boltHit) {
					projectileAnim = "BonusProjectileFast";
				}
				Projectile projectile = new Projectile(BoardAnimsFrame, projectileAnim, this,
					((Vector2)startCellPos + Vector2.Half) * LogicBoard.CellSize, dialAngle,
					(len + 0.5f) * stepTime, startTime, velocity, color, false, mirror);
				projectiles.Add(projectile);
				// Once fireworks are enabled, every third projectile spawns a firework where it
				// ends: the counter goes 3, 2, 1, 0, then fires and resets to 3.
				if (fireworkCounter > 0) {
					fireworkCounter--;
					if (fireworkCounter == 0) {
						fireworkCounter = 3;
						projectile.OnFinish = new Action<Vector2>((pos) => {
							SpawnFirework(pos, velocity, dialAngle, color);
						});
					}
				}
			}
			return len;
		}

		/// <summary>
		/// Arms the fireworks cycle used by AutoBreakInDirection.
		/// </summary>
		public void EnableProjectileFireworks()
		{
			fireworkCounter = 3;
		}

		/// <summary>
		/// Plays a coloured and rotated firework, then replaces its Position keys with a random
		/// wandering path. Keys are placed every 3 frames up to the first Stop marker. Five paths
		/// are generated and the one ending at the largest Y is kept.
		/// </summary>
		private void SpawnFirework(Vector2 pos, Vector2 velocity, float angle, ItemKind color)
		{
			Lime.Widget fw = FireEffect("BonusProjectileFirework", pos, "Start");
			fw.Rotation = angle;
			Colorize(fw, color, false);
			int frameDie = 0;
			foreach (Marker m in ((Lime.Node)fw).Markers) {
				if (m.Action == MarkerAction.Stop) {
					frameDie = m.Frame;
					break;
				}
			}
			var animator = ((Lime.Node)fw["Firework"]).Animators["Position"];
			((IList<IKeyframe>)animator.Keys).Clear();
			List<Vector2> longest = null;

			for (int cycle = 0; cycle < 5; cycle++) {
				var keys = new List<Vector2>();
				float dialAngle = -90;
				float dialMaxAngle = 15;
				// Each path starts heading at -90 degrees with a first step of |velocity| * 0.05.
				// At each key the step shrinks by 30 down to a minimum of 30, while the allowed
				// turn widens by 30 degrees up to 120.
				float step = (float)(velocity.Length * 3f / 30d * 0.5);
				Vector2 at = fw.Size / 2;
				keys.Add(at);
				for (int f = 3; f <= frameDie; f += 3) {
					dialAngle += Mathf.RandomFloat(-dialMaxAngle, dialMaxAngle);
					at += Vector2.CosSinRough(dialAngle * Mathf.DegToRad) * step;
					keys.Add(at);
					dialMaxAngle = Mathf.Min(dialMaxAngle + 30f, 120f);
					step = Mathf.Max(30f, step - 30f);
				}
				if (longest == null || longest[longest.Count - 1].Y < at.Y) {
					longest = keys;
				}
			}
			for (int i = 0; i < longest.Count; i++) {
				animator.Keys.Add(i * 3, longest[i], KeyFunction.Spline);
			}

			int explosionSound = Mathf.RandomInt(1, 6);
			The.SoundManager.PlaySound("BonusFireworks/BonusFirework"+explosionSound, "BonusFirework");
		}

		/// <summary>
		/// Returns whether a blast can travel from src to dst without crossing a wall. Straight
		/// lines check each step, diagonals check both corner routes, and any other direction
		/// follows a grid staircase.
		/// </summary>
		private bool TraceExplosion(IntVector2 src, IntVector2 dst)
		{
			IntVector2 delta = (dst - src);
			if (delta == IntVector2.Zero) {
				return true;
			}
			if (delta.X.Abs() == delta.Y.Abs()) {
				IntVector2 dir = new IntVector2(delta.X.Sign(), delta.Y.Sign());
				IntVector2 dirH = new IntVector2(dir.X, 0);
				IntVector2 dirV = new IntVector2(0, dir.Y);
				do {
					// A diagonal step is blocked by a wall on either of its orthogonal sides from
					// src, or by walls on both routes into the corner cell.
					if (IsWallOnDirection(src, dirH) || IsWallOnDirection(src, dirV)) {
						return false;
					}
					if (IsWallOnDirection(src + dirH, dirV) && IsWallOnDirection(src + dirV, dirH)) {
						return false;
					}
					src += dir;
				} while (src != dst);
				return true;
			} else if (delta.X == 0 || delta.Y == 0) {
				var dir = new IntVector2(delta.X.Sign(), delta.Y.Sign());
				do {
					if (IsWallOnDirection(src, dir)) {
						return false;
					}
					src += dir;
				} while (src != dst);
				return true;
			} else {
				// Each step moves horizontally or vertically, whichever candidate cell scores
				// lower under Toolbox.TriangleSpaceSquared against the straight segment src0–dst.
				// Ties go to the vertical move.
				IntVector2 src0 = src;
				var dir = new IntVector2(delta.X.Sign(), delta.Y.Sign());
				var dirH = new IntVector2(dir.X, 0);
				var dirV = new IntVector2(0, dir.Y);
				do {
					var area1 = Toolbox.TriangleSpaceSquared(src0, dst, src + dirH);
					var area2 = Toolbox.TriangleSpaceSquared(src0, dst, src + dirV);
					var dirTry = area1 < area2 ? dirH : dirV;
					if (IsWallOnDirection(src, dirTry)) {
						return false;
					}
					src += dirTry;
				} while (src != dst);
				return true;
			}
		}

		/// <summary>
		/// Schedules breaks for every valid cell that TraceExplosion reaches within the (2 * radius
		/// + 1)-wide square, at distance * waveSpeed with a minimum of 0.05. For example, with
		/// waveSpeed 0.1, a cell offset by (2, 1) breaks at about 0.22.
		/// </summary>
		private void Explode(IntVector2 center, int radius, float waveSpeed, bool butter = false)
		{
			ItemKind color = ItemKind.ItemRandom;
			if (IsValidCell(center)) {
				Cell cell = GetCell(center);
				if (cell.Item != null) {
					color = cell.Item.kind;
				}
				if (cell.hasButter) {
					butter = true;
				}
			}
			var reason = new DamageReason("Explode");
			IntVector2 c0 = center - new IntVector2(radius, radius);
			IntVector2 c1 = center + new IntVector2(radius, radius);
			// These two sets ensure that a horizontal or vertical wall shared by two cells in the
			// square is queued only once.
			var handledCells0 = new HashSet<IntVector2>();
			var handledCells1 = new HashSet<IntVector2>();
			float die = 0f;
			var bla = new bool[c1.X - c0.X + 1, c1.Y - c0.Y + 1];
			for (int x = c0.X; x <= c1.X; x++) {
				for (int y = c0.Y; y <= c1.Y; y++) {
					if (IsValidCell(x, y) && TraceExplosion(center, new IntVector2(x, y))) {
						float t = Mathf.Max(0.05f, (new Vector2(x, y) - center).Length * waveSpeed);
						Cell cell = cells[x, y];

						if (!cell.IsMatchAround) {
							if (cell.Item == null || !cell.Item.autoDestroyBonus) {
								bla[x - c0.X, y - c0.Y] = true;
								cell.SetAutoBreakTimer(t, reason);
								if (butter) {
									cell.autoBreakWithButter = true;
									cell.autoBreakWithButterCondition = null;
								}
							}
						} else {
							GetMatchAround(x, y).AutoBreak(cell, t, reason);
						}

						// die tracks the latest break time plus DieTime + 0.2. Cells with an item
						// or blocker, or every reached cell when radius is 1, get after-death
						// shake timers relative to die.
						die = Mathf.Max(die, t + DieTime + 0.2f);
						if (radius == 1 || cell.Item != null || cell.blocked > CellBlocker.None) {
							cell.afterDeathEffectTimerByBombDelay = DefaultShakeEffectTime;
							cell.afterDeathEffectTimerByBomb = die + DefaultShakeEffectTime;
						}

						IntVector2 cp = new IntVector2(x, y);
						if (IsWallAbove(cp, LogicBoard.WallDetectionMode.OnlyBreakable) && handledCells0.Add(cp + IntVector2.Up)) {
							baffleWallsBoard.horizontalBreakList.Add(cp + IntVector2.Up, t);
						}
						if (IsWallBelow(cp, LogicBoard.WallDetectionMode.OnlyBreakable) && handledCells0.Add(cp)) {
							baffleWallsBoard.horizontalBreakList.Add(cp, t);
						}
						if (IsWallOnLeft(cp, LogicBoard.WallDetectionMode.OnlyBreakable) && handledCells1.Add(cp + IntVector2.Left)) {
							baffleWallsBoard.verticalBreakList.Add(cp + IntVector2.Left, t);
						}
						if (IsWallOnRight(cp, LogicBoard.WallDetectionMode.OnlyBreakable) && handledCells1.Add(cp)) {
							baffleWallsBoard.verticalBreakList.Add(cp, t);
						}
					}
				}
			}
			// Every valid cell in the square, reached or not, is held from falling until die.
			for (int x = c0.X; x <= c1.X; x++) {
				for (int y = c0.Y; y <= c1.Y; y++) {
					if (IsValidCell(x, y)) {
						Cell cell = cells[x, y];
						cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, die);
					}
				}
			}

			// Cells outside the square get a shake whose delay grows with distance. This is
			// skipped in frame-skip mode.
			if (!Bot.FrameSkipMode) {
				for (int x = 0; x < width; x++) {
					for (int y = 0; y < height; y++) {
						if (x >= c0.X && y >= c0.Y && x <= c1.X && y <= c1.Y || x == center.X && y == center.Y || !IsValidCell(x, y)) {
							continue;
						}
						Cell cell = cells[x, y];
						if (cell == null) {
							continue;
						}
						var wayvector = new Vector2(x, y) - center;
						float t = Mathf.Max(0.05f, wayvector.Length * waveSpeed);
						cell.ShakeEffectForce = wayvector;
						cell.ShakeEffectTimer = t;
					}
				}
			}

			Lime.Widget effect = (Lime.Widget)((Lime.Node)BoardAnimsFrame).FindNode(radius == 1 ? "BonusBombExp" : "BonusBombExpBig").Clone();
			Colorize(effect, color);
			effect.Position = CellCenter(center);
			((Lime.Node)overlays).AddNode((Lime.Node)effect);

			Lime.Widget blastEffect = (Lime.Widget)((Lime.Node)BoardAnimsFrame).FindNode(radius == 1 ? "BlastEffect" : "BlastEffectBig").Clone();
			blastEffect.Position = CellCenter(center);
			((Lime.Node)BlastEffects).AddNode((Lime.Node)blastEffect);

			// In frame-skip mode the effects are unlinked right away instead of being animated.
			if (!Bot.FrameSkipMode) {
				((Lime.Node)effect).RunAnimation("Boom");
				((Lime.Node)blastEffect).RunAnimation("Boom");
				((Lime.Node)effect).AnimationStopped += (() => ((Lime.Node)effect).Unlink());
				((Lime.Node)blastEffect).AnimationStopped += (() => ((Lime.Node)blastEffect).Unlink());
			} else {
				((Lime.Node)effect).Unlink();
				((Lime.Node)blastEffect).Unlink();
			}

			The.SoundManager.PlaySound("BombExp", "BombExplosion", 0f, 50, Mathf.RandomFloat(0.9f, 1.1f), 0.6f);
			CreateShakeEffectForConfluentMesh();
		}

		/// <summary>
		/// Shakes the cells within 3 cells of center, delayed by distance plus a third of
		/// DefaultTurnLimitDieTime.
		/// </summary>
		private void ShovelBob(IntVector2 center)
		{
			float waveSpeed = 0.2f;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (x == center.X && y == center.Y) {
						continue;
					}
					if (!IsValidCell(x, y)) {
						continue;
					}
					Cell cell = cells[x, y];
					if (cell == null) {
						continue;
					}
					var wayVector = new Vector2(x, y) - center;
					if (wayVector.Length > 3f) {
						continue;
					}
					float t = Mathf.Max(0.05f, wayVector.Length * waveSpeed);
					cell.ShakeEffectForce = wayVector;
					cell.ShakeEffectTimer = t + DefaultTurnLimitDieTime / 3f;
				}
			}
			CreateShakeEffectForConfluentMesh();
		}
		/// <summary>
		/// Replaces the previous shake effects on the waffle and galantine meshes, so only the
		/// newest one stays attached, and flags the mesh for recalculation.
		/// </summary>
		private void CreateShakeEffectForConfluentMesh()
		{
			IsNeedCalculatedMesh = true;
			ConfluentMeshesForWaffles.RemoveEffect(ShakeEffectForWaffles);
			ConfluentMeshForGalantine.RemoveEffect(ShakeEffectForGalantine);
			ShakeEffectForWaffles = new ShakeEffect(new IntVector2(1, 1), GetPositionOffsetForShakeEffect, IsCalculatedMesh);
			ConfluentMeshesForWaffles.AddEffect(ShakeEffectForWaffles);
			ShakeEffectForGalantine = new ShakeEffect(new IntVector2(1, 1), GetPositionOffsetForShakeEffect, IsCalculatedMesh);
			ConfluentMeshForGalantine.AddEffect(ShakeEffectForGalantine);
		}

		/// <summary>
		/// Steps cnt cells from c, excluding c itself. Each stepped cell with a pending auto-break
		/// is held from falling until 0.2s after that break. cells is indexed directly, so the
		/// caller must keep every step on the board.
		/// </summary>
		private void LockFromFallInDirection(IntVector2 c, IntVector2 dir, int cnt, float time)
		{
			while (cnt > 0) {
				c += dir;
				cnt--;
				Cell cell = cells[c.X, c.Y];
				if (cell != null && cell.autoBreakTimer > 0) {
					cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, cell.autoBreakTimer + 0.2f);
				}
			}
		}

		/// <summary>
		/// Marks the target, flies a kite to dst, and applies the bonus effect when the kite lands.
		/// In frame-skip mode onDied runs at once. Returns the target cell.
		/// </summary>
		private Cell DestroyCellWithKite(IntVector2 src, IntVector2 dst, ItemKind color, BonusType bonus)
		{
			Cell cell = GetCell(dst);
			Lime.Widget kiteTarget = ((Lime.Node)((Lime.Widget)BoardAnimsFrame)["KiteTarget"]).Clone<Lime.Widget>();
			kiteTarget.Position = CellCenter(dst);
			MatchAround matchAround = GetMatchAround(dst.X, dst.Y);
			// For a match-around group that is not yet completed, the target marker is centred on
			// the whole group.
			bool hasMatchAround = matchAround != null && !matchAround.IsCompleted;
			if (hasMatchAround) {
				kiteTarget.Position = matchAround.CalcCenter(this);
			}
			((Lime.Node)kiteTarget).RunAnimation("Show");
			overItemAnims.Add(kiteTarget);
			// Butter is captured from the source cell at launch time.
			bool addButter = IsValidCell(src) && GetCell(src).hasButter;
			Action onDied = new System.Action(() => {
				The.SoundManager.PlaySound("KiteDie");
				((Lime.Node)kiteTarget).RunAnimation("Hide");
				if (addButter && !cell.IsMatchAround) {
					cell.autoBreakWithButter = true;
					cell.autoBreakWithButterCondition = null;
				}
				var damageReason = new DamageReason("DestroyWithKite");
				if (bonus == BonusType.HorizontalBomb) {
					FireBombBonus(dst, new IntVector2(1, 0), addButter);
				} else if (bonus == BonusType.VerticalBomb) {
					FireBombBonus(dst, new IntVector2(0, 1), addButter);
				} else if (bonus == BonusType.AreaBomb) {
					// For an area bomb, dst is first broken as a kite hit. A bare plain marble
					// with no bonus is then killed directly, and destroyDirect is passed on to
					// ExplodeAreaBomb.
					BreakCell(dst.X, dst.Y, true, damageReason, BreakType.Kite);
					bool destroyDirect = cell.blocked != CellBlocker.None ||
						cell.Item == null || !cell.Item.IsMarble || cell.Item.bonus != BonusType.None;
					if (!destroyDirect) {
						Die(cell, damageReason, BreakType.Default, null);
					}
					ExplodeAreaBomb(dst, GetCell(dst), destroyDirect, addButter);
					ExplodedAreaBombs++;
				} else {
					cell.SetAutoBreakTimer(0.01f, damageReason);
					// The zero value of BonusType gives the Kite break attribute; any other
					// unhandled bonus uses Default.
					cell.autoBreakAttribute = bonus == 0 ? BreakType.Kite : BreakType.Default;
				}
			});
			if (!Bot.FrameSkipMode) {
				float time = BuildKiteFlightAnimationUniversal(src, dst, color, bonus, onDied);
				// The target is held from falling until the flight ends.
				cell.lockedFromFallingTimer = Mathf.Max(cell.lockedFromFallingTimer, time);
			} else {
				onDied();
			}
			The.SoundManager.PlaySound("KiteActivate", "Kite", 0f, 200, bonusPitch);
			// Each kite raises the bonus pitch by 0.04, capped at 4.3, and restarts its 0.5s
			// timer.
			this.bonusPitch = Lime.Mathf.Min(4.3f, this.bonusPitch + 0.04f);
			this.bonusPitchTimer = 0.5f;

			if (!hasMatchAround && !Bot.FrameSkipMode) {
				cell.afterDeathEffectTimer = 5.0f;
				cell.agonyToDeath = true;
			}

			return cell;
		}

	}
}
