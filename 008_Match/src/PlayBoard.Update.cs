/*
 * Advances the match board by one frame in UpdateState. Each non-null cell of the cells grid first
 * has its swap, fall, flight or dying animation moved on, along with its timers and any auto-break
 * it triggers. Baffle-wall break lists then run. If both cells of a swap have arrived, CheckSwap
 * decides whether the frame continues. Next, matches are found and filtered, bonuses are chosen
 * from the surviving matches, matched cells die, and the new bonuses spawn. Unmatched swaps are
 * sent back. Last, idleSteps is refreshed so the board counts as busy while anything still moves.
 * The matches field is cleared before FindMatches is handed OnFoundMatch and is read right after
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Testing;
using Math = System.Math;
using Object = System.Object;

namespace Match
{
    public partial class PlayBoard
    {
        /// <summary>
        /// Called with the frame time dt. The order matters: cell updates come first, then swap
        /// checking, then matching, bonus spawning, swap-back and the busy check. A false CheckSwap
        /// result returns before matching, so in that case the later stages do not run this frame.
        /// </summary>
        private void UpdateState(float dt)
        {
            // Becomes true when any forward swap finishes this frame. Only then does the swap-back
            // pass near the end look for cells still in TestingForMatch.
            var swapped = false;
            IntVector2? swapItem1 = null, swapItem2 = null;
            HashSet<TurnEvent> turnEvents = null;
            // When a saved pair exists, its positions and turn events fill the swap slots first.
            // Cells that finish a forward swap this frame only fill slots that are still empty.
            if (savedSwapItem1 != LogicBoard.InvalidCell) {
                swapItem1 = savedSwapItem1;
                swapItem2 = savedSwapItem2;
                turnEvents = savedTurnEvents;
            }
            // fDt is dt capped at FallInterval, and it is used only by the dying-special motion
            // and the rotation spring. If dt is twice FallInterval, those integrations advance by
            // FallInterval alone, so a long frame cannot throw an item or spring too far in one
            // step.
            var fDt = Mathf.Min(dt, FallInterval);
            for (var x = 0; x < width; ++x) {
                for (var y = 0; y < height; ++y) {
                    var c = cells[x, y];
                    if (c == null) {
                        continue;
                    }

                    // These three values gather the reasons to break this cell during its update.
                    // They come from the auto-destroy timer, a blocker bomb blast, or
                    // UpdateAutoBreak, and the break itself is applied at the end of the
                    // iteration.
                    DamageReason autoBreakReason = null;
                    var autoBreakAttribute = BreakType.Default;
                    var autoBreakWithButter = false;
                    // Swapping cells skip the whole item branch below, so their widget position,
                    // rotation spring and visual timers are not updated while the swap runs.
                    if (c.state == CellState.SwappingForward || c.state == CellState.SwappingBackward) {
                        c.timer += dt;
                        if (c.Item != null) {
                            // Let p be swap progress clamped to 0..1. Then f = 1 - sin²(p·π/2). At
                            // p = 0, f = 1 and the item sits one cell along direction. At p = 0.5,
                            // f = 0.5. At p = 1, f = 0 and the item is at its own cell center.
                            var f = 1.0f - (Mathf.Sqr(Mathf.Sin(Mathf.Clamp(c.timer / SwapTime, 0f, 1f) * 0.5f * Mathf.Pi)));
                            c.Item.position = CellCenter(x, y) + (Vector2)c.direction * f * LogicBoard.CellSize;
                            // Only the blocker bomb widget is moved here. Widgets of other
                            // swapping items are not repositioned in this branch.
                            if (c.Item.widget?.Position != null && c.Item.kind == ItemKind.ItemBlockerBombKind) {
                                c.Item.widget.Position = c.Item.position;
                            }
                        }
                        // A finished forward swap sets the cell to TestingForMatch and records its
                        // position in the first empty swap slot; once both slots are full, further
                        // positions are not recorded. A finished backward swap simply returns the
                        // cell to Idle.
                        if (c.timer >= SwapTime) {
                            if (c.state == CellState.SwappingForward) {
                                c.state = CellState.TestingForMatch;
                                swapped = true;
                                if (!swapItem1.HasValue) {
                                    swapItem1 = new IntVector2(x, y);
                                } else if (!swapItem2.HasValue) {
                                    swapItem2 = new IntVector2(x, y);
                                }
                            } else {
                                c.state = CellState.Idle;
                            }
                        }
                    } else if (c.Item != null) {
                        var item = c.Item;
                        // Clipping defaults to none (0, Up) and is overwritten only for straight
                        // falls out of a spawner or a teleport exit. These values are written to
                        // the item every frame at the end of the item branch.
                        var clipping = 0.0f;
                        var clipDir = Direction.Up;
                        if (c.state == CellState.Falling) {
                            // c.timer runs from 0 to 1 over one cell of fall. For example, timer
                            // 0.25 gives f = 0.75, so the item is drawn three quarters of a cell
                            // toward currentFallSource from the center.
                            float f = 1.0f - c.timer;
                            var off = f * LogicBoard.CellSize;
                            var itemPos = CellCenter(x, y) + c.currentFallSource.ToVector() * off;
                            // sideFall adds a sideways offset along the source direction rotated
                            // clockwise, scaled by the same remaining distance, so a side fall
                            // moves on a diagonal.
                            if (c.sideFall != 0) {
                                itemPos += c.currentFallSource.RotateCW().ToVector() * c.sideFall * off;
                            }
                            item.position = itemPos;
                            // For a straight fall into a spawner or teleport exit, the unfinished
                            // fraction f becomes the clipping amount, measured from the source
                            // side.
                            if ((c.spawner && c.sideFall == 0) ||
                                (c.teleportSource != LogicBoard.InvalidCell && c.sideFall == 0)) {
                                clipping = f;
                                clipDir = c.currentFallSource;
                                // True when the cell is a teleport spawner and the item has no
                                // teleports value. In that case no paired image is drawn at the
                                // entrance.
                                var teleportSpawned = item.teleports == null && c.teleportSpawner;
                                if (c.teleportSource != LogicBoard.InvalidCell && c.sideFall == 0 && !teleportSpawned &&
                                    !GetCell(c.teleportSource).isLockedByLongboard) {
                                    // The pair offset points from this item to a matching image at
                                    // the teleport source cell. That image has moved timer cells
                                    // along the source's fall direction, so the item can be shown
                                    // leaving the entrance while it enters the exit. A source
                                    // locked by a longboard gets no pair.
                                    item.clippingPairOffset = CellCenter(c.teleportSource) + GetCell(c.teleportSource).FallDirection.ToVector() * c.timer * LogicBoard.CellSize - itemPos;
                                    item.clippingPairDirection = GetCell(c.teleportSource).FallDirection;
                                } else {
                                    item.clippingPairOffset = Vector2.Zero;
                                    item.clippingPairDirection = Direction.Undefined;
                                }
                            }
                            // Fall speed grows by ItemFallAcceleration per second, up to
                            // ItemFallMaxSpeed. The timer then advances by speed·dt in cell units,
                            // so faster items cover more of the cell each frame.
                            item.fallingSpeed = Mathf.Min(ItemFallMaxSpeed, item.fallingSpeed + dt * ItemFallAcceleration);
                            c.timer += item.fallingSpeed * dt;
                            // Landing keeps the overshoot instead of zeroing it. For example,
                            // timer 1.2 becomes Landed with 0.2 carried over.
                            if (c.timer >= 1.0f) {
                                // unanimate only in case of bombchik and basic fall
                                if (c.Item.bonus == BonusType.AreaBomb && !c.Item.autoDestroyBonus) {
                                    UnAnimateItem(c.Item);
                                }
                                c.state = CellState.Landed;
                                c.timer -= 1.0f;
                            }
                            // fallAnimationSkipFrames counts down once per frame. The widget
                            // animation speed is restored to 1 only on the frame the count reaches
                            // zero.
                            if (item.fallAnimationSkipFrames > 0) {
                                --item.fallAnimationSkipFrames;
                                if (item.fallAnimationSkipFrames == 0) {
                                    if (item.widget != null) {
                                        item.widget.AnimationSpeed = 1f;
                                    }
                                }
                            }
                        } else if (c.state == CellState.FlyingTo) {
                            // When the item has a WindFx, motion waits DefaultShakeEffectTime
                            // first. Until then the item stays at its start point, center plus
                            // flyingOffset.
                            var forkTime = 0f;
                            c.timer += dt;
                            if (item.WindFx != null) {
                                item.WindFx.Position = item.position;
                                forkTime = DefaultShakeEffectTime;
                            }
                            if (c.timer >= forkTime) {
                                var t = c.timer - forkTime;
                                var l = c.flyingOffset.Length;
                                // Flight time is the larger of DefaultShakeEffectTime and
                                // distance/600, so long flights take longer. For example, a
                                // 1200-unit offset takes 2 seconds when that exceeds
                                // DefaultShakeEffectTime.
                                var forkLifetime = Mathf.Max(DefaultShakeEffectTime, l/600);
                                var k = Toolbox.SineSoftMotion(Mathf.Min(1, t / forkLifetime));
                                // The normal is perpendicular to the offset at 20% of its length.
                                // Multiplied by sin(kπ), it bows the path sideways: zero at both
                                // ends and largest at k = 0.5.
                                var normal = new Vector2(-c.flyingOffset.Y, c.flyingOffset.X) * 0.2f;
                                item.position = CellCenter(x, y) + (1 - k) * c.flyingOffset + normal * Mathf.Sin(k * Mathf.Pi);

                                // On arrival the cell becomes Idle. rotationSpeed 110 gives the
                                // rotation spring below a kick, so the item wobbles before
                                // settling.
                                if (t >= forkLifetime) {
                                    c.state = CellState.Idle;
                                    item.rotationSpeed = 110;
                                    if (item.WindFx != null) {
                                        item.WindFx.RunAnimation("ForkHide");
                                        var captured_item = item;
                                        // When the ForkHide animation stops, the handler disposes
                                        // the effect and clears the item's reference to it.
                                        item.WindFx.AnimationStopped += () => {
                                            captured_item.WindFx.UnlinkAndDispose();
                                            captured_item.WindFx = null;
                                        };
                                    }
                                }
                            } else {
                                item.position = CellCenter(x, y) + c.flyingOffset;
                            }
                        } else if (c.state == CellState.DyingSpecial) {
                            // Ballistic fall: velocity gains 1500 units/s² along +Y, and position
                            // and rotation are integrated with the capped fDt.
                            item.velocity = item.velocity + new Vector2(0, 1500 * fDt);
                            item.position = item.position + item.velocity * fDt;
                            item.rotation = item.rotation + item.rotationSpeed * fDt;
                        } else if (c.state == CellState.DyingSpiral) {
                            // Spiral death. The item moves from center + offset − R·offset at the
                            // start to center + offset at the end, where R rotates by
                            // timer^ComboHighlightTime·spiralDyingSpeed. The factor (1 − f²)
                            // shrinks the rotated part over max(0.1, distance/600) seconds. The
                            // end of this motion is checked further down.
                            c.timer += dt;
                            var l = c.flyingOffset.Length;
                            var dyingTime = Mathf.Max(0.1f, l/600);
                            var f = Mathf.Min(1, c.timer / dyingTime);
                            var position = CellCenter(x, y) + c.flyingOffset - Matrix32.RotationRough(Mathf.Pow(c.timer, ComboHighlightTime) * c.spiralDyingSpeed) * c.flyingOffset * (1 - f * f);
                            item.position = position;
                            // Only item kinds from ItemIceRocketUpKind to ItemIceRocketRightKind,
                            // inclusive, also turn with the spiral angle, scaled by 60.
                            if (item.kind <= ItemKind.ItemIceRocketRightKind && item.kind >= ItemKind.ItemIceRocketUpKind) {
                                item.rotation = Mathf.Pow(c.timer, ComboHighlightTime) * c.spiralDyingSpeed * 60;
                            }
                        } else {
                            // Cells in any other state snap the item to the cell center. The
                            // auto-destroy countdown runs only here and flags an auto-break on the
                            // frame it reaches zero or below.
                            item.position = CellCenter(x, y);
                            if (item.autoDestroyTimer > 0.0f) {
                                item.SetAutoDestroyTimer(item.autoDestroyTimer - dt, item.autoDestroyReason);
                                if (item.autoDestroyTimer <= 0.0f) {
                                    autoBreakReason = item.autoDestroyReason;
                                }
                            }
                        }
                        item.clipping = clipping;
                        item.clipDirection = clipDir;
                        if (item.squatTime > 0) {
                            // squatTime starts at 2 (set by the wave timer below) and counts down.
                            // t = (1 − squatTime/2)·4 goes from 0 upward, and reaches 0.3 at
                            // squatTime 1.85. ds rises over the first 0.3 of t and falls
                            // afterwards, pushing the item up to 8 units along the fall direction.
                            var t = (1 - item.squatTime / 2f) * 4;
                            var ds = t < 0.3f ? Toolbox.SineSoftMotion(t / 0.3f) : Toolbox.SineSoftMotion(1 - (t - 0.3f) / 0.7f);
                            item.position += (c.FallDirection.ToVector() * (ds * 8f));
                        }
                        // When CanOverrideAnimation returns false, an auto-destroy area bomb has
                        // its marble hidden. Any item that is not an area bomb is un-animated,
                        // unless its TurnCountArrow animation is still running. Blocker bombs are
                        // left alone.
                        if (item.widget != null && !CanOverrideAnimation(item) && item.kind != ItemKind.ItemBlockerBombKind) {
                            bool counterAnimationIsRunning = item.widget.CurrentAnimation == "TurnCountArrow" && item.widget.IsRunning;
                            if (item.bonus == BonusType.AreaBomb && item.autoDestroyBonus) {
                                HideMarble(item);
                            }
                            if (item.bonus != BonusType.AreaBomb && !counterAnimationIsRunning) {
                                UnAnimateItem(item);
                            }
                        }
                        if (item.widget != null) {
                            item.widget.Position = item.position;
                        }
                        // These visual timers count down and clamp at 0. The bonus highlight
                        // counts down only once fieldTransitionProgress has reached 1. The
                        // cornerstone timer only grows.
                        item.bobEffectTimer = Mathf.Max(0, item.bobEffectTimer - dt);
                        item.matchHighlightTimer = Mathf.Max(0, item.matchHighlightTimer - dt);
                        if (fieldTransitionProgress >= 1.0f) {
                            item.bonusHighlightTimer = Mathf.Max(0, item.bonusHighlightTimer - dt);
                        }
                        item.cornerstoneVisualTimer += dt;
                        item.montpensierFadeOutTimer = Mathf.Max(0, item.montpensierFadeOutTimer - dt);
                        // The combo highlight repeats instead of ending: each time it runs out it
                        // reloads to ComboHighlightTime + MatchTipAgainTimer − 2. It only runs
                        // while positive.
                        if (item.comboHighlightTimer > 0) {
                            item.comboHighlightTimer -= dt;
                            if (item.comboHighlightTimer <= 0) {
                                item.comboHighlightTimer = ComboHighlightTime + The.Config.MatchTipAgainTimer - 2f;
                            }
                        }
                        // While a shake runs, the mesh is flagged for recalculation every frame.
                        // When it ends, ShakeEffectTime is reset, and an idle item that is free of
                        // desert, chain and galantine plays a directional shake animation.
                        if (c.ShakeEffectTimer > 0) {
                            c.ShakeEffectTimer -= dt;
                            IsNeedCalculatedMesh = true;
                            if (c.ShakeEffectTimer <= 0f) {
                                c.ShakeEffectTime = ShakeEffectTime;
                                if (c.state == CellState.Idle && CanOverrideAnimation(item)
                                    && c.blocked != CellBlocker.Desert && c.blocked != CellBlocker.DeepDesert
                                    && !c.IsChained && !c.IsGalantine) {
                                    string animation;
                                    var isPrimitive = false;
                                    // The force angle is shifted by 90 degrees, wrapped up to
                                    // non-negative, then offset by 22.5 so the eight 45-degree
                                    // bins fall around each direction. Force along +X: 0 → 90 →
                                    // 112.5 gives "Right". Force along −Y: −90 → 0 → 22.5 gives
                                    // "Up".
                                    var shakeDirection = c.ShakeEffectForce.Atan2Deg + 90;
                                    if (shakeDirection < 0) {
                                        shakeDirection += 360;
                                    }
                                    shakeDirection += 22.5f;
                                    if (shakeDirection < 45) {
                                        animation = "Up";
                                        isPrimitive = true;
                                    } else if (shakeDirection < 90) {
                                        animation = "UpRight";
                                    } else if (shakeDirection < 135) {
                                        animation = "Right";
                                        isPrimitive = true;
                                    } else if (shakeDirection < 180) {
                                        animation = "DownRight";
                                    } else if (shakeDirection < 225) {
                                        animation = "Down";
                                        isPrimitive = true;
                                    } else if (shakeDirection < 270) {
                                        animation = "DownLeft";
                                    } else if (shakeDirection < 315) {
                                        animation = "Left";
                                        isPrimitive = true;
                                    } else {
                                        animation = "UpLeft";
                                    }
                                    // The four straight directions get the "More" variant when the
                                    // force is shorter than 5.
                                    if (isPrimitive && c.ShakeEffectForce.SqrLength < 5.0f.Sqr()) {
                                        animation += "More";
                                    }
                                    AnimateItem(item, GetMarbleAnimationWidget(item.kind), animation);
                                    if (item.widget != null) {
                                        var captured_item = item;
                                        // Once the shake finishes, the widget goes back to "Idle".
                                        // Setting AnimationStopped to null removes every handler
                                        // on it, not just this one.
                                        item.widget.AnimationStopped += () => {
                                            captured_item.widget.RunAnimation("Idle");
                                            captured_item.widget.AnimationStopped = null;
                                        };

                                    }
                                }
                            }
                        }
                        // A damped spring returns rotation to zero, with acceleration
                        // −100·rotation − 5·rotationSpeed integrated over fDt. When rotation
                        // changes sign while |speed| is under 10, both values snap to 0 so the
                        // item settles instead of drifting. The three skipped states do not use
                        // the spring.
                        if (c.state != CellState.FlyingTo && c.state != CellState.DyingSpecial && c.state != CellState.DyingSpiral) {
                            var force = item.rotationSpeed * -5f;
                            var spring = item.rotation * -100f;
                            item.rotationSpeed += spring * fDt + force * fDt;
                            var oldRot = item.rotation > 0;
                            item.rotation += item.rotationSpeed * fDt;
                            var curRot = item.rotation > 0;
                            if (oldRot != curRot && Math.Abs(item.rotationSpeed) < 10) {
                                item.rotationSpeed = 0;
                                item.rotation = 0;
                            }
                        }
                        item.squatTime = Mathf.Max(item.squatTime - dt, 0);
                        // Holding the pointer on this cell for longer than DefaultShakeEffectTime
                        // grows the zoom at 3 per second, up to 1.8, unless the cell is chained.
                        // Otherwise the zoom shrinks at 4 per second back to 1.
                        if (mouseHold && mouseHoldTime > DefaultShakeEffectTime && x == mouseCell.X && y == mouseCell.Y && !item.cell.IsChained) {
                            item.zoomInFactor = Mathf.Min(item.zoomInFactor + dt * 3, 1.8f);
                        } else {
                            item.zoomInFactor = Mathf.Max(item.zoomInFactor - dt * 4, 1);
                        }
                        if (c.state == CellState.Dying) {
                            c.timer += dt;
                            // A dying item finishes after TurnLimitDieTime for turn-limited items,
                            // after DieTime for others, or earlier once its widget has stopped.
                            if (c.timer >= (item.turnLimit > 0 ? TurnLimitDieTime : DieTime) || (item.widget != null && item.widget.IsStopped)) {
                                // A blocker bomb with blockerBombBlast queues an auto-break for
                                // this cell. Its cell is emptied only after the widget stops, so
                                // until then the bomb stays in Dying and re-enters this check
                                // every frame.
                                if (item.kind == ItemKind.ItemBlockerBombKind) {
                                    if (item.blockerBombBlast) {
                                        autoBreakReason = new DamageReason("ItemBlockerBombKind");
                                    }
                                    if (item.widget != null && item.widget.IsStopped) {
                                        item.widget.UnlinkAndDispose();
                                        c.Item = null;
                                        c.state = CellState.Idle;
                                    }
                                } else {
                                    // A stopped widget is disposed now; a running one is disposed
                                    // when its animation stops. Either way the item drops its
                                    // widget reference and the cell is freed right away.
                                    if (item.widget != null) {
                                        if (item.widget.IsStopped) {
                                            item.widget.UnlinkAndDispose();
                                        } else {
                                            item.widget.AnimationStopped += item.widget.UnlinkAndDispose;
                                        }
                                        item.widget = null;
                                    }
                                    c.Item = null;
                                    c.state = CellState.Idle;
                                }
                            }
                        } else if (c.state == CellState.DyingSpiral) {
                            var l = c.flyingOffset.Length;
                            // This uses the same duration formula as the spiral motion above, so
                            // the cell finishes exactly when the motion does. Ice cells keep their
                            // item and only return to Idle.
                            var dyingTime = Mathf.Max(0.1f, l/600);
                            if (c.timer >= dyingTime) {
                                if (c.IsIce) {
                                    c.state = CellState.Idle;
                                } else {
                                    // Die runs before the trash check and the item is cleared
                                    // afterwards, so c.Item is still present when
                                    // RemovedTrashCount is updated.
                                    Die(c, new DamageReason("DyingSpiral"), BreakType.FlashBombFinish, null, null);

                                    if (c.Item.IsTrash)
                                        RemovedTrashCount++;

                                    c.state = CellState.Idle;
                                    UnAnimateItem(c.Item);
                                    c.Item = null;
                                }
                            }
                        }
                    } else if (c.Item == null) {
                        // Empty cells still run down their shake timer, so the mesh keeps updating
                        // and ShakeEffectTime is reset when it ends.
                        if (c.ShakeEffectTimer > 0) {
                            c.ShakeEffectTimer -= dt;
                            IsNeedCalculatedMesh = true;
                            if (c.ShakeEffectTimer <= 0f) {
                                c.ShakeEffectTime = ShakeEffectTime;
                            }
                        }
                    }
                    // The teleport Close animation plays once, on the frame the open timer crosses
                    // zero, and only if a visual exists.
                    if (c.teleportOpenedTimer > 0) {
                        c.teleportOpenedTimer -= dt;
                        if ((c.teleportOpenedTimer <= 0) && (c.teleportVisual != null)) {
                            c.teleportVisual.RunAnimation("Close");
                        }
                    }
                    // The falling locks clamp at zero. The after-death timers below are not
                    // clamped and keep decreasing past zero.
                    c.lockedFromFallingTimer = Mathf.Max(0, c.lockedFromFallingTimer - dt);

                    c.lockedFromIdleFallingTimer = Mathf.Max(0, c.lockedFromIdleFallingTimer - dt);
                    c.ShakeEffectTime = Mathf.Max(0.0f, c.ShakeEffectTime - dt);
                    c.afterDeathEffectTimer -= dt;
                    c.afterDeathEffectTimerByBomb -= dt;
                    c.afterDeathEffectTimerByBombDelay -= dt;
                    // When the wave timer expires, a non-ice item gets a rotation kick of
                    // ItemRotationSpringAcceleration. The kick is inverted for Left or Up fall
                    // directions when fall directions are modified, and in that mode the item also
                    // squats for 2 seconds and a blow effect is shown.
                    if (c.WaveTimer > 0f) {
                        c.WaveTimer -= dt;
                        if (c.WaveTimer <= 0f) {
                            if (c.Item != null && !c.IsIce) {
                                var item = c.Item;
                                if (haveModifiedFallDirection && (c.FallDirection == Direction.Left || c.FallDirection == Direction.Up)) {
                                    item.rotationSpeed -= ItemRotationSpringAcceleration; // inverted
                                } else {
                                    item.rotationSpeed += ItemRotationSpringAcceleration;
                                }
                                if (haveModifiedFallDirection) {
                                    item.squatTime = 2f;
                                }
                            }

                            if (haveModifiedFallDirection)
                                ShowBlowEffect(c);
                        }
                    }
                    if (c.clearTimer > 0) {
                        c.clearTimer -= dt;
                        if (c.clearTimer <= 0) {
                            ClearCell(c);
                        }
                    }
                    // A result from UpdateAutoBreak replaces any reason found earlier for this
                    // cell. Butter is requested only when no match surrounds the cell and the
                    // condition is absent or already has butter.
                    var r = c.UpdateAutoBreak(dt);
                    if (r != null) {
                        autoBreakReason = r.Reason;
                        autoBreakAttribute = r.Attribute;
                        if (r.BreakWithButter && !c.IsMatchAround) {
                            if (r.BreakWithButterCondition == null || r.BreakWithButterCondition.hasButter) {
                                autoBreakWithButter = true;
                            }
                        }
                    }

                    if (autoBreakReason != null) {                        
                        // A frozen item is simply broken and the cell is done for this frame. The
                        // one exception is a shovel on a double chain, which falls through to the
                        // normal path.
                        if (c.IsItemFrozen && ((autoBreakAttribute == BreakType.Shovel && c.blocked != CellBlocker.DoubleChain) || autoBreakAttribute != BreakType.Shovel)) {
                            BreakCell(x, y, true, autoBreakReason, autoBreakAttribute);
                            continue;
                        }
                        // The blocked and chained status is read before BreakCell, so the checks
                        // below use the state the cell had when the break began. A blocked cell
                        // never gets butter from an auto-break.
                        var blocked = c.blocked != CellBlocker.None;
                        var itemIsChained = c.IsChained;
                        if (blocked) {
                            autoBreakWithButter = false;
                        }
                        BreakCell(x, y, true, autoBreakReason, autoBreakAttribute);
                        // If the item is still Idle after BreakCell and is a marble, trash, a
                        // blocker bomb hit by a shovel, or a dying flash bomb, it is killed and
                        // scored. A shovel on a blocked, unchained cell only removes the blocker.
                        if (c.Item != null && c.state == CellState.Idle && (c.Item.kind >= ItemKind.ItemMarble1 ||
                                                   c.Item.IsTrash ||
                                                   c.Item.kind == ItemKind.ItemBlockerBombKind &&
                                                   autoBreakAttribute == BreakType.Shovel ||
                                                   c.Item.kind == ItemKind.ItemFlashBombKind &&
                                                   c.Item.dyingFlashBonus)) {

                            if (autoBreakAttribute != BreakType.Shovel || !blocked || itemIsChained) {
                                AddScore(x, y, The.Config.BonusKillMarbleScore, 0, c.Item.kind, CellScoreType.Cell);
                                Die(c, autoBreakReason, autoBreakAttribute);
                                if (autoBreakAttribute != BreakType.FlashBomb && autoBreakAttribute != BreakType.Shovel) {
                                    AreaBob(x, y);
                                }

                                // Trash that did not reach Dying or DyingSpiral cancels the
                                // butter.
                                if (c.Item.IsTrash && c.state != CellState.Dying && c.state != CellState.DyingSpiral)
                                    autoBreakWithButter = false;

                                if (autoBreakWithButter) {
                                    AnimateButterShowing(c);
                                    c.hasButter = true;
                                }
                                // The bonus is read after Die, and fires only on non-ice cells.
                                // Standard bonuses count toward a chain reaction: the third one
                                // raises OnChainReaction once and sets the counter to −1, which
                                // stops further counting.
                                var bonus = c.Item.bonus;
                                if (bonus != BonusType.None && !c.IsIce) {
                                    FireBonus(new IntVector2(x, y), true, autoBreakAttribute, false);
                                    if (bonus.IsStandard() && chainReactionCounter >= 0) {
                                        chainReactionCounter++;
                                        if (chainReactionCounter >= 3) {
                                            chainReactionCounter = -1;
                                            OnChainReaction.SafeInvoke();
                                        }
                                    }
                                }
                                // A flash bomb hit by a shovel fires on its own, unless the bonus
                                // read above was a mystery bag.
                                if (c.Item != null && c.Item.kind == ItemKind.ItemFlashBombKind &&
                                    autoBreakAttribute == BreakType.Shovel && bonus != BonusType.MysteryBag) {
                                    FireFlashBombOnItsOwn(new IntVector2(x, y));
                                }
                                // Skips the butter step below, because this path has already
                                // handled butter.
                                continue;
                            }
                        }
                        if (autoBreakWithButter) {
                            AnimateButterShowing(c);
                            c.hasButter = true;
                        }
                    }
                }
            }
            // The break lists return the cells whose wall is due this frame. Horizontal-list cells
            // break with the flag true, vertical-list cells with false. Cells touched by the wall
            // wave play an effect on the breakable wall above or to the left.
            foreach (var cell in baffleWallsBoard.horizontalBreakList.Execute(dt)) {
                BreakWall(cell.X, cell.Y, true);
            }
            foreach (var cell in baffleWallsBoard.verticalBreakList.Execute(dt)) {
                BreakWall(cell.X, cell.Y, false);
            }
            foreach (var cell in baffleWallsBoard.UpdateWave(dt)) {
                if (IsWallAbove(cell, LogicBoard.WallDetectionMode.OnlyBreakable)) {
                    RunWallAnimation(cell.X, cell.Y - 1, true, "BreakableWallFXAdd");
                }
                if (IsWallOnLeft(cell, LogicBoard.WallDetectionMode.OnlyBreakable)) {
                    RunWallAnimation(cell.X - 1, cell.Y, false, "BreakableWallFXAdd");
                }
            }

            // animationTime is filled by CheckSwap and later locks matched cells from falling for
            // that long. If CheckSwap returns false, the rest of the frame is skipped, including
            // matching and bonus spawning.
            var animationTime = 0.0f;
            if (swapItem1.HasValue && swapItem2.HasValue) {
                if (!CheckSwap(swapItem1.Value, swapItem2.Value, out animationTime, turnEvents)) {
                    return;
                }
            }
            List<IntVector2> disarmedBonusItems = null;
            matches = null;
            matchProcessor.FindMatches(OnFoundMatch);
            if (matches != null) {
                // detect suspended matches
                var suspended = false;
                // A match is suspended when its rectangle holds Falling or Landed cells but no
                // TestingForMatch cell. For example, three landed marbles are held back, while a
                // match that includes the just-swapped cell is not.
                for (var i = 0; i < matches.Count; ++i) {
                    var hasOldItems = false;
                    var hasFallingItems = false;
                    var m = matches[i];
                    for (var x = m.lt.X; x <= m.rb.X; ++x) {
                        for (var y = m.lt.Y; y <= m.rb.Y; ++y) {
                            var c = cells[x, y];
                            if (c.state == CellState.TestingForMatch) {
                                //check who is testing. If only falling items and landed items - set falling items as suspended
                                hasFallingItems = true;
                            } else if (c.state == CellState.Falling || c.state == CellState.Landed) {
                                hasOldItems = true;
                            }
                        }
                    }
                    if (hasOldItems && !hasFallingItems) {
                        m.suspended = true;
                        suspended = true;
                    }
                }
                // evaluate suspended matches
                if (suspended) {
                    var modified = true;
                    // Suspension spreads to every match that intersects a suspended one, repeating
                    // until a pass changes nothing, so connected groups are resolved together.
                    while (modified) {
                        modified = false;
                        foreach (var suspendedMatch in matches) {
                            if (suspendedMatch.suspended) {
                                foreach (var m in matches) {
                                    if (!m.suspended && suspendedMatch.CheckIntersection(m)) {
                                        m.suspended = true;
                                        modified = true;
                                    }
                                }
                            }
                        }
                    }
                }
                // Suspended matches are dropped for this frame. An empty result becomes null so
                // later stages can test for null alone.
                matches.RemoveAll(m => m.suspended);
                if (matches.Count == 0) {
                    matches = null;
                }
            }
            MatchInfo autofireInfo = null;
            List<IntVector2> bombItems = null;
            List<IntVector2> flashItems = null;
            List<IntVector2> line1Items = null;
            List<IntVector2> line2Items = null;
            List<IntVector2> bombsquareItems = null;
            if (matches != null) {
                bool hasButteredCells = false;
                HashSet<IntVector2> matchedCells = new HashSet<IntVector2>();

                autofireInfo = new MatchInfo();
                var hasMatchingSwap = false;
                // Every matched cell is flagged as matchProcessing. Each match records its last
                // TestingForMatch cell as the swap point. A turn begins only when some match
                // contains a swapped cell.
                for (int i = 0; i < matches.Count; ++i) {
                    var m = matches[i];
                    for (int x = m.lt.X; x <= m.rb.X; ++x) {
                        for (int y = m.lt.Y; y <= m.rb.Y; ++y) {
                            cells[x, y].matchProcessing = true;
                            if (cells[x, y].state == CellState.TestingForMatch) {
                                hasMatchingSwap = true;
                                m.swapPoint = new IntVector2(x, y);
                            }
                        }
                    }
                }
                if (hasMatchingSwap) {
                    BeginTurn(false);
                }

                // break double walls in intersection points
                for (var y = 0; y < height; ++y) {
                    for (var x = 0; x < width; ++x) {
                        if (IsMatchProcessing(x, y)) {
                            if (IsMatchProcessing(x + 1, y)) {
                                BreakWall(x, y, false);
                            }
                            if (IsMatchProcessing(x, y + 1)) {
                                BreakWall(x, y, true);
                            }
                        }
                    }
                }

                // map holds, for each matched cell, the matches covering it and the bonus spawn
                // point it belongs to. Cells outside every match stay null.
                var map = new PlayBoard.MatchedCell[width, height];

                // Marks each cell of m with the spawn point and flags every match touching those
                // cells as used, so overlapping matches cannot spawn a second bonus.
                Action<MatchRec, IntVector2> registerBonusSpawn = (m, spawnPoint) => {
                    for (int x = m.lt.X; x <= m.rb.X; x++) {
                        for (int y = m.lt.Y; y <= m.rb.Y; y++) {
                            map[x, y].spawnsBonus = spawnPoint;
                            map[x, y].matches.ForEach(match => match.usedInBonusSpawn = true);
                        }
                    }
                };

                foreach (var m in matches) {
                    for (int x = m.lt.X; x <= m.rb.X; x++) {
                        for (int y = m.lt.Y; y <= m.rb.Y; y++) {
                            if (map[x, y] == null) {
                                map[x, y] = new MatchedCell();
                            }
                            map[x, y].matches.Add(m);
                        }
                    }
                }
                // Matches of five or more are processed first, so a flash bomb takes priority over
                // crosses, lines and kites.
                foreach (var m in matches.Where(m => m.Length >= 5)) {
                    var spawnPoint = GetMatchSpawnPoint(m);
                    var c = cells[spawnPoint.X, spawnPoint.Y];
                    Toolbox.CreateListAndAdd(ref flashItems, spawnPoint);
                    AddScoreByMarbleCount(spawnPoint.X, spawnPoint.Y, m.Length, m.color);
                    AddScore(spawnPoint, m.breakScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);
                    // every match that uses a cell with a bonus is forbidden to create other bonuses
                    registerBonusSpawn(m, spawnPoint);
                }
                for (int x = 0; x < width; x++) {
                    for (int y = 0; y < height; y++) {
                        var l = map[x, y]?.matches;
                        if (l == null) {
                            continue;
                        }
                        // A cell covered by two or more non-square matches shorter than 5 is a
                        // crossing, and only the first two are used. The shared cell is counted
                        // once in the score: two 3-matches give 3 + 3 − 1 = 5 marbles. The bomb
                        // spawns only if neither match has a bonus yet.
                        var hasTwoOrMore = l.Count(m => m.Type != MatchType.Square && m.Length < 5) >= 2;
                        if (hasTwoOrMore && !cells[x, y].IsItemFrozen) {
                            var m1 = l[0];
                            var m2 = l[1];
                            m1.crossSpawn = true;
                            m2.crossSpawn = true;
                            AddScoreByMarbleCount(x, y, m1.Length + m2.Length - 1, m1.color);
                            AddScore(x, y, m1.breakScore + m2.breakScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);

                            if (!m1.usedInBonusSpawn && !m2.usedInBonusSpawn) {
                                var spawnPoint = new IntVector2(x, y);
                                Toolbox.CreateListAndAdd(ref bombItems, new IntVector2(x, y));
                                registerBonusSpawn(m1, spawnPoint);
                                registerBonusSpawn(m2, spawnPoint);
                            }
                        }
                    }
                }
                // Four in a row: horizontal matches go to line1Items, which later become
                // VerticalBomb, and others to line2Items, which become HorizontalBomb. The score
                // is added even when no bonus spawns.
                foreach (var m in matches.Where(m => m.Length == 4 && !(m.Type == MatchType.Square))) {
                    var spawnPoint = GetMatchSpawnPoint(m);
                    var c = cells[spawnPoint.X, spawnPoint.Y];
                    if (!m.usedInBonusSpawn) {
                        if (m.Type == MatchType.Horizontal)
                            Toolbox.CreateListAndAdd(ref line1Items, spawnPoint);
                        else
                            Toolbox.CreateListAndAdd(ref line2Items, spawnPoint);
                        registerBonusSpawn(m, spawnPoint);
                    }
                    AddScoreByMarbleCount(spawnPoint.X, spawnPoint.Y, m.Length, m.color);
                    AddScore(spawnPoint, m.breakScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);
                }
                // A four-cell square becomes a kite bonus when its cells are not already used by
                // another bonus.
                foreach (var m in matches.Where(m => m.Length == 4 && m.Type == MatchType.Square)) {
                    var spawnPoint = GetMatchSpawnPoint(m);
                    var c = cells[spawnPoint.X, spawnPoint.Y];
                    if (!m.usedInBonusSpawn) {
                        Toolbox.CreateListAndAdd(ref bombsquareItems, spawnPoint);
                        registerBonusSpawn(m, spawnPoint);
                    }
                    AddScoreByMarbleCount(spawnPoint.X, spawnPoint.Y, m.Length, m.color);
                    AddScore(spawnPoint, m.breakScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);
                }
                foreach (var m in matches.Where(m => m.Length == 3)) {
                    var spawnPoint = GetMatchSpawnPoint(m);
                    AddScoreByMarbleCount(spawnPoint.X, spawnPoint.Y, m.Length, m.color);
                    AddScore(spawnPoint, m.breakScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);
                }
                // Every match of the same color this frame shares one DamageReason instance.
                var lastColorMatch = new Dictionary<ItemKind, DamageReason>();
                foreach (var m in matches) {
                    if (!lastColorMatch.ContainsKey(m.color)) {
                        lastColorMatch[m.color] = new DamageReason(string.Format("Match: {0}", m.color));
                    }
                    var reason = lastColorMatch[m.color];
                    var breakAttribute = GetBreakType(m);
                    for (int x = m.lt.X; x <= m.rb.X; ++x) {
                        for (int y = m.lt.Y; y <= m.rb.Y; ++y) {
                            var c = cells[x, y];
                            if (c.state != CellState.Dying) {
                                var item = c.Item;
                                // Read before Die, while the item is unchanged: a marble carrying
                                // a bonus. If the cell then dies, the bonus is queued to fire
                                // after the new bonuses are placed.
                                var justPlacedBonusDisarmed = item != null && item.kind >= ItemKind.ItemMarble1 && item.bonus != BonusType.None;
                                // Auto-destroy bonuses are not killed by the match. Later steps
                                // still apply to their cells.
                                if (item == null || !item.autoDestroyBonus) {
                                    Die(c, reason, breakAttribute, autofireInfo, map[x, y].spawnsBonus);
                                }
                                if (c.state == CellState.Dying || c.state == CellState.DyingSpiral) {
                                    if (justPlacedBonusDisarmed) {
                                        if (disarmedBonusItems == null) {
                                            disarmedBonusItems = new List<IntVector2>();
                                        }
                                        disarmedBonusItems.Add(new IntVector2(x, y));
                                    }
                                    matchedCells.Add(new IntVector2(x, y));
                                }
                                if (animationTime > 0)
                                    c.lockedFromFallingTimer = animationTime;
                                // The value BreakCellHelper returns is added to the match's
                                // breakScore, after that match has already been scored above.
                                m.breakScore += BreakCellHelper(x, y, false, reason);
                                AreaBob(x, y);
                            }
                            if (c.hasButter) {
                                hasButteredCells = true;
                            }
                        }
                    }
                }
                if (hasButteredCells) {
                    // Butter spreads through matches. Any match holding both buttered cells and
                    // non-buttered cells that died in this match pass butters all its dying cells.
                    // Passes repeat until none does this, so butter crosses chains of intersecting
                    // matches.
                    while (true) {
                        var again = false;
                        foreach (var m in matches) {
                            var hasOldItems = false;
                            var hasFallingItems = false;
                            for (var x = m.lt.X; x <= m.rb.X; ++x) {
                                for (var y = m.lt.Y; y <= m.rb.Y; ++y) {
                                    if (cells[x, y].hasButter) {
                                        hasOldItems = true;
                                    } else if (matchedCells.Contains(new IntVector2(x, y))) {
                                        hasFallingItems = true;
                                    }
                                }
                            }
                            if (hasOldItems && hasFallingItems) {
                                for (var x = m.lt.X; x <= m.rb.X; ++x) {
                                    for (var y = m.lt.Y; y <= m.rb.Y; ++y) {
                                        var c = cells[x, y];
                                        if (matchedCells.Contains(new IntVector2(x, y))) {
                                            AnimateButterShowing(c);
                                            c.hasButter = true;
                                        }
                                    }
                                }
                                again = true;
                            }
                        }
                        if (!again) {
                            break;
                        }
                    }
                }
            }
            // After a swap, any cell still in TestingForMatch did not die in a match. If its
            // partner along direction is also testing, both swap back. The partner is then
            // SwappingBackward and is not handled twice. A lone testing cell just becomes Idle.
            if (swapped) {
                for (var y = 0; y < height; ++y) {
                    for (var x = 0; x < width; ++x) {
                        var c = cells[x, y];
                        if (c != null && c.state == CellState.TestingForMatch) {
                            var p = cells[x + c.direction.X, y + c.direction.Y];
                            if (p != null && p.state == CellState.TestingForMatch) {
                                SwapItems(c, p);
                                c.state = CellState.SwappingBackward;
                                c.timer = 0;
                                p.state = CellState.SwappingBackward;
                                p.timer = 0;
                                The.SoundManager.PlaySound("Swap");
                            } else {
                                c.state = CellState.Idle;
                            }
                        }
                    }
                }
            }
            if (disarmedBonusItems != null) {
                foreach (var p in disarmedBonusItems) {
                    var c = GetCell(p);
                    // A mystery bag at a point where a new bonus is spawning is not fired.
                    // Otherwise it is recorded as opened before FireBonus.
                    if (c.Item.bonus == BonusType.MysteryBag) {
                        if (bombItems.SafeContains(p) || flashItems.SafeContains(p) || line1Items.SafeContains(p) ||
                            line2Items.SafeContains(p) || bombsquareItems.SafeContains(p))
                            continue;
                        else
                            if (autofireInfo != null)
                                Toolbox.CreateListAndAdd(ref autofireInfo.OpenedMysteryBoxes, p);
                    }
                    FireBonus(p, true, BreakType.Default, false);
                }
            }
            if (flashItems != null) {
                The.SoundManager.PlaySound("LightningAppear");
                foreach (var p in flashItems) {
                    var c = cells[p.X, p.Y];
                    // Each new bonus item replaces the matched item at its spawn point and takes
                    // over its position, so the bonus appears where the old item was. Flash bombs
                    // get their own kind; the other bonuses keep the matched color.
                    var item = new Item();
                    item.kind = ItemKind.ItemFlashBombKind;
                    item.position = c.Item.position;
                    c.Item = item;
                    // While the bot runs, a spawned flash bomb keeps the board busy for two more
                    // steps.
                    if (Bot.Running)
                        idleSteps = 2;
                    c.state = CellState.Idle;
                    OnBonusSpawned.SafeInvoke(item);
                }
            }
            if (bombItems != null) {
                The.SoundManager.PlaySound("BombAppear");
                foreach (var p in bombItems) {
                    var c = cells[p.X, p.Y];
                    var item = new Item();
                    item.kind = c.Item.kind;
                    item.position = c.Item.position;
                    item.bonus = BonusType.AreaBomb;
                    c.Item = item;
                    c.state = CellState.Idle;
                    OnBonusSpawned.SafeInvoke(item);
                }
            }
            if (line1Items != null) {
                The.SoundManager.PlaySound("LineAppear");
                foreach (var p in line1Items) {
                    var c = cells[p.X, p.Y];
                    var item = new Item();
                    item.kind = c.Item.kind;
                    item.position = c.Item.position;
                    c.Item = item;
                    c.state = CellState.Idle;
                    item.bonus = BonusType.VerticalBomb;
                    OnBonusSpawned.SafeInvoke(item);
                }
            }
            if (line2Items != null) {
                The.SoundManager.PlaySound("LineAppear");
                foreach (var p in line2Items) {
                    var c = cells[p.X, p.Y];
                    var item = new Item();
                    item.kind = c.Item.kind;
                    item.position = c.Item.position;
                    c.Item = item;
                    c.state = CellState.Idle;
                    item.bonus = BonusType.HorizontalBomb;
                    OnBonusSpawned.SafeInvoke(item);
                }
            }
            if (bombsquareItems != null) {
                The.SoundManager.PlaySound("KiteAppear");
                foreach (var p in bombsquareItems) {
                    var c = cells[p.X, p.Y];
                    var item = new Item();
                    item.kind = c.Item.kind;
                    item.position = c.Item.position;
                    c.Item = item;
                    c.state = CellState.Idle;
                    item.bonus = BonusType.Kite;
                    OnBonusSpawned.SafeInvoke(item);
                }
            }
            if (matches != null) {
                // Clears the matchProcessing flags set earlier in this frame.
                ResetMatchProcessingFlags();
            }
            for (var x = 0; x < width ; x++)
            {
                for (var y = 0; y < height ; y++)
                {
                    var cell = cells[x, y];
                    // An idle cornerstone on a target cell with no blocker, chain or ice is
                    // delivered. It dies, scores, plays a sound and reports its position. The win
                    // effect shows only when more than one cornerstone texture exists.
                    if (cell != null && cell.Item != null && cell.state == CellState.Idle && cell.cornerstoneTarget && 
                        cell.Item.kind == ItemKind.ItemCornerstoneKind && cell.blocked == CellBlocker.None && !cell.IsChained && !cell.IsIce) {
                        Die(cell, new DamageReason("Cornerstone fall"));
                        AddScore(new IntVector2(x, y), The.Config.DeliverCornerstoneScore, 0, ItemKind.ItemRandom, CellScoreType.Cell);
                        The.SoundManager.PlaySound("CornerStoneDown", "CornerStoneDown", 0, 200);
                        CornerstoneDropped?.Invoke(cell.Item.position);
                        if (cornerstoneTextures.Length > 1)
                            FireEffect("DefaultCornerStoneWin", CellCenter(x, y));
                    }
                    if (cell != null) {
                        // Since && binds tighter than ||, a cell keeps the board busy when its
                        // item is not Idle, or when a falling lock or auto-break timer is still
                        // running.
                        if (cell.Item != null && cell.state != CellState.Idle ||
                            (cell.lockedFromFallingTimer > 0 || cell.autoBreakTimer > 0)) {
                            idleSteps = 2;
                        }
                    } 
                }
            }
            // Wall breaks still waiting in the lists also keep the board busy.
            if (!baffleWallsBoard.AreBreakListsEmpty()) {
                idleSteps = 2;
            }
            // The tip counter advances five steps per frame whenever LockControl returns false.
            if (!LockControl()) {
                for (int i = 0; i < 5; i++)
                    AdvanceTipCounter();
            }
            // Hidden objects update last, after the board state for this frame is settled.
            foreach (var ho in HiddenObjects) {
                ho.Update(this, dt);
            }
        }
    }
}
