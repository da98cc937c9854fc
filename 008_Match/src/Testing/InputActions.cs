/*
 * Recorded input events that replay themselves through Lime's input simulator, each first placing
 * the simulated mouse at P in the game window. The base class presses or releases according to
 * Type, and the subclasses fix the action to press, release or move only. The power-up variants
 * re-aim P at a button found by Id at replay time. The YuzuMember fields are what a saved
 * recording holds.
 */
using System;
using Lime;
using Match.ScreensAndDialogs.GameScreen;
using Yuzu;

namespace Match.Testing
{
	using Application = Lime.Application;
	public class InputAction
	{
	    [YuzuMember]
	    public Vector2 P;

	    // Left null for mouse move
	    [YuzuMember]
	    public int? Key;

	    [YuzuMember]
	    public InputActionType Type;

		/// <summary>
		/// Frame at which the action was recorded, saved under the newer name; recordings in the
		/// older format are read through FOld instead.
		/// </summary>
		[YuzuMember("Fv2")]
		public int F;

		[YuzuMember("F")]
		[YuzuSerializeIf("IgnoreFOld")]
		public int FOld
		{
			get { return F; }
			// Loading an old value moves every non-move action one frame later, and playback fires
			// these one frame early, so an old press at 10 becomes F 11 and still fires at frame
			// 10.
			set
			{
				F = value + ((this is InputActionMouseMove) ? 0 : 1);
			}
		}
		
		/// <summary>
		/// Condition named by YuzuSerializeIf on FOld; it returns false in every case.
		/// </summary>
		public bool IgnoreFOld()
		{
			return false;
		}

	    public virtual void Activate()
	    {
	        Application.Input.Simulator.SetDesktopMousePosition(The.Window.Input.MouseLocalToDesktop(P));
	        Application.Input.Simulator.SetWindowUnderMouse(The.Window);
	        if (Type != InputActionType.Unaltered)
	        {
	            // A null Key means the left mouse button, and that default is written back into
	            // Key. Mouse0 is also mirrored to Touch0 so touch input sees the same state.
	            Key = Key ?? (int) Lime.Key.Mouse0;
	            var b = Type == InputActionType.Press;
	            Application.Input.Simulator.SetKeyState((Key) Key.Value, b);
	            if (Key == (int) Lime.Key.Mouse0)
	            {
	                Application.Input.Simulator.SetKeyState(Lime.Key.Touch0, b);
	            }
	        }
	    }
	}

    public class InputActionPressKey : InputAction
    {
        public override void Activate()
        {
            Application.Input.Simulator.SetDesktopMousePosition(The.Window.Input.MouseLocalToDesktop(P));
            Application.Input.Simulator.SetWindowUnderMouse(The.Window);
            
            Key = Key ?? (int) Lime.Key.Mouse0;
            Application.Input.Simulator.SetKeyState((Key) Key.Value, true);
            if (Key == (int) Lime.Key.Mouse0)
            {
                Application.Input.Simulator.SetKeyState(Lime.Key.Touch0, true);
            }
        }
    }
    public class InputActionReleaseKey : InputAction
    {
        public override void Activate()
        {
            Application.Input.Simulator.SetDesktopMousePosition(The.Window.Input.MouseLocalToDesktop(P));
            Application.Input.Simulator.SetWindowUnderMouse(The.Window);

            Key = Key ?? (int) Lime.Key.Mouse0;
            Application.Input.Simulator.SetKeyState((Key) Key.Value, false);
            if (Key == (int) Lime.Key.Mouse0)
            {
                Application.Input.Simulator.SetKeyState(Lime.Key.Touch0, false);
            }
        }
    }
    public class InputActionMouseMove : InputAction
    {
        public override void Activate()
        {
            Application.Input.Simulator.SetDesktopMousePosition(The.Window.Input.MouseLocalToDesktop(P));
            Application.Input.Simulator.SetWindowUnderMouse(The.Window);
        }
    }
    
    public class InputActionPressKeyPowerUpButton : InputActionPressKey
    {
        [YuzuMember]
        public string PowerUpButtonId;
        
        public InputActionPressKeyPowerUpButton()
        {
            // Captures the Id of the node under the mouse when the action is created, which is why
            // recording and conversion place the mouse first.
            if (WidgetContext.Current.NodeUnderMouse != null)
            {
                PowerUpButtonId = WidgetContext.Current.NodeUnderMouse.Id;
            }
        }

        public override void Activate()
        {
            // Re-aims at the current centre of the named power-up button when it exists, and
            // otherwise keeps the recorded P.
            var btn = GameScreen.Instance.FindButtonForPowerUp(PowerUpButtonId);
            if (btn != null)
                P = btn.GlobalCenter;
            base.Activate();
        }
    }

    public class InputActionReleaseKeyPowerUpButton : InputActionReleaseKey
    {
        [YuzuMember]
        public string PowerUpButtonId;

        public InputActionReleaseKeyPowerUpButton()
        {
            if (WidgetContext.Current.NodeUnderMouse != null)
            {
                PowerUpButtonId = WidgetContext.Current.NodeUnderMouse.Id;
            }
        }

        public override void Activate()
        {
            var btn = GameScreen.Instance.FindButtonForPowerUp(PowerUpButtonId);
            if (btn != null)
                P = btn.GlobalCenter;
            base.Activate();
        }
    }
}
