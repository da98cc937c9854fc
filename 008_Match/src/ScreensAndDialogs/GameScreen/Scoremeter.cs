/*
 * Drives a horizontal score race bar in which the player's marker moves past friend markers, some
 * of them generated fakes, as the score grows. AddFriend must come before Initialize, which adds
 * fake targets below the lowest friend and lays out every target's position on an abstract scale.
 * Each frame UpdateScore maps the score to a player position between the surrounding targets,
 * eases the player and a camera offset toward their goals with a spring, converts scale positions
 * to screen X, and plays appear, near, overtake and king animations. The target list is kept
 * sorted by ascending score, and the next-target, last-target and king logic relies on that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.ScreensAndDialogs.SceneElements;
using Match.Source.ScreensAndDialogs.ScoremeterStuff;
using Match.Testing;

namespace Match.ScreensAndDialogs.GameScreen
{
	public class Scoremeter
	{
		private const float secondsBetweenFriendsPassing = 1.5f;

		public bool KingOfTheHill { get; private set; }
		public int MyBestScore { get; private set; }
		public bool DebugVisualizationEnabled { get; private set; }

		/// <summary>
		/// Scores in ascending order, fake targets included.
		/// </summary>
		public List<int> FriendScores => targets.Select(t => t.score).ToList();

		private Widget root;
		private Target headingTarget;
		private int score;
		private float playerPosition;
		private float playerSpeed;
		private float cameraPosition;
		private float cameraSpeed;
		private Target topFriendTarget;
		private int topFriendOvertakedScore;

		private readonly List<Target> targets = new List<Target>();
		private readonly Frame marks;
		private readonly Widget player;
		private readonly Widget scoreText;
		private readonly Widget scoreTextSize;
		private readonly Widget friendTemplate;
		private readonly Widget scaleBottom;
		private readonly Widget scaleTop;
		private readonly Widget cullFrame;
		private readonly InfinitelyScrollableScale scale;
		private readonly ManyFriendsOvertakeFx overtakeFx;

		private DateTime lastTargetOvercomeTimeStamp;
		private int overcomeTargetCounter;

		private Target mainTarget;
		private bool initialized;

		private float ScaleMiddle => (scaleBottom.X + scaleTop.X) / 2;

		/// <summary>
		/// The player's avatar is filled in here, while friend avatars come from
		/// CreateAndAddTarget.
		/// </summary>
		public Scoremeter(Widget root)
		{
			this.root = root;
			marks = root["Marks"] as Frame;

			cullFrame = root["CullFrame"];
			scaleTop = marks["Top"];
			scaleBottom = marks["Bottom"];
			player = root["Player"];
			scoreText = player["Score"];
			scoreTextSize = player["ScoreSize"];
			scale = new InfinitelyScrollableScale(root["ScrollBar"]);
			overtakeFx = new ManyFriendsOvertakeFx(player["FastOvertakeGroup"]);
			friendTemplate = root["Friend"];
			friendTemplate.Visible = false;



			var playerAvatar = new AvatarElement(player["Avatar"]);
			playerAvatar.SetCurrentUserAvatar();
		}

		public void EnableDebugMode()
		{
			player.AddDebugVisualization();
			foreach (var i in targets)
				i.widget.AddDebugVisualization();
			DebugVisualizationEnabled = true;
		}

		public void DisableDebugMode()
		{
			player.RemoveDebugVisualization();
			foreach (var i in targets)
				i.widget.RemoveDebugVisualization();
			DebugVisualizationEnabled = false;
		}

		public void AddFriend(int score, ITexture picture, GameProgress progress)
		{
			CreateAndAddTarget(score, picture, progress);
		}

		public void Initialize(PlayBoard board, List<BoardGoal> goals)
		{
			InitializeFakeFriends(board, goals);
			InitializeTargets();
			initialized = true;
		}

		public void UpdateScore(int realScore, int displayScore, float delta, bool comboActivated)
		{
			if (!initialized)
				return;

			scoreText.Text = displayScore.Localize();

			// Picks the width preset from the score stored on the previous call, before realScore
			// replaces it below.
			if (score < 1000000)
				scoreTextSize.RunAnimation("SixDigits");
			else if (score < 10000000)
				scoreTextSize.RunAnimation("SevenDigits");
			else
				scoreTextSize.RunAnimation("EightDigits");

			if (score < realScore)
				player["ScoreAnimated"].RunAnimation(String.Format("{0}Twitch", comboActivated ? "Cascade" : "Score"));

			score = realScore;
			// Capping the step at 0.06 s keeps the spring in MoveAccelerated from overshooting
			// after a long frame.
			var dt = Mathf.Min(delta, 0.06f);
			headingTarget = GetNextTargetByPosition();
			// True only when there are targets and none is ahead of the player on screen.
			KingOfTheHill = targets.Count > 0 && headingTarget == null;

			MoveAccelerated(ref playerPosition, ref playerSpeed, CalcPlayerPosition(), 20.0f, 20.0f, dt);
			MoveAccelerated(ref cameraPosition, ref cameraSpeed, CalcCameraShift(), 20.0f, 20.0f, dt);
			player.X = TransformPosition(playerPosition);
			// Keeps the player at most 70 scale units ahead of the camera, whatever the spring
			// lag.
			if (playerPosition - cameraPosition > 70.0f)
				cameraPosition = playerPosition - 70.0f;

			foreach (var target in targets)
				target.widget.X = TransformPosition(target.position);

			foreach (var t in targets)
			{
				// A target appears once its widget has scrolled to or left of the scale's top
				// mark; overtaken targets never replay the appear animation.
				if (t.widget.CalcPositionInSpaceOf(marks).X <= scaleTop.X && !t.appeared && !t.overtaked)
				{
					t.appeared = true;
					t.widget.RunAnimation("Appear");
					t.appearedScore = score;
				}
			}

			if (headingTarget != null &&
				headingTarget.position - playerPosition < 20 &&
				headingTarget.widget.IsStopped && score > 0)
			{
				headingTarget.widget.RunAnimation("NearPlayer");
			}

			OvercomeTargets();

			// The counter drops to zero once 1.5 s pass with no overtake, so the effect stays
			// visible only while overtakes keep chaining within that window.
			if (TimeServer.GetTime() - lastTargetOvercomeTimeStamp > TimeSpan.FromSeconds(secondsBetweenFriendsPassing))
				overcomeTargetCounter = 0;

			var needShowOvertakeFx = overcomeTargetCounter > 0;
			if (needShowOvertakeFx)
			{
				if (!overtakeFx.Shown)
					overtakeFx.Show();
			}
			else
			{
				if (overtakeFx.Shown)
					overtakeFx.Hide();
			}

			scale.ScrollTo(-playerPosition);
		}

		public void OnOrientationChanged()
		{
			if (!initialized) return;

			// Snaps player and camera straight to their goals and zeroes both speeds, so the new
			// layout is not reached by a spring animation; overtakes found here are silent.
			playerPosition = CalcPlayerPosition();
			cameraPosition = CalcCameraShift();
			playerSpeed = 0.0f;
			cameraSpeed = 0.0f;
			player.X = TransformPosition(playerPosition);
			OvercomeTargets(false);
			scale.SetPositionDirectly(cameraPosition);

			if (topFriendTarget != null && topFriendTarget.overtaked)
			{
				player.RunAnimation(The.Application.IsPortraitOrientation ? "King" : "KingLandscape");
			}
		}

		public int? GetHeadingFriendScore()
		{
			return headingTarget?.score;
		}

		/// <summary>
		/// Converts a scale position to the widget X, with the camera position as a scroll offset
		/// centred on the middle of the scale.
		/// </summary>
		private float TransformPosition(float value)
		{
			return ScaleMiddle + value - cameraPosition;
		}

		private Target CreateAndAddTarget(int score, ITexture picture = null, GameProgress progress = null)
		{
			// A friend with no picture is taken as the player's own result and only raises
			// MyBestScore; it is still added as a target.
			if (picture == null)
			{
				if (MyBestScore < score)
					MyBestScore = score;
			}

			var target = new Target
			{
				score = score,
				distanceBefore = 3,
				distanceAfter = 100,
				widget = friendTemplate.DeepCloneFastInPlace().AsWidget,
			};
			targets.Add(target);
			// Sorting after every insert keeps targets ascending by score, which targets[0], Last,
			// GetNextTarget and GetLastTarget depend on.
			targets.Sort((t1, t2) => t1.score.CompareTo(t2.score));

			target.widget["Score"].Text = score.Localize();
			if (score < 1000000)
				target.widget["ScoreSize"].RunAnimation("SixDigits");
			else if (score < 10000000)
				target.widget["ScoreSize"].RunAnimation("SevenDigits");
			else
				target.widget["ScoreSize"].RunAnimation("EightDigits");
			target.widget.Visible = true;
			var avatar = new AvatarElement(target.widget["Avatar"]);
			if (picture != null)
				avatar.Texture = picture;
			target.avatar = avatar;
			var frame = target.widget as Frame;
			frame.ClipByWidget = cullFrame;
			frame.ClipChildren = ClipMethod.ClipByWidgets;
			Lime.Logger.Write("have a friend target with score {0}", target.score);
			return target;
		}

		private Target CreateFakeTarget(int score)
		{
			var randFace = new SerializableTexture(string.Format($"Shell/Icons/FakeFriends/Avatar{Mathf.RandomInt(1, 5):00}"));
			var t = CreateAndAddTarget(score, randFace);
			t.fake = true;
			return t;
		}

		private void InitializeFakeFriends(Board board, List<BoardGoal> goals)
		{
			// With real friends present, this is the score of the lowest friend, and that friend
			// becomes mainTarget; otherwise a fake is created from the board's estimated minimum
			// score.
			var maxScore = targets.Count == 0 ? board.CalcEstimatedMinScore(goals) : targets[0].score;
			mainTarget = targets.FirstOrDefault() ?? CreateFakeTarget(maxScore);
			if (maxScore >= 50000)
				mainTarget.position = 120;
			else if (maxScore >= 10000)
				mainTarget.position = 100;
			else if (maxScore >= 2000)
				mainTarget.position = 80;
			else
				mainTarget.position = 65;
			// Example: maxScore 12000 gives 100 * 1.75 = 175, which becomes the spacing between
			// fakes.
			mainTarget.position *= 1.75f;

			var offset = mainTarget.position;
			// Continuing the example, 12000 is at least 5000, so three fakes near 3000, 6000 and
			// 9000 (rounded with step 500) sit at 175, 350 and 525, and mainTarget at 700. Below
			// 5000 a single fake near half the score sits at one spacing and mainTarget at two.
			if (maxScore >= 5000)
			{
				var n = maxScore >= 50000 ? 5000 : 500;
				var t1 = CreateFakeTarget(Toolbox.RoundTo(maxScore / 4, n));
				var t2 = CreateFakeTarget(Toolbox.RoundTo(maxScore / 2, n));
				var t3 = CreateFakeTarget(Toolbox.RoundTo(maxScore * 3 / 4, n));
				t1.position = offset;
				t2.position = offset * 2;
				t3.position = offset * 3;
				mainTarget.position = offset * 4;
			}
			else
			{
				CreateFakeTarget(Toolbox.RoundTo(maxScore / 2, 50)).position = offset;
				mainTarget.position = offset * 2;
			}
		}

		/// <summary>
		/// Must run after InitializeFakeFriends: fakeTargets.Last() needs at least one fake, which
		/// that method always creates.
		/// </summary>
		private void InitializeTargets()
		{
			var fakeTargets = targets.Where(t => t.fake).ToList();
			foreach (var target in fakeTargets)
			{
				// Each fake gets its own random sign, and its position shifts by the same amount
				// as its score through ScoreToPositionFactor.
				var noise = (int)(The.Config.NoisePercent / 100 * mainTarget.score) * (Mathf.RandomBool() ? 1 : -1);
				target.score += Toolbox.RoundTo(noise, 10);
				target.position += noise * ScoreToPositionFactor();
				target.widget["Score"].Text = target.score.Localize();
			}

			// Targets are sorted, so this is the highest-scoring fake, and real friends are laid
			// out after it.
			var lastFakeTarget = fakeTargets.Last();
			var notFakeTargets = targets.Where(t => !t.fake).ToList();
			for (var i = 0; i < notFakeTargets.Count; i++)
			{
				var cur = notFakeTargets[i];
				var prev = i > 0 ? notFakeTargets[i - 1] : lastFakeTarget;
				// Gaps grow with score difference but are bounded to [103, 150] with the default
				// 100 after and 3 before. Example, before noise: 12000 after a 9000 fake gives
				// 3000 * 200 / 9000 ≈ 66.7, raised to 103.
				var distance = (cur.score - prev.score) * 200f / Math.Max(4000, lastFakeTarget.score);
				distance = Mathf.Max(distance, prev.distanceAfter + cur.distanceBefore);
				distance = Mathf.Min(150.0f, distance);
				cur.position = prev.position + distance;
			}

			playerPosition = CalcPlayerPosition();
			cameraPosition = CalcCameraShift();
			if (targets.Count > 0)
			{
				headingTarget = targets[0];
				topFriendTarget = targets.Last();
				foreach (var target in targets)
					target.widget["ChefsHat"].Visible = false;
				topFriendTarget.widget["ChefsHat"].Visible = true;
			}
		}

		/// <summary>
		/// A target counts as overtaken only when the score has reached it and the player widget
		/// has also reached or passed it on screen, within 0.001. The whole check is skipped while
		/// a bot is running.
		/// </summary>
		private void OvercomeTargets(bool withSound = true)
		{
			if (Bot.Running)
				return;

			for (var i = 0; i < targets.Count; i++)
			{
				var target = targets[i];
				var tp = target.widget.CalcPositionInSpaceOf(marks).X;
				var pp = player.CalcPositionInSpaceOf(marks).X;
				if (!target.overtaked)
				{
					if (target.score <= score)
					if (tp <= pp || Math.Abs(tp - pp) < 0.001f)
					{
						TargetOvercome(target, withSound);
					}
				}
			}
		}

		private void TargetOvercome(Target target, bool withSound = true)
		{
			var anim = "FallOff";
			if (target.widget.CurrentAnimation != anim)
				target.widget.RunAnimation(anim);

			target.overtaked = true;
			if (target == topFriendTarget)
			{
				topFriendOvertakedScore = score;
				player.RunAnimation(The.Application.IsPortraitOrientation
					? "BecomeKing"
					: "BecomeKingLandscape");
			}
			else
				player.RunAnimation("OvertakeFriend");

			if (withSound)
				The.SoundManager.PlaySound("JingleOvertake", null, 0, priority: 50, gainRandomization: 0.6f, pitchRandomization: 0.5f);

			// Increments only when this overtake follows the previous one within 1.5 s, so the
			// first overtake in a chain leaves the counter at zero.
			if (TimeServer.GetTime() - lastTargetOvercomeTimeStamp <= TimeSpan.FromSeconds(secondsBetweenFriendsPassing))
				overcomeTargetCounter++;
			lastTargetOvercomeTimeStamp = TimeServer.GetTime();
		}

		/// <summary>
		/// Damped spring with an explicit Euler step. Example: position 0, speed 0, target 10, both
		/// factors 20, dt 0.05 give acceleration 200, speed 10, position 0.5.
		/// </summary>
		private void MoveAccelerated(
			ref float position, ref float speed, float target, float acceleration, float damping, float dt)
		{
			damping = speed * -damping;
			acceleration = (target - position) * acceleration;
			speed += (acceleration + damping) * dt;
			position += speed * dt;
		}

		/// <summary>
		/// With a target ahead, the camera follows the player but never goes beyond that target's
		/// position. With none, it trails the player by the pivot-weighted part of the player's
		/// size along the scale axis, with the pivot mirrored in portrait.
		/// </summary>
		private float CalcCameraShift()
		{
			Target next;
			if ((next = GetNextTarget()) == null)
			{
				var p = The.Application.IsPortraitOrientation ? Vector2.One - player.Pivot : player.Pivot;
				return playerPosition - Project(player.CalcActualSize() * p);
			}
			return Mathf.Min(playerPosition + ScaleMiddle - 45, next.position);
		}

		/// <summary>
		/// Portrait lays the scale along X and landscape along Y.
		/// </summary>
		private float Project(Vector2 v)
		{
			return The.Application.IsPortraitOrientation ? v.X : v.Y;
		}

		/// <summary>
		/// Interpolates between the end of the last reached target's distanceAfter and the start of
		/// the next target's distanceBefore. Example: last 2000 at 100, next 4000 at 300, score
		/// 3000 gives factor 0.5, start 200, end 297, result 248.5. With no next target, it
		/// extrapolates linearly past the last one, which exists whenever targets is non-empty.
		/// </summary>
		private float CalcPlayerPosition()
		{
			var next = GetNextTarget();
			var last = GetLastTarget();
			if (next != null)
			{
				var prevScore = last?.score ?? 0;
				var factor = (score - prevScore) / (float) (next.score - prevScore);
				var endp = next.position - next.distanceBefore;
				// ?? binds looser than +, so the player's projected size is the start only when
				// there is no last target.
				var startp = last?.position + last?.distanceAfter ?? Project(player.CalcActualSize());
				return startp + factor * (endp - startp);
			}
			return last.position + last.distanceAfter + (score - last.score) * ScoreToPositionFactor();
		}

		/// <summary>
		/// Unlike GetNextTarget, this goes by on-screen positions and skips overtaken targets, so a
		/// target whose score is already beaten stays heading until the marker passes it.
		/// </summary>
		private Target GetNextTargetByPosition()
		{
			for (var i = 0; i < targets.Count; i++)
			{
				var target = targets[i];
				var tp = target.widget.CalcPositionInSpaceOf(marks).X;
				var pp = player.CalcPositionInSpaceOf(marks).X;
				if (!target.overtaked && (tp > pp))
					return target;
			}
			return null;
		}

		private Target GetNextTarget()
		{
			for (var i = 0; i < targets.Count; i++)
			{
				var target = targets[i];
				if (target.score > score)
					return target;
			}
			return null;
		}

		private Target GetLastTarget()
		{
			for (var i = targets.Count - 1; i >= 0; i--)
			{
				var target = targets[i];
				if (target.score <= score)
					return target;
			}
			return null;
		}

		/// <summary>
		/// Scale units per point. A main score of 12000 gives 200 / 12000, and any main score up to
		/// 4000 gives 0.05.
		/// </summary>
		private float ScoreToPositionFactor()
		{
			return 200.0f / Math.Max(4000, mainTarget?.score ?? 0);
		}

		private class Target
		{
			public Widget widget;
			public int score;
			public int appearedScore;
			public float position;
			/// <summary>
			/// Space in scale units that the player stops short of before this target, and space
			/// after it where the interpolation toward the next target begins.
			/// </summary>
			public float distanceBefore;
			public float distanceAfter;
			public bool overtaked;
			public bool appeared;
			public bool fake;
			public AvatarElement avatar;
		}

		private class ManyFriendsOvertakeFx
		{
			private readonly Widget root;
			/// <summary>
			/// Tracks the state so UpdateScore starts the Show or Hide animation only when the
			/// state changes, not every frame.
			/// </summary>
			public bool Shown { get; private set; }

			public ManyFriendsOvertakeFx(Widget root)
			{
				this.root = root;
			}

			public void Show()
			{
				Shown = true;
				root.RunAnimation("Show");
			}

			public void Hide()
			{
				Shown = false;
				root.RunAnimation("Hide");
			}
		}
	}
}
