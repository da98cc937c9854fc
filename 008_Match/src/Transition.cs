/*
 * Plays a full-screen transition scene over the world while the previous screen stays visible
 * inside it, then calls OnFinish and removes both when the animation ends. The constructor moves
 * the previous screen into the scene's WorldContainer, starts the centered group's Start animation
 * and subscribes to orientation changes. Completed runs on AnimationStopped and removes that
 * subscription. Each subclass only picks a scene path, a centered group name and whether the
 * layout rotates in portrait.
 */
using System;
using Lime;

namespace Match
{
    public class Transition
    {
        /// <summary>
        /// frame is the loaded transition scene. worldContainer holds the previous screen, and
        /// screenImage is resized to the world along with it.
        /// </summary>
        Frame frame;
        Widget worldContainer;
        Widget screenImage;
        Widget centeredGroup;
        private bool fixedRotation;
        public Action OnFinish;

        /// <summary>
        /// Unlinks previousScreen from its parent and re-adds it under WorldContainer, sized to the
        /// world. It stays visible beneath the transition and is removed together with the frame.
        /// </summary>
        public Transition(string scenePath, Frame previousScreen, Action onFinish,
            string centeredGroupName = "CenteredGroup", bool fixedRotation = false)
        {
            this.fixedRotation = fixedRotation;
            OnFinish = onFinish;
            previousScreen.Unlink();
            frame = (Frame) Node.CreateFromAssetBundle(scenePath);
            frame.Layer = 10;
            frame.PushToNode(The.World);
            frame.CenterOnParent();
            centeredGroup = frame[centeredGroupName];
            screenImage = frame["ScreenImage"];
            worldContainer = frame["WorldContainer"];
            worldContainer.Size = The.World.Size;
            worldContainer.AddNode(previousScreen);
            (centeredGroup as Frame).Input.RestrictScope();
            // The masked effect, when the scene has one, gets a material built from its own
            // blending.
            var masked = centeredGroup.TryFind<ImageCombiner>("TransitionMaskedFX");
            if (masked != null)
                masked.CustomMaterial = new TransitionMaskedFxMaterial(masked.Blending);

            // Layout is applied now and on every orientation change until Completed unsubscribes.
            The.Application.OrientationChanged += UpdateLayout;
            UpdateLayout();

            centeredGroup.RunAnimation("Start");
            centeredGroup.AnimationStopped += Completed;
        }

        /// <summary>
        /// OnFinish runs while the frame, and the previous screen inside it, are still attached.
        /// Only then is the frame unlinked.
        /// </summary>
        void Completed()
        {
            OnFinish.SafeInvoke();
            frame.Unlink();
            The.Application.OrientationChanged -= UpdateLayout;
        }

        void UpdateLayout()
        {
            // With fixedRotation, portrait turns the centered group -90 degrees and the screen
            // image +90. Landscape resets both to 0.
            if (fixedRotation) {
                centeredGroup.Rotation = The.Application.IsPortraitOrientation ? -90 : 0;
                screenImage.Rotation = The.Application.IsPortraitOrientation ? 90 : 0;
            }

            // Re-centering and resizing run on every call, so the frame follows the current world
            // size.
            frame.CenterOnParent();
            worldContainer.Size = The.World.Size;
            screenImage.Size = The.World.Size;
        }
    }

    /// <summary>
    /// Uses the Plane group with the portrait rotation.
    /// </summary>
    public class PlaneTransition : Transition
    {
        public PlaneTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/Sydney/Transition",
            previousScreen, onFinish, "Plane", fixedRotation: true)
        {
        }
    }

    /// <summary>
    /// Also uses the Plane group, but without the portrait rotation.
    /// </summary>
    public class ShuttleTransition : Transition
    {
        public ShuttleTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/Tokyo/Transition",
            previousScreen, onFinish, "Plane")
        {
        }
    }

    /// <summary>
    /// This and the following subclasses use the default CenteredGroup without rotation and differ
    /// only in scene path.
    /// </summary>
    public class VanTransition : Transition
    {
        public VanTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/SanFrancisco/Transition",
            previousScreen, onFinish)
        {
        }
    }

    public class ShipTransition : Transition
    {
        public ShipTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/NewYork/Transition",
            previousScreen, onFinish)
        {
        }
    }

    public class TrainTransition : Transition
    {
        public TrainTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/Paris/Transition",
            previousScreen, onFinish)
        {
        }
    }
    
    public class SubmarineTransition : Transition
    {
        public SubmarineTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/London/Transition",
            previousScreen, onFinish)
        {
        }
    }
    
    public class ChariotTransition : Transition
    {
        public ChariotTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/Rome/Transition",
            previousScreen, onFinish)
        {
        }
    }
    
    public class BaloonTransition : Transition
    {
        public BaloonTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/Berlin/Transition",
            previousScreen, onFinish)
        {
        }
    }
    
    public class ShipNewOrleansTransition : Transition
    {
        public ShipNewOrleansTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/NewOrleans/Transition",
            previousScreen, onFinish)
        {
        }
    }
    
    public class CabelCarTransition : Transition
    {
        public CabelCarTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/Barcelona/Transition",
            previousScreen, onFinish)
        {
        }
    }
    
    public class ChinaBoatTransition : Transition
    {
        public ChinaBoatTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/ShanghaiTrue/Transition",
            previousScreen, onFinish)
        {
        }
    }

    public class LAShipTransition : Transition
    {
        public LAShipTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/LosAngeles/Transition",
            previousScreen, onFinish)
        {
        }
    }
    
    public class SeoulAirshipTransition : Transition
    {
        public SeoulAirshipTransition(Frame previousScreen, Action onFinish) : base("Game/Levels/Seoul/Transition",
            previousScreen, onFinish)
        {
        }
    }
}
