/*
 * Records input into a list of InputAction objects and plays it back frame by frame, with Update
 * driving both modes once per frame. Recording and Playing exclude each other: turning one on
 * turns the other off, and both reset FrameNumber. While recording, Update polls the tracked keys
 * and appends press and release actions stamped with FrameNumber, plus mouse moves during a drag.
 * While playing, the shared nextAction enumerator walks the list and fires each action once its
 * frame arrives. Stopping playback releases all simulated keys and then raises OnDonePlaying,
 * either directly or after an optional ConvertToNewStyle pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.ScreensAndDialogs.GameScreen;

#pragma warning disable 1591
namespace Match.Testing
{
	using Application = Lime.Application;
    static class InputRecorder
    {
        static bool playing;

        private static WindowInput Input
        {
            get { return The.Window.Input; }
        }

        private static bool recording;

        /// <summary>
        /// Cursor into actions used by playback. It is rebuilt whenever actions is replaced,
        /// playback starts or conversion ends, because the list may have changed under it.
        /// </summary>
        private static IEnumerator<InputAction> nextAction;

        public static int FrameNumber;

        static readonly int[] keysToTrack;

        /// <summary>
        /// Last seen down state of each key, indexed by Key value, so RecordCheckKey records only
        /// edges. Key.Count must stay within 512 for this array and for keysToTrack.
        /// </summary>
        static readonly bool[] keyStates = new bool[512];

        public static Action OnDonePlaying = null;
        public static Action<Vector2> OnClick;

        static List<InputAction> actions = new List<InputAction>();
        public static bool ConvertInput = false;

        static InputRecorder()
        {
            // Keys left out of recording; every other key index below Key.Count is packed from the
            // front of keysToTrack.
            var exceptions = new Key[]
            {
                Key.F4, Key.F5, Key.F6, Key.MouseWheelDown, Key.MouseWheelUp,
                Key.Space,
            };
            keysToTrack = new int[512];
            var j = 0;
            for (var i = 0; i < Key.Count; i++)
            {
                if (exceptions.Contains((Key) i)) continue;
                keysToTrack[j] = i;
                j++;
            }
        }

        public static List<InputAction> Actions
        {
            get { return actions; }
            set
            {
                // Replacing the list restarts the enumerator at the start of the new list.
                actions = value;
                nextAction = actions.GetEnumerator();
            }
        }

        public static bool Recording
        {
            get { return recording; }
            set
            {
                recording = value;
                // Starting a recording stops playback and clears the frame count and key states,
                // so a key held from before cannot produce a stray release.
                if (recording)
                {
                    if (Playing)
                        Playing = false;

                    for (var i = 0; i < Key.Count; i++)
                    {
                        FrameNumber = 0;
                        keyStates[i] = false;
                    }
                }
            }
        }

        public static bool Playing
        {
            get { return playing; }
            set
            {
                playing = value;
                if (playing)
                {
                    Application.Input.Simulator.ActiveRunners++;
                    if (Recording)
                        Recording = false;

                    // With no actions, the runner count is undone and the field is cleared
                    // directly, so the stop branch with its key release and OnDonePlaying does not
                    // run.
                    if (actions.Count == 0)
                    {
                        Application.Input.Simulator.ActiveRunners--;
                        playing = false;
                    }

                    // Restarts the enumerator and moves it onto the first action, because Update reads Current.
                    nextAction = actions.GetEnumerator();
                    if (!nextAction.MoveNext())
                        Recording = false;


                    FrameNumber = 0;
                }
                else
                {
                    Application.Input.Simulator.ActiveRunners--;
                    // Releases every key so no simulated key stays down after playback.
                    for (var i = 0; i < Key.Count; i++)
                    {
                        Application.Input.Simulator.SetKeyState((Key) i, false);
                    }
                    
                    // ConvertToNewStyle runs as a World task and raises OnDonePlaying itself at
                    // its end, so the callback fires once on either path.
                    if (ConvertInput)
                    {
                        The.World.Tasks.Add(ConvertToNewStyle());
                    }
                    else
                    {
                        OnDonePlaying?.Invoke();
                    }
                }
            }
        }

        static void RecordCheckKey(int k)
        {
            // Edge detection: a tracked key that is down is checked only for release, and one that
            // is up only for press. The power-up subclass is chosen when a node is under the
            // mouse; its constructor reads that node's Id.
            if (keyStates[k])
            {
                if (Input.WasKeyReleased((Key) k))
                {
                    keyStates[k] = false;
                    if (WidgetContext.Current.NodeUnderMouse == null)
                    {
                        actions.Add(new InputActionReleaseKey
                        {
                            P = Input.MousePosition,
                            Type = InputActionType.Release,
                            F = FrameNumber,
                            Key = k,
                        });
                    }
                    else
                    {
                        actions.Add(new InputActionReleaseKeyPowerUpButton
                        {
                            P = Input.MousePosition,
                            Type = InputActionType.Release,
                            F = FrameNumber,
                            Key = k,
                        });
                    }
                }
            }
            else
            {
                if (Input.WasKeyPressed((Key) k))
                {
                    keyStates[k] = true;
                    if (WidgetContext.Current.NodeUnderMouse == null)
                    {
                        actions.Add(new InputActionPressKey
                        {
                            P = Input.MousePosition,
                            Type = InputActionType.Press,
                            F = FrameNumber,
                            Key = k,
                        });
                    }
                    else
                    {
                        actions.Add(new InputActionPressKeyPowerUpButton
                        {
                            P = Input.MousePosition,
                            Type = InputActionType.Press,
                            F = FrameNumber,
                            Key = k,
                        });
                    }
                }
            }
        }

        static void RecordMouse()
        {
            // Adds a move only when the list is not empty and the mouse has left the last recorded
            // P. Update calls this only while Mouse0 or Touch0 is down, so hovering is not
            // recorded.
            if (actions != null && actions.Count > 0 && Input.MousePosition != actions.Last().P)
            {
                actions.Add(new InputActionMouseMove
                {
                    P = Input.MousePosition,
                    Type = InputActionType.Unaltered,
                    F = FrameNumber,
                });
            }
        }

        private static System.Collections.Generic.IEnumerator<object> ConvertToNewStyle()
        {
            // Rewrites each action into the subclass that matches its Type, walking from the end.
            // Remove followed by Insert at i keeps the count and the index steady.
            var i = actions.Count - 1;

            while (i >= 0)
            {
                var action = actions[i];
                if (action.Type == InputActionType.Unaltered)
                {
                    var ama = new InputActionMouseMove
                    {
                        Key = action.Key,
                        Type = action.Type,
                        F = action.F,
                        P = action.P,
                    };

                    actions.Remove(action);
                    actions.Insert(i, ama);
                }

                if (action.Type == InputActionType.Press)
                {
                    // The simulated mouse is moved to the recorded point and the task yields
                    // briefly, so NodeUnderMouse reflects that point before the press class is
                    // chosen and the button Id captured.
                    Application.Input.Simulator.SetDesktopMousePosition(The.Window.Input.MouseLocalToDesktop(action.P));
                    Application.Input.Simulator.SetWindowUnderMouse(The.Window);
                    yield return 0.01f;
                    if (WidgetContext.Current.NodeUnderMouse == null)
                    {
                        var ap = new InputActionPressKey
                        {
                            Key = action.Key,
                            Type = action.Type,
                            F = action.F,
                            P = action.P,
                        };

                        actions.Remove(action);
                        actions.Insert(i, ap);
                    }
                    else
                    {
                        var appuk = new InputActionPressKeyPowerUpButton
                        {
                            Key = action.Key,
                            Type = action.Type,
                            F = action.F,
                            P = action.P,
                        };

                        actions.Remove(action);
                        actions.Insert(i, appuk);
                    }
                }

                if (action.Type == InputActionType.Release)
                {
                    Application.Input.Simulator.SetDesktopMousePosition(The.Window.Input.MouseLocalToDesktop(action.P));
                    Application.Input.Simulator.SetWindowUnderMouse(The.Window);
                    yield return 0.01f;
                    if (WidgetContext.Current.NodeUnderMouse == null)
                    {
                        var ar = new InputActionReleaseKey
                        {
                            Key = action.Key,
                            Type = action.Type,
                            F = action.F,
                            P = action.P,
                        };

                        actions.Remove(action);
                        actions.Insert(i, ar);
                    }
                    else
                    {
                        var arpuk = new InputActionReleaseKeyPowerUpButton
                        {
                            Key = action.Key,
                            Type = action.Type,
                            F = action.F,
                            P = action.P,
                        };

                        actions.Remove(action);
                        actions.Insert(i, arpuk);
                    }
                }


                i--;
            }

            // Reset because the list now holds different objects.
            nextAction = actions.GetEnumerator();

            OnDonePlaying?.Invoke();
        }

        public static void Update(float dt)
        {

            // FrameNumber advances before recording or playback, so the first frame after a reset
            // is 1.
            FrameNumber++;
            if (Recording)
            {
                foreach (var k in keysToTrack)
                {
                    RecordCheckKey(k);
                }

                if (keyStates[(int) Key.Mouse0] || keyStates[(int) Key.Touch0])
                    RecordMouse();
            }
            else
            {
                // Fires every action that is due this frame and stops at the first that is not. A
                // non-move action is due one frame early: one recorded with F 10 fires when
                // FrameNumber reaches 9, and a move with F 10 fires at 10.
                while (Playing && nextAction != null && nextAction.Current != null)
                {
                    var action = nextAction.Current;

                    if (FrameNumber + (action is InputActionMouseMove ? 0 : 1) >= action.F)
                    {
                        action.Activate();
                        if (OnClick != null)
                        {
                            OnClick(action.P);
                        }

                        // Past the last action, playback stops, which also ends this loop.
                        if (!nextAction.MoveNext())
                        {
                            Playing = false;
                        }
                    }
                    else
                        break;
                }
            }
        }
    }
}
