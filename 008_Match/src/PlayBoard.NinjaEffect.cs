/*
 * Runs board effects as coroutines that yield once per frame. HeavenNinjaEffectTask locks the
 * board and collects affected items that have a pending auto-break timer. It sends cloned ninjas
 * at up to six marble items among them and slices the rest into flying halves as elapsed time
 * passes each item's timer. DestroyWallsWithBlackHole queues breakable walls with delays that grow
 * with distance from a center. MoveWidget and MoveWidgetBy attach a per-frame Updated handler that
 * moves the widget, yield until the move ends, then detach it.
 */
using System;
using System.Linq;
using Lime;
using LetsEat.Scenes;

namespace Match
{
	public partial class PlayBoard
	{
		private System.Collections.Generic.IEnumerator<object> HeavenNinjaEffectTask(System.Collections.Generic.List<Cell> affectedCells, Vector2 effectCenter)
		{
			// The finally block clears Locked even when the coroutine throws or is disposed before
			// finishing.
			try {
			var damageReason = new DamageReason("HeavenNinjaEffectTask");
			Locked = true;
			var itemsToSlice = new System.Collections.Generic.List<Tuple<float, ItemKind, Cell>>();
			// Only cells holding an item with a positive autoBreakTimer qualify; the timer is
			// captured now and later decides when each item is sliced.
			foreach (var cell in affectedCells.Where(delegate(Cell c)
			{
				Item item = c.Item;
				return (item != null && c.autoBreakTimer > 0f);
			}))
			{
				itemsToSlice.Add(new Tuple<float, ItemKind, Cell>(cell.autoBreakTimer, cell.Item.kind, cell));
			}
			// When no effect widget comes back, the block below is skipped and the collected items
			// are not sliced by this task.
			Widget frameEffect = RunHeavenNinjaEffect?.Invoke();
			float timer = 0f;
			System.Collections.Generic.List<Widget> partsToAddToBreaksAnimation = new System.Collections.Generic.List<Widget>();
			System.Collections.Generic.List<Widget> createdParts = new System.Collections.Generic.List<Widget>();
			if (frameEffect != null)
			{
				GameScreen<Frame>.FlashHoleEffectGroup flashHoleEffectGroup = new GameScreen<Frame>.FlashHoleEffectGroup(frameEffect[">FlashHoleEffectGroup"]);
				((Widget)flashHoleEffectGroup._MarblesConfiguration.It).Visible = false;
				((Node)flashHoleEffectGroup._MarblesConfiguration.It).Markers.AddOrdered(new Marker("HoldStill", 0, MarkerAction.Stop, null));
				((Node)((Widget)flashHoleEffectGroup._MarblesConfiguration.It).ParentWidget).TryFind<Widget>("NinjaClone")?.UnlinkAndDispose();
				// The hidden original keeps a stop marker at frame 0 and stays as the template;
				// the visible clone drops that marker so it plays, and any earlier clone was
				// disposed first.
				GameScreen<Frame>.FlashHoleEffectGroup.MarblesConfiguration clone = flashHoleEffectGroup._MarblesConfiguration.Clone();
				((Node)clone.It).Id = "NinjaClone";
				((Widget)clone.It).Visible = true;
				((Node)clone.It).PushToNode(((Widget)flashHoleEffectGroup._MarblesConfiguration.It).ParentWidget);
				((Node)clone.It).Markers.Remove(((Node)clone.It).Markers["HoldStill"]);
				// Six gear/ninja pairs; this count caps how many marble targets the ninjas take.
				System.Collections.Generic.List<Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>> source = new System.Collections.Generic.List<Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>>
				{
					new Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>(clone._Gear1.It, clone._Spline1.Ninja),
					new Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>(clone._Gear2.It, clone._Spline2.Ninja),
					new Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>(clone._Gear3.It, clone._Spline3.Ninja),
					new Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>(clone._Gear4.It, clone._Spline4.Ninja),
					new Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>(clone._Gear5.It, clone._Spline5.Ninja),
					new Tuple<SplineGear, LetsEat.Scenes.Common.Ninja>(clone._Gear6.It, clone._Spline6.Ninja)
				};
				var marbleTemplates = new System.Collections.Generic.Dictionary<ItemKind, System.Collections.Generic.List<Frame>>
				{
					{
						ItemKind.ItemMarble4,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble4A.It
						}
					},
					{
						ItemKind.ItemMarble5,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble5A.It
						}
					},
					{
						ItemKind.ItemMarble6,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble6A.It
						}
					},
					{
						ItemKind.ItemMarble7,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble7A.It
						}
					},
					{
						ItemKind.ItemMarble8,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble8A.It
						}
					},
					{
						ItemKind.ItemMarble9,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble9A.It
						}
					},
					{
						ItemKind.ItemMarble10,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble10A.It
						}
					},
					{
						ItemKind.ItemMarble11,
						new System.Collections.Generic.List<Frame>
						{
							clone._Marble11A.It
						}
					}
				};
				// Templates stay hidden; only the per-target copies made below are shown.
				marbleTemplates.Values.ToList().ForEach(delegate(System.Collections.Generic.List<Frame> l)
				{
					l.ForEach(delegate(Frame t)
					{
						((Widget)t).Visible = false;
					});
				});
				// Only kinds with a marble template are eligible, chosen at random: with 9
				// eligible items, 6 go to ninjas.
				System.Collections.Generic.List<Tuple<float, ItemKind, Cell>> list = Toolbox.Shuffle(itemsToSlice.Where((Tuple<float, ItemKind, Cell> i) => marbleTemplates.Keys.Contains(i.Item2))).Take(source.Count)
					.ToList();
				// Ninja targets leave the slicing list so the timer loop does not also slice them.
				list.ForEach(delegate(Tuple<float, ItemKind, Cell> i)
				{
					itemsToSlice.Remove(i);
				});
				((Node)clone._Gear1.It).Parent.Descendants.Where((Node d) => d.Id.StartsWith("NinjaFor")).ToList().ForEach(delegate(Node n)
				{
					// Marble copies from an earlier run are found by their "NinjaFor" prefix and
					// disposed before new ones are added.
					n.UnlinkAndDispose();
				});
				// Each ninja triggers later by a shrinking step: frames 15, 27, 36, 42, 45, 45, so
				// the fifth and sixth fire together.
				int triggerFrame = 15;
				int triggerStep = 12;
				int stepDecrease = 3;
				foreach (var pair in source)
				{
					// Once targets run out, the remaining gears get no marble.
					if (list.Count <= 0)
					{
						continue;
					}
					SplineGear gear = pair.Item1;
					LetsEat.Scenes.Common.Ninja ninja = pair.Item2;
					Tuple<float, ItemKind, Cell> target = list[0];
					Widget marble = ((Node)Toolbox.GetRandom(marbleTemplates[target.Item2], null)).Clone<Widget>();
					list.RemoveAt(0);
					marble.Visible = true;
					((Node)marble).Id = "NinjaFor" + ((Node)gear).Id;
					// Scales the marble so its on-screen size equals one cell.
					Vector2 scale = LogicBoard.CellSize / marble.Size;
					((Node)marble).Animators["Scale"].Keys.AddOrdered(0, scale);
					marble.Scale = scale;
					((Node)marble).Animators["Trigger"].Keys.AddOrdered(triggerFrame, "");
					triggerFrame += triggerStep;
					triggerStep -= stepDecrease;
					// The gear finds its marble by Id, which is unique per gear because it is
					// built from the gear's Id.
					gear.WidgetRef = new NodeReference<Widget>(((Node)marble).Id);
					((Node)gear).Parent.PushNode(marble);
					Vector2 toTarget = target.Item3.Item.position - effectCenter;
					Vector2 startOffset = (ninja._Start.It).CalcPositionInSpaceOf(((Widget)ninja.It).ParentWidget) * ((Widget)ninja.It).Size - ((Widget)ninja.It).Position;
					float targetAngle = -toTarget.Atan2Deg;
					float startAngle = 180f + startOffset.Atan2Deg;
					((Widget)ninja.It).Rotation += targetAngle - startAngle;
					// A 0.01 timer with default break type makes the target break almost at once
					// instead of at its captured time.
					target.Item3.SetAutoBreakTimer(0.01f, damageReason);
					target.Item3.autoBreakAttribute = BreakType.Default;
					(ninja._Start.It).Position = ((Widget)frame).CalcTransitionToSpaceOf((Widget)ninja.It).TransformVector(target.Item3.Item.position) / ((Widget)ninja.It).Size;
				}
				// Set by marker actions; the halves' per-frame handlers read them to switch from
				// drifting to charging to exploding.
				bool isCharging = false;
				bool isExploding = false;
				((Node)frameEffect).Markers["MixerStartCharging"].CustomAction = delegate
				{
					isCharging = true;
				};
				((Node)frameEffect).Markers["MixerExplode"].CustomAction = delegate
				{
					isExploding = true;
					ExplodedLightningBombs += 2;
					The.SoundManager.PlaySound("ExplosionBigTimeChimes", null, 0f, 50, 1f, 0.5f, 1f);
				};
				((Node)frameEffect).Update(0f);
				// One pass per frame while the effect plays. With 0.4 elapsed, an item captured at
				// 0.35 is sliced now and one at 0.6 waits.
				while (((Node)frameEffect).IsRunning)
				{
					timer += Task.Current.Delta;
					System.Collections.Generic.List<Tuple<float, ItemKind, Cell>> sliceNow = itemsToSlice.Where((Tuple<float, ItemKind, Cell> i) => i.Item1 <= timer).ToList();
					itemsToSlice.RemoveAll((Tuple<float, ItemKind, Cell> i) => sliceNow.Contains(i));
					foreach (ItemKind kind in from s in (System.Collections.Generic.IEnumerable<Tuple<float, ItemKind, Cell>>)sliceNow
						select s.Item2)
					{
						// The template name is the kind's number in two digits, e.g. kind 7 gives
						// "Marble07". Kinds without a template or MatchMixer marker are dropped
						// with no slice animation.
						Widget template = ((Node)BoardAnimsFrame).TryFind<Widget>($"Marble{(int)kind:00}");
						if (template == null || !((Node)template).Markers.Any((Marker m) => m.Id == "MatchMixer"))
						{
							continue;
						}
						Widget sliced = ((Node)template).Clone<Widget>();
						float rotationSpeed = Mathf.RandomFloat(180f, 480f);
						// Opacity lost per second once the explosion starts.
						float hideSpeed = Mathf.RandomFloat(0.5f, ComboHighlightTime);
						((Node)sliced).RunAnimation("MatchMixer");
						sliced.Position = effectCenter;
						sliced.Rotation = Mathf.RandomFloat(0f, 360f);
						((Node)sliced).Updating += delegate(float delta)
						{
							sliced.Rotation += delta * rotationSpeed;
						};
						// When the slice animation reaches its Loop marker, the halves are
						// detached and driven by code. The action clears itself first so it runs
						// only once.
						Widget parts = sliced["MarbleMatchMixer"];
						((Node)parts).Markers["Loop"].CustomAction = delegate
						{
							((Node)parts).Markers["Loop"].CustomAction = null;
							((Node)parts).Unlink();
							((Node)parts["Marble_P1"]).Animators.Remove("Position");
							((Node)parts["Marble_P2"]).Animators.Remove("Position");
							parts.Position = effectCenter;
							float explodeSpeedA = Mathf.RandomFloat(500f, 3000f);
							float explodeSpeedB = Mathf.RandomFloat(500f, 3000f);
							((Node)parts).Updating += delegate(float delta)
							{
								if (isExploding)
								{
									parts["Marble_P1"].Y += delta * explodeSpeedA;
									parts["Marble_P2"].Y += delta * explodeSpeedB;
									parts.Opacity = Mathf.Max(0f, parts.Opacity - delta * hideSpeed);
								}
								else if (isCharging)
								{
									parts.Rotation += delta * rotationSpeed;
									// While charging, each half's Y shrinks by 2×Y per second,
									// pulling the halves back together.
									parts["Marble_P1"].Y -= delta * 2f * parts["Marble_P1"].Y;
									parts["Marble_P2"].Y -= delta * 2f * parts["Marble_P2"].Y;
								}
								else
								{
									parts.Rotation += delta * rotationSpeed;
									// While drifting, halves separate by 45 units per full turn
									// per second: at 360°/s they move 45 units each second.
									parts["Marble_P1"].Y += delta * 45f * rotationSpeed / 360f;
									parts["Marble_P2"].Y += delta * 45f * rotationSpeed / 360f;
								}
							};
							// Queued halves join breakAnimsTop on the next pass of the frame loop.
							partsToAddToBreaksAnimation.Add(parts);
						};
						breakAnimsTop.Add(sliced);
					}
					while (partsToAddToBreaksAnimation.Count > 0)
					{
						createdParts.Add(partsToAddToBreaksAnimation[0]);
						breakAnimsTop.Add(partsToAddToBreaksAnimation[0]);
						partsToAddToBreaksAnimation.RemoveAt(0);
					}
					yield return null;
				}
				// When the effect stops, the halves freeze in place; they are not removed here.
				createdParts.ForEach(delegate(Widget p)
				{
					((Node)p).IsRunning = false;
				});
			}
			}
			finally
			{
				Locked = false;
			}
		}

		/// <summary>
		/// Each breakable wall's delay is 0.01 plus its midpoint's distance from center over 500,
		/// e.g. 1000 units away gives 2.01. Walls below a cell use the midpoint (i+0.5, j+1), walls
		/// to the right use (i+1, j+0.5). The largest delay is returned, or 0 when no breakable
		/// wall exists.
		/// </summary>
		private float DestroyWallsWithBlackHole(Vector2 center)
		{
			float maxDelay = 0f;
			for (int i = 0; i < width; i++)
			{
				for (int j = 0; j < height; j++)
				{
					if (IsWallBelow(i, j, LogicBoard.WallDetectionMode.OnlyBreakable))
					{
						Vector2 vector = center - new Vector2(i + 0.5f, j + 1f) * LogicBoard.CellSize;
						float val = 0.01f + vector.Length / 500f;
						baffleWallsBoard.horizontalBreakList.Add(new IntVector2(i, j), val);
						maxDelay = Lime.NumericExtensions.Max(maxDelay, val);
					}
					if (IsWallOnRight(i, j, LogicBoard.WallDetectionMode.OnlyBreakable))
					{
						Vector2 vector2 = center - new Vector2((float)i + 1f, (float)j + 0.5f) * LogicBoard.CellSize;
						float delay = 0.01f + vector2.Length / 500f;
						baffleWallsBoard.verticalBreakList.Add(new IntVector2(i, j), delay);
						maxDelay = Math.Max(maxDelay, delay);
					}
				}
			}
			return maxDelay;
		}

		/// <summary>
		/// Moves at a constant speed in units per second. When the step would reach or pass the
		/// target, the widget snaps onto it and the coroutine ends. This also avoids normalizing a
		/// zero vector. With speed 0 and the widget off target, it never ends.
		/// </summary>
		private System.Collections.Generic.IEnumerator<object> MoveWidget(Widget widget, Vector2 target, float speed)
		{
			bool done = false;
			UpdateHandler onUpdate = delegate(float delta)
			{
				Vector2 toTarget = target - widget.Position;
				float step = speed * delta;
				if (step >= toTarget.Length)
				{
					widget.Position = target;
					done = true;
				}
				else
				{
					toTarget = toTarget.Normalized;
					widget.Position += toTarget * step;
				}
			};
			((Node)widget).Updated += onUpdate;
			while (!done)
			{
				yield return null;
			}
			((Node)widget).Updated -= onUpdate;
		}

		/// <summary>
		/// Moves linearly over moveTime, clamping the fraction at 1 so the final position is
		/// exactly start plus offset. With moveTime of 0 or less, the loop is skipped and the
		/// handler is detached without moving.
		/// </summary>
		private System.Collections.Generic.IEnumerator<object> MoveWidgetBy(Widget widget, Vector2 offset, float moveTime)
		{
			Vector2 start = widget.Position;
			float time = 0f;
			UpdateHandler onUpdate = delegate(float delta)
			{
				time += delta;
				widget.Position = start + offset * Math.Min(time / moveTime, 1f);
			};
			((Node)widget).Updated += onUpdate;
			while (time < moveTime)
			{
				yield return null;
			}
			((Node)widget).Updated -= onUpdate;
		}
	}
}
