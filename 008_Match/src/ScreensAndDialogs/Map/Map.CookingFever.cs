/*
 * Shows a CookingFever bubble above a map bullet while the camera flies there and while a
 * highlight timer runs. Any press cancels it. The file also declares refresh flags and a gold
 * reward delegate.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Tutorial;
using BradeRen;
using LetsEat.Scenes;

namespace Match.ScreensAndDialogs.Map
{
    public partial class Map
    {
        /// <summary>
        /// Bit flags; All equals Gold | Resources.
        /// </summary>
        [Flags]
        protected enum RefreshFlags
        {
            Gold = 1,
            Resources = 2,
            All = 3,
        }

        public delegate void BeforeGoldRewardDelegate(int level, int goldBunch, bool completedKeyTier);

        private IEnumerator<object> ShowCookingFeverTask(Button bullet)
        {
            var cookingFever = kumquatRoot._CookingFever;
            cookingFever.RunAnimationHidden();
            var tail = cookingFever.It["BigTailBot"];
            // The tail positions come from the position animation keys at the BLeft and BRight
            // marker frames. First throws if no key sits on a marker's frame.
            int frameLeft = tail.ParentWidget.Markers.Find("BLeft").Frame;
            int frameRight = tail.ParentWidget.Markers.Find("BRight").Frame;
            var positionAnimator = tail.Animators["Position"] as Vector2Animator;
            var tailLeftPosition = positionAnimator.Keys.First(k => k.Frame == frameLeft).Value;
            var tailRightPosition = positionAnimator.Keys.First(k => k.Frame == frameRight).Value;
            cookingFever.It["Bubble"].RunAnimation("B");
            // Advancing by zero time makes the newly started B animation take effect before the
            // bubble is shown.
            cookingFever.It.Update(0);

            while (flyingToViewTarget)
            {
                if (Root.Input.IsMousePressed())
                {
                    // The bubble is still hidden here, so cancelling needs no hide animation.
                    yield break;
                }
                yield return null;
            }

            cookingFever.RunAnimationShow();
            var ui = Root["UI"];
            // Each frame places the bubble at the top centre of the bullet's info box in UI space,
            // then FitCookingFeverInScreen adjusts it using the two tail positions. A press hides
            // the bubble at once; when the timer runs out, the hide animation plays instead.
            while (highlightTimer > 0)
            {
                if (Root.Input.IsMousePressed())
                {
                    cookingFever.RunAnimationHidden();
                    yield break;
                }
                var bulletRect = bullet["BulletInfo"].CalcAABBInSpaceOf(ui).Normalized;
                cookingFever.It.Position = new Vector2(bulletRect.Center.X, bulletRect.Top);
                FitCookingFeverInScreen(cookingFever.It, tailLeftPosition, tailRightPosition);
                yield return null;
            }
            cookingFever.RunAnimationHide();
        }
    }
}
