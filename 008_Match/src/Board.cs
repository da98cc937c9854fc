/*
 * Draws, animates and answers layout questions for a match-three grid whose cell data comes from
 * LogicBoard. The constructor loads textures and clones scene nodes from the "Shell/Board" asset
 * bundle, and hooks render callbacks onto child widgets so the layers draw in a fixed order:
 * field, border, covers, walls and waffles; then items, galantine and deep desert; then flying
 * items and per-item overlays through later scene nodes. Attach must run before Update or Render,
 * because both use the host frame. Update advances the intro transition, bonus widgets, ice cubes,
 * meshes and blur, and fills a widget pool a little each frame. The class also computes spawners,
 * fall order, desert and tornado candidates and score estimates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lime;
using Match.Source.Game.ConfluentMesh;
using Match.Testing;
using RenderState = Lime.RenderState;

namespace Match
{
	/// <summary>
	/// Subclasses are tested for by type at several points: EditorBoard skips longboard clipping,
	/// hidden-object drawing and tile-block culling, and a locked PlayBoard holds back the intro
	/// transition.
	/// </summary>
	public class Board : LogicBoard
	{
		/// <summary>
		/// Indexed by (int)ItemKind. The constructor fills eleven entries and SetMarbleTexture can
		/// replace them, so negative kinds must be filtered before indexing, as GetMarbleTexture
		/// does.
		/// </summary>
		protected Lime.ITexture[] marbleTextures;
		protected Lime.ITexture[] marbleLinearDodgeTextures;
		/// <summary>
		/// Only indices 3 to 10 are filled; the other slots stay null, and CanMakeMysteryBoxFrom
		/// reports false for those kinds.
		/// </summary>
		protected Lime.ITexture[] mysteryBagTextures;
		/// <summary>
		/// Holds one texture normally, or sixteen animation frames after
		/// ReplaceCornerstoneTextureSequence; DrawItem animates only when there is more than one.
		/// </summary>
		protected Lime.ITexture[] cornerstoneTextures;
		protected Lime.ITexture montpensierTexture;
		/// <summary>
		/// One matrix per marble kind, mapping a unit square onto that kind's Montpensier image in
		/// marble-widget space; kinds whose prototype lacks the image get the identity matrix.
		/// </summary>
		protected Matrix32[] montpensierTransforms;
		protected Lime.ITexture timeBonusTexture;
		protected Lime.ITexture fieldTexture;
		protected Lime.ITexture fieldTextureBlack;
		protected Lime.ITexture clipTexture;
		protected Vector2 clipTextureSize;
		protected Lime.ITexture[] highlightTextures;
		protected Lime.ITexture selectionTexture;
		protected Lime.ITexture chainTexture;
		protected Lime.ITexture[] stickerTextures;
		protected Vector2[] stickerTextureSizes;
		protected Lime.ITexture[] trashTextures;
		protected Lime.ITexture[] butterFrameTextures;
		protected Lime.ITexture[] galantineFrameTextures;
		protected Lime.ITexture[] galantineTextures;
		protected Lime.ITexture[] galantineEggTextures;
		protected Vector2[] galantineTextureSizes;
		protected Vector2[] galantineEggTextureSizes;
		/// <summary>
		/// Indexed [originallyBlocked - 1, blocked - 1], so only the lower triangle is filled: an
		/// obstacle can only be at or below its original level.
		/// </summary>
		protected Lime.ITexture[,] blockedTextures;
		/// <summary>
		/// Indexed [neighbour mask, variant]. RenderWaffles builds the 4-bit mask, and the second
		/// column holds the alternate art for cells whose original blocker is WaffleEmpty.
		/// </summary>
		protected Lime.ITexture[,] waffleTiles;
		protected Lime.ITexture waffleCorners;
		/// <summary>
		/// Indexed [originallyBlocked - Waffle1, blocked - Waffle1]; lower triangle only, like
		/// blockedTextures.
		/// </summary>
		protected Lime.ITexture[,] waffleTiers;
		protected Lime.ITexture[] editorArmourTextures;
		protected Lime.ITexture[] armourTexturesLayerC;
		protected Lime.ITexture hiddenPartsTexture;
		protected Lime.ITexture horizontalBonusTextures;
		protected Lime.ITexture verticalBonusTextures;
		protected Lime.ITexture FlashBombBaseTexture;
		protected Lime.ITexture FlashBombCoreTexture;
		protected Lime.ITexture crackTexture;
		protected Lime.ITexture circleTexture;
		protected Lime.ITexture deepDesertTexture;
		protected Lime.ITexture[] frameTextures;
		protected Lime.ITexture frameCornersTexture;
		protected Lime.ITexture[] paperTextures;
		protected Lime.ITexture randomItemTexture;
		protected Lime.ITexture randomMysteryBagTexture;
		protected Lime.Frame frame;
		protected Lime.Widget anims;
		/// <summary>
		/// Starts true on each MarkCornerstoneTargets run and turns false as soon as any cell is
		/// marked as a cornerstone spawner.
		/// </summary>
		protected bool allowStonesSpawnEverywhere;
		public Lime.Frame marbleAnimsContainer;
		public Lime.Widget marbleAnims;
		public Lime.Widget overlays;
		public Lime.Widget BlastEffects;
		public Lime.Widget StencilForBlastEffects;
		public Lime.Widget ClearStencilForBlastEffects;
		/// <summary>
		/// One colour per item kind, used by Colorize; the constructor adds one extra gray slot at
		/// the end.
		/// </summary>
		protected Color4[] palette;
		/// <summary>
		/// Sum of all Speed-scaled deltas seen by Update.
		/// </summary>
		private float time;
		/// <summary>
		/// Raised by OnCreate and consumed once by the next Update, which then forces the desert
		/// renderer to rebuild its widgets.
		/// </summary>
		private bool refreshDesert;
		/// <summary>
		/// Raised by UpdateIceCubeState whenever an ice cube drops a level; this class only raises
		/// it.
		/// </summary>
		protected bool playIceCubeBreakSound;
		protected Lime.ITexture[] horizontalWallsTextures;
		protected Lime.ITexture[] verticalWallsTextures;
		protected Vector2[] horizontalWallsTextureSizes;
		protected Vector2[] verticalWallsTextureSizes;
		protected Lime.ITexture iceBombIcoTexture;
		/// <summary>
		/// Picks the "Show" animation for new ice cubes when true, or the static "Shown" pose when
		/// false.
		/// </summary>
		protected bool playIceCubeAppearAnimations;
		protected BoardProcessor boardProcessor;
		private TileRenderer tileRenderer;
		protected DesertRenderer desertRenderer;
		/// <summary>
		/// When above zero, Render draws the field a second time with a blue glow tint whose
		/// strength ramps up as the factor goes from 0 to 0.2.
		/// </summary>
		protected float renderFieldOverBoardFactor;
		/// <summary>
		/// Filled by CalculateCellFallOrder, only when some cell has a fall direction other than
		/// Down.
		/// </summary>
		public Cell[] cellsFromTopToBottom;
		private bool isDebugCellsVisible;
		protected ConfluentMesh ConfluentMeshForGalantine;
		protected ConfluentMesh ConfluentMeshForGalantineFrame;
		protected ConfluentMeshGroup<Waffle> ConfluentMeshesForWaffles;
		protected ShakeEffect ShakeEffectForWaffles;
		protected ShakeEffect ShakeEffectForGalantine;
		/// <summary>
		/// With maxValidActiveAreaCellForLongBoard, bounds the cells whose tile blocks
		/// RenderTileLayer draws on a longboard during play.
		/// </summary>
		protected IntVector2 minValidActiveAreaCellForLongBoard;
		protected IntVector2 maxValidActiveAreaCellForLongBoard;
		public Vector2 DesiredPosition;
		/// <summary>
		/// Stencil state that RenderClearStencilForBlastEffects puts back once the blast-effect
		/// nodes have drawn.
		/// </summary>
		private StencilState saveStencilBeforeBlastEffects;
		private Lime.Widget parent;
		/// <summary>
		/// Kept within -2..2 by the Radius property and copied into BoardBlurInfo when blur is
		/// switched on.
		/// </summary>
		private float radius;
		private bool blurEnabled;
		private BlurMaterial blurMaterial;
		protected readonly Lime.Node addScoreProto;
		protected readonly Lime.Node addScoreComboProto;
		protected readonly Lime.Node scoreContainer;
		protected readonly Lime.Widget clearCellFxProto;
		protected readonly Lime.Widget energeticCleaverFxProto;
		/// <summary>
		/// Round-robin counter that picks which marble kind's pool Update tops up next.
		/// </summary>
		private int marbleWidgetPoolIndex;
		/// <summary>
		/// Margin in cells added on every side of the board's bounding box by CalcActualSize and
		/// CalcActualLeftTop.
		/// </summary>
		private const float fieldBorderSizeFactor = 0.3f;
		private BlurBoardPresenter blurPresenter;
		/// <summary>
		/// One optional widget per cell, sized to the grid; while a cell holds a widget,
		/// GetButterValue treats that cell as having no butter, so the static frame pieces leave it
		/// to the widget.
		/// </summary>
		protected Lime.Widget[,] animatedButterShowing;
		/// <summary>
		/// Random per-cell tilt in degrees for obstacles and stickers, created lazily in
		/// RenderFieldCovers and dropped on resize so the next frame regenerates it.
		/// </summary>
		private float[,] cellRotations;
		/// <summary>
		/// Random per-cell scale between 0.97 and 1 for the same covers, with the same lazy
		/// lifetime as cellRotations.
		/// </summary>
		private float[,] cellScales;
		/// <summary>
		/// Animations that stay hidden by NoRender clipping and are drawn by RenderGalantine until
		/// their "SwitchLayer" marker fires.
		/// </summary>
		private List<Lime.Widget> eggCollectedAnims = new List<Lime.Widget>();
		/// <summary>
		/// Scratch render chain shared by every draw helper; each helper clears it after drawing,
		/// so helpers must not nest.
		/// </summary>
		private readonly RenderChain renderChain = new RenderChain();
		/// <summary>
		/// Scratch flags for the four corners of one waffle tile, rewritten for every tile in
		/// RenderWaffles.
		/// </summary>
		private static readonly bool[] CornerFlags = new bool[4];
		/// <summary>
		/// When set before construction, the board starts at transition progress 2, so every row,
		/// item and animation is fully visible at once.
		/// </summary>
		public static bool NoTransitionEffect = false;
		/// <summary>
		/// Multiplies every delta that Update receives, for all time-driven visuals on the board.
		/// </summary>
		public float Speed = 1f;

		public bool IsStartTransitionAnimation { get; set; }
		public bool IsWonFinishPowerUps { get; set; }
		public Lime.Frame Frame { get { return frame; } }
		public bool Blurred { get { return blurEnabled; } set { blurEnabled = value; } }
		/// <summary>
		/// Clamped to -2..2 on assignment.
		/// </summary>
		public float Radius { get { return radius; } set { radius = Mathf.Clamp(value, -2f, 2f); } }
		public Lime.ITexture MatchAroundIconTexture { get; set; }
		public Lime.ITexture HiddenObjectIconTexture { get; set; }
		public Lime.Frame HiddenObjectFrame;
		/// <summary>
		/// Loaded once per instance before the constructor body runs; every prototype the board
		/// clones comes from this frame.
		/// </summary>
		public Lime.Frame BoardAnimsFrame = (Lime.Frame)Lime.Node.CreateFromAssetBundle("Shell/Board");
		public Lime.Widget MatchAroundWidget;
		public List<Lime.Widget> CellHighlightEffects = new List<Lime.Widget>();
		/// <summary>
		/// Held weakly so bonus widgets that nothing else references can be collected; Update drops
		/// dead references and updates live ones.
		/// </summary>
		protected List<WeakReference<Lime.Widget>> bonusWidgets = new List<WeakReference<Lime.Widget>>();
		/// <summary>
		/// Bonus widgets playing their hide animation; Update keeps updating them until they stop,
		/// and RenderItems draws them meanwhile.
		/// </summary>
		protected List<Lime.Widget> dyingBonusWidgets = new List<Lime.Widget>();
		public List<PowerUpType> AllowedBonusesInSqueeze = new List<PowerUpType>();
		/// <summary>
		/// Raised while the transition runs or any cell shakes, and cleared at the end of each
		/// Update after the waffle and galantine meshes have read it.
		/// </summary>
		public bool IsNeedCalculatedMesh;

		/// <summary>
		/// Ignores the city and returns 2; a version below 2 makes IsSpawnerHelper use the legacy
		/// spawner rules.
		/// </summary>
		public static int VersionFromCity(City city)
		{
			return 2;
		}

		public Board(int version) : base (version)
		{
			// In bot tests, spline gears, particle emitters and audio nodes are stripped from the
			// prototype frame, so every later clone comes without them.
			if (Bot.IsBotTestActive)
			{
				(from w in BoardAnimsFrame.Descendants.OfType<SplineGear>() select w).ToList().ForEach(w => w.UnlinkAndDispose());
				(from w in BoardAnimsFrame.Descendants.OfType<ParticleEmitter>() select w).ToList().ForEach(w => w.UnlinkAndDispose());
				(from w in BoardAnimsFrame.Descendants.OfType<Audio>() select w).ToList().ForEach(w => w.UnlinkAndDispose());
			}
			boardProcessor = new BoardProcessor (this);
			// Index is (int)ItemKind and the asset numbers are not consecutive, so this table and
			// the "Add" table below must keep the same kind-to-asset order.
			marbleTextures = new Lime.ITexture [11];
			marbleTextures [0] = new SerializableTexture ("Shell/Board/Items/Marble01");
			marbleTextures [1] = new SerializableTexture ("Shell/Board/Items/Marble04");
			marbleTextures [2] = new SerializableTexture ("Shell/Board/Items/Marble07");
			marbleTextures [3] = new SerializableTexture ("Shell/Board/Items/Marble10");
			marbleTextures [4] = new SerializableTexture ("Shell/Board/Items/Marble11");
			marbleTextures [5] = new SerializableTexture ("Shell/Board/Items/Marble12");
			marbleTextures [6] = new SerializableTexture ("Shell/Board/Items/Marble13");
			marbleTextures [7] = new SerializableTexture ("Shell/Board/Items/Marble14");
			marbleTextures [8] = new SerializableTexture ("Shell/Board/Items/Marble15");
			marbleTextures [9] = new SerializableTexture ("Shell/Board/Items/Marble16");
			marbleTextures [10] = new SerializableTexture ("Shell/Board/Items/Marble17");

			// Parallel to marbleTextures: the same index gives the additive-blend variant of the
			// same marble.
			marbleLinearDodgeTextures = new Lime.ITexture [11];
			marbleLinearDodgeTextures [0] = new SerializableTexture ("Shell/Board/Items/Marble01Add");
			marbleLinearDodgeTextures [1] = new SerializableTexture ("Shell/Board/Items/Marble04Add");
			marbleLinearDodgeTextures [2] = new SerializableTexture ("Shell/Board/Items/Marble07Add");
			marbleLinearDodgeTextures [3] = new SerializableTexture ("Shell/Board/Items/Marble10Add");
			marbleLinearDodgeTextures [4] = new SerializableTexture ("Shell/Board/Items/Marble11Add");
			marbleLinearDodgeTextures [5] = new SerializableTexture ("Shell/Board/Items/Marble12Add");
			marbleLinearDodgeTextures [6] = new SerializableTexture ("Shell/Board/Items/Marble13Add");
			marbleLinearDodgeTextures [7] = new SerializableTexture ("Shell/Board/Items/Marble14Add");
			marbleLinearDodgeTextures [8] = new SerializableTexture ("Shell/Board/Items/Marble15Add");
			marbleLinearDodgeTextures [9] = new SerializableTexture ("Shell/Board/Items/Marble16Add");
			marbleLinearDodgeTextures [10] = new SerializableTexture ("Shell/Board/Items/Marble17Add");

			// Slots 0 to 2 are left null, and CanMakeMysteryBoxFrom checks exactly that to decide
			// which kinds can become mystery bags.
			mysteryBagTextures = new Lime.ITexture [11];
			mysteryBagTextures [3] = new SerializableTexture ("Shell/Board/Items/MBag10");
			mysteryBagTextures [4] = new SerializableTexture ("Shell/Board/Items/MBag11");
			mysteryBagTextures [5] = new SerializableTexture ("Shell/Board/Items/MBag12");
			mysteryBagTextures [6] = new SerializableTexture ("Shell/Board/Items/MBag13");
			mysteryBagTextures [7] = new SerializableTexture ("Shell/Board/Items/MBag14");
			mysteryBagTextures [8] = new SerializableTexture ("Shell/Board/Items/MBag15");
			mysteryBagTextures [9] = new SerializableTexture ("Shell/Board/Items/MBag16");
			mysteryBagTextures [10] = new SerializableTexture ("Shell/Board/Items/MBag17");

			cornerstoneTextures = new Lime.ITexture[1];
			cornerstoneTextures[0] = new SerializableTexture("Shell/Board/Items/ConerStone");

			montpensierTexture = new SerializableTexture("Shell/Board/Items/Montpensier");
			timeBonusTexture = new SerializableTexture("Shell/Board/Items/timeBonus");
			fieldTexture = new SerializableTexture("Shell/Board/FieldACell");
			fieldTextureBlack = new SerializableTexture("Shell/Board/FieldACell1");
			// Order matters to callers that index this array: general highlight first, then the
			// vertical-wall and horizontal-wall highlights.
			highlightTextures = new Lime.ITexture[] {
				new SerializableTexture ("Shell/Board/Items/Add"),
				new SerializableTexture ("Shell/Board/Items/VWallHighlight"),
				new SerializableTexture ("Shell/Board/Items/HWallHighlight"),
			};
			selectionTexture = new SerializableTexture("Shell/Board/Items/Ramka");
			chainTexture = new SerializableTexture("Shell/Board/Items/Chain03");
			// Example: an obstacle created at level 3 and damaged to level 2 reads
			// blockedTextures[2, 1].
			blockedTextures = new Lime.ITexture[3,3];
			blockedTextures[0, 0] = new SerializableTexture("Shell/Board/Items/Obstacle11");
			blockedTextures[1, 0] = new SerializableTexture("Shell/Board/Items/Obstacle22");
			blockedTextures[1, 1] = new SerializableTexture("Shell/Board/Items/Obstacle21");
			blockedTextures[2, 0] = new SerializableTexture("Shell/Board/Items/Obstacle33");
			blockedTextures[2, 1] = new SerializableTexture("Shell/Board/Items/Obstacle32");
			blockedTextures[2, 2] = new SerializableTexture("Shell/Board/Items/Obstacle31");
			// Mask bits, as built in RenderWaffles: 1 = left neighbour in the same waffle, 2 = up,
			// 4 = right, 8 = down. All sixteen masks get a texture in column 0; column 1 gets only
			// a few.
			waffleTiles = new ITexture [16, 2];
			waffleTiles[ 6, 0] = new SerializableTexture ("Shell/Board/BakingMold/001");
			waffleTiles[ 3, 0] = new SerializableTexture ("Shell/Board/BakingMold/002");
			waffleTiles[ 7, 0] = new SerializableTexture ("Shell/Board/BakingMold/003");
			waffleTiles[ 9, 0] = new SerializableTexture ("Shell/Board/BakingMold/004");
			waffleTiles[11, 0] = new SerializableTexture ("Shell/Board/BakingMold/005");
			waffleTiles[12, 0] = new SerializableTexture ("Shell/Board/BakingMold/006");
			waffleTiles[14, 0] = new SerializableTexture ("Shell/Board/BakingMold/007");
			waffleTiles[13, 0] = new SerializableTexture ("Shell/Board/BakingMold/008");
			waffleTiles[15, 0] = new SerializableTexture ("Shell/Board/BakingMold/009");
			waffleTiles[ 6, 1] = new SerializableTexture ("Shell/Board/BakingMold/010");
			waffleTiles[ 3, 1] = new SerializableTexture ("Shell/Board/BakingMold/011");
			waffleTiles[ 7, 1] = new SerializableTexture ("Shell/Board/BakingMold/012");
			waffleTiles[ 2, 0] = new SerializableTexture ("Shell/Board/BakingMold/013");
			waffleTiles[ 2, 1] = new SerializableTexture ("Shell/Board/BakingMold/014");
			waffleTiles[ 4, 0] = new SerializableTexture ("Shell/Board/BakingMold/015");
			waffleTiles[ 4, 1] = new SerializableTexture ("Shell/Board/BakingMold/016");
			waffleTiles[ 1, 0] = new SerializableTexture ("Shell/Board/BakingMold/017");
			waffleTiles[ 1, 1] = new SerializableTexture ("Shell/Board/BakingMold/018");
			waffleTiles[ 8, 0] = new SerializableTexture ("Shell/Board/BakingMold/019");
			waffleTiles[10, 0] = new SerializableTexture ("Shell/Board/BakingMold/020");
			waffleTiles[ 0, 0] = new SerializableTexture ("Shell/Board/BakingMold/021");
			waffleTiles[ 5, 0] = new SerializableTexture ("Shell/Board/BakingMold/022");
			waffleTiles[ 5, 1] = new SerializableTexture ("Shell/Board/BakingMold/023");
			// Masks with no dedicated WaffleEmpty art fall back to the regular tile, so
			// RenderWaffles never reads a null from column 1.
			for (int i =  0; i < 16; i++) if (waffleTiles[i, 1] == null) waffleTiles[i, 1] = waffleTiles[i, 0];
			waffleCorners = new SerializableTexture ("Shell/Board/BakingMold/Corners");
			waffleTiers = new Lime.ITexture[4, 4];
			waffleTiers[0, 0] = new SerializableTexture("Shell/Board/BakingMold/Tier0");
			waffleTiers[1, 0] = new SerializableTexture("Shell/Board/BakingMold/Tier1");
			waffleTiers[1, 1] = new SerializableTexture("Shell/Board/BakingMold/Tier1-1");
			waffleTiers[2, 0] = new SerializableTexture("Shell/Board/BakingMold/Tier2");
			waffleTiers[2, 1] = new SerializableTexture("Shell/Board/BakingMold/Tier2-1");
			waffleTiers[2, 2] = new SerializableTexture("Shell/Board/BakingMold/Tier2-2");
			waffleTiers[3, 0] = new SerializableTexture("Shell/Board/BakingMold/Tier3");
			waffleTiers[3, 1] = new SerializableTexture("Shell/Board/BakingMold/Tier3-1");
			waffleTiers[3, 2] = new SerializableTexture("Shell/Board/BakingMold/Tier3-2");
			waffleTiers[3, 3] = new SerializableTexture("Shell/Board/BakingMold/Tier3-3");
			// Five interchangeable variants; RenderTileLayerC picks one per cell with a fixed
			// pseudo-random sequence.
			armourTexturesLayerC = new Lime.ITexture[5];
			armourTexturesLayerC[0] = new SerializableTexture("Shell/Board/FieldC/Tile_01");
			armourTexturesLayerC[1] = new SerializableTexture("Shell/Board/FieldC/Tile_02");
			armourTexturesLayerC[2] = new SerializableTexture("Shell/Board/FieldC/Tile_03");
			armourTexturesLayerC[3] = new SerializableTexture("Shell/Board/FieldC/Tile_04");
			armourTexturesLayerC[4] = new SerializableTexture("Shell/Board/FieldC/Tile_05");
			// Reads the Montpensier image of prototypes "Marble00" to "Marble10" once, so DrawItem
			// does not have to search nodes each frame.
			montpensierTransforms = new Matrix32[11];
			for (int i = 0; i < montpensierTransforms.Length; i++)
				montpensierTransforms[i] = CalcMontpensierTransform(i);
			hiddenPartsTexture = new SerializableTexture("Shell/Board/FieldHidden");
			horizontalBonusTextures = new SerializableTexture("Shell/Board/Bonuses/LineHoriz");
			verticalBonusTextures = new SerializableTexture("Shell/Board/Bonuses/LineVert");
			FlashBombBaseTexture = new SerializableTexture("Shell/Board/Bonuses/LightningBase");
			FlashBombCoreTexture = new SerializableTexture("Shell/Board/Bonuses/Lightning");
			crackTexture = new SerializableTexture("Shell/Board/Items/crack");
			circleTexture = new SerializableTexture ("Shell/Board/circle");
			deepDesertTexture = new SerializableTexture ("Shell/Board/Items/deep_desert");
			frameTextures = new ITexture[15];
			// Asset names are two digits: indices 0 to 8 load "01" to "09".
			for (int i = 0; i < 9; i++) frameTextures[i] = new SerializableTexture("Shell/Board/Frame/0" + (i + 1));
			// Indices 9 to 14 load "10" to "15", so index i always maps to asset number i + 1.
			for (int i = 9; i < 15; i++) frameTextures[i] = new SerializableTexture("Shell/Board/Frame/" + (i + 1));
			frameCornersTexture = new SerializableTexture("Shell/Board/Frame/Coners");
			// Indexed by FakePaperLevel - 1 in DrawItem.
			paperTextures = new ITexture[4];
			paperTextures[0] = new SerializableTexture("Shell/Board/Items/Obstacle11");
			paperTextures[1] = new SerializableTexture("Shell/Board/Items/Obstacle22Fall");
			paperTextures[2] = new SerializableTexture("Shell/Board/Items/Obstacle23Fall");
			paperTextures[3] = new SerializableTexture("Shell/Board/Items/Obstacle33Fall");

			// A clone of the board scene, sized to the whole grid in pixels; Attach adds it under
			// the host frame.
			anims = BoardAnimsFrame.FindNode ("BoardScene").Clone () as Widget;
			anims.Position = Vector2.Zero;
			anims.Size = new Vector2 (width, height) * CellSize;
			marbleAnims = anims ["MarbleAnims"];
			// The marble layer is moved into a new container at the same child index, so its draw
			// order among the siblings is unchanged while Render can resize and stencil-clip the
			// container on longboards.
			int tmp = anims.Nodes.IndexOf(marbleAnims);
			marbleAnims.Unlink ();
			marbleAnimsContainer = new Lime.Frame ();
			marbleAnimsContainer.Position = Vector2.Zero;
			marbleAnimsContainer.Pivot = Vector2.Zero;
			marbleAnimsContainer.Size = anims.Size;
			anims.Nodes.Insert (tmp, marbleAnimsContainer);
			marbleAnims.PushToNode (marbleAnimsContainer);
			overlays = anims ["Overlays"];

			BlastEffects = anims ["BlastEffects"];
			StencilForBlastEffects = anims ["StencilForBlastEffects"];
			// The empty marker nodes inside the scene act as hooks: their render callbacks run at
			// their place in draw order, so stencil setup and restore bracket exactly the nodes
			// that lie between them.
			StencilForBlastEffects.AddEventOnRendered (RenderStencilForBlastEffects);
			ClearStencilForBlastEffects = anims["ClearStencilForBlastEffects"];
			ClearStencilForBlastEffects.AddEventOnRendered(RenderClearStencilForBlastEffects);
			var desertEffect = anims["DesertEffect"];
			// The desert renderer keeps its own copy of what it needs, so the effect node is taken
			// out of the scene right after.
			desertRenderer = new DesertRenderer(this, desertEffect, BoardAnimsFrame["DesertPatch"], marbleAnims, 0);
			desertRenderer.SetSize(Width, Height);
			desertEffect.Unlink();
			var tileRendererPrototype = anims["TileRenderer"];
			// The tile prototype is taken out of the scene; only TileRenderer's block widgets,
			// drawn in RenderTileLayer, are shown.
			tileRendererPrototype.Unlink();
			tileRenderer = new TileRenderer(tileRendererPrototype);
			// Flying items are drawn from the overlays node's callback, which places them above
			// the desert layer rather than with the other items in Render.
			overlays.AddEventOnRendered(RenderAfterDesert);
			anims["MarbleAnimsOverlays"].AddEventOnRendered(RenderAfterItemAnimations);
			// This node is optional; when present, waffle parts flagged as over the board are
			// drawn at its position in the scene.
			var node1 = anims["SheetMeshEffect"];
			if (node1 != null)
			{
				node1.AddEventOnRendered(RenderSheetMeshEffect);
			}
			var palette = BoardAnimsFrame["Palette"];
			// One slot per palette swatch plus one extra for gray.
			this.palette = new Color4[palette.Nodes.Count + 1];
			for (int i = 0; i < palette.Nodes.Count; i++) {
				this.palette [i] = (palette.Nodes [i] as Widget).Color;
				// Each swatch is stored multiplied by itself, and the extra last slot gets gray
				// multiplied by itself the same way.
				this.palette [i] = this.palette [i] * this.palette [i];
			}
			this.palette [this.palette.Length - 1] = Color4.Gray * Color4.Gray;
			if (NoTransitionEffect)
				fieldTransitionProgress = 2;
			// Both wall arrays are indexed by (int)Wall - 1, so Wall.None (zero) must be filtered
			// out before indexing, as RenderWalls does.
			var horizWalls = BoardAnimsFrame["Walls"];
			horizontalWallsTextures = new ITexture[4];
			horizontalWallsTextures[0] = horizWalls["WallH_lv1"].Texture;
			horizontalWallsTextures[1] = horizWalls["WallH_lv2"].Texture;
			horizontalWallsTextures[2] = horizWalls["WallH_lv3"].Texture;
			horizontalWallsTextures[3] = horizWalls["WallH"].Texture;
			horizontalWallsTextureSizes = new Vector2[4];
			horizontalWallsTextureSizes[0] = horizWalls["WallH_lv1"].Size;
			horizontalWallsTextureSizes[1] = horizWalls["WallH_lv2"].Size;
			horizontalWallsTextureSizes[2] = horizWalls["WallH_lv3"].Size;
			horizontalWallsTextureSizes[3] = horizWalls["WallH"].Size;
			verticalWallsTextures = new ITexture[4];
			verticalWallsTextures[0] = horizWalls["WallV_lv1"].Texture;
			verticalWallsTextures[1] = horizWalls["WallV_lv2"].Texture;
			verticalWallsTextures[2] = horizWalls["WallV_lv3"].Texture;
			verticalWallsTextures[3] = horizWalls["WallV"].Texture;
			verticalWallsTextureSizes = new Vector2[4];
			verticalWallsTextureSizes[0] = horizWalls["WallV_lv1"].Size;
			verticalWallsTextureSizes[1] = horizWalls["WallV_lv2"].Size;
			verticalWallsTextureSizes[2] = horizWalls["WallV_lv3"].Size;
			verticalWallsTextureSizes[3] = horizWalls["WallV"].Size;
			// Created at the grid size the base constructor set up.
			baffleWallsBoard = new BaffleWallsBoard(width, height);

			// Slots 0 to 2 are the cell-cover stickers indexed from Sticker1 in RenderFieldCovers;
			// slots 3 and 4 are used only for sticker items in DrawItem.
			var stickerPositions = BoardAnimsFrame["StickerPosition"];
			stickerTextures = new ITexture[5];
			stickerTextures[0] = stickerPositions["Sticker1"].Texture;
			stickerTextures[1] = stickerPositions["Sticker2Layers"].Texture;
			stickerTextures[2] = stickerPositions["Sticker3Layers"].Texture;
			stickerTextures[3] = stickerPositions["Sticker2"].Texture;
			stickerTextures[4] = stickerPositions["Sticker3"].Texture;
			stickerTextureSizes = new Vector2[5];
			stickerTextureSizes[0] = stickerPositions["Sticker1"].Size;
			stickerTextureSizes[1] = stickerPositions["Sticker2Layers"].Size;
			stickerTextureSizes[2] = stickerPositions["Sticker3Layers"].Size;
			stickerTextureSizes[3] = stickerPositions["Sticker2"].Size;
			stickerTextureSizes[4] = stickerPositions["Sticker3"].Size;
			clipTexture = stickerPositions["PaperClip"].Texture;
			clipTextureSize = stickerPositions["PaperClip"].Size;

			var galantinePositions = BoardAnimsFrame["Galantine"];
			galantineTextures = new ITexture[3];
			galantineTextures[0] = galantinePositions["Galantine1"].Texture;
			galantineTextures[1] = galantinePositions["Galantine2"].Texture;
			galantineTextures[2] = galantinePositions["Galantine3"].Texture;
			galantineTextureSizes = new Vector2[3];
			galantineTextureSizes[0] = galantinePositions["Galantine1"].Size;
			galantineTextureSizes[1] = galantinePositions["Galantine2"].Size;
			galantineTextureSizes[2] = galantinePositions["Galantine3"].Size;
			galantineEggTextures = new ITexture[3];
			galantineEggTextures[0] = galantinePositions["Galantine1Egg"].Texture;
			galantineEggTextures[1] = galantinePositions["Galantine2Egg"].Texture;
			// The third egg slot reads the plain "Galantine3" node, so a level-3 egg cell draws
			// the same texture and size as a plain level-3 galantine cell.
			galantineEggTextures[2] = galantinePositions["Galantine3"].Texture;
			galantineEggTextureSizes = new Vector2[3];
			galantineEggTextureSizes[0] = galantinePositions["Galantine1Egg"].Size;
			galantineEggTextureSizes[1] = galantinePositions["Galantine2Egg"].Size;
			galantineEggTextureSizes[2] = galantinePositions["Galantine3"].Size;
			// Indexed by the 4-bit mask built in RenderGalantine: bit 1 = cell (x+1, y), bit 2 =
			// (x, y), bit 4 = (x, y+1), bit 8 = (x+1, y+1); each asset name spells its index in
			// binary.
			galantineFrameTextures = new Lime.ITexture[16];
			galantineFrameTextures[0] = new SerializableTexture("Shell/Board/FrameJelly/0000");
			galantineFrameTextures[1] = new SerializableTexture("Shell/Board/FrameJelly/0001");
			galantineFrameTextures[2] = new SerializableTexture("Shell/Board/FrameJelly/0010");
			galantineFrameTextures[3] = new SerializableTexture("Shell/Board/FrameJelly/0011");
			galantineFrameTextures[4] = new SerializableTexture("Shell/Board/FrameJelly/0100");
			galantineFrameTextures[5] = new SerializableTexture("Shell/Board/FrameJelly/0101");
			galantineFrameTextures[6] = new SerializableTexture("Shell/Board/FrameJelly/0110");
			galantineFrameTextures[7] = new SerializableTexture("Shell/Board/FrameJelly/0111");
			galantineFrameTextures[8] = new SerializableTexture("Shell/Board/FrameJelly/1000");
			galantineFrameTextures[9] = new SerializableTexture("Shell/Board/FrameJelly/1001");
			galantineFrameTextures[10] = new SerializableTexture("Shell/Board/FrameJelly/1010");
			galantineFrameTextures[11] = new SerializableTexture("Shell/Board/FrameJelly/1011");
			galantineFrameTextures[12] = new SerializableTexture("Shell/Board/FrameJelly/1100");
			galantineFrameTextures[13] = new SerializableTexture("Shell/Board/FrameJelly/1101");
			galantineFrameTextures[14] = new SerializableTexture("Shell/Board/FrameJelly/1110");
			galantineFrameTextures[15] = new SerializableTexture("Shell/Board/FrameJelly/1111");
			// Same sixteen-entry mask scheme as the galantine frame, with the mask built in
			// RenderButter.
			butterFrameTextures = new Lime.ITexture[16];
			butterFrameTextures[0] = new SerializableTexture("Shell/Board/FrameButter/0000");
			butterFrameTextures[1] = new SerializableTexture("Shell/Board/FrameButter/0001");
			butterFrameTextures[2] = new SerializableTexture("Shell/Board/FrameButter/0010");
			butterFrameTextures[3] = new SerializableTexture("Shell/Board/FrameButter/0011");
			butterFrameTextures[4] = new SerializableTexture("Shell/Board/FrameButter/0100");
			butterFrameTextures[5] = new SerializableTexture("Shell/Board/FrameButter/0101");
			butterFrameTextures[6] = new SerializableTexture("Shell/Board/FrameButter/0110");
			butterFrameTextures[7] = new SerializableTexture("Shell/Board/FrameButter/0111");
			butterFrameTextures[8] = new SerializableTexture("Shell/Board/FrameButter/1000");
			butterFrameTextures[9] = new SerializableTexture("Shell/Board/FrameButter/1001");
			butterFrameTextures[10] = new SerializableTexture("Shell/Board/FrameButter/1010");
			butterFrameTextures[11] = new SerializableTexture("Shell/Board/FrameButter/1011");
			butterFrameTextures[12] = new SerializableTexture("Shell/Board/FrameButter/1100");
			butterFrameTextures[13] = new SerializableTexture("Shell/Board/FrameButter/1101");
			butterFrameTextures[14] = new SerializableTexture("Shell/Board/FrameButter/1110");
			butterFrameTextures[15] = new SerializableTexture("Shell/Board/FrameButter/1111");
			trashTextures = new ITexture[3];
			trashTextures[0] = new SerializableTexture("Shell/Board/Items/Trash1");
			trashTextures[1] = new SerializableTexture("Shell/Board/Items/Trash2");
			trashTextures[2] = new SerializableTexture("Shell/Board/Items/Trash3");
			randomItemTexture = new SerializableTexture("Shell/Board/Items/Random");
			randomMysteryBagTexture = new SerializableTexture("Shell/Board/Items/MBagRandom");
			iceBombIcoTexture = new SerializableTexture("Shell/Board/Items/IceBombIco");
			// Vertical blur pass; Attach sets its resolution to 400 to match the 400x400 render
			// targets.
			blurMaterial = new BlurMaterial(Blending.Alpha)
			{
				Dir = new Vector2(0, 1),
				Radius = 3
			};
			// One slot per cell; UpdateBoardSize disposes the old widgets and reallocates this
			// array.
			animatedButterShowing = new Widget[width, height];

			addScoreProto = BoardAnimsFrame.FindNode ("AddScore");
			addScoreComboProto = BoardAnimsFrame.FindNode ("AddScoreCombo");
			// Both score prototypes are moved to layer 8 before any clone is made, so every clone
			// inherits that layer.
			addScoreProto.Layer = 8;
			addScoreComboProto.Layer = 8;
			scoreContainer = anims.FindNode ("Scores");
			clearCellFxProto = BoardAnimsFrame ["ClearCell"];
			energeticCleaverFxProto = BoardAnimsFrame ["EnergeticCleaverLineHighlight"];
			IsWonFinishPowerUps = false;
		}

		/// <summary>
		/// Lets each match-around remove itself from this board first, then empties the list.
		/// </summary>
		void ClearMatchArounds()
		{
			foreach (MatchAround ma in MatchArounds)
				ma.Remove (this, true);
			MatchArounds.Clear ();
		}

		/// <summary>
		/// Ice visuals are unlinked before the cells are replaced, because the new or null cells no
		/// longer reference them. OnCreate then rebuilds the waffle and galantine meshes for the
		/// now empty grid and requests a desert refresh.
		/// </summary>
		public void InitClear(bool createEmptyCells)
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (cells[x, y] != null && cells[x, y].iceVisual != null)
						cells [x, y].iceVisual.Unlink ();
					if (createEmptyCells)
						cells [x, y] = new Cell (x, y);
					else
						cells [x, y] = null;
				}
			}

			ClearBaffleWalls();
			ClearMatchArounds();
			HiddenObjects.Clear();
			OnCreate();
		}


		/// <summary>
		/// No bounds check beyond the array's own, and the result can be null for a hole in the
		/// board.
		/// </summary>
		public Cell this [int x, int y] {
			get { return cells [x, y]; }
		}

		/// <summary>
		/// After the base resize, every size-dependent visual follows. The random cover jitter is
		/// dropped so it regenerates at the new size, and butter widgets are disposed because their
		/// array is reallocated.
		/// </summary>
		protected override void UpdateBoardSize(int newWidth, int newHeight)
		{
			base.UpdateBoardSize(newWidth, newHeight);
			anims.Size = new Vector2(width, height) * CellSize;
			tileRenderer.SetSize(width, height);
			desertRenderer.SetSize(width, height);
			cellScales = null;
			cellRotations = null;
			var widgets = animatedButterShowing;
			var upperBound = widgets.GetUpperBound(0);
			var upperBound2 = widgets.GetUpperBound(1);
			for (int i = widgets.GetLowerBound(0); i <= upperBound; i++)
			{
				for (int j = widgets.GetLowerBound(1); j <= upperBound2; j++)
				{
					widgets[i, j]?.UnlinkAndDispose();
				}
			}
			animatedButterShowing = new Widget[width, height];
		}

		/// <summary>
		/// Mesh rebuilds must follow any change of cell content; the desert is refreshed on the
		/// next Update.
		/// </summary>
		protected override void OnCreate()
		{
			InitConfluentMeshForWaffles();
			InitConfluentMeshForGalantine();
			refreshDesert = true;
		}

		/// <summary>
		/// Render and Update are driven by the host frame. The blur image is added to the frame's
		/// parent, 100 px larger on every side, and kept hidden until Blurred is set; the frame
		/// must already have a parent.
		/// </summary>
		public virtual void Attach(Lime.Frame frame)
		{
			this.frame = frame;
			parent = frame.ParentWidget;
			frame.AddEventOnRendered (this.Render);
			frame.Updating += Update;
			frame.AddNode (anims);
			blurredImage.Size = frame.Size + new Vector2(offset * 2);
			blurredImage.Position = new Vector2(-offset);
			blurredImage.Texture = originTarget;
			blurredImage.Visible = false;
			parent.AddNode(blurredImage);
			blurMaterial.Resolution = 400f;
		}

		/// <summary>
		/// Tasks running on the frame are disposed and the callbacks removed; anims and the blur
		/// image are unlinked but kept, so Attach can be called again. Dispose frees them.
		/// </summary>
		public virtual void Detach()
		{
			if (frame != null)
			{
				frame.RemoveEventOnRendered (this.Render);
				frame.Updating -= Update;
				foreach (var task in frame.Tasks)
					task.Dispose ();
				frame = null;
			}
			anims.Unlink();
			blurredImage.Unlink();
		}

		/// <summary>
		/// Call only after Detach; the frame callbacks are not removed here.
		/// </summary>
		public void Dispose()
		{
			anims.Dispose();
			blurredImage.Dispose();
		}

		/// <summary>
		/// Lets the intro transition start advancing on the next Update.
		/// </summary>
		public void StartTransition ()
		{
			isTransitionLocked = false;
		}

		/// <summary>
		/// Field layers draw inside a state push and pop, with stencil, blending and shader
		/// restored afterwards; items then draw inside a second stencil-only push. Each layer draws
		/// over the previous ones, so reordering the calls changes what covers what.
		/// </summary>
		void Render()
		{
			RendererWrapper.Current.PushState (RenderState.StencilState | RenderState.Blending | RenderState.Shader);
			RendererWrapper.Current.Blending = Blending.Alpha;
			RendererWrapper.Current.Shader = ShaderId.Diffuse;
			// Longboard in play: the scissor rectangle is computed, the marble container is moved
			// and resized to it, and marbleAnims is shifted by the opposite amount so the marbles
			// stay at the same board position. Example: container at (0,0), clip corner at
			// (-21,0): container moves to (-21,0) and marbleAnims moves by +21 on X.
			if (LongboardActiveAreas.Count > 0 && !(this is EditorBoard))
			{
				var clipRect = GetScissorsRectInLocalMatrix();
				marbleAnims.Position = marbleAnims.Position + marbleAnimsContainer.Position - clipRect.A;
				marbleAnimsContainer.Size = clipRect.Size;
				marbleAnimsContainer.Position = clipRect.A;
				marbleAnimsContainer.ClipChildren = ClipMethod.StencilTest;

				// Writes 1 into the stencil over the clip rectangle with colour writes off, then
				// restricts drawing to stencil value 1, so the field layers appear only inside the
				// active area.
				BeginStencilMask(1);
				RendererWrapper.Current.PushState(RenderState.ColorWriteEnabled);
				RendererWrapper.Current.ColorWriteEnabled = ColorWriteMask.None;
				RendererWrapper.Current.DrawRect(clipRect.A, clipRect.Size + clipRect.A, Color4.White);
				RendererWrapper.Current.PopState();
				ApplyStencilMask(1);
			}
			var globalColor = frame.GlobalColor;
			RenderField(globalColor);
			RenderBorder(globalColor);
			RenderFieldCovers(globalColor);
			RenderWalls(globalColor);
			RenderWaffles(globalColor, false);
			// This pop also restores the stencil state that was active before the field was drawn.
			RendererWrapper.Current.PopState();
			RendererWrapper.Current.PushState(RenderState.StencilState);
			OnAfterBoardRendered();
			if (LongboardActiveAreas.Count > 0 && !(this is EditorBoard))
			{
				// Items stay clipped except when the transition is finished, no start animation
				// runs and the won-finish power-ups flag is set; only in that case can items draw
				// outside the active area.
				if (!TransitionFinished || IsStartTransitionAnimation || !IsWonFinishPowerUps)
				{
					ApplyStencilMask(1);
				}
			}
			RenderItems (globalColor);
			RenderGalantine(globalColor);
			RenderDeepDesert(globalColor);
			OnAfterItemsRendered();
			// The overlay alpha reaches full strength once the factor reaches 0.2, because of the
			// factor x 5 clamp.
			if (renderFieldOverBoardFactor > 0f)
			{
				var c = new Color4(63, 72, 204, 128);
				var ca = Color4.Lerp(Mathf.Clamp(renderFieldOverBoardFactor * 5f, 0f, 1f), Color4.Transparent, c);
				RendererWrapper.Current.Blending = Blending.Glow;
				RenderField(ca);
			}
			RendererWrapper.Current.PopState();
		}

		/// <summary>
		/// Sets the stencil test to always pass and to replace stencil values with the reference
		/// value wherever anything is drawn, after clearing the stencil buffer.
		/// </summary>
		private static void BeginStencilMask(byte referenceValue)
		{
			var state = StencilState.Default;
			state.Enable = true;
			state.Comparison = CompareFunc.Always;
			state.ReferenceValue = referenceValue;
			state.Pass = StencilOp.Replace;
			RendererWrapper.Current.StencilState = state;
			RendererWrapper.Current.Clear(ClearOptions.StencilBuffer);
		}

		/// <summary>
		/// Lets later drawing through only where the stencil equals the reference value; the
		/// stencil operations stay at their defaults.
		/// </summary>
		private static void ApplyStencilMask(byte referenceValue)
		{
			var state = StencilState.Default;
			state.Enable = true;
			state.Comparison = CompareFunc.Equal;
			state.ReferenceValue = referenceValue;
			RendererWrapper.Current.StencilState = state;
		}

		/// <summary>
		/// Returns a window of 9x9 cells shifted by LongboardOffset and widened by a quarter cell
		/// on the edges. Across the scroll axis both edges always get the full quarter. Along it,
		/// an edge connected to a neighbouring area gets 1 - LongboardTransitionFactor (leading
		/// edge) or LongboardTransitionFactor (trailing edge, when the next area does not connect);
		/// an edge with no connection gets the full quarter.
		/// </summary>
		private Rectangle GetScissorsRectInLocalMatrix()
		{
			var expandBordersSize = CellSize * 0.25f;
			var hasLeftTopConnection = LongboardActiveAreas[CurrentLongboardAreaIndex].IsLeftConnected
				|| LongboardActiveAreas[CurrentLongboardAreaIndex].IsTopConnected;
			var hasRightBottomConnection = LongboardActiveAreas[CurrentLongboardAreaIndex].IsRightConnected
				|| LongboardActiveAreas[CurrentLongboardAreaIndex].IsBottomConnected;
			var hasNextConnection = CurrentLongboardAreaIndex < LongboardActiveAreas.Count - 1
				&& (LongboardActiveAreas[CurrentLongboardAreaIndex + 1].IsRightConnected
					|| LongboardActiveAreas[CurrentLongboardAreaIndex + 1].IsBottomConnected);
			// Example with CellSize 85 and factor 0.4: the quarter is 21.25, so an unconnected
			// left or top edge gets 0.6 x 21.25 = 12.75 px.
			var expandLeftTop = hasLeftTopConnection ? 0f : 1f - LongboardTransitionFactor;
			var expandRightBottom = hasRightBottomConnection ? (hasNextConnection ? 0f : LongboardTransitionFactor) : 1f;
			var expandLeftTopSize = expandBordersSize * expandLeftTop;
			var expandRightBottomSize = expandBordersSize * expandRightBottom;
			if (IsVertivalLongboard)
			{
				expandLeftTopSize.X = expandBordersSize.X;
				expandRightBottomSize.X = expandBordersSize.X;
			}
			else
			{
				expandLeftTopSize.Y = expandBordersSize.Y;
				expandRightBottomSize.Y = expandBordersSize.Y;
			}
			var leftTop = Vector2.Zero - LongboardOffset - expandLeftTopSize;
			// leftTop already has the left or top expansion subtracted, so that expansion is added
			// back here; the right or bottom edge ends up exactly 9 cells from the offset plus its
			// own expansion.
			var rightBottom = leftTop + new Vector2(9f, 9f) * CellSize + expandLeftTopSize + expandRightBottomSize;
			return new Rectangle(leftTop, rightBottom);
		}

		/// <summary>
		/// Runs from the "MarbleAnimsOverlays" node; blending and shader are set explicitly before
		/// the per-item overlays are drawn over the animated marble widgets.
		/// </summary>
		protected virtual void RenderAfterItemAnimations()
		{
			RendererWrapper.Current.Blending = Blending.Alpha;
			RendererWrapper.Current.Shader = ShaderId.Diffuse;
			PostRenderItems(frame.GlobalColor);
		}

		/// <summary>
		/// Runs from the "Overlays" node, after the desert layer has drawn.
		/// </summary>
		void RenderAfterDesert()
		{
			OnAfterDesertRendered();
			RenderFlyingItems(frame.GlobalColor);
		}

		/// <summary>
		/// Builds a stencil mask from the blast nodes: for each "BlastEffect" node, the 3x3 cells
		/// around it (effectSize 2 gives dx and dy from -1 to 1), and for each "BlastEffectBig"
		/// node the 5x5 cells, but only cells whose autoBreakReason prints as "Explode". Later
		/// siblings are then drawn only inside that mask.
		/// </summary>
		void RenderStencilForBlastEffects()
		{
			RendererWrapper.Current.PushState(RenderState.StencilState | RenderState.ColorWriteEnabled);
			BeginStencilMask(1);
			RendererWrapper.Current.ColorWriteEnabled = ColorWriteMask.None;

			foreach (var node in BlastEffects.Nodes)
			{
				var effectSize = 0;
				if (node.Id.Equals("BlastEffect")) { effectSize = 2; }
				if (node.Id.Equals("BlastEffectBig")) { effectSize = 3; }
				if (effectSize > 0)
				{
					Vector2 w = ((Widget)node).Position;
					IntVector2 i = GetCellCoords(w);
					for (int dx = (-effectSize + 1); dx < effectSize; dx++)
					{
						for (int dy = (-effectSize + 1); dy < effectSize; dy++)
						{
							var currIndex = i + new IntVector2(dx, dy);
							if (IsValidCell(currIndex) && GetCell(currIndex).autoBreakReason != null && GetCell(currIndex).autoBreakReason.ToString() == "Explode")
								RendererWrapper.Current.DrawRect((Vector2)currIndex * CellSize, (Vector2)(i + new IntVector2(dx + 1, dy + 1)) * CellSize, Color4.White);
						}
					}
				}
			}
			// Popping restores stencil and colour writes; the equal test set right after stays in
			// force until the "ClearStencilForBlastEffects" node's callback runs.
			RendererWrapper.Current.PopState();
			ApplyStencilMask(1);
		}

		/// <summary>
		/// Runs from the clear node placed after the blast effects, ending the stencil restriction
		/// started by RenderStencilForBlastEffects.
		/// </summary>
		void RenderClearStencilForBlastEffects()
		{
			RendererWrapper.Current.StencilState = saveStencilBeforeBlastEffects;
		}

		/// <summary>
		/// Runs from the "SheetMeshEffect" node and draws only the waffle parts flagged as over the
		/// board.
		/// </summary>
		void RenderSheetMeshEffect()
		{
			RendererWrapper.Current.Blending = Blending.Alpha;
			RendererWrapper.Current.Shader = ShaderId.Diffuse;
			RenderWaffles(frame.GlobalColor, true);
		}

		protected virtual void OnAfterDesertRendered()
		{
		}

		protected virtual void OnAfterBoardRendered()
		{
		}
		
		protected virtual void OnAfterItemsRendered()
		{
		}

		/// <summary>
		/// One tick per frame: transition, subclass update, bonus widgets, desert and tile widgets,
		/// ice cubes, match-arounds, blur, meshes and cell highlights, then one step of pool
		/// filling. Every time value is scaled by Speed first.
		/// </summary>
		private void Update(float delta)
		{
			// While rows slide in, cell positions change each frame, so the meshes must follow
			// them.
			if (!TransitionFinished)
				IsNeedCalculatedMesh = true;
			delta *= Speed;
			UpdateTransitionEffect(delta);
			// OnUpdate runs only while the frame exists and is globally visible.
			if (frame != null && frame.GloballyVisible)
				OnUpdate (delta);
			time += delta;
			// Dead weak references are dropped and live widgets are updated in the same pass.
			bonusWidgets.RemoveAll(widgetRef =>
			{
				Widget widget;
				if (!widgetRef.TryGetTarget(out widget))
					return true;
				widget.Update(delta);
				return false;
			});
			// Dying widgets leave the list as soon as their hide animation stops.
			dyingBonusWidgets.RemoveAll(w =>
			{
				w.Update(delta);
				return w.IsStopped;
			});
			// The refresh request is consumed even when turbo mode skips the desert step below.
			bool forceDesert = refreshDesert;
			refreshDesert = false;
			// Turbo updates skip visual upkeep entirely. Frame-skip mode still sizes the layers
			// but creates no desert or tile widgets.
			if (!The.Application.IsTurboUpdate)
			{
				if (!Bot.FrameSkipMode)
				{
					desertRenderer.EnsureDesertWidgets(delta, forceDesert);
					EnsureTileWidgets();
				}
				anims.Size = new Vector2(width, height) * CellSize;
				desertRenderer.UpdateBlocks();
				tileRenderer.UpdateSize();
			}
			UpdateIceCubeState(delta);
			foreach (var ma in MatchArounds) {
				ma.UpdateVisual(this, false);
				ma.UpdateVisualPosition(this);
			}
			// Switches the blur wrapper on or off when Blurred has changed.
			UpdateBlurState();
			if (Blurred)
				frame.Update(delta);

			UpdateWaffles(delta);
			UpdateGalantine(delta);
			foreach (var cellHighlight in CellHighlightEffects) {
				cellHighlight.Update (delta);
			}
			// Cleared only after the waffle and galantine meshes have used it. A shake offset
			// computed during Render raises it again, so the next Update keeps the meshes moving.
			IsNeedCalculatedMesh = false;
			// Each frame one kind gets at most one new clone, cycling through the kinds, until
			// each pool holds 120 / kind count widgets. With 4 kinds that is 30 each, reached
			// after about 120 frames.
			int range = marbleWidgetPoolKindNames.Count;
			if (range > 0) {
				string marbleKindName = marbleWidgetPoolKindNames [marbleWidgetPoolIndex % range];
				List<Widget> pool = null; 
				if (!marbleWidgetPool.TryGetValue(marbleKindName, out pool))
				{
					pool = new List<Widget>();
					marbleWidgetPool.Add (marbleKindName, pool);
				}
				if (pool.Count < 120 / range) {
					var resultWidget = BoardAnimsFrame.FindNode (marbleKindName).Clone () as Widget;
					pool.Add (resultWidget);
				}
				marbleWidgetPoolIndex++;
			}
		}
		
		/// <summary>
		/// Margin in pixels around the frame inside the blur wrapper; blurredImage is larger by
		/// twice this.
		/// </summary>
		private readonly float offset = 100;
		private Image blurredImage = new Image();
		/// <summary>
		/// Both blur targets are 400x400, matching the blur material resolution set in Attach.
		/// </summary>
		private RenderTexture originTarget = new RenderTexture(400, 400);
		private RenderTexture blurTarget = new RenderTexture(400, 400);
		private Dictionary<string, List<Widget>> marbleWidgetPool = new Dictionary<string, List<Widget>>();
		protected List<String> marbleWidgetPoolKindNames = new List<String>();
		
		/// <summary>
		/// Acts only when Blurred differs from the image's visibility. Turning blur on moves the
		/// Update subscription to the parent, wraps the frame in a widget larger by twice offset,
		/// shifts the frame by offset and registers a post-presenter that draws the blurred copy.
		/// Turning it off undoes each step in reverse.
		/// </summary>
		private void UpdateBlurState()
		{
			if (blurredImage.Visible != Blurred)
			{
				blurredImage.Visible = Blurred;
				if (blurredImage.Visible)
				{
					frame.Updating -= Update;
					parent.Updating += Update;
					frame.Unlink();
					Widget widget = new Widget() { Size = frame.Size + new Vector2(offset * 2) };
					widget.AddNode(frame);
					frame.Position += new Vector2(offset);
					BoardBlurInfo blurInfo = new BoardBlurInfo()
					{
						BoardParent = parent,
						TargetWidget = widget,
						OriginTarget = originTarget,
						BlurTarget = blurTarget,
						BlurMaterial = blurMaterial,
						BlurredImage = blurredImage,
						Radius = radius
					};
					blurPresenter = new BlurBoardPresenter(blurInfo);
					parent.CompoundPostPresenter.Add(blurPresenter);
				}
				else
				{
					parent.Updating -= Update;
					frame.Updating += Update;
					parent.CompoundPostPresenter.Remove(blurPresenter);
					frame.Unlink();
					parent.AddNode(frame);
					frame.Position -= new Vector2(offset);
				}
			}
		}

		/// <summary>
		/// A tile widget is rebuilt when the cell's armour differs from the stored level. Only
		/// armour 1 gets a widget, a "ClearCell" effect placed inside its tile block's "TileMask"
		/// node; higher levels leave the tile null, so they are rechecked on every call.
		/// </summary>
		private void EnsureTileWidgets()
		{
			for (int y = 0; y < cells.GetLength(1); y++) {
				for (int x = 0; x < cells.GetLength(0); x++) {
					Cell c = cells [x, y];
					Tile t = tiles [x, y];
					if (c != null) {
						if (t != null && c.armour != t.Level) {
							t.Widget.Unlink ();
							t = null;
							tiles [x, y] = null;
						}
						if (t == null && c.armour > 0) {
							if(c.armour == 1) {
								var blockWidget = tileRenderer.GetBlockWidget(x, y);
								t = new Tile() {
									Widget = clearCellFxProto.Clone<Widget>(), 
									Level = c.armour
								};
								// Positioned relative to its tile block, since it is added under
								// the block's mask node and not under the board.
								t.Widget.Position = CellCenter (x, y) - tileRenderer.BlockOffset(x, y);
								blockWidget.Nodes.First (n => n.Id == "TileMask").AddNode (t.Widget);
								tiles [x, y] = t;
							}
						}
					} else {
						if (t != null) {
							t.Widget.Unlink ();
							tiles [x, y] = null;
						}
					}
				}
			}
		}

		/// <summary>
		/// Drops every tile widget and rebuilds them from the current armour values.
		/// </summary>
		public void RefreshTiles()
		{
			for (int y = 0; y < cells.GetLength(1); y++)
			{
				for (int x = 0; x < cells.GetLength(0); x++)
				{
					tiles[x, y]?.Widget.Unlink();
					tiles[x, y] = null;
				}
			}
			EnsureTileWidgets();
		}

		/// <summary>
		/// Matches each cell's ice visual to its ice blocker level (0 to 3). A rise or first
		/// appearance waits until iceCubeAppearDelay has counted down; while waiting the cell is
		/// skipped. Example: delay 0.3 with deltas of 0.1 waits three frames. A drop plays a
		/// "ToLevel0n" animation instead of replacing the visual.
		/// </summary>
		public void UpdateIceCubeState(float delta)
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					Cell c = cells [x, y];
					if (c != null && !Bot.FrameSkipMode) {
						int newState = 0;
						if (c.blocked == CellBlocker.IceCube1)
							newState = 1;
						else if (c.blocked == CellBlocker.IceCube2)
							newState = 2;
						else if (c.blocked == CellBlocker.IceCube3)
							newState = 3;

						// The wait applies both to a level increase and to a cell with no visual
						// yet; a level-0 cell with no visual also counts down, then falls through
						// harmlessly.
						if (newState > c.iceVisualState || c.iceVisual == null) {
							c.iceCubeAppearDelay -= delta;
							if (c.iceCubeAppearDelay > 0) {
								continue;
							}
						}

						// A higher level replaces the whole visual, because the new one starts
						// from its own level animation.
						if (newState > c.iceVisualState && c.iceVisual != null) {
							c.iceVisual.Unlink ();
							c.iceVisual = null;
						}
						if (newState > 0 && c.iceVisual == null) {
							c.iceVisual = (BoardAnimsFrame.FindNode ("IceCube").Clone () as Widget);
							marbleAnims.AddNode (c.iceVisual);
							c.iceVisual.Position = CellCenter (x, y);
							c.iceVisual ["Cube"].RunAnimation (String.Format ("Level0{0}", newState));
							c.iceVisual.RunAnimation (playIceCubeAppearAnimations ? "Show" : "Shown");
							// The variant number starts at 1 when the cell holds an item and at 2
							// when it does not, and the same variant is used by both cube groups.
							int randVar = Mathf.RandomInt(c.Item != null ? 1 : 2, 3);
							c.iceVisual["IceCube2Group"].RunAnimation(string.Format("V{0}", randVar));
							c.iceVisual["IceCube3Group"].RunAnimation(string.Format("V{0}", randVar));
						} else if (newState < c.iceVisualState && c.iceVisual != null) {
							c.iceVisual ["Cube"].RunAnimation (String.Format ("ToLevel0{0}", newState));
							// At level 0 the visual is detached from the cell at once but stays on
							// screen until its break animation stops.
							if (newState == 0) {
								var iv = c.iceVisual;
								c.iceVisual = null;
								iv.AnimationStopped += iv.Unlink;
							}
							playIceCubeBreakSound = true;
						}
						if (newState > 0 && c.iceVisual != null) {
							// Ice follows the cell's shake so it moves together with the item
							// under it.
							c.iceVisual.Position = CellCenter (x, y) + GetPositionOffsetForShakeEffect(c) * CellSize;
						}
						// The delay is reset after every handled cell, so a later increase waits
						// only for delay set again by other code.
						c.iceVisualState = newState;
						c.iceCubeAppearDelay = 0f;
					}
				}
			}
		}

		protected virtual void OnUpdate(float delta) {}

		/// <summary>
		/// Top-left pixel of cell (x, y) in board space.
		/// </summary>
		public Vector2 CellLeftTop(int x, int y)
		{
			return new Vector2(x, y) * CellSize;
		}

		public Vector2 CellLeftTop(IntVector2 pos)
		{
			return CellLeftTop(pos.X, pos.Y);
		}

		/// <summary>
		/// Example with CellSize (85, 85): cell (2, 3) is centred at (212.5, 297.5).
		/// </summary>
		public Vector2 CellCenter(int x, int y)
		{
			return new Vector2(x + 0.5f, y + 0.5f) * CellSize;
		}

		public Vector2 CellCenter(IntVector2 pos)
		{
			return CellCenter(pos.X, pos.Y);
		}

		/// <summary>
		/// Returns zero for positions outside the board.
		/// </summary>
		public Lime.Vector2 GetPositionOffsetForShakeEffect(Lime.IntVector2 posCell)
		{
			var result = Lime.Vector2.Zero;

			if (IsCellWithinBoard(posCell))
			{
				var cell = Cells[posCell.X, posCell.Y];
				result = GetPositionOffsetForShakeEffect(cell);
			}

			return result;
		}

		/// <summary>
		/// Returns an offset in cells that peaks at the midpoint of the shake. With ShakeEffectTime
		/// remaining equal to half the total the factor is 1, at start and end it is 0, so the
		/// offset reaches a quarter cell in the force direction. Ice cells do not shake. Any
		/// shaking cell raises IsNeedCalculatedMesh so the meshes follow.
		/// </summary>
		public Lime.Vector2 GetPositionOffsetForShakeEffect(Cell cell)
		{
			var result = Lime.Vector2.Zero;

			if (cell != null && !cell.IsIce && cell.ShakeEffectTime > 0)
			{
				IsNeedCalculatedMesh = true;

				float currentShakeOffsetFactor = cell.ShakeEffectTime / ShakeEffectTime;
				//вычислимое значение смещения
				currentShakeOffsetFactor = 1 - Mathf.Abs(currentShakeOffsetFactor - 0.5f) * 2;

				result += Lime.Vector2.CosSinRough(cell.ShakeEffectForce.Atan2Rad) * currentShakeOffsetFactor / 4;
			}

			return result;
		}

		protected bool IsMatchProcessing (int x, int y)
		{
			return IsValidCell (x, y) && cells [x, y].matchProcessing;
		}

		/// <summary>
		/// Version-1 rule: a cell with no valid cell above, above-left or above-right, and no
		/// teleport feeding it, spawns. Otherwise, if a wall lies above the cell, the combinations
		/// of walls and missing neighbours below can still make it one.
		/// </summary>
		private bool IsSpawnerLegacy (int x, int y)
		{
			bool isSpawner = !IsValidCell (x, y - 1) &&
			                 !IsValidCell (x - 1, y - 1) &&
			                 !IsValidCell (x + 1, y - 1) &&
			                 cells [x, y].teleportSource == InvalidCell;
			if (!isSpawner && IsWallAbove(x, y))
			{
				if ((IsWallAbove(x - 1, y) && IsWallAbove(x + 1, y)) || 
				    (!IsValidCell(x - 1, y - 1) && IsWallAbove(x + 1, y)) || 
				    (!IsValidCell(x + 1, y - 1) && IsWallAbove(x - 1, y)))
					isSpawner = true;
				if (IsWallOnLeft(x, y) && !IsValidCell(x + 1, y) && cells[x, y].teleportSource == InvalidCell)
					isSpawner = true;
				if (IsWallOnRight(x, y) && !IsValidCell(x - 1, y) && cells[x, y].teleportSource == InvalidCell)
					isSpawner = true;
				if (IsWallOnLeft(x, y) && IsWallOnRight(x, y) && cells[x, y].teleportSource == InvalidCell)
					isSpawner = true;
				if (IsWallOnLeft(x, y) && IsWallAbove(x, y) && IsWallAbove(x + 1, y) && cells[x, y].teleportSource == InvalidCell)
					isSpawner = true;
				if (IsWallOnRight(x, y) && IsWallAbove(x, y) && IsWallAbove(x - 1, y) && cells[x, y].teleportSource == InvalidCell)
					isSpawner = true;
			}
			return isSpawner;
		}

		/// <summary>
		/// Only unbreakable walls count while deciding, and the previous wall mode is restored in
		/// the finally block even on an exception. The result is then flipped for cells marked
		/// IsSpawnInversed.
		/// </summary>
		protected bool IsSpawner(int x, int y)
		{
			var oldWallDetection = DefaultWallDetection;
			DefaultWallDetection = WallDetectionMode.OnlyUnbreakable;
			try
			{
				return IsSpawnerHelper(x, y) ^ (cells[x, y]?.IsSpawnInversed ?? false);
			}
			finally
			{
				DefaultWallDetection = oldWallDetection;
			}
		}
        
		/// <summary>
		/// Version 2 with normal gravity: a cell spawns when nothing valid is above it or a wall
		/// blocks the way from above, when no teleport feeds it, and when neither upper diagonal
		/// neighbour can slide into it. Legacy boards with changed fall directions are rejected
		/// with an exception.
		/// </summary>
		protected bool IsSpawnerHelper (int x, int y)
		{
			if (version < 2) {
				if (haveModifiedFallDirection)
					throw new Lime.Exception("Legacy boards can't have modified fall directions");
				return IsSpawnerLegacy (x, y);
			}

			if (haveModifiedFallDirection)
				return IsSpawnerHelper_New(x, y);
			
			if (!IsValidCell (x, y - 1) || IsWallAbove(x, y)) {
				// A null cell makes this comparison true, so a hole in the board never counts as a
				// spawner here.
				if (cells [x, y]?.teleportSource != InvalidCell)
					return false;
			} else
				return false;
			if (IsValidCell (x - 1, y - 1) && CanSlideRight (x - 1, y - 1))
				return false;
			if (IsValidCell (x + 1, y - 1) && CanSlideLeft (x + 1, y - 1))
				return false;
			return true;
		}
        
		/// <summary>
		/// With custom gravity, each of the four sides is checked: the straight neighbour that
		/// falls into this cell through no wall, or a diagonal neighbour that falls the same way
		/// and can slide into it, makes this cell fed from elsewhere and so not a spawner.
		/// </summary>
		protected bool IsSpawnerHelper_New(int x, int y)
		{
			if (cells[x, y].teleportSource != InvalidCell)
				return false;
			
			IntVector2 ownIndex = new IntVector2 (x, y);
			Direction dir = Direction.Up;
			for (int i = 0; i < 4; ++i)
			{
				Direction oppositeDir = dir.Inverse();
			
				IntVector2 prevOfCurr = ownIndex + dir.ToIntVector ();
				if (IsValidCell (prevOfCurr) && !IsWallOnDirection (ownIndex, dir) && GetCell (prevOfCurr).FallDirection == oppositeDir)
					return false;
			
				IntVector2 prevCCWofCurr = prevOfCurr + dir.RotateCCW ().ToIntVector ();
				if (IsValidCell (prevCCWofCurr) && GetCell (prevCCWofCurr).FallDirection == oppositeDir && CanSlideRight_New(prevCCWofCurr))
					return false;
			
				IntVector2 prevCWofCurr = prevOfCurr + dir.RotateCW ().ToIntVector ();
				if (IsValidCell (prevCWofCurr) && GetCell (prevCWofCurr).FallDirection == oppositeDir && CanSlideLeft_New(prevCWofCurr))
					return false;
				
				dir = dir.RotateCW ();
			}
			
			return true;
		}
		
		/// <summary>
		/// Flags every valid cell as a cornerstone target or not and marks spawners that start with
		/// a cornerstone. With normal gravity, spawners in the first row holding any valid cell are
		/// also marked when a path leads down from them to a target. Any marked spawner turns
		/// allowStonesSpawnEverywhere off.
		/// </summary>
		public void MarkCornerstoneTargets()
		{
			int bottom = -1;
			allowStonesSpawnEverywhere = true;
			for (int y = 0; y < height; ++y) {
				for (int x = 0; x < width; ++x) {
					if (IsValidCell (x, y)) {
						// Rows are scanned in increasing y, so this keeps the first row that
						// contains a valid cell.
						if (bottom == -1 || y < bottom)
							bottom = y;
						Cell c = cells [x, y];
						c.cornerstoneTarget = IsCornerstoneTarget (x, y);
						if (IsSpawner (x, y)) {
							c.cornerstoneSpawner = (c.Item != null && c.Item.kind == ItemKind.ItemCornerstoneKind);
							if (c.cornerstoneSpawner)
								allowStonesSpawnEverywhere = false;
						} else
							c.cornerstoneSpawner = false;
					}
				}
			}
			if (!haveModifiedFallDirection) {
				for (int x = 0; x < width; ++x) {
					if (IsValidCell (x, bottom) && IsSpawner (x, bottom)) {
						Cell c = cells [x, bottom];
						if (!c.cornerstoneSpawner) {
							c.cornerstoneSpawner = HasPathDownToCornerstoneTarget (x, bottom);
							if (c.cornerstoneSpawner)
								allowStonesSpawnEverywhere = false;
						}
					}
				}
			}
		}

		/// <summary>
		/// Smallest turnsLeft among items with a turn limit, or -1 when there are none; ice bombs
		/// are skipped unless countIceBombs is set.
		/// </summary>
		public int GetTurnsLeft(bool countIceBombs)
		{
			int min = -1;
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					var c = cells [x, y];
					if (c != null && c.Item != null && c.Item.turnLimit > 0) {
						if(countIceBombs || !c.Item.iceBomb)
							if (min < 0 || c.Item.turnsLeft < min)
								min = c.Item.turnsLeft;
					}
				}
			}
			return min;
		}

		/// <summary>
		/// Desert may only take an idle, unblocked, unlocked cell that holds an item and is not
		/// held by a tornado.
		/// </summary>
		private bool CanSpreadDesertTo(int x, int y)
		{
			return IsValidCell (x, y) && cells [x, y].blocked == CellBlocker.None && cells [x, y].blockedByTornado == 0 && cells [x, y].Item != null && cells [x, y].state == CellState.Idle && !cells[x, y].isLockedByLongboard;
		}

		/// <summary>
		/// Lazy: cells are tested as the caller iterates, so changing desert state during iteration
		/// changes what later cells yield. A cell qualifies when it borders desert on a side with
		/// no wall between them.
		/// </summary>
		protected IEnumerable<Cell> DesertCandidates()
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (CanSpreadDesertTo (x, y)) {
						if ((IsValidCell (x - 1, y) && cells [x - 1, y].blocked == CellBlocker.Desert && !IsWallOnLeft (x, y)) ||
						    (IsValidCell (x + 1, y) && cells [x + 1, y].blocked == CellBlocker.Desert && !IsWallOnRight (x, y)) ||
						    (IsValidCell (x, y - 1) && cells [x, y - 1].blocked == CellBlocker.Desert && !IsWallAbove (x, y)) ||
						    (IsValidCell (x, y + 1) && cells [x, y + 1].blocked == CellBlocker.Desert && !IsWallBelow (x, y)))
							yield return cells [x, y];
					}
				}
			}
		}
		
		/// <summary>
		/// Same test as DesertCandidates, but it spreads from cells flagged by MarkDesert instead
		/// of from every desert cell.
		/// </summary>
		protected IEnumerable<Cell> FlaggedDesertCandidates()
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (CanSpreadDesertTo (x, y)) {
						if ((IsValidCell (x - 1, y) && cells [x - 1, y].flag && !IsWallOnLeft (x, y)) ||
							(IsValidCell (x + 1, y) && cells [x + 1, y].flag && !IsWallOnRight (x, y)) ||
							(IsValidCell (x, y - 1) && cells [x, y - 1].flag && !IsWallAbove (x, y)) ||
							(IsValidCell (x, y + 1) && cells [x, y + 1].flag && !IsWallBelow (x, y)))
							yield return cells [x, y];
					}
				}
			}
		}

		/// <summary>
		/// Cells a tornado may land on: free of tornado, deep desert, match-arounds and longboard
		/// locks, and either empty or holding an idle plain marble or trash with no bonus. With
		/// clear set, cells with a blocker or armour are excluded too.
		/// </summary>
		protected IEnumerable<IntVector2> TornadoCandidates(bool clear)
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (IsValidCell (x, y)) {
						Cell c = cells [x, y];
						if (c.blockedByTornado == 0 && c.blocked != CellBlocker.DeepDesert && !c.IsMatchAround && !c.isLockedByLongboard) {
							if (c.Item == null ||
							    (c.Item != null && c.state == CellState.Idle && ((int)c.Item.kind >= 0 || c.Item.IsTrash) && c.Item.bonus == BonusType.None)) {
								if (!clear || (clear && c.blocked == CellBlocker.None && c.armour == 0))
									yield return new IntVector2 (x, y);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Idle cells holding a plain coloured item with no bonus.
		/// </summary>
		public IEnumerable<IntVector2> NormalMarbles()
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells [x, y] != null) {
						Cell c = cells [x, y];
						if (c.Item != null && c.state == CellState.Idle && (int)c.Item.kind >= 0 && c.Item.bonus == BonusType.None) {
							yield return new IntVector2 (x, y);
						}
					}
				}
			}
		}
		
		public IEnumerable<Cell> PowerUps()
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells [x, y] != null) {
						Cell c = cells [x, y];
						if (c.Item != null && c.state == CellState.Idle && c.Item.bonus.IsStandard())
							yield return c;
					}
				}
			}
		}
		
		/// <summary>
		/// Predicate on a cell, used by SpecificCells.
		/// </summary>
		public delegate bool CellChecker(Cell cell);
		/// <summary>
		/// Predicate on a position, used by SpecificCellPositions and ConnectedCellsPositions.
		/// </summary>
		public delegate bool CellPositionChecker(IntVector2 pos);
		/// <summary>
		/// Skips holes and yields only cells the predicate accepts.
		/// </summary>
		public IEnumerable<Cell> SpecificCells(CellChecker checkFunc)
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells [x, y] != null) {
						Cell c = cells [x, y];
						if (checkFunc(c))
							yield return c;
					}
				}
			}
		}

		public IEnumerable<IntVector2> SpecificCellPositions(CellPositionChecker checkFunc)
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells [x, y] != null) {
						IntVector2 c = new IntVector2(x, y);
						if (checkFunc(c))
							yield return c;
					}
				}
			}
		}

		/// <summary>
		/// Every non-null cell position, scanned x outer and y inner.
		/// </summary>
		public IEnumerable<IntVector2> ValidCellPositions()
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells [x, y] != null) {
						var pos = new IntVector2 (x, y);
						yield return pos;
					}
				}
			}
		}

		/// <summary>
		/// Counts candidates, draws one index from LogicRng and walks the candidates again to that
		/// index. The candidate set must not change between the two walks. Returns InvalidCell when
		/// there are none, and then draws no random number.
		/// </summary>
		public IntVector2 GetPosForTornado(bool clear)
		{
			int countCandidates = 0;
			foreach (var c in TornadoCandidates(clear))
					countCandidates++;
			if (countCandidates > 0)
			{
				int rnd = Mathf.RandomInt(Toolbox.LogicRng, countCandidates);
				foreach (var c in TornadoCandidates(clear))
				{
					if (rnd == 0)
						return c;
					else
						rnd--;
				}
			}
			return InvalidCell;
		}

		/// <summary>
		/// Shared three-vertex buffer reused for every slice of every fan.
		/// </summary>
		static Vertex[] fanVertices = new Vertex[3];

		/// <summary>
		/// Draws one triangle per turn. Each slice spans 80% of its angle with a 10% gap on each
		/// side, starting from the vector (0, -1). Example with 5 slices: 72 degrees each, 57.6
		/// drawn, the first starting 7.2 degrees in. With fullColoredSlices 2: slices 0 and 1 use
		/// the frame opacity, slice 2 uses 0.33, slices 3 and 4 use 0.28 and 0.23, never below 0.1.
		/// </summary>
		void DrawFan(Vector2 center, float radius, Color4 color, int slices, int fullColoredSlices)
		{
			var down = new Vector2(0, -1);

			var half = new Vector2(0.5f, 0.5f);
			var angle = 2 * Mathf.Pi / slices;
			var angleFull = angle * 0.8f;
			var angleEmpty = angle * 0.2f;
			var angleOff = angleEmpty / 2;
			float a = color.A / 255f;

			float visual = frame.Opacity;

			fanVertices[0].Pos = center;
			fanVertices[0].Color = color;
			fanVertices[0].UV1 = half;

			for (int i = 0; i < slices; ++i)
			{
				var j = angleOff + angleFull;
				var u = Vector2.RotateRad(down, angleOff);
				var v = Vector2.RotateRad(down, j);

				if (fullColoredSlices == 0){
					visual = 0.33f;
				}
				else if (fullColoredSlices < 0){

					visual = Mathf.Max(visual-0.05f, 0.1f);
				}
				
				// Slice alpha is the colour's own alpha times the slice opacity, clamped to the
				// byte range.
				color.A = (byte)Mathf.Clamp(a*visual*255, (int)byte.MinValue, (int)byte.MaxValue);

				fanVertices[1].Pos = center + u * radius;
				fanVertices[1].Color = color;
				fanVertices[1].UV1 = half + half * u;

				fanVertices[2].Pos = center + v * radius;
				fanVertices[2].Color = color;
				fanVertices[2].UV1 = half + half * v;

				// The centre vertex takes the slice colour too, so the whole triangle has one
				// alpha.
				fanVertices[0].Color = color;

				RendererWrapper.Current.DrawTriangleFan(circleTexture, fanVertices, 3);
				angleOff += angle;
				fullColoredSlices--;
			}
		}

		/// <summary>
		/// Draws black text shifted up and left by (10, 16) from pos, in the default font.
		/// </summary>
		protected void RenderInfoString(Vector2 pos, float height, string text)
		{
			var font = FontPool.Instance[null];
			RendererWrapper.Current.DrawTextLine(
				font,
				pos - new Vector2(10, 16),
				text,
				height, Color4.Black, 0);
		}

		/// <summary>
		/// The flag field is shared scratch: MarkDesert and CalculateCellFallOrder both reset and
		/// use it, so neither may run while the other's result is still needed.
		/// </summary>
		protected void ResetFlags()
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells[x, y] != null)
						cells [x, y].flag = false;
				}
			}
		}

		/// <summary>
		/// Flags the start cell whatever it holds, then every desert or deep-desert cell connected
		/// to it through side neighbours. Walls are not considered.
		/// </summary>
		protected void MarkDesert(IntVector2 from)
		{
			ResetFlags ();
			if (IsValidCell (from)) {
				GetCell (from).flag = true;
				// Each pass flags cells next to flagged ones; the loop stops after the first pass
				// that flags nothing, so long chains need one pass per step.
				while (MarkDesertLoop ()) {
				}
			}
		}

		private bool MarkDesertLoop()
		{
			bool set = false;
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells [x, y] != null && !cells [x, y].flag) {
						if (cells [x, y].blocked == CellBlocker.Desert || cells [x, y].blocked == CellBlocker.DeepDesert) {
							if ((IsValidCell (x - 1, y) && cells [x - 1, y].flag) ||
								(IsValidCell (x + 1, y) && cells [x + 1, y].flag) ||
								(IsValidCell (x, y - 1) && cells [x, y - 1].flag) ||
								(IsValidCell (x, y + 1) && cells [x, y + 1].flag)) {
								cells [x, y].flag = true;
								set = true;
							}
						}
					}
				}
			}
			return set;
		}

		/// <summary>
		/// Adds up the configured reward for everything on the board that must still be cleared.
		/// Examples: armour 3 gives DestroyArmourScore + 2 x HitArmourScore; a level-3 sticker,
		/// obstacle or galantine gives 3 x DestroyWallScore. Every remaining match-around life adds
		/// HitMatchAroundScore.
		/// </summary>
		public int CalcEstimatedMinScore()
		{
			float estimatedMinScore = 0;
			// Every hidden-object cell is flattened into one list and looked up per board cell.
			List<IntVector2> tablecloth = HiddenObjects.SelectMany(ho => ho.Cells).ToList();
			foreach (var c in EnumerateCells()) {
				if (c.Item != null) {
					if (c.Item.kind == ItemKind.ItemCornerstoneKind)
						estimatedMinScore += The.Config.DeliverCornerstoneScore;
					if (c.Item.kind == ItemKind.ItemTrash1Kind) estimatedMinScore += The.Config.RemoveTrashLv1ItemScore;
					if (c.Item.kind == ItemKind.ItemTrash2Kind) estimatedMinScore += The.Config.RemoveTrashLv2ItemScore;
					if (c.Item.kind == ItemKind.ItemTrash3Kind) estimatedMinScore += The.Config.RemoveTrashLv3ItemScore;
					if (c.Item.bonus == BonusType.AreaBomb)
						estimatedMinScore += The.Config.FireFlashBombScore;
					if (c.Item.bonus == BonusType.HorizontalBomb || c.Item.bonus == BonusType.VerticalBomb)
						estimatedMinScore += The.Config.FireLineBombScore;
					if (c.Item.bonus == BonusType.Kite)
						estimatedMinScore += The.Config.FireKiteScore;
				}

				if (c.armour != 0)
				{
					estimatedMinScore += The.Config.DestroyArmourScore + The.Config.HitArmourScore * (c.armour - 1);
				}
				if(c.blocked == CellBlocker.Chain) estimatedMinScore += The.Config.DestroyIceScore;
				if(c.blocked == CellBlocker.DoubleChain) estimatedMinScore += The.Config.DestroyIceScore * 2;
				if(c.blocked == CellBlocker.Sticker1 || c.blocked == CellBlocker.Obstacle1 ||
					c.blocked == CellBlocker.Galantine1 || c.blocked == CellBlocker.Galantine1Egg) estimatedMinScore += The.Config.DestroyWallScore;
				if(c.blocked == CellBlocker.Sticker2 || c.blocked == CellBlocker.Obstacle2 ||
					c.blocked == CellBlocker.Galantine2 || c.blocked == CellBlocker.Galantine2Egg) estimatedMinScore += The.Config.DestroyWallScore + (The.Config.DestroyWallScore);
				if(c.blocked == CellBlocker.Sticker3 || c.blocked == CellBlocker.Obstacle3 ||
					c.blocked == CellBlocker.Galantine3 || c.blocked == CellBlocker.Galantine3Egg) estimatedMinScore += The.Config.DestroyWallScore + (2 * The.Config.DestroyWallScore);
				if (c.blocked == CellBlocker.IceCube3) estimatedMinScore += The.Config.RemoveIceCubeBlockerScore;
				if(c.IsWaffle && !c.IsWaffleFull) estimatedMinScore += The.Config.FillWaffleCellScore;
				if (tablecloth.Contains(new IntVector2(c.X, c.Y))) estimatedMinScore += The.Config.CollectTeblclothScorePreCell;
				if(c.IsGalantineEgg) estimatedMinScore += The.Config.BerryScore;
			}
			estimatedMinScore += MatchArounds.Select(ma => ma.Lives).Sum() * The.Config.HitMatchAroundScore;

			return (int)estimatedMinScore;
		}
		
		/// <summary>
		/// Adds what the goals still require. Cornerstones not yet on the board add a delivery
		/// each. A resource target of 10 counts 10 / 3 + 10 % 3 = 4 matches of Match3Score. Each
		/// trash target counts all three trash levels. The sum is scaled by the adjust coefficient
		/// and raised to at least MinApplicableScore.
		/// </summary>
		public int CalcEstimatedMinScore(List<BoardGoal> goals)
		{
			int estminscore = CalcEstimatedMinScore ();
			BoardGoal goal = goals.FirstOrDefault (g => g.Type == GoalType.Drop);
			if (goal != null) {
				estminscore += (goal.Target - CalcCountOfCornerstonesOnBoard (false)) * The.Config.DeliverCornerstoneScore;
			}
			Action<GoalType> addResourceGoalScore = delegate(GoalType type) {
				BoardGoal g = goals.FirstOrDefault (bg => bg.Type == type);
				if (g != null) {
					estminscore += (g.Target / 3 + g.Target % 3) * The.Config.Match3Score;
				}
			};
			addResourceGoalScore (GoalType.Res1);
			addResourceGoalScore (GoalType.Res2);
			addResourceGoalScore (GoalType.Res3);
			goal = goals.FirstOrDefault (g => g.Type == GoalType.Trash);
			if (goal != null) {
				estminscore += goal.Target * (The.Config.RemoveTrashLv1ItemScore+The.Config.RemoveTrashLv2ItemScore+The.Config.RemoveTrashLv3ItemScore);
			}
			return Math.Max((int)(estminscore * The.Config.AutoCalculatingScoreAdjustCoefficient), The.Config.MinApplicableScore);
		}

		/// <summary>
		/// When the pooled widget lacks the requested animation marker, it goes back into its pool
		/// and a "MarbleDefault" widget is taken instead; that pool may be empty, so the result can
		/// be null.
		/// </summary>
		private Widget GetItemWidgetFromPool(string sourceWidgetName, string animation)
		{
			var prototype = GetItemWidgetFromPool(sourceWidgetName);
			if (prototype != null && prototype.Markers.TryFind(animation) == null)
			{
				marbleWidgetPool[sourceWidgetName].Add(prototype);
				prototype = GetItemWidgetFromPool("MarbleDefault");
			}
			return prototype;
		}

		/// <summary>
		/// Pools are used last-in first-out; unknown names and empty pools give null.
		/// </summary>
		private Widget GetItemWidgetFromPool(string sourceWidgetName)
		{
			if (!marbleWidgetPool.ContainsKey(sourceWidgetName))
				return null;
		
			List<Widget> pool = marbleWidgetPool[sourceWidgetName];
			Widget resultWidget = null;
			if (pool.Count > 0) {
				resultWidget = pool [pool.Count - 1];
				pool.RemoveAt (pool.Count - 1);
			}
			return resultWidget;
		}
		
		/// <summary>
		/// Attaches or reuses the widget that animates an item and starts the given animation. A
		/// widget for a different source is disposed first. Ice cells and frame-skip mode get no
		/// new widget. A new widget comes from the pool, else from the prototype, else from
		/// "MarbleDefault" when the prototype lacks the animation, and is textured and tinted for
		/// its kind.
		/// </summary>
		protected virtual void AnimateItem(Item item, string sourceWidgetName, string animation, bool over = false)
		{
			if (item.widget != null && item.widget.Id != sourceWidgetName)
			{
				item.widget.UnlinkAndDispose();
				item.widget = null;
				item.FallAnimationAdjusters = null;
			}

			if (item.cell != null && item.cell.IsIce)
				return;

			if (Bot.FrameSkipMode)
				return;

			if (item.widget == null)
			{
				// Pooled widgets are tried before cloning, which saves a clone during play.
				item.widget = GetItemWidgetFromPool(sourceWidgetName, animation);
				if (item.widget == null)
				{
					item.widget = BoardAnimsFrame.FindNode(sourceWidgetName).Clone() as Widget;
					if (item.widget.Markers.TryFind(animation) == null)
					{
						item.widget = BoardAnimsFrame.FindNode("MarbleDefault").Clone() as Widget;
					}
				}
				item.widget.Position = item.position;
				// PushNode puts the widget first among marbleAnims' children and AddNode puts it
				// last, so over picks the other end of the layer order.
				if (over)
					marbleAnims.PushNode(item.widget);
				else
					marbleAnims.AddNode(item.widget);

				if (item.IsMarble)
				{
					if (item.bonus == BonusType.MysteryBag)
						TexturizeMarble(item.widget, mysteryBagTextures[(int)item.kind], 1);
					else
						TexturizeMarble(item.widget, marbleTextures[(int)item.kind], 1);
					Colorize(item.widget, item.kind);
				}
				else if (item.kind == ItemKind.ItemTrash1Kind)
				{
					TexturizeMarble(item.widget, trashTextures[0], 1);
				}
				else if (item.kind == ItemKind.ItemTrash2Kind)
				{
					TexturizeMarble(item.widget, trashTextures[1], 1);
				}
				else if (item.kind == ItemKind.ItemTrash3Kind)
				{
					TexturizeMarble(item.widget, trashTextures[2], 1);
				}
				else if (item.kind == ItemKind.ItemBlockerBombKind)
				{
					TexturizeMarble(item.widget, null, 1);
				}
				// Chains are attached only outside match animations.
				if (item.cell != null && !animation.StartsWith("Match"))
					SetChainBlockerVisibility(item.widget, item.cell.blocked == CellBlocker.Chain, item.cell.blocked == CellBlocker.DoubleChain);

				// The "TimeBonus" node is removed for items without a time bonus; otherwise, under
				// custom gravity, it gets its own fall adjuster.
				var timeBonusNode = item.widget.TryFindNode("TimeBonus");
				if (timeBonusNode != null && !item.timeBonus)
					timeBonusNode.Unlink();
				else if (haveModifiedFallDirection)
					AdjustFallAnimation(item, timeBonusNode);
			
				var montpensierNode = item.widget.TryFindNode("MontpensierGroup");
				if (montpensierNode != null && !item.montpensier)
					montpensierNode.Unlink();
			
				// Under custom gravity, adjusters are made for both possible marble nodes; missing
				// ones are ignored by AdjustFallAnimation.
				if (haveModifiedFallDirection) {
					AdjustFallAnimation(item, item.widget.Nodes.TryFind("MarbleGroup"));
					AdjustFallAnimation(item, item.widget.Nodes.TryFind("Marble"));
				}
			}
			else
			{
				// A reused widget is blended into the new animation from its current pose, so
				// switching animations does not make it jump.
				if (haveModifiedFallDirection)
					item.FallAnimationAdjusters["MarbleGroup"].BlendInto(animation);
				else if (sourceWidgetName.StartsWith("Marble"))
				{
					var group = item.widget.TryFindNode("MarbleGroup");
					if (group != null && group.Parent == item.widget)
						BlendInto(group, animation);
				}
			}
			item.widget.RunAnimation(animation);

			// Match animations get a random speed between 0.85 and 1 so marbles cleared together
			// do not move in lockstep.
			if (animation.StartsWith("Match"))
				item.widget.AnimationSpeed = Mathf.RandomFloat(0.85f, 1f);
			else
				item.widget.AnimationSpeed = 1f;
			TryRandomizeMarbleParts(item.widget, animation);
		}

		/// <summary>
		/// Looks up the animation's marker on the node's parent and overwrites the node's position
		/// and scale keys at that marker's frame with the current values (or the given ones), so
		/// the animation starts from where the node is now. Nothing changes unless both keys exist
		/// at exactly that frame.
		/// </summary>
		public static void BlendInto(Node node, string animation, Vector2? position = null, Vector2? scale = null)
		{
			var marker = node.Parent.Markers.TryFind(animation);
			if (marker != null)
			{
				var posAnimator = (node.Animators["Position"] as Vector2Animator);
				var scaleAnimator = (node.Animators["Scale"] as Vector2Animator);
				Keyframe<Vector2> posKeyFrame = posAnimator.Keys.FirstOrDefault(k => k.Frame == marker.Frame);
				Keyframe<Vector2> scaleKeyFrame = scaleAnimator.Keys.FirstOrDefault(k => k.Frame == marker.Frame);
				if (posKeyFrame != null && scaleKeyFrame != null)
				{
					posKeyFrame.Value = position ?? node.AsWidget.Position;
					scaleKeyFrame.Value = scale ?? node.AsWidget.Scale;
					// The animator caches are reset so the edited keys are used on the next
					// evaluation.
					posAnimator.ResetCache();
					scaleAnimator.ResetCache();
				}
			}
		}

		/// <summary>
		/// Nodes that are missing or not widgets are ignored.
		/// </summary>
		protected static void AdjustFallAnimation(Item item, Node node)
		{
			if (node == null || node.AsWidget == null)
				return;
			new FallAnimationAdjuster(item, node);
		}
		
		/// <summary>
		/// Only the two line-match animations have slice parts; both halves get the same random
		/// marker, taken from Mathf.RandomInt(1, 4), so they stay in step.
		/// </summary>
		static void TryRandomizeMarbleParts(Widget widget, string animation)
		{
			Widget widgetSplitRandom = null;
			if (animation == "MatchLineHorizontal")
			{
				widgetSplitRandom = widget["MarbleLineSliceH"];
			}
			else if (animation == "MatchLineVertical")
			{
				widgetSplitRandom = widget["MarbleLineSliceV"];
			}
			
			if (widgetSplitRandom != null)
			{
				string markerNumberPart = Mathf.RandomInt(1, 4).ToString();
				var scaleP1 = widgetSplitRandom["Marble_P1"];
				var scaleP2 = widgetSplitRandom["Marble_P2"];
				RandomizeMarblePartScale(scaleP1, markerNumberPart);
				RandomizeMarblePartScale(scaleP2, markerNumberPart);
				scaleP1.RunAnimation(markerNumberPart);
				scaleP2.RunAnimation(markerNumberPart);
			}
		}
		
		/// <summary>
		/// Sets, on every child of the part, a scale key at the first Stop marker after the chosen
		/// play marker to one random scale between 0.8 and 1.2, adding the key where none exists at
		/// that frame.
		/// </summary>
		private static void RandomizeMarblePartScale(Widget marblePart1, string marker)
		{
			Marker markerPlay = marblePart1.Markers.Find(marker);
			Marker markerStop = marblePart1.Markers.FirstOrDefault(m => m.Action == MarkerAction.Stop && m.Frame > markerPlay.Frame);

			if (markerStop != null)
			{
				Vector2 scale = Vector2.One * Mathf.RandomFloat(0.8f, 1.2f);
				foreach (Widget parts in marblePart1.Nodes.OfType<Widget>())
				{
					Vector2Animator scaleAnimMarble = parts.Animators["Scale"] as Vector2Animator;
					Keyframe<Vector2> scaleKeyFrame = scaleAnimMarble.Keys.FirstOrDefault(k => k.Frame == markerStop.Frame);
					if (scaleKeyFrame != null)
					{
						scaleKeyFrame.Value = scale;
					}
					else
					{
						scaleAnimMarble.Keys.AddOrdered(markerStop.Frame, scale);
					}
				}
			}
		}

		/// <summary>
		/// A null image is ignored; a null texture hides the image instead of resizing it.
		/// </summary>
		private static void TexturizeImage(Lime.Image img, ITexture tex, float scale)
		{
			if (img != null)
			{
				img.Texture = tex;
				
				if (img.Texture != null)
					img.Size = (Vector2)tex.ImageSize * scale;
				else
					img.Visible = false;
			}
		}

		/// <summary>
		/// Disposes the item's animation widget and its fall adjusters, so DrawItem draws the item
		/// from textures again.
		/// </summary>
		protected void UnAnimateItem(Item item)
		{
			if (item?.widget != null)
			{
				item.widget.UnlinkAndDispose();
				item.widget = null;
				item.FallAnimationAdjusters = null;
			}
		}

		/// <summary>
		/// Bounding box of the valid cells. For a longboard in play, the span along the scroll axis
		/// is replaced by the first active area. Returns false when no cell is valid, since mins
		/// then stays at int.MaxValue.
		/// </summary>
		public bool CalcBoardMaxMins(out IntVector2 mins, out IntVector2 maxs, bool useCalculationForCentering = true)
		{
			mins = new IntVector2(int.MaxValue, int.MaxValue);
			maxs = new IntVector2(int.MinValue, int.MinValue);
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					if (IsValidCell(x, y))
					{
						mins.X = Math.Min(mins.X, x);
						mins.Y = Math.Min(mins.Y, y);
						maxs.X = Math.Max(maxs.X, x);
						maxs.Y = Math.Max(maxs.Y, y);
					}
				}
			}
			if (useCalculationForCentering && IsLongboard && !(this is EditorBoard))
			{
				var area = LongboardActiveAreas[0];
				if (area.Direction == LongboardDirection.Vertical)
				{
					mins.Y = area.First;
					maxs.Y = area.Last;
				}
				else
				{
					mins.X = area.First;
					maxs.X = area.Last;
				}
			}
			return maxs.X >= mins.X && maxs.Y >= mins.Y;
		}

		/// <summary>
		/// Like CalcBoardMaxMins, but for the given area only, with coordinates relative to the
		/// area start on the scroll axis. Example: a horizontal area with First 9 and Last 17
		/// yields mins.X 0 and maxs.X 8, while Y follows the valid cells inside it.
		/// </summary>
		public bool CalcBoardMaxMinsForLongboard(out IntVector2 mins, out IntVector2 maxs, int longBoardArea)
		{
			mins = new IntVector2(int.MaxValue, int.MaxValue);
			maxs = new IntVector2(int.MinValue, int.MinValue);
			int startX = 0;
			int endX = width - 1;
			int startY = 0;
			int endY = height - 1;
			int xShift = 0;
			int yShift = 0;
			LongboardActiveArea area = null;
			if (IsLongboard && !(this is EditorBoard))
			{
				area = LongboardActiveAreas[longBoardArea];
				if (area.Direction == LongboardDirection.Vertical)
				{
					startY = area.First;
					endY = area.Last;
					yShift = area.First;
				}
				else
				{
					startX = area.First;
					endX = area.Last;
					xShift = area.First;
				}
			}
			for (int x = startX; x <= endX; x++)
			{
				for (int y = startY; y <= endY; y++)
				{
					if (cells[x, y] != null)
					{
						if (area == null || area.Direction == LongboardDirection.Vertical)
						{
							mins.X = Math.Min(mins.X, x - xShift);
							maxs.X = Math.Max(maxs.X, x - xShift);
						}
						if (area == null || area.Direction == LongboardDirection.Horizontal)
						{
							mins.Y = Math.Min(mins.Y, y - yShift);
							maxs.Y = Math.Max(maxs.Y, y - yShift);
						}
					}
				}
			}
			if (area != null)
			{
				if (area.Direction == LongboardDirection.Horizontal)
				{
					mins.X = area.First - xShift;
					maxs.X = area.Last - xShift;
				}
				else
				{
					mins.Y = area.First - yShift;
					maxs.Y = area.Last - yShift;
				}
			}
			return maxs.X >= mins.X && maxs.Y >= mins.Y;
		}

		/// <summary>
		/// Offset that centres the box in a 9x9 grid of 85 px cells. Example with CellSize (85,
		/// 85), mins (1, 0), maxs (7, 8): the box centre is (85, 0) + (7, 9) x 42.5 = (382.5,
		/// 382.5), equal to the grid centre, so the offset is zero. Cells shorter than 85 px move
		/// the centre up in proportion to the squash.
		/// </summary>
		public Vector2 CalcOffset(int longBoardArea = 0)
		{
			IntVector2 mins, maxs;
			if (CalcBoardMaxMinsForLongboard(out mins, out maxs, longBoardArea))
			{
				Vector2 boardSize = new Vector2(9f, 9f) * 85f / 2;
				Vector2 pos = (Vector2)mins * CellSize + ((Vector2)(maxs - mins) + Vector2.One) * CellSize / 2;
				float hSquashFactor = CellSize.Y / 85f;
				pos.Y -= ((float)(maxs.Y - mins.Y + 1) * (1.0f - hSquashFactor)) * 85f * 0.5f;
				return boardSize - pos;
			}
			return Vector2.Zero;
		}

		/// <summary>
		/// Tints every node in the subtree whose Id starts with "Colorize", keeping opacity when
		/// saveAlpha is set. A kind outside the palette leaves the whole subtree untouched, because
		/// the recursion sits inside the range check.
		/// </summary>
		public void Colorize(Node n, ItemKind kind, bool saveAlpha = false)
		{
			int ki = (int)kind;
			if (ki >= 0 && ki < palette.Length) {
				if (n.Id.StartsWith ("Colorize")) {
					var w = n.AsWidget;
					if (w != null) {
						var alpha = w.Opacity;
						w.Color = palette [ki];
						if (saveAlpha)
							w.Opacity = alpha;
					}
				}
				foreach (var ch in n.Nodes)
					Colorize (ch, kind, saveAlpha);
			}
		}
		
		/// <summary>
		/// Only direct children named "MarbleGroup" that are frames are textured; "Marble" and the
		/// optional "MarbleAdd" get the same texture.
		/// </summary>
		public static void TexturizeMarble(Node n, ITexture tex, float scale)
		{
			foreach (var ch in n.Nodes) {
				if(ch.Id == "MarbleGroup") {
					Lime.Frame group = ch as Lime.Frame;
					if (group != null) {
						TexturizeImage(group["Marble"] as Lime.Image, tex, scale);
						TexturizeImage(group.TryFindNode("MarbleAdd") as Lime.Image, tex, scale);
					}
				}
			}
		}
		
		/// <summary>
		/// Each call adds another chain overlay clone sized to one cell and centred in it; nothing
		/// here removes an earlier one.
		/// </summary>
		public void SetChainBlockerVisibility(Node n, bool singleChain, bool doubleChain)
		{
			if (singleChain || doubleChain) {
				Widget chainBlocker = BoardAnimsFrame.FindNode ("ChainBlockerGroup").Clone () as Widget;
				chainBlocker.Id = "ChainBlocker";
				n.PushNode (chainBlocker);
				chainBlocker ["ChainBlocker"].Visible = singleChain;
				chainBlocker ["ChainBlockerLv2"].Visible = doubleChain;
				chainBlocker.Size = CellSize;
				chainBlocker.Position = CellSize * 0.5f;
			}
		}

		/// <summary>
		/// Back to a single static texture, so DrawItem stops animating cornerstones.
		/// </summary>
		public void ReplaceCornerstoneTexture(string id)
		{
			if (cornerstoneTextures.Length != 1)
				cornerstoneTextures = new ITexture[1];
			cornerstoneTextures[0] = new SerializableTexture(id);
		}

		/// <summary>
		/// Loads sixteen frames named 01 to 16 through the {0:00} format.
		/// </summary>
		public void ReplaceCornerstoneTextureSequence()
		{
			string pattern = "Game/Countries/01Italy/Data/CornerStones/CornerStone01/{0:00}";
			int count = 16;
			if (cornerstoneTextures.Length != count)
				cornerstoneTextures = new ITexture[count];
			for(int i = 0; i < count; i++)
				cornerstoneTextures[i] = new SerializableTexture(string.Format(pattern, i + 1));
		}

		public ITexture GetCornerstoneTexture()
		{
			return cornerstoneTextures[0];
		}
		
		/// <summary>
		/// Negative kinds are not marbles and get null.
		/// </summary>
		public ITexture GetMarbleTexture(ItemKind kind)
		{
			if ((int)kind >= 0)
				return marbleTextures[(int)kind];
			else
				return null;
		}

		public void SetMarbleTexture(ItemKind kind, ITexture texture)
		{
			if ((int)kind >= 0)
				marbleTextures[(int)kind] = texture;
		}

		/// <summary>
		/// Snaps visuals to their cells after the cells have moved: ice (without shake offset),
		/// desert, match-arounds, then both meshes rebuilt from scratch.
		/// </summary>
		public void UpdateCellGraphicsPositions()
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					Cell c = cells [x, y];
					if (c != null && c.iceVisual != null)
						c.iceVisual.Position = CellCenter (x, y);
				}
			}
			desertRenderer.UpdateCellPositions();
			foreach (var ma in MatchArounds)
				ma.UpdateVisualPosition(this);
			RefreshConfluentMeshesForGalantine();
			RefreshConfluentMeshesForWaffles();
		}

		/// <summary>
		/// Swaps only the Item references of the two cells.
		/// </summary>
		public void SwapItems(Cell c1, Cell c2)
		{
			var tmp = c1.Item;
			c1.Item = c2.Item;
			c2.Item = tmp;
		}

		public void SwapItems(IntVector2 c1, IntVector2 c2)
		{
			SwapItems(GetCell(c1), GetCell(c2));
		}

		public int CalcNumberOfItems()
		{
			int result = 0;
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					if (cells[x, y] != null && cells[x, y].Item != null)
						result++;
				}
			}
			return result;
		}

		public BaffleWallsBoard BaffleWalls
		{
			get { return baffleWallsBoard; }
		}

		/// <summary>
		/// Kinds 0 to 15 map to prototypes "Marble00" to "Marble15"; any other kind uses
		/// "MarbleDefault".
		/// </summary>
		protected static string GetMarbleAnimationWidget(ItemKind kind)
		{
			int kindInt = (int)kind;
			if (kindInt >= 0 && kindInt <= 15)
				return string.Format("Marble{0:00}", kindInt);
			else
				return "MarbleDefault";
		}

		/// <summary>
		/// First match-around that contains the cell, or null.
		/// </summary>
		public MatchAround GetMatchAround(int x, int y)
		{
			foreach (var m in MatchArounds)
				if (m.Contains(x, y))
					return m;
			return null;
		}

		/// <summary>
		/// Counts flash bombs and standard bonuses, leaving out cells locked by the longboard.
		/// </summary>
		public int CountItemsWithBonus()
		{
			int result = 0;
			for (int x = 0; x < cells.GetLength(0); x++)
			{
				for (int y = 0; y < cells.GetLength(1); y++)
				{
					var c = cells[x, y];
					var item = c?.Item;
					if (item != null)
					{
						if (item.kind == ItemKind.ItemFlashBombKind || item.bonus.IsStandard())
						{
							if (cells[x, y].isLockedByLongboard == false)
								result++;
						}
					}
				}
			}
			return result;
		}

		/// <summary>
		/// Example: a bounding box of 7 x 9 cells with 0.3 margins gives (7.6, 9.6) x CellSize; a
		/// board with no valid cell falls back to the full grid size.
		/// </summary>
		public Vector2 CalcActualSize()
		{
			IntVector2 mins;
			IntVector2 maxs;
			if (CalcBoardMaxMins(out mins, out maxs, true))
				return (new Vector2(maxs.X - mins.X + 1, maxs.Y - mins.Y + 1) +
					Vector2.One * fieldBorderSizeFactor * 2) * CellSize;
			else
				return new Vector2(width, height) * CellSize;
		}

		/// <summary>
		/// Top-left of the same box, shifted out by the 0.3-cell margin.
		/// </summary>
		public Vector2 CalcActualLeftTop()
		{
			IntVector2 mins;
			IntVector2 maxs;
			if (CalcBoardMaxMins(out mins, out maxs, true))
				return (new Vector2(mins.X, mins.Y) - Vector2.One * fieldBorderSizeFactor) * CellSize;
			else
				return Vector2.Zero;
		}

		/// <summary>
		/// Moves to the next area and restarts its transition factor. Cells outside the new area
		/// are locked and their teleport visuals hidden. Nothing happens at the last area.
		/// </summary>
		public virtual void StartNextLongboardArea()
		{
			if (CurrentLongboardAreaIndex < LongboardActiveAreas.Count - 1)
			{
				CurrentLongboardAreaIndex++;
				LongboardTransitionFactor = 0f;
				var area = LongboardActiveAreas[CurrentLongboardAreaIndex];
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						if (cells[x, y] != null)
						{
							var isUnlocked = area.Direction == LongboardDirection.Vertical && y >= area.First && y <= area.Last
								|| area.Direction == LongboardDirection.Horizontal && x >= area.First && x <= area.Last;
							cells[x, y].isLockedByLongboard = !isUnlocked;
							if (cells[x, y].teleportVisual != null) cells[x, y].teleportVisual.Visible = !cells[x, y].isLockedByLongboard;
						}
					}
				}
			}
		}
		
		/// <summary>
		/// True only for kinds that have a mystery-bag texture.
		/// </summary>
		protected bool CanMakeMysteryBoxFrom(ItemKind kind)
		{
			int ki = (int)kind;
			return ki >= 0 && ki < mysteryBagTextures.Length && mysteryBagTextures[ki] != null;
		}
		
		/// <summary>
		/// The animation starts hidden by NoRender clipping and is drawn by RenderGalantine. When
		/// its "SwitchLayer" marker fires, it leaves the list and its clipping is lifted, so the
		/// scene draws it from then on. The marker must exist.
		/// </summary>
		protected void AddEggCollectedAnimation(Widget anim)
		{
			if (anim != null)
			{
				eggCollectedAnims.Add (anim);
				var marker = anim.Markers ["SwitchLayer"];
				marker.CustomAction += delegate {
					eggCollectedAnims.Remove (anim);
					(anim as Lime.Frame).ClipChildren = ClipMethod.None;
				};
				(anim as Lime.Frame).ClipChildren = ClipMethod.NoRender;
			}
		}

		/// <summary>
		/// Scaling by the image size first lets DrawItem draw a unit-sized sprite at the origin and
		/// land it exactly on the Montpensier image.
		/// </summary>
		private Matrix32 CalcMontpensierTransform(int kind)
		{
			Widget a = BoardAnimsFrame.TryFind<Widget>(string.Format("Marble{0:00}", kind));
			if (a != null)
			{
				Image b = a.TryFind<Image>("Montpensier");
				if (b != null)
				{
					return Matrix32.Scaling(b.Size) * b.CalcTransitionToSpaceOf(a);
				}
			}
			return Matrix32.Identity;
		}
		
		/// <summary>
		/// Subclasses can veto drawing a cell; the offsets tell the override how far outside the
		/// usual range the caller may ask.
		/// </summary>
		public virtual bool CanDrawCell (int x, int y, IntVector2 offsetSizeTop, IntVector2 offsetSizeBottom)
		{
			return true;
		}

		/// <summary>
		/// Lazy breadth-first search over side neighbours, starting cell first. Every cell reached
		/// is marked once whether or not it passes, so each cell is tested at most once and failing
		/// cells are not expanded.
		/// </summary>
		protected IEnumerable<IntVector2> ConnectedCellsPositions(IntVector2 startPos, CellPositionChecker checkFunc)
		{
			if (IsValidCell(startPos) && checkFunc(startPos))
			{
				yield return startPos;

				bool[,] flags = new bool[width, height];
				HashSet<IntVector2> frontier = new HashSet<IntVector2>();
				frontier.Add(startPos);
				flags[startPos.X, startPos.Y] = true;

				while (frontier.Count > 0)
				{
					var newFrontier = new HashSet<IntVector2>();
					foreach(var p in frontier)
					{
						foreach(var d in Toolbox.PrimeDirections)
						{
							var p2 = p + d;
							if (IsValidCell(p2) && !flags[p2.X, p2.Y])
							{
								if (checkFunc(p2))
								{
									yield return p2;
									newFrontier.Add(p2);
								}
								flags[p2.X, p2.Y] = true;
							}
						}
					}
					frontier = newFrontier;
				}
			}
		}

		/// <summary>
		/// Two passes: the first clears every cell's fall and slide sources, the second lets each
		/// cell register itself on the cell it falls into and on its two diagonal slide targets.
		/// Only unbreakable walls block straight falls and slides ignore walls. The fall order is
		/// rebuilt only when some direction is not Down.
		/// </summary>
		public void UpdateFallSources()
		{
			// calc fall sources based on fall direction
			// (and at the same time check if we have modified fall directions at all)
			bool haveModifiedDirections = false;
			for (int x = 0; x < width; ++x)
			{
				for (int y = 0; y < height; ++y)
				{
					var cell = cells[x, y];
					if (cell != null)
					{
						cell.FallSources = Directions.None;
						cell.LeftSlideSources = Diagonals.None;
						cell.RightSlideSources = Diagonals.None;
					}
				}
			}
			for (int x = 0; x < width; ++x)
			{
				for (int y = 0; y < height; ++y)
				{
					if (cells[x, y] != null)
					{
						var fd = cells[x, y].FallDirection;
						if (fd != Direction.Down)
							haveModifiedDirections = true;
                    
						IntVector2 cellIndex = new IntVector2(x, y);
						var fallToPos = cellIndex + fd.ToIntVector();
						if (IsValidCell(fallToPos) && !IsWallOnDirection(cellIndex, fd, WallDetectionMode.OnlyUnbreakable))
							GetCell(fallToPos).FallSources |= fd.Inverse().GetFlag();
                    
						var slideLeftPos = cellIndex + fd.Rotate45CW().ToIntVector();
						if (IsValidCell(slideLeftPos))
							GetCell(slideLeftPos).LeftSlideSources |= fd.Rotate45CW().Inverse().GetFlag();
                    
						var slideRightPos = cellIndex + fd.Rotate45CCW().ToIntVector();
						if (IsValidCell(slideRightPos))
							GetCell(slideRightPos).RightSlideSources |= fd.Rotate45CCW().Inverse().GetFlag();
					}
				}
			}
			haveModifiedFallDirection = haveModifiedDirections;
        
			// With normal gravity, cellsFromTopToBottom keeps whatever it held before.
			if (!haveModifiedFallDirection)
				return;

			var oldWallDetection = DefaultWallDetection;
			DefaultWallDetection = WallDetectionMode.OnlyUnbreakable;
			try
			{
				CalculateCellFallOrder();
			}
			finally
			{
				DefaultWallDetection = oldWallDetection;
			}
		}
        
		/// <summary>
		/// Peels the board into rows. Each pass takes every unflagged cell that cannot fall under
		/// the current rules, gives it the next row number and moves it to the ordered list. When
		/// no cell settles but some could still fall, the rules are loosened, first on straight
		/// falls, then on slides; with both loosened and still no progress it reports a gravity
		/// loop and stops. Any progress restores both rules.
		/// </summary>
		private void CalculateCellFallOrder()
		{
			ResetFlags();
        
			int count = 0;
			Cell startNodes = null; // following .next
        
			bool validPathDown = true;
			bool validPathSlide = true;
        
			int fallRow = 0;
			while (true)
			{
				bool workToDo = false;
				Cell lastNode = null;
				for (int x = 0; x < width; ++x)
				{
					for (int y = 0; y < height; ++y)
					{
						Cell c = cells[x, y];
						if (c == null || c.flag)
							continue;
					
						if (!CanFallEx (new IntVector2(x, y), validPathDown, validPathSlide))
							c.AddToList (ref lastNode);
						else 
							workToDo = true;
					}
				}
				// Cells settled in this pass form one row.
				if (lastNode != null)
				{
					// all cells have a possible path now
					validPathDown = true;
					validPathSlide = true;

					// move all last node cells to end of ordered node list
					while (lastNode != null)
					{
						var c = lastNode;

						c.flag = true;
						c.FallRow = fallRow;
                        
						c.RemoveFromList (ref lastNode);
						c.AddToList (ref startNodes);

						++count;
					}
					++fallRow;
				}
				else if (workToDo)
				{
					if (validPathDown)
					{
						validPathDown = false;
					}
					else if (validPathSlide)
					{
						validPathSlide = false;
					}
					else
					{
						Console.WriteLine("===================================");
						Console.WriteLine("Level design ERROR! Gravity loops are not allowed!");
						Console.WriteLine("===================================");
						break; // no sliding allowed
					}
				}
				else
					break; // every cell is flagged
			}
        
			int idx = 0;
			// Cells never settled because of a gravity loop are left out of the array.
			cellsFromTopToBottom = new Cell[count];
			// flip everything so that cells closer to the bottom get a lower row number
			while (startNodes != null)
			{
				var c = startNodes;
				// Flips the numbering. Example: three rows numbered 0 to 2 leave fallRow at 3, so
				// row 0 becomes 3 and row 2 becomes 1.
				c.FallRow = (fallRow - c.FallRow);
				cellsFromTopToBottom [idx++] = c;
				c.RemoveFromList(ref startNodes);
			}
		}
        
		/// <summary>
		/// Stores each cell's own grid position on it.
		/// </summary>
		protected void UpdateCellPositions()
		{
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					if (cells[x, y] != null)
						cells [x, y].Position = new IntVector2 (x, y);
				}
			}
		}
        
		/// <summary>
		/// Gives each teleport pair one bit, shared by source and target; after 32 pairs the bits
		/// wrap, so pairs 0 and 32 share a bit.
		/// </summary>
		protected void UpdateTeleportFlags()
		{
			int teleportIndex = 0;
			for (int x = 0; x < width; ++x) {
				for (int y = 0; y < height; ++y) {
					var c = cells [x, y];
					if (c != null && c.teleportTarget != InvalidCell) {
						c.TeleportFlag = (1 << teleportIndex);
						GetCell (c.teleportTarget).TeleportFlag = (1 << teleportIndex);
                    
						++teleportIndex;
						if (teleportIndex == 32)
							teleportIndex = 0;
					}
				}
			}
		}

		/// <summary>
		/// Adds an "x; y" label at each cell centre on layer 12.
		/// </summary>
		private void ShowDebugCells()
		{
			var debugCellPrototype = BoardAnimsFrame["DebugCell"];
			for (int y = 0; y < cells.GetLength(1); y++) 
			{
				for (int x = 0; x < cells.GetLength(0); x++) 
				{
					if (cells[x, y] != null)
					{
						SimpleText cell = debugCellPrototype.Clone() as SimpleText;
						cell.Position = CellCenter(x, y);
						cell.Text = x.ToString() + "; " + y.ToString() ;
						cell.Layer = 12;
						overlays.AddNode(cell);
					}
				}
			}
			isDebugCellsVisible = true;
		}

		/// <summary>
		/// Removes every overlay child with Id "DebugCell".
		/// </summary>
		private void RemoveDebugCells()
		{
			foreach (var n in overlays.Nodes.ToList())
			{
				if (n.Id == "DebugCell")
					n.UnlinkAndDispose();
			}
			isDebugCellsVisible = false;
		}

		public void SwitchDebugCells()
		{
			if (isDebugCellsVisible)
				RemoveDebugCells();
			else
				ShowDebugCells();
		}

		/// <summary>
		/// Rows have all slid in by progress 1; items fade in between 1 and 1.1.
		/// </summary>
		public bool TransitionFinished
		{
			get
			{
				return fieldTransitionProgress >= 1;
			}
		}

		/// <summary>
		/// Checkerboard background: each row starts on the dark texture when y is even and
		/// alternates along x. Sprites grow by 0.2375 cell per side so neighbours overlap; with
		/// CellSize 85 that is about 20.2 px, giving 125.4 px sprites.
		/// </summary>
		private void RenderField(Lime.Color4 globalColor)
		{
			var cellSz = CellSize;
			var borderSz = cellSz * 0.2375f; // hack!
			var sz = cellSz + borderSz * 2;
			bool blackOrWhite = true;
			for (int y = 0; y < height; y++) {
				blackOrWhite = y % 2 == 0;
				for (int x = 0; x < width; x++) {
					if (CanDrawCell (x, y, IntVector2.Zero, IntVector2.Zero) && cells[x, y] != null) {
						var position = TransitedPosition (x, y);
						var color = ModulateAlpha (globalColor, TransitedAlpha (x, y));
						RendererWrapper.Current.DrawSprite (blackOrWhite ? fieldTextureBlack : fieldTexture, color, position * cellSz - borderSz, sz, Vector2.Zero, Vector2.One);
					}
					blackOrWhite = !blackOrWhite;
				}
			}
		}

		/// <summary>
		/// A horizontal wall stored at (x, y) lies on the line between rows y and y + 1, centred on
		/// the cell width and straddling the line; vertical walls likewise lie between columns x
		/// and x + 1. Textures are picked by (int)Wall - 1.
		/// </summary>
		private void RenderWalls(Lime.Color4 globalColor)
		{
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (CanDrawCell(x, y, IntVector2.Zero, IntVector2.Zero))
					{
						var color = ModulateAlpha(globalColor, TransitedAlpha(x, y));
						Vector2 cellSize = CellSize;
						Vector2 uv1 = Vector2.Zero;
						Vector2 uv2 = Vector2.One;
						if (baffleWallsBoard.horizontalWalls[x, y] != Wall.None)
						{
							var leftTop = TransitedPosition(x, y + 1) * cellSize;
							var imageSize = horizontalWallsTextureSizes[(int)baffleWallsBoard.horizontalWalls[x, y] - 1];
							var disp = leftTop + new Vector2((cellSize.X - imageSize.X) / 2, -imageSize.Y / 2);
							var tex = horizontalWallsTextures[(int)baffleWallsBoard.horizontalWalls[x, y] - 1];
							RendererWrapper.Current.DrawSprite(tex, color, disp, imageSize, uv1, uv2);
						}
						if (baffleWallsBoard.verticalWalls[x, y] != Wall.None)
						{
							var leftTop = TransitedPosition(x + 1, y) * cellSize;
							var imageSize = verticalWallsTextureSizes[(int)baffleWallsBoard.verticalWalls[x, y] - 1];
							var disp = leftTop + new Vector2(-imageSize.X / 2, (cellSize.Y - imageSize.Y) / 2);
							var tex = verticalWallsTextures[(int)baffleWallsBoard.verticalWalls[x, y] - 1];
							RendererWrapper.Current.DrawSprite(tex, color, disp, imageSize, uv1, uv2);
						}
					}
				}
			}
		}

		/// <summary>
		/// Scales the colour's alpha by alpha / 255 in integer maths. Example: A 255 and alpha 128
		/// give alphai 32896, and (255 x 32896 + 255) &gt;&gt; 16 = 128.
		/// </summary>
		private Lime.Color4 ModulateAlpha(Lime.Color4 color, byte alpha)
		{
			int alphai = (alpha << 8) + alpha;
			color.A = (byte)((color.A * alphai + 255) >> 16);
			return color;
		}

		/// <summary>
		/// Walks a ring one cell beyond the grid and, for each invalid cell next to valid ones,
		/// picks the frame piece whose shape matches which of the four sides have valid neighbours.
		/// Corner pieces are then added wherever a diagonal is valid but both sides next to it are
		/// not.
		/// </summary>
		private void RenderBorder(Lime.Color4 globalColor)
		{
			for (int y = -1; y <= height; y++) {
				for (int x = -1; x <= width; x++) {
					if (CanDrawCell (x, y, new IntVector2(-1, -1), new IntVector2(1, 1)) && !IsValidCellForRender (x, y)) {
						var color = ModulateAlpha (globalColor, TransitedAlpha(x, y));
						bool l = IsValidCellForRender (x - 1, y);
						bool r = IsValidCellForRender (x + 1, y);
						bool b = IsValidCellForRender (x, y - 1);
						bool t = IsValidCellForRender (x, y + 1);
						bool tl = IsValidCellForRender (x - 1, y - 1);
						bool tr = IsValidCellForRender (x + 1, y - 1);
						bool bl = IsValidCellForRender (x - 1, y + 1);
						bool br = IsValidCellForRender (x + 1, y + 1);

						if (l && b && r && t) // всё
							DrawCellQuad (frameTextures[14], x, y, color);
						else if (!l && b && r && t) // всё, кроме слева
							DrawCellQuad (frameTextures[13], x, y, color);
						else if (l && !b && r && t) // всё, кроме снизу
							DrawCellQuad (frameTextures[12], x, y, color);
						else if (l && b && !r && t) // всё, кроме справа
							DrawCellQuad (frameTextures[10], x, y, color);
						else if (l && b && r && !t) // всё, кроме сверху
							DrawCellQuad (frameTextures[6], x, y, color);
						else if (l && b && !r && !t) // слева и снизу
							DrawCellQuad (frameTextures[2], x, y, color);
						else if (!l && b && r && !t) // справа и снизу
							DrawCellQuad (frameTextures[5], x, y, color);
						else if (!l && !b && r && t) // справа и сверху
							DrawCellQuad (frameTextures[11], x, y, color);
						else if (l && !b && !r && t) // слева и сверху
							DrawCellQuad (frameTextures[8], x, y, color);
						else if (l && !b && r && !t) // только слева и справа
							DrawCellQuad (frameTextures[4], x, y, color);
						else if (!l && b && !r && t) // сверху и снизу
							DrawCellQuad (frameTextures[9], x, y, color);
						else if (l && !b && !r && !t) // только слева
							DrawCellQuad (frameTextures[0], x, y, color);
						else if (!l && b && !r && !t) // только снизу
							DrawCellQuad (frameTextures[1], x, y, color);
						else if (!l && !b && r && !t) // только справа
							DrawCellQuad (frameTextures[3], x, y, color);
						else if (!l && !b && !r && t) // только сверху
							DrawCellQuad (frameTextures[7], x, y, color);
						// угловые кусочки
						Vector2 ixy = TransitedPosition(x, y);
						// b and t here mean y - 1 and y + 1, so vCorner (0, 0) is the corner
						// toward (x - 1, y - 1).
						if (!l && !b && tl) DrawBorderCorner (new Vector2 (0, 0), ixy, color);
						if (!r && !b && tr) DrawBorderCorner (new Vector2 (1, 0), ixy, color);
						if (!l && !t && bl) DrawBorderCorner (new Vector2 (0, 1), ixy, color);
						if (!r && !t && br) DrawBorderCorner (new Vector2 (1, 1), ixy, color);
					}
				}
			}
		}

		/// <summary>
		/// Draws a quarter-cell sprite in the quadrant given by vCorner, using the matching
		/// quadrant of the corners texture. Example: vCorner (0, 0) samples UVs (0.007, 0.007) to
		/// (0.5, 0.5); (1, 1) samples (0.5, 0.5) to (0.993, 0.993).
		/// </summary>
		private void DrawBorderCorner(Vector2 vCorner, Vector2 position, Lime.Color4 globalColor)
		{
			Vector2 sz = CellSize;
			const float s = 0.5f;
			const float km = 0.007f;
			const float k = s - km;
			RendererWrapper.Current.DrawSprite(frameCornersTexture, globalColor, (position + vCorner * 0.5f) * sz, sz * 0.5f, new Vector2(s, s) + (vCorner - Vector2.One) * k, new Vector2(s, s) + vCorner * k);
		}

		/// <summary>
		/// Samples the texture inset by 0.007 on every side.
		/// </summary>
		private void DrawCellQuad(Lime.ITexture tex, int x, int y, Lime.Color4 globalColor)
		{
			Vector2 sz = CellSize;
			Vector2 xy = TransitedPosition(x, y);
			const float k = 0.007f;
			RendererWrapper.Current.DrawSprite(tex, globalColor, xy * sz, sz, new Vector2(k, k), Vector2.One - new Vector2(k, k));
		}
		
		/// <summary>
		/// Builds a transform that maps a sprite of the given size drawn at the origin so its pivot
		/// point lands at position, scaled and rotated by the given degrees; zero rotation takes a
		/// shorter path with no rotation terms.
		/// </summary>
		Matrix32 CalcSpriteRotationTransform(Vector2 position, Vector2 size, Vector2 pivot, Vector2 scale, float rotation)
		{
			Matrix32 result;
			
			Vector2 rotCs = Vector2.CosSinRough(Mathf.Pi / 180 * rotation);
			Vector2 pivotPos = new Vector2 {
				X = size.X * pivot.X, 
				Y = size.Y * pivot.Y
			};
			
			if (rotation == 0)
			{
				result.U.X = scale.X;
				result.U.Y = 0;
				result.V.X = 0;
				result.V.Y = scale.Y;
				result.T.X = position.X - pivotPos.X * scale.X;
				result.T.Y = position.Y - pivotPos.Y * scale.Y;
			}
			else
			{
				Vector2 newU;
				newU.X = rotCs.X * scale.X;
				newU.Y = rotCs.Y * scale.X;
				Vector2 newV;
				newV.X = -rotCs.Y * scale.Y;
				newV.Y = rotCs.X * scale.Y;

				Vector2 newT = position;
				
				result.U = newU;
				result.V = newV;
				result.T.X = -pivotPos.X * newU.X - pivotPos.Y * newV.X + newT.X;
				result.T.Y = -pivotPos.X * newU.Y - pivotPos.Y * newV.Y + newT.Y;
			}
			
			return result;
		}
		
		/// <summary>
		/// Rotates about the sprite centre. Transform1 is replaced with this transform times the
		/// frame's local-to-world, and restored afterwards.
		/// </summary>
		void DrawSpriteRotated(ITexture texture, Color4 color, Vector2 position, Vector2 size, Vector2 uv0, Vector2 uv1, float scale, float rotation)
		{
			Vector2 pivot = Vector2.Half;
			RendererWrapper.Current.PushState(RenderState.Transform1);
			RendererWrapper.Current.Transform1 = CalcSpriteRotationTransform(position + size * pivot, size, pivot, Vector2.One * scale, rotation) * frame.LocalToWorldTransform;
			RendererWrapper.Current.DrawSprite (texture, color, Vector2.Zero, size, uv0, uv1);
			RendererWrapper.Current.PopState();
		}
		
		/// <summary>
		/// Draws, in order: hidden objects (not in the editor), tiles, butter, then per cell
		/// tornado cracks, obstacles and stickers. Obstacles and stickers get a small random tilt
		/// and scale that stay the same between frames.
		/// </summary>
		private void RenderFieldCovers(Lime.Color4 globalColor)
		{
			var isEditor = this is EditorBoard;
			Vector2 sz = CellSize;
			if (!isEditor)
			{
				foreach (var ho in HiddenObjects)
				{
					var c = ModulateAlpha(globalColor, (byte)(255f * CalcTransitionAlpha()));
					ho.Render(this, c);
				}
			}
			RenderTiles(globalColor);
			if (cellRotations == null)
			{
				cellRotations = new float[width, height];
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						cellRotations[x, y] = Mathf.RandomFloat(-0.5f, 0.5f);
					}
				}
			}

			if (cellScales == null)
			{
				cellScales = new float[width, height];
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						cellScales[x, y] = Mathf.RandomFloat(0.97f, 1.0f);
					}
				}
			}
			RenderButter(globalColor);
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (CanDrawCell (x, y, IntVector2.Zero, IntVector2.Zero)) {
						Cell c = cells [x, y];
						if (c != null) {
							Vector2 xy = TransitedPosition (x, y);
							var color = ModulateAlpha (globalColor, TransitedAlpha (x, y));

							xy = xy + GetPositionOffsetForShakeEffect(c);

							bool errExists = false;
							// Cracks use modulate blending, so they darken the field; alpha
							// blending is restored right after.
							if (c.blockedByTornado > 0 && color.A > 0)
							{
								RendererWrapper.Current.Blending = Blending.Modulate;
								RendererWrapper.Current.DrawSprite(crackTexture, color, xy * sz, sz, Vector2.Zero, Vector2.One);
								RendererWrapper.Current.Blending = Blending.Alpha;
							}
							if (c.IsObstacle && !c.IsMatchAround) 
							{
								// Example: an obstacle that started at level 3 and is now at level
								// 1 draws blockedTextures[2, 0].
								int first = (int)c.originallyBlocked - 1;
								int second = (int)c.blocked - 1;
								var tex = blockedTextures[first, second];
								DrawSpriteRotated(tex, errExists ? Color4.Red : color, xy * sz, sz, Vector2.Zero, Vector2.One, cellScales[x, y], cellRotations[x, y]);
							}
							if (c.IsSticker) {
								// Indexes from Sticker1. Example: Sticker3 gives index 2, or 1
								// while regenerating; a regenerating Sticker1 stays at 0.
								int index;
								if (c.stickerRegenerating)
									index = (c.blocked == CellBlocker.Sticker1) ? 0 : ((int)c.blocked - (int)CellBlocker.Sticker1 - 1);
								else
									index = (int)c.blocked - (int)CellBlocker.Sticker1;
								Vector2 stickerSz = stickerTextureSizes[index];
								DrawSpriteRotated(stickerTextures[index], errExists ? Color4.Red : color, xy * sz - (stickerSz - sz) * 0.5f, stickerSz, Vector2.Zero, Vector2.One, cellScales[x, y], cellRotations[x, y]);
								// The paper clip is drawn over every sticker with the same tilt.
								DrawSpriteRotated(clipTexture, errExists ? Color4.Red : color, xy * sz - (clipTextureSize - sz) * 0.5f, clipTextureSize, Vector2.Zero, Vector2.One, cellScales[x, y], cellRotations[x, y]);
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Animated butter widgets are drawn first through the shared render chain. Then, for every
		/// 2x2 window of cells, a frame piece is chosen by which of the four cells hold butter with
		/// no animated widget, and drawn half a cell down and right so it sits on the corner those
		/// four cells share.
		/// </summary>
		void RenderButter(Color4 globalColor)
		{
			RendererWrapper.Current.PushState(RenderState.Transform1);
			try
			{
				var widgets = animatedButterShowing;
				var upperBound = widgets.GetUpperBound(0);
				var upperBound2 = widgets.GetUpperBound(1);
				for (int i = widgets.GetLowerBound(0); i <= upperBound; i++)
				{
					for (int j = widgets.GetLowerBound(1); j <= upperBound2; j++)
					{
						widgets[i, j]?.RenderChainBuilder?.AddToRenderChain(renderChain);
					}
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
			}
			finally
			{
				renderChain.Clear();
			}
			RendererWrapper.Current.PopState();

			var cellSz = CellSize;
			var offset = cellSz * 0.5f;
			for (int y = -1; y < height; y++) 
			{
				for (int x = -1; x < width; x++) 
				{
					int i = 0;
					// Bit 1 = (x+1, y), bit 2 = (x, y), bit 4 = (x, y+1), bit 8 = (x+1, y+1),
					// matching the butterFrameTextures index.
					i += GetButterValue(x+1, y);
					i += GetButterValue(x, y) << 1;
					i += GetButterValue(x, y+1) << 2;
					i += GetButterValue(x+1, y+1) << 3;
					if (i > 0) 
					{
						var position = TransitedPosition (x, y);
						var color = ModulateAlpha (globalColor, TransitedAlpha (x, y));
						RendererWrapper.Current.DrawSprite (
							butterFrameTextures[i],
							color,
							position * cellSz + offset, 
							cellSz,
							Vector2.Zero, Vector2.One);
					}
				}
			}
		}

		/// <summary>
		/// Draws every highlight effect in one render chain with Transform2 reset to identity.
		/// </summary>
		protected void RenderCellHighlight()
		{
			RendererWrapper.Current.PushState(RenderState.Transform1 | RenderState.Transform2 | RenderState.Blending | RenderState.Shader);
			RendererWrapper.Current.Transform2 = Matrix32.Identity;
			try
			{
				foreach (var w in CellHighlightEffects)
				{
					w.RenderChainBuilder.AddToRenderChain(renderChain);
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
			}
			finally
			{
				renderChain.Clear();
			}
			RendererWrapper.Current.PopState();
		}

		/// <summary>
		/// 1 only for a buttered cell inside the board that has no animated butter widget.
		/// </summary>
		int GetButterValue(int x, int y)
		{
			if (IsCellWithinBoard(x, y))
			{
				Cell c = cells [x, y];
				if (c != null && c.hasButter && animatedButterShowing[x, y] == null)
					return 1;
			}
			return 0;
		}

		/// <summary>
		/// Draws collected-egg animations, then the galantine frame from a 2x2 mask per grid
		/// corner, then the galantine and egg tiles on their shared mesh.
		/// </summary>
		private void RenderGalantine(Lime.Color4 globalColor)
		{
			if (eggCollectedAnims.Count > 0)
			{
				RendererWrapper.Current.PushState(RenderState.Transform1 | RenderState.Transform2);
				RendererWrapper.Current.Transform1 = Matrix32.Identity;
				RendererWrapper.Current.Transform2 = Matrix32.Identity;
				foreach (var w in eggCollectedAnims)
				{
					(w as Lime.Frame).ClipChildren = ClipMethod.None;
					w.RenderChainBuilder.AddToRenderChain(renderChain);
					(w as Lime.Frame).ClipChildren = ClipMethod.NoRender;
				}
				RendererWrapper.Current.DrawRenderChain(renderChain);
				RendererWrapper.Current.Blending = Blending.Alpha;
				RendererWrapper.Current.PopState();
				renderChain.Clear();
			}
			for (int y = -1; y < height; y++) 
			{
				for (int x = -1; x < width; x++) 
				{
					// Same bit layout as the butter mask. The frame mesh is one cell larger and
					// shifted, so window (-1, -1) is tile (0, 0).
					int i = GetGalantineValue(x + 1, y) + (GetGalantineValue(x, y) << 1) + (GetGalantineValue(x, y + 1) << 2) + (GetGalantineValue(x + 1, y + 1) << 3);
					if (i > 0)
					{
						var color = ModulateAlpha(globalColor, TransitedAlpha(x, y));
						ConfluentMeshForGalantineFrame.RenderTile(galantineFrameTextures[i], color, new IntVector2(x + 1, y + 1), false);
					}
				}
			}
			for (int y = 0; y < height; y++)
			{
				for (int x = 0; x < width; x++)
				{
					if (CanDrawCell(x, y, IntVector2.Zero, IntVector2.Zero))
					{
						var c = cells[x, y];
						var color = ModulateAlpha(globalColor, TransitedAlpha(x, y));
						if (c != null)
						{
							if (c.IsGalantine)
							{
								// Indexes from Galantine1, so the galantine levels are taken as
								// consecutive values.
								int index = (int)c.blocked - (int)CellBlocker.Galantine1;
								var tex = galantineTextures[index];
								ConfluentMeshForGalantine.RenderTile(tex, color, new IntVector2(x, y), false);
							}
							if (c.IsGalantineEgg)
							{
								int index = (int)c.blocked - (int)CellBlocker.Galantine1Egg;
								var tex = galantineEggTextures[index];
								ConfluentMeshForGalantine.RenderTile(tex, color, new IntVector2(x, y), false);
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// 1 for a galantine or egg cell the board agrees to draw with one extra cell of margin up
		/// and left.
		/// </summary>
		int GetGalantineValue(int x, int y)
		{
			if (IsCellWithinBoard(x, y))
			{
				Cell c = cells[x, y];
				if (c != null)
				{
					if (c.IsGalantine || c.IsGalantineEgg)
					{
						if (CanDrawCell (x, y, new IntVector2(-1, -1), IntVector2.Zero))
							return 1;
					}
				}
			}
			return 0;
		}

		/// <summary>
		/// 0 at progress 1 and 1 at 1.1. Example: progress 1.05 gives 0.5.
		/// </summary>
		private float CalcTransitionAlpha()
		{
			return Mathf.Clamp((fieldTransitionProgress - 1f) / 0.1f, 0f, 1f);
		}

		/// <summary>
		/// Tiles fade in with the items, not with the rows.
		/// </summary>
		private void RenderTiles(Lime.Color4 globalColor)
		{
			globalColor = ModulateAlpha(globalColor, (byte)(255f * CalcTransitionAlpha()));
			RenderTileLayer(tileRenderer, globalColor);
			RenderTileLayerC(globalColor);
		}

		/// <summary>
		/// Picks a variant per cell from a fixed-seed sequence, so the same cell gets the same
		/// texture each frame while the grid size stays the same. The sequence advances for every
		/// cell, drawn or not, so armour changes elsewhere do not shift any cell's pick. Only
		/// armour above 1 draws, overhanging by 0.1125 cell and shifted down by half the overhang.
		/// </summary>
		private void RenderTileLayerC(Lime.Color4 globalColor)
		{
			int s = 123456789;
			Vector2 sz = CellSize;
			var overhang = sz * 0.1125f;
			for (int x = 0; x < width; x++) 
			{
				for (int y = 0; y < height; y++) 
				{
					Cell c = cells [x, y];
					s = (1103515245 * s + 12345) % armourTexturesLayerC.Length;
					if (c != null && c.armour > 1)
					{
						Vector2 xy = TransitedPosition (x, y);
						ITexture tex = armourTexturesLayerC[s];
						var color = ModulateAlpha (globalColor, TransitedAlpha (x, y));
						RendererWrapper.Current.DrawSprite (
		                    tex, 
		                    color,
							xy * sz - (overhang) + new Vector2(0, overhang.Y * 0.5f), 
		                    sz + overhang * 2, 
							Vector2.Zero, 
							Vector2.One);
					}
				}
			}
		}

		/// <summary>
		/// Draws only once the rows have slid in. Bonuses go in a first pass and items in a second,
		/// chains right after each item. The first cell (y outer, x inner) that is a swapping swap
		/// target or is zoomed is held back in each pass and drawn last, so it sits above every
		/// other item.
		/// </summary>
		private void RenderItems(Lime.Color4 globalColor)
		{
			if (fieldTransitionProgress >= 1f)
			{
				globalColor = ModulateAlpha(globalColor, (byte)(255f * CalcTransitionAlpha()));
				IntVector2 swapTargetPos = InvalidCell;
				IntVector2 swapSourcePos = InvalidCell;
				PrepareBonuses(globalColor);
				for (int y = 0; y < cells.GetLength(1); y++)
				{
					for (int x = 0; x < cells.GetLength(0); x++)
					{
						if (CanDrawCell(x, y, IntVector2.Zero, IntVector2.Zero))
						{
							var cell = cells[x, y];
							if (cell != null && cell.Item != null && cell.state != CellState.FlyingTo)
							{
								if (swapSourcePos == InvalidCell &&
									(((cell.swapTarget &&
									   (cell.state == CellState.SwappingForward || cell.state == CellState.SwappingBackward)) ||
									  cell.Item.zoomInFactor > 1f)))
								{
									// the swap source has to be rendered with an additional offset
									swapSourcePos = new IntVector2(x, y);
									continue;
								}
								DrawBonus(new IntVector2(x, y));
							}
						}
					}
				}
				for (int y = 0; y < cells.GetLength(1); y++)
				{
					for (int x = 0; x < cells.GetLength(0); x++)
					{
						if (CanDrawCell(x, y, IntVector2.Zero, IntVector2.Zero))
						{
							var cell = cells[x, y];
							if (cell != null && cell.Item != null && cell.state != CellState.FlyingTo)
							{
								if (swapTargetPos == InvalidCell &&
									(((cell.swapTarget &&
									   (cell.state == CellState.SwappingForward ||
										cell.state == CellState.SwappingBackward)) ||
									  cell.Item.zoomInFactor > 1f)))
								{
									// the swap target has to be rendered with an offset, too, but at the end
									swapTargetPos = new IntVector2(x, y);
									continue;
								}
								DrawItem(new IntVector2(x, y), globalColor);
							}

							if (cell != null && cell.IsChained)
							{
								RenderChainOverItem(cell, globalColor);
							}
						}
					}
				}
				if (swapSourcePos != InvalidCell)
					DrawBonus(swapSourcePos);
				if (swapTargetPos != InvalidCell)
					DrawItem(swapTargetPos, globalColor);
			}
			// Hiding bonus widgets are drawn even during the transition.
			foreach (var w in dyingBonusWidgets) 
			{
				DrawBonus(w, 1, Vector2.Zero, 0); 
			}
		}

		/// <summary>
		/// Only items without an animation widget get the chain here. A double chain draws a first
		/// copy tinted to 179/255 gray and a second copy mirrored by a negative width.
		/// </summary>
		private void RenderChainOverItem(Cell cell, Color4 globalColor)
		{
			if (cell.Item?.widget != null)
				return; // would render somewhere else
			Vector2 center = new Vector2(cell.Position.X + 0.5f, cell.Position.Y + 0.5f) * CellSize;
			float m = Mathf.Max(CellSize.X, CellSize.Y);
			Vector2 size = new Vector2(m, m);
			Color4 firstColor = (cell.blocked == CellBlocker.DoubleChain) ? globalColor * new Color4(179, 179, 179, 255) : globalColor;
			RendererWrapper.Current.DrawSprite(chainTexture, firstColor, center - size * 0.5f, size, Vector2.Zero,
				Vector2.One);
			if (cell.blocked == CellBlocker.DoubleChain)
			{
				size = new Vector2(-m, m);
				RendererWrapper.Current.DrawSprite(chainTexture, globalColor, center - size * 0.5f, size, Vector2.Zero,
					Vector2.One);
			}
		}

		/// <summary>
		/// Called from the overlays node, so flying items draw over the desert.
		/// </summary>
		private void RenderFlyingItems(Lime.Color4 globalColor)
		{
			for (int y = 0; y < cells.GetLength(1); y++)
			{
				for (int x = 0; x < cells.GetLength(0); x++)
				{
					Cell cell = cells[x, y];
					if (cell != null && cell.Item != null && cell.state == CellState.FlyingTo)
					{
						var pos = new IntVector2(x, y);
						// Bonuses are drawn first so the item covers them.
						if (cell.Item.bonus > BonusType.None)
							DrawBonus(pos);
						DrawItem(pos, globalColor);
					}
				}
			}
		}

		/// <summary>
		/// Runs only for items whose bonusHighlightTimer has not passed BonusHighlightTime. Live
		/// cells get the bonus widget their bonus needs; dying cells and cells with no such bonus
		/// start hiding theirs. The widget then follows the item position and the global colour.
		/// </summary>
		private void PrepareBonuses(Lime.Color4 globalColor)
		{
			for (int y = 0; y < cells.GetLength(1); y++)
			{
				for (int x = 0; x < cells.GetLength(0); x++)
				{
					Cell cell = cells[x, y];
					if (cell != null && cell.Item != null && cell.Item.bonusHighlightTimer <= BonusHighlightTime)
					{
						if (cell.state != CellState.Dying && cell.state != CellState.DyingSpiral && cell.state != CellState.DyingSpecial)
						{
							if (cell.Item.bonus == BonusType.HorizontalBomb)
							{
								EnsureBonusWidget(BonusWidgetKind.LineHorizontal, cell);
							}
							else if (cell.Item.bonus == BonusType.VerticalBomb)
							{
								EnsureBonusWidget(BonusWidgetKind.LineVertical, cell);
							}
							else if (cell.Item.bonus == BonusType.AreaBomb)
							{
								EnsureBonusWidget(BonusWidgetKind.AreaBomb, cell);
							}
							else if (cell.Item.bonus == BonusType.Kite)
							{
								EnsureBonusWidget(BonusWidgetKind.Kite, cell);
							}
							else if (cell.Item.kind == ItemKind.ItemFlashBombKind)
							{
								EnsureBonusWidget(BonusWidgetKind.Lightning, cell);
							}
							else if (cell.Item.bonusWidget != null)
							{
								RemoveBonusWidget(cell.Item, "Hide");
							}
						}
						else if(cell.Item.bonusWidget != null)
						{
							RemoveBonusWidget(cell.Item, "Hide");
						}

						var bonusWidget = cell.Item.bonusWidget;
						if (bonusWidget != null)
						{
							bonusWidget.Position = cell.Item.position;
							bonusWidget.Color = globalColor;
						}
					}
				}
			}
		}

        /// <summary>
        /// Every tile block gets the frame's world transform, with its pivot set to the negated
        /// block index. On a longboard in play, blocks that do not touch the visible cell rectangle
        /// are skipped.
        /// </summary>
        private void RenderTileLayer(TileRenderer tileRenderer, Lime.Color4 color)
		{
			bool isEditorMode = this is EditorBoard;
			RendererWrapper.Current.PushState(RenderState.Transform2 | RenderState.Blending);
			var transform = frame.LocalToWorldTransform.ToTransform2();
			foreach (var bd in tileRenderer.EnumerateBlocks())
			{
				if (!isEditorMode && IsLongboard && !IsStartTransitionAnimation)
				{
					var visibleCellsRect = new Rectangle(minValidActiveAreaCellForLongBoard.ToVector2(), maxValidActiveAreaCellForLongBoard.ToVector2());
					// Block coordinates times BlockSize give the block's cell rectangle for the
					// overlap test.
					var visibleBlocksRect = new Rectangle(bd.X * TileRenderer.BlockSize, bd.Y * TileRenderer.BlockSize, (bd.X + 1) * TileRenderer.BlockSize, (bd.Y + 1) * TileRenderer.BlockSize);
					if (Rectangle.Intersect(visibleCellsRect, visibleBlocksRect) == Rectangle.Empty)
						continue;
				}
				var w = bd.Widget;
				var tileCountFactor = new Vector2(CellSize.X / CellSize.X, CellSize.Y / CellSize.X);
				w.Scale = transform.Scale;
				w.Pivot = new Vector2(-bd.X, -bd.Y) * tileCountFactor;
				w.Position = transform.Translation;
				w.Rotation = transform.Rotation;
				w.Color = color;
				w.RenderChainBuilder.AddToRenderChain(renderChain);
			}
			RendererWrapper.Current.DrawRenderChain(renderChain);
			RendererWrapper.Current.PopState();
			renderChain.Clear();
		}

        /// <summary>
        /// Transform2 becomes the offset translation times the frame's local-to-world for this one
        /// draw. The pop restores only the transforms, so blending stays at the alpha value set
        /// just before.
        /// </summary>
        private void RenderWidget(Widget widget, Vector2 offset)
		{
			widget.RenderChainBuilder.AddToRenderChain (renderChain);
			RendererWrapper.Current.PushState(RenderState.Transform1 | RenderState.Transform2);
			RendererWrapper.Current.Transform2 = Matrix32.Translation(offset) * frame.LocalToWorldTransform;
			RendererWrapper.Current.DrawRenderChain (renderChain);
			RendererWrapper.Current.Blending = Blending.Alpha;
            RendererWrapper.Current.PopState();
			renderChain.Clear();
		}

		/// <summary>
		/// Kinds of bonus overlay; GetBonusWidgetId maps each one to a prototype Id.
		/// </summary>
		private enum BonusWidgetKind
		{
			LineVertical,
			LineHorizontal,
			AreaBomb,
			Kite,
			Lightning
		}

		private static string GetBonusWidgetId(BonusWidgetKind kind)
		{
			switch(kind)
			{
				case BonusWidgetKind.LineHorizontal:
					return "LineHoriz";
				case BonusWidgetKind.LineVertical:
					return "LineVert";
				case BonusWidgetKind.AreaBomb:
					return "BonusBomb";
				case BonusWidgetKind.Kite:
					return "BonusKiteNew";
				case BonusWidgetKind.Lightning:
					return "BonusLightning";
				default:
					throw new InvalidOperationException();
			}
		}

		/// <summary>
		/// A widget is replaced only when absent or of another kind, so a running animation
		/// survives repeated calls. Idle cells play "Show", others jump to "Loop".
		/// </summary>
		private void EnsureBonusWidget(BonusWidgetKind kind, Cell cell)
		{
			var item = cell.Item;
			if (item.bonusWidget == null || item.bonusWidget.Id != GetBonusWidgetId(kind))
			{
				item.bonusWidget = BoardAnimsFrame[GetBonusWidgetId(kind)].Clone<Widget>();
				var bonusWidget = item.bonusWidget;
				bonusWidgets.Add(new WeakReference<Widget>(bonusWidget));
				// Area bombs start at a random frame between their first two loop markers, and
				// each time the "Loop" marker fires "Idle" restarts at the current frame, so bombs
				// shown together stay out of phase.
				if (kind == BonusWidgetKind.AreaBomb)
				{
					var loop = bonusWidget.Nodes[0];
					var firstMarker = loop.Markers[0].Frame;
					var secondMarker = loop.Markers[1].Frame;
					loop.AnimationFrame = Mathf.RandomInt(firstMarker, secondMarker);
					var marker = bonusWidget.Markers.Find("Loop");
					marker.CustomAction += delegate
					{
						var frame = loop.AnimationFrame;
						loop.RunAnimation("Idle");
						loop.AnimationFrame = frame;
					};
				}
				if (cell.state == CellState.Idle)
					bonusWidget.RunAnimation("Show");
				else
					bonusWidget.RunAnimation("Loop");
				// The kite shows its colour marble texture (none for random items) and drops the
				// knife and bomb parts. Its frame is saved on the item after every update, so a
				// recreated widget resumes where the old one was.
				if (kind == BonusWidgetKind.Kite)
				{
					var kiteWidget = bonusWidget["Kite"];
					if (item.kind != ItemKind.ItemRandom)
					{
						bonusWidget["MarbleTexture"].Texture = marbleTextures[(int)item.kind];
					}
					else
					{
						bonusWidget["MarbleTexture"].Unlink();
					}
					bonusWidget["Knife"].Unlink();
					bonusWidget["Bomb"].Unlink();
					if (item.KiteAnimationFrame == 0)
					{
						if (cell.state == CellState.Idle)
							kiteWidget.RunAnimation("Start");
						else
							kiteWidget.RunAnimation("Loop");
					}
					else
					{
						kiteWidget.AnimationFrame = item.KiteAnimationFrame;
						kiteWidget.IsRunning = true;
					}
					var captured_item = item;
					bonusWidget.Updated += delta =>
					{
						captured_item.KiteAnimationFrame = kiteWidget.AnimationFrame;
					};
				}
			}
		}

		/// <summary>
		/// Shows only the child whose index equals the kind; random items show the first child with
		/// burn blending.
		/// </summary>
		protected static void ColorizeKite(Widget kitesWidget, ItemKind kind)
		{
			var kites = kitesWidget.Nodes;
			for (int i = 0; i < kites.Count; i++)
			{
				kites[i].AsWidget.Visible = i == (int)kind;
			}

			if (kind == ItemKind.ItemRandom)
			{
				kites[0].AsWidget.Visible = true;
				kitesWidget.Blending = Blending.Burn;
			}
		}

        /// <summary>
        /// Starts the given hide animation; if the widget has none, the widget stays on the item.
        /// Otherwise it is unhooked from the item and the live list and kept updating and drawing
        /// until it stops.
        /// </summary>
        protected void RemoveBonusWidget(Item item, string ani)
		{
			var bonusWidget = item.bonusWidget;
			if (bonusWidget != null && bonusWidget.TryRunAnimation(ani))
			{
				item.bonusWidget = null;
				bonusWidgets.RemoveAll(widgetRef =>
				{
					Widget widget;
					return !widgetRef.TryGetTarget(out widget) || widget == bonusWidget;
				});
				dyingBonusWidgets.Add(bonusWidget);
			}
		}

		/// <summary>
		/// Overlays fade in with the items, with the same 1 to 1.1 ramp as CalcTransitionAlpha.
		/// </summary>
		private void PostRenderItems(Lime.Color4 globalColor)
		{
			if (fieldTransitionProgress >= 1f)
			{
				float k = (fieldTransitionProgress - 1f) / 0.1f;
				k = Mathf.Clamp(k, 0f, 1f);
				globalColor = ModulateAlpha(globalColor, (byte)(255f * k));
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						Cell c = cells[x, y];
						if (c != null && c.Item != null)
						{
							PostDrawItem(c, globalColor);
						}
					}
				}
			}
		}

		/// <summary>
		/// A 1.2-cell sprite shifted by 0.1 cell, so it stays centred on the cell.
		/// </summary>
		private void RenderDeepDesert(Lime.Color4 globalColor)
		{
			var cellSz = CellSize;
			for (int x = 0; x < width; x++) {
				for (int y = 0; y < height; y++) {
					if (CanDrawCell (x, y, IntVector2.Zero, IntVector2.Zero)) {
						var c = cells [x, y];
						if (c != null && c.blocked == CellBlocker.DeepDesert) {
							var position = TransitedPosition (x, y);
							var color = ModulateAlpha (globalColor, TransitedAlpha (x, y));
							RendererWrapper.Current.DrawSprite (deepDesertTexture, color, (position - new Vector2(0.1f, 0.1f)) * cellSz, cellSz * 1.2f, Vector2.Zero, Vector2.One);
						}
					}
				}
			}
		}

		/// <summary>
		/// Items with an animation widget are drawn by the scene, and here only their wind effect
		/// is. Other items take their scale and offset from TryCalculateTransformForItem, pick a
		/// texture by type, shrink for bonuses, then draw with optional highlight, Montpensier,
		/// time bonus and turn overlays.
		/// </summary>
		protected virtual void DrawItem(IntVector2 cellPos, Color4 globalColor)
		{
			Cell cell = cells[cellPos.X, cellPos.Y];
			
			// A powered item inside level-2 or level-3 galantine skips the bonus shrink.
			bool isGalantineAndPower = 
				(cell.blocked == CellBlocker.Galantine2 || cell.blocked == CellBlocker.Galantine3)
					&& (cell.Item.bonus == BonusType.HorizontalBomb || cell.Item.bonus == BonusType.VerticalBomb || cell.Item.bonus == BonusType.AreaBomb);

			if (cell.Item.widget != null)
			{
				DrawItemBeforeWidget(cell, globalColor);
				return;
			}

			if(cell.Item.WindFx!=null)
			{
				RenderWidget(cell.Item.WindFx, Vector2.Zero);

				DrawBonus(cellPos);
			}

			Vector2 renderOffset = new Vector2(0f, 0f);
			float renderScale = 1f;
			float renderHighlight = 0f;
			if (!TryCalculateTransformForItem(cell, ref renderScale, ref renderOffset, ref renderHighlight))
				return;
			
			Vector2 renderCenterPosition = cell.Item.position + renderOffset;
			
			Color4 renderColor = Color4.White;
			ITexture renderTexture = null;

			Vector2 renderItemSize = Vector2.Zero;
			if (cell.Item.kind == ItemKind.ItemCornerstoneKind)
			{
				// Frames advance every 0.0625 s and play forward then back over twice the frame
				// count. Example with 16 frames: timer 1.1 gives index 17, mapped to 32 - 1 - 17 =
				// 14. At index 32 the timer is set to a random negative value, and the first frame
				// holds until it climbs back past 0.
				if (cornerstoneTextures.Length == 1 || cell.Item.cornerstoneVisualTimer < 0)
				{
					renderTexture = cornerstoneTextures[0];
				}
				else
				{
					float animTimerNorm = 0.0625f; // 1 / FPS
					int index = (int)(cell.Item.cornerstoneVisualTimer / animTimerNorm);
					if (index >= cornerstoneTextures.Length * 2)
					{
						index = 0;
						cell.Item.cornerstoneVisualTimer = Mathf.RandomFloat(ComboHighlightTime, 2f) * -1;
					}
					else if (index >= cornerstoneTextures.Length)
						index = cornerstoneTextures.Length * 2 - 1 - index;
					renderTexture = cornerstoneTextures[index];
				}
			}
			else if (cell.Item.IsTrash)
			{
				renderTexture = trashTextures[cell.Item.TrashLevel - 1];
			}
			else if (cell.Item.IsSticker)
			{
				if (cell.Item.kind == ItemKind.ItemSticker1Kind)
				{
					renderTexture = stickerTextures[0];
					renderItemSize = stickerTextureSizes[0];
				}
				if (cell.Item.kind == ItemKind.ItemSticker2Kind)
				{
					renderTexture = stickerTextures[3];
					renderItemSize = stickerTextureSizes[3];
				}
				if (cell.Item.kind == ItemKind.ItemSticker3Kind)
				{
					renderTexture = stickerTextures[4];
					renderItemSize = stickerTextureSizes[4];
				}
			}
			else if (cell.Item.IsFakePaper)
			{
				renderTexture = paperTextures[cell.Item.FakePaperLevel - 1];
				renderItemSize = CellSize;
			}
			else if (cell.Item.kind == ItemKind.ItemRandom)
			{
				renderTexture = cell.Item.bonus == BonusType.MysteryBag ? randomMysteryBagTexture : randomItemTexture;
				renderItemSize = CellSize;
			}
            else if (cell.Item.bonus == BonusType.MysteryBag && (int)cell.Item.kind >= 0)
			{
				renderTexture = mysteryBagTextures[(int)cell.Item.kind];
			}
			else
			{
				renderTexture = GetMarbleTexture(cell.Item.kind);
			}
			
			// Stickers, paper and random items set their own size; all others use the texture's
			// size.
			if (renderItemSize == Vector2.Zero)
			{
				renderItemSize = renderTexture != null 
					? (Vector2)renderTexture.ImageSize
					: new Vector2(93, 93); // should be a default marble size
			}
			
			// 1 when the highlight timer is zero, falling to 0 as it reaches BonusHighlightTime,
			// so the bonus shrink fades out over the highlight.
			float highlightingEffectMultiplier = 1f;
			if (cell.Item.bonusHighlightTimer > 0)
				highlightingEffectMultiplier = 1 - Mathf.Clamp(cell.Item.bonusHighlightTimer / BonusHighlightTime, 0, 1);

			bool isColoredIceBomb = cell.Item.turnLimit > 0 && cell.Item.iceBomb;

			renderColor *= globalColor;
			if(!isGalantineAndPower)
			{
				if (cell.Item.bonus == BonusType.HorizontalBomb)
				{
					renderScale -= DefaultSwapTime * highlightingEffectMultiplier;
				}
				else if (cell.Item.bonus == BonusType.VerticalBomb)
				{
					renderScale -= DefaultSwapTime * highlightingEffectMultiplier;
				}
				else if (cell.Item.bonus == BonusType.AreaBomb)
				{
					renderScale -= DefaultSwapTime * highlightingEffectMultiplier;
				}
				else if (cell.Item.bonus == BonusType.Kite)
				{
					renderScale -= DefaultSwapTime * highlightingEffectMultiplier;
					// always erase the item sprite if a kite is there
					renderTexture = null;
				}
			}
			float itemScale = renderScale;
			// Ice bombs with a turn limit draw at 90% so the turn fan stays visible around them.
			if(isColoredIceBomb)
			{
				itemScale *= 0.9f;
			}
			if(renderTexture != null)
			{
				// scale and center the item
				Vector2 scaledImageSize = renderItemSize * itemScale;
				Vector2 leftTop = renderCenterPosition - scaledImageSize * 0.5f;
				// The cornerstone shake is scaled by the image size, not by the cell size.
				if (cell.Item.kind == ItemKind.ItemCornerstoneKind)
					leftTop += GetPositionOffsetForShakeEffect(cell) * scaledImageSize;
				DrawSpriteClipped(cell.Item, renderTexture, renderColor, leftTop, scaledImageSize);
				if (renderHighlight > 0)
				{
					RendererWrapper.Current.Blending = Blending.Add;
					// An additive second pass whose alpha is the highlight amount brightens the
					// item.
					DrawSpriteClipped(cell.Item, renderTexture, renderColor * Color4.FromFloats(1f, 1f, 1f, renderHighlight), leftTop, scaledImageSize);
					RendererWrapper.Current.Blending = Blending.Alpha;
				}
				if (cell.Item.montpensier || cell.Item.montpensierFadeOutTimer > 0)
				{
					var color = renderColor;
					if (cell.Item.montpensierFadeOutTimer > 0)
						color = color.Transparentify(1 - cell.Item.montpensierFadeOutTimer / MontpensierFadeTime);
					RendererWrapper.Current.PushState(RenderState.Transform1);
					// Unit sprite, then the per-kind Montpensier placement, then the item scale,
					// then the item's top-left corner.
					RendererWrapper.Current.MultiplyTransform1(montpensierTransforms[(int)cell.Item.kind] * Matrix32.Scaling(itemScale, itemScale) * Matrix32.Translation(leftTop));
					RendererWrapper.Current.DrawSprite(montpensierTexture, color, Vector2.Zero, Vector2.One, Vector2.Zero, Vector2.One);
					RendererWrapper.Current.PopState();
				}
			}

			// The time-bonus overlay uses renderScale, so it keeps the item's size before the
			// ice-bomb shrink.
			if (cell.Item.timeBonus)
				RendererWrapper.Current.DrawSprite (timeBonusTexture, renderColor, renderCenterPosition - renderItemSize * renderScale * 0.5f, renderItemSize * renderScale, Vector2.Zero, Vector2.One);
			
			if (cell.Item.turnLimit > 0)
			{
				DrawTurnsOverlay(cell, globalColor, renderCenterPosition, renderScale, cell.Item.iceBomb);
			}
		}

		/// <summary>
		/// Widget-backed items get their bonus drawn plainly; others use the same transform as the
		/// item and switch between "Frozen" and "Loop" as ice comes and goes.
		/// </summary>
		private void DrawBonus(IntVector2 cellPos)
		{
			Cell cell = cells[cellPos.X, cellPos.Y];

			bool isGalantineAndPower =
				(cell.blocked == CellBlocker.Galantine2 || cell.blocked == CellBlocker.Galantine3)
				&& (cell.Item.bonus == BonusType.HorizontalBomb || cell.Item.bonus == BonusType.VerticalBomb || cell.Item.bonus == BonusType.AreaBomb);


			if (cell.Item.widget != null)
			{
				if (!isGalantineAndPower && cell.Item.bonusWidget != null)
					DrawBonus(cell.Item.bonusWidget, 1, Vector2.Zero, 0);
				return;
			}

			Vector2 renderOffset = new Vector2(0f, 0f);
			float renderScale = 1f;
			float renderHighlight = 0f;
			if (!TryCalculateTransformForItem(cell, ref renderScale, ref renderOffset, ref renderHighlight))
				return;

			if (!isGalantineAndPower && cell.Item.bonusWidget != null)
			{
				DrawBonus(cell.Item.bonusWidget, renderScale, renderOffset, renderHighlight);
				if (cell.IsIce && cell.Item.bonusWidget.CurrentAnimation != "Frozen")
					cell.Item.bonusWidget.RunAnimation("Frozen");
				if (!cell.IsIce && cell.Item.bonusWidget.CurrentAnimation == "Frozen")
					cell.Item.bonusWidget.RunAnimation("Loop");
			}
			
		}
		
		/// <summary>
		/// Returns false only for dying marbles, whose widgets animate them. Other dying items
		/// shrink: timer 0.125 gives 0.5 and 0.25 gives 0. Bob, match and combo effects add small
		/// bumps in scale and offset. The final scale is multiplied by zoomInFactor.
		/// </summary>
		private bool TryCalculateTransformForItem(Cell cell, ref float scale, ref Vector2 offset, ref float highlight)
		{
			if (cell.state == CellState.Dying)
			{
				if ((int)cell.Item.kind >= 0) // marbles are animated separately
					return false;
				scale = Mathf.Clamp(1f - cell.timer * 4f, 0f, 1f);
			}
			else if (cell.state == CellState.SwappingForward || cell.state == CellState.SwappingBackward)
			{
				// Only the swap target bulges: at timer SwapTime / 2 the term is 1, so its scale
				// is 1.5 while the other cell stays at 1.
				scale = 1 + (1 - Mathf.Sqr((cell.timer / SwapTime * 2) - 1)) * (cell.swapTarget ? 0.5f : 0);
			}
			if (cell.Item.bobEffectTimer > 0 && !cell.IsIce)
			{
				var bobScale = cell.Item.bobEffectTimer / BobEffectTime;
				bobScale = 1 - Mathf.Abs(bobScale - 0.5f) * 2;
				scale += bobScale * 0.03f;
				offset += Vector2.CosSinRough(cell.Item.bobEffectAngle * Mathf.Pi / 180) * (bobScale * 4f);
			}
			if (cell.Item.matchHighlightTimer > 0)
			{
				// One pulse every 2/3 of a time unit, adding up to 0.1 to both highlight and
				// scale.
				var t = cell.Item.matchHighlightTimer / 2f * 3;
				t = Mathf.Cos(t * Mathf.Pi * 2) * -0.5f + 0.5f;
				highlight = 0.1f * t;
				scale += 0.1f * t;
			}
			if (cell.Item.comboHighlightTimer > 0 && cell.Item.comboHighlightTimer < ComboHighlightTime )
			{
				// Two pulses over ComboHighlightTime, each nudging the item up to 0.1 cell toward
				// comboHighlightDirection.
				var t = cell.Item.comboHighlightTimer / ComboHighlightTime * 2;
				t = Mathf.Cos(t * Mathf.Pi * 2) * -0.5f + 0.5f;
				highlight = 0.1f * t;
				scale += 0.1f * t;
				offset += CellSize * (Vector2)cell.Item.comboHighlightDirection * 0.1f * t;
			}
			scale *= cell.Item.zoomInFactor;
			return true;
		}

		/// <summary>
		/// Scale, blending and colour are changed only for this draw and restored afterwards; the
		/// highlight is a second additive pass.
		/// </summary>
		void DrawBonus(Widget bonusWidget, float scale, Vector2 offset, float highlight)
		{
			var initialScale = bonusWidget.Scale;
			bonusWidget.Scale *= new Vector2(scale);
			RenderWidget(bonusWidget, offset);
			if (highlight > 0)
			{
				var blending = bonusWidget.Blending;
				var color = bonusWidget.Color;
				bonusWidget.Blending = Blending.Add;
				bonusWidget.Color = color * Color4.FromFloats(1, 1, 1, highlight);
				RenderWidget(bonusWidget, offset);
				bonusWidget.Blending = blending;
				bonusWidget.Color = color;
			}
			bonusWidget.Scale = initialScale;
		}

		/// <summary>
		/// Fan radius is 0.9 of the mean cell side times the scale: 76.5 px for 85x85 cells.
		/// </summary>
		private void DrawTurnsOverlay(Cell cell, Color4 color, Vector2 position, float scale, bool snowflakeIcon)
		{
			DrawFan(position, ((CellSize.X + CellSize.Y) / 2) * 0.9f * scale, color, cell.Item.turnLimit, cell.Item.turnsLeft);
			if (snowflakeIcon)
			{
				Vector2 snowflakeIconSize = (Vector2)iceBombIcoTexture.ImageSize * 1.4f;
				RendererWrapper.Current.DrawSprite(iceBombIcoTexture, color, position - snowflakeIconSize * scale * 0.5f, snowflakeIconSize * scale, Vector2.Zero, Vector2.One);
			}
		}

		/// <summary>
		/// Gets item position in world coordinates taking
		/// into account animation offset from grid centre.
		/// </summary>
		private Vector2 GetItemPositionFromAnimation(Cell cell)
		{
			Vector2 position = cell.Item.position;
			
			var marbleGroup = cell.Item.widget.TryFindNode("MarbleGroup");
			// The group's offset from its parent's centre is added, so a group at the parent
			// centre leaves the position unchanged.
			if (marbleGroup != null)
				position += (marbleGroup as Widget).Position - (marbleGroup.Parent as Widget).Size * 0.5f;
			
			return position;
		}

		#region animator/clipper callbacks
		/// <summary>
		/// Items drawn by their widget still get their wind effect drawn here.
		/// </summary>
		private void DrawItemBeforeWidget(Cell cell, Color4 globalColor)
		{
			if (cell.Item.WindFx != null)
				RenderWidget(cell.Item.WindFx, Vector2.Zero);
		}
		
		/// <summary>
		/// Turn overlays follow the animated marble's position, except while the cell is dying.
		/// </summary>
		private void DrawItemAfterWidget(Cell cell, Color4 globalColor)
		{
			if (cell.state != CellState.Dying)
			{
				if (cell.Item.turnLimit > 0)
				{
					var renderCenterPosition = GetItemPositionFromAnimation(cell);
					DrawTurnsOverlay(cell, globalColor, renderCenterPosition, 1, cell.Item.iceBomb);
				}
			}
		}
		
		private void PostDrawItem(Cell cell, Color4 globalColor)
		{
			if (cell.Item.widget != null)
				DrawItemAfterWidget(cell, globalColor);
		}

		/// <summary>
		/// A rotated item is drawn about its centre under a pushed transform. A positive clip hides
		/// that fraction of the sprite from clipDirection. When clippingPairOffset is not zero, the
		/// remaining 1 - clip part is drawn again at that offset in clippingPairDirection,
		/// unrotated since the transform has been popped.
		/// </summary>
		private void DrawSpriteClipped(Item item, ITexture tex, Color4 color, Vector2 leftTop, Vector2 imageSize)
		{
			float clip = item.clipping;
			float angle = item.rotation;
			Vector2 drawPos;
			if (angle != 0)
			{
				RendererWrapper.Current.PushState(RenderState.Transform1);
				RendererWrapper.Current.MultiplyTransform1(Matrix32.TransformationRough(Vector2.Zero, Vector2.One, Mathf.DegToRad * angle, leftTop + imageSize / 2));
				drawPos = - imageSize / 2;
			}
			else
				drawPos = leftTop;

			if (clip > 0)
			{
				Vector2 pairOffset = item.clippingPairOffset;
				clip = Mathf.Min(clip, 1);
				DrawClippedHelper(tex, color, drawPos, imageSize, clip, item.clipDirection);
				if (angle != 0)
					RendererWrapper.Current.PopState();
				if (pairOffset != Vector2.Zero)
				{
					drawPos = leftTop + pairOffset;
					DrawClippedHelper(tex, color, drawPos, imageSize, 1 - clip, item.clippingPairDirection); 
				}
			}
			else
			{
				RendererWrapper.Current.DrawSprite(tex, color, drawPos, imageSize, Vector2.Zero, Vector2.One);
				if (angle != 0)
					RendererWrapper.Current.PopState();
			}
		}
		
		/// <summary>
		/// The rectangle holds edge margins as fractions: A = (left, up), B = (right, down).
		/// Example: clip 0.3 from the left draws 70% of the width, starting 0.3 width in, with UVs
		/// from 0.3 to 1.
		/// </summary>
		private void DrawClippedHelper(ITexture tex, Color4 color, Vector2 leftTop, Vector2 imageSize, float clip, Direction clipDir)
		{
			Rectangle clipping = new Rectangle(clipDir == Direction.Left ? clip : 0, clipDir == Direction.Up ? clip : 0, clipDir == Direction.Right ? clip : 0, clipDir == Direction.Down ? clip : 0);
			RendererWrapper.Current.DrawSprite(tex, color,
				leftTop + clipping.A * imageSize,
				imageSize * (Vector2.One - (clipping.A + clipping.B)), clipping.A, Vector2.One - clipping.B);
		}
		#endregion

		/// <summary>
		/// Rows slide in by up to one cell: even rows come from the right, odd rows from the left.
		/// Example: at row progress 0, even row x is drawn at x + 1.
		/// </summary>
		private Vector2 TransitedPosition(int x, int y)
		{
			float t = 1 - RowTransitionProgress(y);
			return new Vector2(x + 1 * t * (y % 2 == 0 ? 1 : -1), y);
		}

		/// <summary>
		/// Row alpha follows the same per-row progress, from 0 to 255.
		/// </summary>
		private byte TransitedAlpha(int x, int y)
		{
			return (byte)(255 * RowTransitionProgress(y));
		}

		/// <summary>
		/// Each row gets a slot of 1 / (height + 2) of the progress, bottom rows first. Example
		/// with height 9: row 8 animates from 1/11 to 2/11 and row 0 from 9/11 to 10/11, so all
		/// rows are done before progress 1.
		/// </summary>
		private float RowTransitionProgress(int y)
		{
			float frac = 1f / (height + 2);
			return Mathf.Clamp((fieldTransitionProgress - frac * (height - y)) / frac, 0f, 1f);
		}

		/// <summary>
		/// Progress grows by delta / transitionTime without limit once unlocked. The anims layer
		/// fades in between progress 1 and 2: with 0.5 s, rows take under 0.5 s, items 0.05 s more
		/// and the anims layer 0.5 s more.
		/// </summary>
		private void UpdateTransitionEffect(float delta)
		{
			if (isTransitionLocked)
			{
				// Boards that are not PlayBoard unlock at once; a PlayBoard stays locked while its
				// Locked flag is set.
				if (!(this is PlayBoard) || !((PlayBoard)this).Locked)
				{
					isTransitionLocked = false;
				}
			}

			if (!isTransitionLocked)
			{
				fieldTransitionProgress += delta / transitionTime;
			}

			float alpha = Mathf.Clamp(fieldTransitionProgress - 1, 0f, 1f);
			byte colorComponent = (byte)(255 * alpha);
			anims.Color = new Color4(255, 255, 255, colorComponent);
		}

		protected float fieldTransitionProgress;
		protected float transitionTime = 0.5f;
		protected bool isTransitionLocked = true;

		/// <summary>
		/// The mask sets bit 1, 2, 4 or 8 when the left, upper, right or lower neighbour is not a
		/// border of this waffle. A corner flag is false when both sides next to it are joined but
		/// the diagonal is a border; such tiles use the corner-aware render. Example: left and up
		/// joined, up-left not: mask 3 and corner 0 false.
		/// </summary>
		private void RenderWaffles(Lime.Color4 globalColor, bool isOverBoard)
		{
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					if (!CanDrawCell(x, y, IntVector2.Zero, IntVector2.Zero))
						continue;
					var cell = cells[x, y];
					var color = ModulateAlpha(globalColor, TransitedAlpha(x, y));
					if (cell == null)
						continue;
					if (cell.IsWaffle)
					{
						int mask = 0;
						if (!IsWaffleBorder(cell, GetCellSafe(x - 1, y)))
							mask |= 1;
						if (!IsWaffleBorder(cell, GetCellSafe(x, y - 1)))
							mask |= 2;
						if (!IsWaffleBorder(cell, GetCellSafe(x + 1, y)))
							mask |= 4;
						if (!IsWaffleBorder(cell, GetCellSafe(x, y + 1)))
							mask |= 8;
						
						var renderTexture = waffleTiles[mask, cell.originallyBlocked == CellBlocker.WaffleEmpty ? 1 : 0];
						CornerFlags[0] = (mask & 3) != 3 || !IsWaffleBorder(cell, GetCellSafe(x - 1, y - 1));
						CornerFlags[1] = (mask & 6) != 6 || !IsWaffleBorder(cell, GetCellSafe(x + 1, y - 1));
						CornerFlags[2] = (mask & 9) != 9 || !IsWaffleBorder(cell, GetCellSafe(x - 1, y + 1));
						CornerFlags[3] = (mask & 12) != 12 || !IsWaffleBorder(cell, GetCellSafe(x + 1, y + 1));
						var pos = new IntVector2(x, y);
						if(!CornerFlags[0] || !CornerFlags[1] || !CornerFlags[2] || !CornerFlags[3])
							ConfluentMeshesForWaffles.RenderTile(renderTexture, waffleCorners, color, pos, isOverBoard, CornerFlags);
						else
							ConfluentMeshesForWaffles.RenderTile(renderTexture, color, pos, isOverBoard);
						// While a waffle's own animation runs it replaces the tier overlay, drawn
						// at the mesh's approximate tile offset.
						if(cell.waffleVisual != null && cell.waffleVisual.IsRunning)
							RenderWidget(cell.waffleVisual, ConfluentMeshesForWaffles.GetApproxTileOffset(pos));
						else
						{
							// Tier overlay indexed [original level, current level] from Waffle1.
							renderTexture = waffleTiers[(int)cell.originallyBlocked - (int)CellBlocker.Waffle1, (int)cell.blocked - (int)CellBlocker.Waffle1];
							ConfluentMeshesForWaffles.RenderTile(renderTexture, color, pos, isOverBoard);
						}
					}
				}
			}
		}

		/// <summary>
		/// Requested recalculation (or the editor) starts relaxation toward each waffle cell's
		/// transited position. After the mesh update, relaxation continues while the mesh is not
		/// yet at its static position, and the static target is requested once no recalculation is
		/// pending.
		/// </summary>
		private void UpdateWaffles(float delta)
		{
			if (IsNeedCalculatedMesh || this is EditorBoard)
				ConfluentMeshesForWaffles.IsMeshRelaxing = true;
			if (ConfluentMeshesForWaffles.IsMeshRelaxing)
			{
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						if (CanDrawCell(x, y, new IntVector2(0, 0), new IntVector2(0, 0)))
						{
							var c = cells[x, y];
							if (c != null && c.IsWaffle)
							{
								var xy = TransitedPosition(x, y);
								ConfluentMeshesForWaffles.RelaxateTile(new IntVector2(x, y), xy);
							}
						}
					}
				}
			}
			ConfluentMeshesForWaffles.Update(delta);
			ConfluentMeshesForWaffles.IsMeshRelaxing = !ConfluentMeshesForWaffles.IsMeshToStaticPosition;
			ConfluentMeshesForWaffles.IsMeshToStaticPosition = !IsNeedCalculatedMesh;
		}

		/// <summary>
		/// Same relaxation cycle as UpdateWaffles. The frame mesh is not given positions here and
		/// only updates, following the galantine mesh it is set up with.
		/// </summary>
		protected void UpdateGalantine(float delta)
		{
			if (IsNeedCalculatedMesh || this is EditorBoard)
			{
				ConfluentMeshForGalantine.IsMeshRelaxing = true;
				ConfluentMeshForGalantineFrame.IsMeshRelaxing = true;
			}
			if (ConfluentMeshForGalantine.IsMeshRelaxing)
			{
				for (int x = 0; x < width; x++)
				{
					for (int y = 0; y < height; y++)
					{
						if (CanDrawCell(x, y, new IntVector2(0, 0), new IntVector2(0, 0)))
						{
							var c = cells[x, y];
							if (c != null)
							{
								if (c.IsGalantine || c.IsGalantineEgg)
								{
									var xy = TransitedPosition(x, y);
									ConfluentMeshForGalantine.RelaxateTile(new IntVector2(x, y), xy);
								}
							}
						}
					}
				}
			}
			ConfluentMeshForGalantine.Update(delta);
			ConfluentMeshForGalantineFrame.Update(delta);
			ConfluentMeshForGalantine.IsMeshRelaxing = !ConfluentMeshForGalantine.IsMeshToStaticPosition;
			ConfluentMeshForGalantine.IsMeshToStaticPosition = !IsNeedCalculatedMesh;
			ConfluentMeshForGalantineFrame.IsMeshRelaxing = !ConfluentMeshForGalantineFrame.IsMeshToStaticPosition;
			ConfluentMeshForGalantineFrame.IsMeshToStaticPosition = !IsNeedCalculatedMesh;
		}

		/// <summary>
		/// All galantine and egg positions, x outer and y inner.
		/// </summary>
		private List<IntVector2> FindCellIndicesForGalantine()
		{
			IntVector2 newIndex = new IntVector2();
			List<IntVector2> newFindedCells = new List<IntVector2>();
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var c = cells[x, y];
					if (c != null)
					{
						if (c.IsGalantine || c.IsGalantineEgg)
						{
							newIndex.X = x;
							newIndex.Y = y;
							newFindedCells.Add(newIndex);
						}
					}
				}
			}
			return newFindedCells;
		}

		/// <summary>
		/// Covers each galantine cell and its right, lower and lower-right neighbours on the frame
		/// grid, which is one cell larger; a full scan then appends every galantine cell's index
		/// once more.
		/// </summary>
		private List<IntVector2> FindCellIndicesForGalantineFrame(List<IntVector2> cellIndicesForGalantine)
		{
			IntVector2 newIndex = new IntVector2();
			IntVector2 stepX = new IntVector2(1, 0);
			IntVector2 stepY = new IntVector2(0, 1);
			IntVector2 stepXY = new IntVector2(1, 1);
			List<IntVector2> newFindedCells = new List<IntVector2>();
			foreach (var index in cellIndicesForGalantine)
			{
				newFindedCells.Add(index);
				if (!newFindedCells.Contains(index + stepX))
					newFindedCells.Add(index + stepX);
				if (!newFindedCells.Contains(index + stepY))
					newFindedCells.Add(index + stepY);
				if (!newFindedCells.Contains(index + stepXY))
					newFindedCells.Add(index + stepXY);
			}
			for (int x = 0; x < width; x++)
			{
				for (int y = 0; y < height; y++)
				{
					var c = cells[x, y];
					if (c != null)
					{
						if (c.IsGalantine || c.IsGalantineEgg)
						{
							newIndex.X = x;
							newIndex.Y = y;
							newFindedCells.Add(newIndex);
						}
					}
				}
			}

			return newFindedCells;
		}

		/// <summary>
		/// One mesh per waffle, built from the cells that point to that waffle, and collected in
		/// one group keyed by the waffle.
		/// </summary>
		private void InitConfluentMeshForWaffles()
		{
			ConfluentMeshesForWaffles = new ConfluentMeshGroup<Waffle>(4, 4, new IntVector2(2, 2));
			var waffles = GetAllWaffles();
			for(int i = 0; i < waffles.Length; ++i)
			{
				var waffle = waffles[i];
				var waffleCells = new HashSet<IntVector2>(SpecificCellPositions(p => GetCell(p).waffle == waffle));
				var cm = new ConfluentMesh(4, 4, waffleCells.ToList(), new IntVector2(2, 2));
				ConfluentMeshesForWaffles.AddConfluentMesh(waffle, cm);
			}
		}

		/// <summary>
		/// The galantine mesh spans the grid; the frame mesh spans one more row and column, is
		/// offset by one cell and follows the galantine mesh as its master.
		/// </summary>
		private void InitConfluentMeshForGalantine()
		{
			var cellIndicesForGalantine = FindCellIndicesForGalantine();
			ConfluentMeshForGalantine = new ConfluentMesh(2, 2, cellIndicesForGalantine, width, height);
			var cellIndicesForGalantineFrame = FindCellIndicesForGalantineFrame(cellIndicesForGalantine);
			ConfluentMeshForGalantineFrame = new ConfluentMesh(2, 2, cellIndicesForGalantineFrame, width + 1, height + 1) { OffsetPositionMesh = IntVector2.One, MasterMesh = ConfluentMeshForGalantine };
		}

		/// <summary>
		/// Rebuilds from scratch, discarding any mesh motion in progress.
		/// </summary>
		protected void RefreshConfluentMeshesForWaffles()
		{
			InitConfluentMeshForWaffles();
		}

		/// <summary>
		/// Rebuilds from scratch, like the waffle refresh.
		/// </summary>
		protected void RefreshConfluentMeshesForGalantine()
		{
			InitConfluentMeshForGalantine();
		}

		/// <summary>
		/// Updates the existing meshes' cell sets in place when they are initialised, so mesh
		/// motion continues; otherwise builds them.
		/// </summary>
		protected void SynchronizeConfluentMeshesForGalantine()
		{
			if (ConfluentMeshForGalantine.IsInit)
			{
				var cellIndicesForGalantine = FindCellIndicesForGalantine();
				ConfluentMeshForGalantine.SynchronizeCells(cellIndicesForGalantine);
				var cellIndicesForGalantineFrame = FindCellIndicesForGalantineFrame(cellIndicesForGalantine);
				ConfluentMeshForGalantineFrame.SynchronizeCells(cellIndicesForGalantineFrame);
			}
			else
			{
				InitConfluentMeshForGalantine();
			}
		}
	}
}
