#if BOT_TESTS
using Lime;
using Yuzu;
using System;
using System.Linq;
using System.Collections.Generic;
using Yuzu.Json;
using Match.ScreensAndDialogs.GameScreen;
using Match.Analytics.Types;
using Match.ScreensAndDialogs;
using System.IO;

namespace Match.Testing
{
	public static class Bot
	{
        public class BotConfig
        {
            public double Strength
            {
                get
                {
                    if (board.haveModifiedFallDirection)
                        return Math.Min(1, BotStrength + config.GravityRate);
                    else
                        return BotStrength;
                }
            }
            public double DropWeight = 1;
            public double MatchAroundWeight = 1;
            public double TilesWeight = 1;
            public double HiddenObjectWeight = 1;
            public double MarbleWeight = 1;
            public double ScoreWeight = 1;
            public double TimeWeight = 1;
            public double CleaverCountWeight = 1;
            public double CleaverVsCleaver = 1;
            public double CleaverVsAreaBombWeight = 1;
            public double CleaverVsLineSwap = 1;
            public double CleaverVsKite = 1;
            public double AreaBombWeight = 1;
            public double AreaBombVsAreaBombSwap = 1;
            public double AreaBombVsLineSwap = 1;
            public double AreaBombVsKiteSwap = 1;
            public double LinesWeight = 1;
            public double LineVsKiteSwap = 1;
            public double LineVsLineSwap = 1;
            public double KiteWeight = 1;
            public double KiteVsKite = 1;
            public double ButterWeight = 1;
            public double GelatinWeight = 1;
            public double TimedMarblesWeight = 1;
            public double AllBlockersWeight = 1;
            public double BreakableWalls = 1;
            public double ObstacleWeight = 1;
            public double TrashWeight = 1;
            public double BotStrength = 1;
            public double BonusInGoal = 1;
            public double TimeForOneMove = 1;
            public double WafflesWeight = 1;
            public double RaspberryWeight = 1;
            public double IceWeight = 1;
            public double BoardFillingWeight = 1;
            public double CoffeeWeight = 1;
            public double GravityRate = 1;
            public double GoalCompleted = 1;
        }

        class BoardMetrics
        {
            public int CleaversCount { get; set; }
            public int CleaverVsKite { get; set; }
            public int CleaverVsCleaver { get; set; }
            public int CleaverVsAreaBombSwapCount { get; set; }
            public int CleaverVsLineSwapCount { get; set; }
            public int AreaBombs { get; set; }
            public int AreaBombVsAreaBombSwapCount { get; set; }
            public int AreaBombVsLineSwapCount { get; set; }
            public int AreaBombVsKiteSwapCount { get; set; }
            public int Lines { get; set; }
            public int LineVsKiteSwapCount { get; set; }
            public int LineVsLineSwapCount { get; set; }
            public int Kites { get; set; }
            public int KiteVsKite { get; set; }
            public int TimedMarbles { get; set; }
            public int Blocker { get; set; }
            public int WallScore { get; set; }
            public int CornerStone { get; set; }
            public int Tile { get; set; }
            public int MatchAroundCount { get; set; }
            public int HiddenObjectCount { get; set; }
            public int CellsWithoutButter { get; set; }
            public int Gelatin { get; set; }
            public int Raspberry { get; set; }
            public bool AnyDropInDeadLock { get; set; }
            public int Waffles { get; set; }
            public int IceBlock { get; set; }
            public int BoardFilling { get; set; }
            public int Coffee { get; set; }
        }

        public enum TurnStateType { TestTurn, RealTurn, None }
        private static TurnStateType TurnState = TurnStateType.None;
        private const string ReportPath = "./bot_log.txt";

        private static Dictionary<string, Tuple<int, int>> winrateStats = new Dictionary<string, Tuple<int, int>>();

        public static BotConfig config = new BotConfig();
        public static bool BatchRunning { get; private set; }
        private const string MonetizationPointPath = "monetization_point.txt";
        public static bool SaveBoardOnLose { get; set; } = true;
        private static List<NameValuePair<LevelInfo>> levelList;
        private static Func<LevelInfo, string, GameScreen> openGameScreenFunc;
        private static int currentLevelIndex;
        private static LevelInfo currentLevelInfo;
        private static TurnCheckpoint StartCheckpoint;
        public static TurnCheckpoint SavedCheckpoint;
        private static PlayBoard board;
        private static GameScreen gs;
        public static bool Running;
        public static bool Logging { get; set; } = false;
        public static bool SpawnModeOn { get; set; }
        public static List<double> DynamicWeight;
        public static bool TurboMode;
        public static bool IsBotTestActive;

        private static bool frameSkipMode = false;
        public static bool FrameSkipMode
        {
            get => frameSkipMode;
            set
            {
                frameSkipMode = value;
                if (!value)
                {
                    ReturnToNormalEngine();
                }
            }
        }

        private static BoardMetrics LastTurnMetrics = new BoardMetrics();
        public static IEnumerator<object> TurnOffFrameSkipModeTask()
        {
            FrameSkipMode = false;
            yield return null;
        }

        private static GameScreen gameScreenInstance;
        public static void UpdateGameScreenInstance(GameScreen gameScreen)
        {
            gameScreenInstance = gameScreen;
        }

        public static bool MadeRealTurn
        {
            get => Running && TurnState == TurnStateType.RealTurn;
        }
        public static bool MadeTestTurn
        {
            get => Running && TurnState == TurnStateType.TestTurn;
        }
        public static bool IsHitTestDetectionCanBeDisabled
        {
            get => TurboMode && Running && FrameSkipMode && Dialog.Top is GameScreen;
        }

        static Bot()
        {
            TurboMode = true;
        }

        static void Message(string text)
        {
            if (!Logging)
                return;
            Console.WriteLine("[bot] {0}", text);
        }

        static void OnStartRun()
        {
            if (LevelPlaySummary.Enabled && !LevelPlaySummary.IsEnabledForBot)
                gs.SwitchLevelPlaySummaryEnabled();
            else
                gs.LevelPlaySummary.UserName = "Bot";
            gs.LevelCompleted += Gs_LevelCompleted;
            board = gs.board;
            board.ConfigFast();
            StartCheckpoint = new TurnCheckpoint(board);
            SavedCheckpoint = new TurnCheckpoint(board);
            currentLevelInfo = gs.Info;
            FoundMoves = new List<PlayBoard.FoundMove>();
            movesResults = new List<BestMove>();
            BonusBackMove = false;
            cellsInHoles = BoardCellsInHoles(board.Cells);
            DynamicWeight = new List<double>();
            IceOnBoard = 0;
        }

        private static int batchTriesPerLevel;
        private static int currentBatchLevelTry;
        private static DateTime batchRunStartDateTime;

        private static void Gs_LevelCompleted(object sender, LevelCompleteArgs e)
        {

            if (e.IsWon)
            {
                if (BatchRunning)
                {
                    var key = levelList[currentLevelIndex].Name;
                    var stats = winrateStats[key];
                    winrateStats[key] = new Tuple<int, int>(stats.Item1 + 1, stats.Item2);
                }

                Message("won");
            }
            if (e.IsLose)
            {
                if (BatchRunning)
                {
                    var key = levelList[currentLevelIndex].Name;
                    var stats = winrateStats[key];
                    winrateStats[key] = new Tuple<int, int>(stats.Item1, stats.Item2 + 1);
                }

                Message("lost");
                if (SaveBoardOnLose && gs != null && board != null)
                {
                    var storedCellState = gs.TryGetMonetizationPointForSwap(out var turnStartPoints);
                    var storedHammerState = gs.TryGetMonetizationPointForHammer(out var hammerPoint);
                    using (StreamWriter sw = File.AppendText(MonetizationPointPath))
                    {
                        currentLevelInfo.board = board.SaveToString();
                        currentLevelInfo.SaveLevel(sw);
                        foreach (BoardGoal goal in gs.Goals)
                        {
                            sw.WriteLine(goal.Type.ToString("g") + " = " + (goal.Target - goal.Current()));
                        }
                        if (storedCellState)
                        {
                            sw.WriteLine($"oneTurn = ({turnStartPoints[0]}), ({turnStartPoints[1]})");
                        }
                        if (storedHammerState)
                        {
                            sw.WriteLine($"oneHammer = {hammerPoint}");
                        }

                        sw.WriteLine("------------------------------------------------------------------------------");
                    }
                }
            }

            Running = false;
            OnStopRun();
        }

        private static void OnStopRunMessages()
        {
            if (gs.levelIdentity != null)
            {
                Message($"Name: {gs.City}-{gs.levelIdentity.Index + 1} tier {gs.Tier + 1}");
            }
            Message("Difficulty_level: -" + gs.previousAttempts);
            Message("Statistics Key: {0}".Format(gs.Info.StatisticsKey));
            Message("score: {0}/{1}, art: {2}/{3}, sci: {4}/{5}, tech: {6}/{7}".Format(
                gs.GetScore(), gs.Info.scoreGoal,
                gs.GetArtScore(), gs.Info.aestheticsGoal,
                gs.GetSciScore(), gs.Info.scienceGoal,
                gs.GetTechScore(), gs.Info.engineeringGoal));
            if ((gs.Info.scoreGoal != 0) && (gs.GetScore() / gs.Info.scoreGoal >= 2))
            {
                Message("Twice+ more Score");
            }
            if ((gs.GetArtScore() != 0) && (gs.Info.aestheticsGoal != 0) && (gs.GetArtScore() / gs.Info.aestheticsGoal >= 2))
            {
                Message("Twice+ more Art");
            }
            if ((gs.GetSciScore() != 0) && (gs.Info.scienceGoal != 0) && (gs.GetSciScore() / gs.Info.scienceGoal >= 2))
            {
                Message("Twice+ more Science");
            }
            if ((gs.GetTechScore() != 0) && (gs.Info.engineeringGoal != 0) && (gs.GetTechScore() / gs.Info.engineeringGoal >= 2))
            {
                Message("Twice+ more Bricks");
            }

            if (gs.GetArtScore() >= 3000
                || gs.GetSciScore() >= 3000
                || gs.GetTechScore() >= 3000)
            {
                Message("[WARNING]:Too much resources");
            }

            Message("Turns: {0}/{1}".Format(gs.GetTurnLimit() - gs.GetTurnsLeft(), gs.GetTurnLimit()));

            if ((gs.GetTurnLimit() != 0) && (gs.GetTurnsLeft() != 0) && (gs.GetTurnLimit() / gs.GetTurnsLeft() <= 2))
            {
                Message("Too much TurnLimit");
            }
            Message("Tiles: {0}/{1}".Format(gs.GetCleanedTiles(), gs.GetClearTilesGoal()));
            Message("butter: {0}/{1}".Format(gs.GetTilesFilledWithButter(), gs.GetButterGoal()));
            Message("Stones: {0}/{1}".Format(gs.GetDeliveredStones(), gs.GetDeliverStoneGoal()));
            Message("Reshuffle Count: {0}".Format(gs.LevelPlaySummary.ShufflesCount));
            if (gs.Info.timeLimit > 0)
            {
                Message("Time: {0}/{1}".Format(gs.timeLimit, gs.Info.timeLimit));
            }
        }

        static void OnStopRun()
        {
            if(gs != null)
                OnStopRunMessages();

            gs = null;
            board = null;
            if (BatchRunning)
            {
                using (StreamWriter sw = File.CreateText(batchRunStartDateTime.ToString("yyyyMMdd-hhmmss-") + "batch_stats.txt"))
                {
                    foreach (var entry in winrateStats)
                    {
                        float wins = entry.Value.Item1;
                        float loses = entry.Value.Item2;
                        sw.WriteLine("{0}, win: {1}, fail: {2}, total: {3}, winrate: {4}", entry.Key, wins, loses, wins + loses, wins / (wins + loses));
                    }
                }
            }
        }

        static void OnStopBatchRun()
        {
            OnStopRun();
            openGameScreenFunc = null;
            levelList = null;
            winrateStats.Clear();
        }

        public static void Init()
        {
            if (CfgManager.ConfigFileExists("BotConfig.txt", false))
            {
                using (Stream stream = CfgManager.OpenConfigFileRead("BotConfig.txt"))
                {
                    LoadBotConfig(stream);
                }
            }
            else
            {
                Console.WriteLine("Error: botconfig.txt doesn't exist. All weights = 1");
            }
            SpawnModeOn = false;
        }

        private static void LoadBotConfig(Stream stream)
        {
            using (StreamReader sr = new StreamReader(stream))
            {
                 while( true ){
                     String line;
                     line = sr.ReadLine();
                     if (line == null)
                         break;
                     int commentPos = line.IndexOf("//");
                     if (commentPos >= 0)
                         line = line.Substring(0, commentPos);
                     line = line.Trim();
                     if (line.Length == 0)
                         continue;
                     String[] split = line.Split(new char[] {':'}, 2);
                     if (split.Length != 2)
                     {
                         Console.WriteLine("Config syntax error in line  ({0})", line);
                         continue;
                     }
                     String Name = split[0].Trim();
                     double num;
                     
                     if (Double.TryParse(split[1].Trim(), out num))
                     {
                         config.GetType().GetField(Name)?.SetValue(config, num);
                     } else
                     {
                         Console.WriteLine("Line ({0}) has wrong value ({1})", line, split[1].Trim());
                         continue;
                     }
                 }
            }
        }

        private static GameScreen ReachGameScreen()
        {
            if (LevelsBotDialog.Instance != null && LevelsBotDialog.Instance.GameScreen != null)
            {
                return LevelsBotDialog.Instance.GameScreen;
            }
            else
            {
                return gameScreenInstance;
            }
        }

        public static void Start()
        {          
            if (Running || BatchRunning)
                return;
            gs = ReachGameScreen();
            Running = gs != null;
            if (!Running)
                return;

            OnStartRun();
        }

        public static void Stop()
        {
            Running = false;
            if (FrameSkipMode)
                ToggleFrameSkipMode();
            OnStopRun();
        }

        public static void Update(float dt)
        {
            if (The.Window.Input.WasKeyPressed(Key.I))
                ToggleFrameSkipMode();

            if (!Running && !BatchRunning && The.Window.Input.WasKeyPressed(Key.Y))
                Start();
            else if (Running && The.Window.Input.WasKeyPressed(Key.Y))
                Stop();

            if (BatchRunning && !Running)
            {
                currentBatchLevelTry++;
                if (currentBatchLevelTry >= batchTriesPerLevel)
                {
                    currentBatchLevelTry = 0;
                    currentLevelIndex++;
                    if (currentLevelIndex == levelList.Count)
                    {
                        BatchRunning = false;
                        OnStopBatchRun();
                        return;
                    }

                }
                gs = openGameScreenFunc.Invoke(levelList[currentLevelIndex].Value, levelList[currentLevelIndex].Name);
                Running = true;
                OnStartRun();
            }
        }

        public static void ToggleFrameSkipMode()
        {
            FrameSkipMode = !FrameSkipMode && Running;
            if (FrameSkipMode)
            {
                ParticleEmitter.GloballyEnabled = false;
                DefaultAnimationEngine.Instance = new FastForwardAnimationEngine();
            }
            else
            {
                ParticleEmitter.GloballyEnabled = true;
                DefaultAnimationEngine.Instance = new DefaultAnimationEngine();
            }
        }

        public static void ReturnToNormalEngine()
        {
            ParticleEmitter.GloballyEnabled = true;
            DefaultAnimationEngine.Instance = new DefaultAnimationEngine();
        }

        public static void RunBatch(List<NameValuePair<LevelInfo>> levels, Func<LevelInfo, string, GameScreen> OpenGameScreen, int TriesPerLevel)
        {
            City lastCity = Toolbox.EnumerateAvailableCities().Last();
            if (lastCity.GetBundle() != null && !lastCity.GetBundle().Attach())
            {
                new AlertDialog($"Please download {lastCity.Id()} assets first");
                return;
            }
            batchRunStartDateTime = DateTime.Now;
            levelList = levels;
            openGameScreenFunc = OpenGameScreen;
            currentLevelIndex = -1;
            currentBatchLevelTry = TriesPerLevel;
            Running = false;
            BatchRunning = true;
            batchTriesPerLevel = TriesPerLevel;

            foreach (var kvp in levelList)
            {
                winrateStats[kvp.Name] = new Tuple<int, int>(0, 0);
            }
        }

        static void WriteBoardState()
        {
            board.SaveToString();
        }

        private static bool IsFieldReady(Cell[,] cells)
        {
            if (board.blockSpawnTimer > 0)
                return false;
            if (board.processingTurn)
                return false;
            if (board.IsLongboard)
            {
                if(gs.GetAreAllLongboardLocalGoalsComplete() && MadeRealTurn)
                {
                    if(board.CurrentLongboardAreaIndex < board.LongboardActiveAreas.Count()-1)
                    {
                        return false;
                    }
                }
            }
            if (!MadeTestTurn && board.foundMoves.Count == 0) 
                if (board.IsLongboard)
                {
                    if (gs.GetAreAllLongboardLocalGoalsComplete())
                        return true;
                    else
                        return false;
                }
                else
                    return false;

            for (int i = 0; i < board.Width; i++)
                for (int j = 0; j < board.Height; j++)
                {
                    if (cells[i, j] != null)
                        if (cells[i, j].Item != null)
                        {
                            if(FrameSkipMode && cells[i, j].Item.widget != null && !board.IsLongboard)
                            {
                                cells[i, j].Item.widget.UnlinkAndDispose();
                                cells[i, j].Item.widget = null;
                            }
                            if ((cells[i, j].Item != null && (cells[i, j].Item.blockerBombCollectedItems != cells[i, j].Item.blockerBombProgress || cells[i, j].state != CellState.Idle || cells[i, j].Item.autoDestroyTimer > 0)) || (cells[i, j].lockedFromFallingTimer > 0 || (cells[i, j].autoBreakTimer > 0)))
                                return false;
                            if ((cells[i, j].Item.widget != null && cells[i, j].Item.kind != ItemKind.ItemBlockerBombKind) || (cells[i, j].state != CellState.Idle || cells[i, j].lockedFromFallingTimer > 0 || cells[i, j].Item.blockerBombCollectedItems != cells[i, j].Item.blockerBombProgress))
                                return false;
                        }
                }
            return true;
        }

        private static bool ClearWayToCornerstoneTarget(Cell[,] cells, int x, int y, out int wayLength, LogicBoard.WallDetectionMode mode)
        {
            wayLength = 0;
            Cell startPoint = cells[x, y];
            while (!startPoint.cornerstoneTarget)
            {
                wayLength += BlockerWeight(startPoint.blocked) + 1;
                Cell next = GetNextByGravityCell(cells, new IntVector2(startPoint.X, startPoint.Y));
                if (startPoint.teleportTarget != LogicBoard.InvalidCell)
                {
                    startPoint = cells[startPoint.teleportTarget.X, startPoint.teleportTarget.Y];
                }
                else if (next != null)
                {
                    if (board.IsWallOnDirection(startPoint.X, startPoint.Y, startPoint.FallDirection, mode))
                        return false;
                    startPoint = next;
                }
                else
                    return false;
            }
            return true;
        }

        private static Cell GetNextByGravityCell(Cell[,] cells, IntVector2 cell)
        {
            IntVector2 cellOnGravity = cell + cells[cell.X, cell.Y].FallDirection.ToIntVector();
            if (!IsValidCell(cells, cellOnGravity.X, cellOnGravity.Y))
            {
                return null;
            }
            return cells[cellOnGravity.X, cellOnGravity.Y];
        }
        private static int BlockerWeight(CellBlocker blocker)
        {
                switch (blocker)
                {
                    case CellBlocker.Desert:
                    case CellBlocker.Chain:
                    case CellBlocker.Obstacle1:
                    case CellBlocker.Sticker1:
                    case CellBlocker.IceCube1:
                    case CellBlocker.Galantine1:
                    case CellBlocker.Galantine1Egg:
                    case CellBlocker.Waffle1:
                        return 1;
                    case CellBlocker.Obstacle2:
                    case CellBlocker.IceCube2:
                    case CellBlocker.Galantine2:
                    case CellBlocker.Galantine2Egg:
                    case CellBlocker.DoubleChain:
                    case CellBlocker.Waffle2:
                        return 2;
                    case CellBlocker.Obstacle3:
                    case CellBlocker.Sticker3:
                    case CellBlocker.IceCube3:
                    case CellBlocker.Galantine3:
                    case CellBlocker.Galantine3Egg:
                    case CellBlocker.Waffle3:
                        return 3;
                    default:
                        return 0;
                }            
        }

        private static BoardMetrics CalculeteMoveMetrics(Cell[,] cells)
        {
            BoardMetrics metrics = new BoardMetrics();
            IntVector2[] directions = new IntVector2[] { IntVector2.Up, IntVector2.Down, IntVector2.Left, IntVector2.Right };
            for (int i = 0; i < board.Width; i++)
                for (int j = 0; j < board.Height; j++)
                    if (cells[i, j] != null && !cells[i, j].isLockedByLongboard)
                    {
                        metrics.Blocker += BlockerWeight(cells[i, j].blocked);
                        if (cells[i, j].blocked == CellBlocker.Desert)
                            metrics.Coffee++;
                        if (cells[i, j].blocked == CellBlocker.IceCube1 || cells[i, j].blocked == CellBlocker.IceCube2 || cells[i, j].blocked == CellBlocker.IceCube3)
                        {
                            metrics.IceBlock += BlockerWeight(cells[i, j].blocked);
                        }
                        if (cells[i, j].Item != null)
                        {

                            metrics.BoardFilling++;
                            if (cells[i, j].Item.turnLimit > 0 && cells[i, j].Item.turnsLeft > 0 && cells[i, j].Item.autoDestroyTimer == 0)
                                metrics.TimedMarbles++;

                            if (cells[i, j].Item.kind == ItemKind.ItemCornerstoneKind)
                            {
                                int l = 0;
                                if (!ClearWayToCornerstoneTarget(cells, i, j, out l, LogicBoard.WallDetectionMode.OnlyUnbreakable))
                                {
                                    Message($"Drop in deadlock found at: X_{i} Y_{j}");
                                    metrics.AnyDropInDeadLock = true;
                                }
                                else
                                    metrics.CornerStone += l;
                            }

                            if (cells[i, j].Item.bonus == BonusType.Kite && cells[i, j].blocked == CellBlocker.None)
                            {
                                metrics.Kites++;
                                foreach (IntVector2 ivector in directions)
                                {
                                    var v = new IntVector2(i + ivector.X, j + ivector.Y);
                                    if (IsValidCell(cells, v.X, v.Y) && cells[v.X, v.Y].Item != null && cells[v.X, v.Y].Item.bonus == BonusType.Kite && cells[v.X, v.Y].blocked == CellBlocker.None)
                                        metrics.KiteVsKite++;
                                }

                            }
                            if (cells[i, j].Item.bonus == BonusType.AreaBomb && cells[i, j].blocked == CellBlocker.None)
                            {
                                metrics.AreaBombs++;
                                foreach (IntVector2 ivector in directions)
                                {
                                    var v = new IntVector2(i + ivector.X, j + ivector.Y);
                                    if(IsValidCell(cells, v.X, v.Y) && cells[v.X, v.Y].Item != null && 
                                        cells[v.X, v.Y].blocked == CellBlocker.None && cells[v.X, v.Y].Item.bonus == BonusType.AreaBomb)
                                        metrics.AreaBombVsAreaBombSwapCount++;
                                }
                            }
                            if ((cells[i, j].Item.bonus == BonusType.VerticalBomb || cells[i, j].Item.bonus == BonusType.HorizontalBomb) && cells[i, j].blocked == CellBlocker.None)
                            {
                                metrics.Lines++;
                                foreach (IntVector2 ivector in directions)
                                {
                                    var v = new IntVector2(i + ivector.X, j + ivector.Y);
                                    if (IsValidCell(cells, v.X, v.Y) && cells[v.X, v.Y].Item != null && cells[v.X, v.Y].blocked == CellBlocker.None)
                                    {
                                        if(cells[v.X, v.Y].Item.bonus == BonusType.AreaBomb)
                                            metrics.AreaBombVsLineSwapCount++;
                                        if(cells[v.X, v.Y].Item.bonus == BonusType.Kite)
                                            metrics.LineVsKiteSwapCount++;
                                        if (cells[v.X, v.Y].Item.bonus == BonusType.VerticalBomb || cells[v.X, v.Y].Item.bonus == BonusType.HorizontalBomb)
                                            metrics.LineVsLineSwapCount++;
                                    }

                                }

                            }

                            if (cells[i, j].Item.kind == ItemKind.ItemFlashBombKind && cells[i, j].blocked == CellBlocker.None)
                            {
                                metrics.CleaversCount++;
                                foreach (IntVector2 ivector in directions)
                                {
                                    var v = new IntVector2(i + ivector.X, j + ivector.Y);
                                    if (IsValidCell(cells, v.X, v.Y) && cells[v.X, v.Y].Item != null && cells[v.X, v.Y].blocked == CellBlocker.None)
                                    {
                                        if(cells[v.X, v.Y].Item.bonus == BonusType.Kite)
                                            metrics.CleaverVsKite++;
                                        if (cells[v.X, v.Y].Item.bonus == BonusType.AreaBomb)
                                            metrics.CleaverVsAreaBombSwapCount++;
                                        if (cells[v.X, v.Y].Item.bonus == BonusType.HorizontalBomb || cells[v.X, v.Y].Item.bonus == BonusType.VerticalBomb)
                                            metrics.CleaverVsLineSwapCount++;
                                        if (cells[v.X, v.Y].Item.kind == ItemKind.ItemFlashBombKind)
                                            metrics.CleaverVsCleaver++;
                                    }
                                }
                            }
                        }
                    }
            metrics.LineVsLineSwapCount = metrics.LineVsLineSwapCount / 2;
            metrics.AreaBombVsAreaBombSwapCount = metrics.AreaBombVsAreaBombSwapCount / 2;
            metrics.KiteVsKite = metrics.KiteVsKite / 2;
            metrics.CleaverVsCleaver = metrics.CleaverVsCleaver / 2;
            metrics.HiddenObjectCount = gs.GetHiddenObjectHitPoints();
            metrics.MatchAroundCount = gs.GetMatchAroundHitPoints();
            metrics.WallScore = GetBrokenWallsScore(board.BaffleWalls);
            metrics.Tile = gs.GetTilesHitPoints();
            metrics.Gelatin = gs.GetEggsHitPoints();
            metrics.Waffles = gs.GetWafflesHitPoints();
            metrics.Raspberry = board.RemovedRaspberry;
            metrics.CellsWithoutButter = board.NumCellsToFillWithButter(false);
            return metrics;
        }

        private static List<Cell> cellsInHoles;

        private static List<Cell> BoardCellsInHoles(Cell[,] cells)
        {
            List<Cell> cellsInHoles = new List<Cell>();
            for (int i = 0; i < board.Width; i++)
                for (int j = 0; j < board.Height; j++)
                {
                    if (cells[i, j] != null)
                        if (!IsValidCell(cells, i - 1, j) && !IsValidCell(cells, i + 1, j) && !IsValidCell(cells, i, j - 1) && !IsValidCell(cells, i, j + 1))
                        {
                            cellsInHoles.Add(cells[i, j]);
                        }
                }
            return cellsInHoles;
        }

        private static int GetBrokenWallsScore(BaffleWallsBoard w)
        {
            int score = 0;
            Wall[,] walls = w.horizontalWalls;
            int numWallsY = walls.GetUpperBound(1);
            int numWallsX = walls.GetUpperBound(0);
            for (int i = walls.GetLowerBound(0); i <= numWallsX; ++i)
            {
                for (int j = walls.GetLowerBound(1); j <= numWallsY; ++j)
                {
                    var wall = walls[i, j];
                    score += (int)wall;
                }
            }

            walls = w.verticalWalls;
            numWallsY = walls.GetUpperBound(0);
            numWallsX = walls.GetUpperBound(1);
            for (int i = walls.GetLowerBound(0); i <= numWallsY; ++i)
            {
                for (int j = walls.GetLowerBound(1); j <= numWallsX; ++j)
                {
                    var wall = walls[i, j];
                    score += (int)wall;
                }
            }
            return score;
        }

        public static void OnBoardUpdate(float delta, Cell[,] cells)
        {
            if (!IsFieldReady(board.Cells) || !board.IsFieldStatic2() || board.LockControl() || board.IsLockedByGameScreenAnimation || board.LockedByGameScreen)
            {
                return;
            }
            if (FoundMoves.Count() == 0)
            {
                board.HasMoves();
                OnBeginTurnSearch();
                FoundMoves.InsertRange(0, board.foundMoves);
                if (board.IsLongboard)
                {
                    FoundMoves = FoundMoves.Where(n => !board.Cells[n.leftTop.X, n.leftTop.Y].isLockedByLongboard).ToList();
                }
            }
            else
            {
                movesResults.Add(CalcTurnMerits(cells));

                LoadCheckpoint(SavedCheckpoint, cells);
            }

            if (FoundMoves.Count() == 0 && movesResults.Count() == 0)
            {
                Message($"No moves on board!");
                return;
            }


            if (FoundMoves.Count() == 0)
            {
                TurnState = TurnStateType.RealTurn;
                var BestMove = movesResults.OrderByDescending(move => move.Weight).First();
                var WorstMove = movesResults.OrderByDescending(move => move.Weight).Last();
                var currentRestriction = BestMove.Weight - ((BestMove.Weight - WorstMove.Weight) * (1 - config.Strength));
                var goodMoves = movesResults.Where(move => move.Weight >= currentRestriction).OrderByDescending(move => move.Weight);
                var badMoves = movesResults.Where(move => move.Weight <= currentRestriction).OrderByDescending(move => move.Weight);
                var lastGoodMove = goodMoves.Last(); 
                var firstBadMove = badMoves.First();
                BestMove BestMoveFound;
                if (DynamicWeight.Count() == 0)
                {
                    if (Math.Abs(lastGoodMove.Weight - currentRestriction) <= Math.Abs(firstBadMove.Weight - currentRestriction))
                    {
                        BestMoveFound = lastGoodMove;
                    }
                    else
                    {
                        BestMoveFound = firstBadMove;
                    }
                }
                else
                {
                    if ((DynamicWeight.Sum() / DynamicWeight.Count()) >= config.Strength)
                    {
                        BestMoveFound = firstBadMove;
                    }
                    else
                    {
                        BestMoveFound = lastGoodMove;
                    }
                }
                DynamicWeight.Add(BestMoveFound.Weight / BestMove.Weight);

                gs.SetSuppressLosing(false);
                string BackMove = BestMoveFound.BackMove ? "Back" : "Forward";
                Message($"REAL MOVE {SavedCheckpoint.CurrentTurn} at : ({BestMoveFound.Cell.X},{BestMoveFound.Cell.Y}) has weight: {BestMoveFound.Weight} | {BackMove}");
                Message("------------------------------------------------------------------------------------------");
                SelectAndSwap(BestMoveFound);
                movesResults.Clear();
                int turnsmade = board.TurnsMade;
                if (lastTimeTurnsMade == turnsmade)
                {
                    lastTimeTurnsMadeTheSameCount++;
                    if(lastTimeTurnsMadeTheSameCount >= 5)
                    {
                        board.FindAllMoves();
                    }
                }
                else
                {
                    lastTimeTurnsMadeTheSameCount = 0;
                }
                lastTimeTurnsMade = turnsmade;

            }
            else
            {
                var move = FoundMoves.Last();
                TurnState = TurnStateType.TestTurn;
                if (!SpawnModeOn)
                    board.BlockSpawn(true);
                gs.SetSuppressLosing(true);
                BonusBackMove = !BonusBackMove && BackMoveAvalable(move.leftTop, move.horizontal);
                SelectAndSwap(move.leftTop, move.horizontal, BonusBackMove);
            }
        }

        public static bool IsValidCell(Cell[,] cells, int x, int y)
        {
            return x >= 0 && x < board.Width && y >= 0 && y < board.Height && cells[x, y] != null;
        }
        private static int lastTimeTurnsMade;
        private static int lastTimeTurnsMadeTheSameCount;
        private static List<PlayBoard.FoundMove> FoundMoves;

        private struct BestMove
        {
            public double Weight;
            public IntVector2 Cell;
            public bool Direction;
            public bool BackMove;
        }

        private static List<BestMove> movesResults;
        private static bool BonusBackMove;
        /// <summary>
        /// BlockersKillRatio
        /// </summary>
        private static double KiteRate()
        {
            int egghp = 0;
            foreach (var c in cellsInHoles)
            {
                egghp += c.armour;
                if (c.IsGalantineEgg)
                {
                    egghp += c.GetGalantineHitPoints();
                }
            }
            double Rate = CalcRunk(
                gs.GetEggsHitPoints() +
                gs.GetTilesHitPoints() -
                egghp,egghp);

            if ((Rate <= 1.0f))
            {
                return 1.0d;
            }
            return Rate * 6.0d;
        }

        private static double CalcRunk(double LastTurnValue, double CurrnetTurnValue)
        {
            double result = 0;
            if (LastTurnValue != 0)
            {
                result = (double)decimal.Divide((decimal)CurrnetTurnValue, (decimal)LastTurnValue);
            }
            else
            {
                result = CurrnetTurnValue;
            }
            return result;
        }

        static BestMove CalcTurnMerits(Cell[,] cells)
        {

            BoardMetrics metrics = CalculeteMoveMetrics(cells);
            double Result = 0;
            var KiteR = KiteRate();
            if (metrics.CleaversCount > LastTurnMetrics.CleaversCount)
            {
                Result += CalcRunk(LastTurnMetrics.CleaversCount, metrics.CleaversCount) * (gs.TurnsLeft == 0 ? 1 : config.CleaverCountWeight) * (gs.Goals.Where(goal => goal.Type == GoalType.BonusLightning && !goal.IsCompleted).Any() ? config.BonusInGoal : 1);
            }
            if (metrics.CleaverVsCleaver > LastTurnMetrics.CleaverVsCleaver)
            {
                Result += (CalcRunk(LastTurnMetrics.CleaverVsCleaver, metrics.CleaverVsCleaver) * (gs.TurnsLeft == 0 ? 1 : config.CleaverVsCleaver));
            }
            if (metrics.CleaverVsAreaBombSwapCount > LastTurnMetrics.CleaverVsAreaBombSwapCount)
            {
                Result += (CalcRunk(LastTurnMetrics.CleaverVsAreaBombSwapCount, metrics.CleaverVsAreaBombSwapCount) * (gs.TurnsLeft == 0 ? 1 : config.CleaverVsAreaBombWeight * (1 / KiteR)));
            }
            if (metrics.CleaverVsLineSwapCount > LastTurnMetrics.CleaverVsLineSwapCount)
            {

                Result += (CalcRunk(LastTurnMetrics.CleaverVsLineSwapCount, metrics.CleaverVsLineSwapCount)* (gs.TurnsLeft == 0 ? 1 : config.CleaverVsLineSwap * (1 / KiteR)));
            }
            if (metrics.CleaverVsKite > LastTurnMetrics.CleaverVsKite)
            {
                Result += (CalcRunk(LastTurnMetrics.CleaverVsKite, metrics.CleaverVsKite) * (gs.TurnsLeft == 0 ? 1 : config.CleaverVsKite * KiteR));
            }


            if (metrics.AreaBombs > LastTurnMetrics.AreaBombs)
            {
                Result += CalcRunk(LastTurnMetrics.AreaBombs, metrics.AreaBombs) * config.AreaBombWeight * (1 / KiteR) * (gs.Goals.Where(goal => goal.Type == GoalType.BonusBomb && !goal.IsCompleted).Any() ? config.BonusInGoal : 1);
            }
            if (metrics.AreaBombVsAreaBombSwapCount > LastTurnMetrics.AreaBombVsAreaBombSwapCount)
            {
                Result += CalcRunk(LastTurnMetrics.AreaBombVsAreaBombSwapCount, metrics.AreaBombVsAreaBombSwapCount) * config.AreaBombVsAreaBombSwap * (1 / KiteR);
            }
            if (metrics.AreaBombVsLineSwapCount > LastTurnMetrics.AreaBombVsLineSwapCount)
            {
                Result += CalcRunk(LastTurnMetrics.AreaBombVsLineSwapCount, metrics.AreaBombVsLineSwapCount) * config.AreaBombVsLineSwap * (1 / KiteR);
            }
            if (metrics.AreaBombVsKiteSwapCount > LastTurnMetrics.AreaBombVsKiteSwapCount)
            {
                Result += CalcRunk(LastTurnMetrics.AreaBombVsKiteSwapCount, metrics.AreaBombVsKiteSwapCount) * config.AreaBombVsKiteSwap * (1 / KiteR);
            }

            if (metrics.Lines > LastTurnMetrics.Lines)
            {
                Result += CalcRunk(LastTurnMetrics.Lines, metrics.Lines) * config.LinesWeight * (1 / KiteR) * (gs.Goals.Where(goal => goal.Type == GoalType.BonusLine && !goal.IsCompleted).Any() ? config.BonusInGoal : 1);
            }
            if (metrics.LineVsLineSwapCount > LastTurnMetrics.LineVsLineSwapCount)
            {
                Result += CalcRunk(LastTurnMetrics.LineVsLineSwapCount, metrics.LineVsLineSwapCount) * config.LineVsLineSwap * (1 / KiteR);
            }
            if (metrics.LineVsKiteSwapCount > LastTurnMetrics.LineVsKiteSwapCount)
            {
                Result += CalcRunk(LastTurnMetrics.LineVsKiteSwapCount, metrics.LineVsKiteSwapCount) * config.LineVsKiteSwap * (1 / KiteR);
            }

            if (metrics.Kites > LastTurnMetrics.Kites)
            {
                Result += CalcRunk(LastTurnMetrics.Kites, metrics.Kites) * config.KiteWeight * KiteR * (gs.Goals.Where(goal => goal.Type == GoalType.BonusKite && !goal.IsCompleted).Any() ? config.BonusInGoal : 1);
            }
            if (metrics.KiteVsKite > LastTurnMetrics.KiteVsKite)
            {
                Result += (CalcRunk(LastTurnMetrics.KiteVsKite, metrics.KiteVsKite) * (gs.TurnsLeft == 0 ? 1 : config.KiteVsKite * KiteR));
            }

            if (gs.timeLimit > SavedCheckpoint.TimeLimit)
                Result += (CalcRunk(SavedCheckpoint.TimeLimit, gs.timeLimit) * config.TimeWeight);





            if (board.Score > SavedCheckpoint.CurrentScore)
            {
                Result += (CalcRunk(SavedCheckpoint.CurrentScore, board.Score) * config.ScoreWeight);
            }

            foreach (var goal in gs.Goals.Where(goal => goal.IsGenericMarbleGoal || (goal.IsResourceGoal && !goal.IsCompleted)))
            {
                var save = SavedCheckpoint.SavedGoals.FirstOrDefault(g => g.Type == goal.Type);
                if (save != null)
                {
                    int savedCurrent = save.Target;
                    int current = goal.Current();
                    if (current > savedCurrent)
                    {
                        Result += CalcRunk(savedCurrent, current) * config.MarbleWeight;
                    }
                }
            }
            if (metrics.CornerStone < LastTurnMetrics.CornerStone)
            {
                Result += (CalcRunk(metrics.CornerStone, LastTurnMetrics.CornerStone) * config.DropWeight);
            }
            if (metrics.MatchAroundCount < LastTurnMetrics.MatchAroundCount)
            {
                Result += (CalcRunk(metrics.MatchAroundCount,LastTurnMetrics.MatchAroundCount) * config.MatchAroundWeight);
            }

            if (gs.Goals.Where(goal => goal.Type == GoalType.Tile && !goal.IsCompleted).Any())
                if (metrics.Tile < LastTurnMetrics.Tile)
                {
                    Result += (CalcRunk(metrics.Tile,LastTurnMetrics.Tile) * config.TilesWeight);
                }

            if (metrics.HiddenObjectCount < LastTurnMetrics.HiddenObjectCount)
            {
                Result += (CalcRunk(metrics.HiddenObjectCount, LastTurnMetrics.HiddenObjectCount) * config.HiddenObjectWeight);
            }
            if (metrics.CellsWithoutButter < LastTurnMetrics.CellsWithoutButter)
            {
                Result += (CalcRunk(metrics.CellsWithoutButter,LastTurnMetrics.CellsWithoutButter) * config.ButterWeight);
            }
            if (metrics.Gelatin < LastTurnMetrics.Gelatin)
            {
                Result += CalcRunk(metrics.Gelatin,LastTurnMetrics.Gelatin) * config.GelatinWeight;
            }
            if (metrics.Raspberry > LastTurnMetrics.Raspberry)
            {
                Result += CalcRunk(LastTurnMetrics.Raspberry,metrics.Raspberry) * config.RaspberryWeight;
            }
            if (metrics.TimedMarbles > LastTurnMetrics.TimedMarbles)
            {
                Result += CalcRunk(LastTurnMetrics.TimedMarbles, metrics.TimedMarbles) * config.TimedMarblesWeight;
            }
            if (metrics.Blocker < LastTurnMetrics.Blocker)
            {
                Result += CalcRunk(metrics.Blocker,LastTurnMetrics.Blocker) * config.AllBlockersWeight;
            }
            if (metrics.Coffee < LastTurnMetrics.Coffee)
            {
                Result += CalcRunk(metrics.Coffee, LastTurnMetrics.Coffee) * config.CoffeeWeight;
            }
            else if (metrics.Coffee > LastTurnMetrics.Coffee)
            {
                Result = Math.Max(0.1, Result - (CalcRunk(LastTurnMetrics.Coffee, metrics.Coffee) * 2));
            }
            if (metrics.WallScore < LastTurnMetrics.WallScore)
            {
                Result += (CalcRunk(metrics.WallScore,LastTurnMetrics.WallScore) * config.BreakableWalls);
            }

            if (board.RemovedObstacleCount > SavedCheckpoint.RemovedObstacleCount)
            {
                Result += (CalcRunk(SavedCheckpoint.RemovedObstacleCount,board.RemovedObstacleCount) * config.ObstacleWeight);
            }

            if (board.RemovedTrashCount > SavedCheckpoint.RemovedTrashCount)
            {
                if (gs.Goals.Where(goal => goal.Type == GoalType.Trash && !goal.IsCompleted).Any())
                    Result += (CalcRunk(SavedCheckpoint.RemovedTrashCount,board.RemovedTrashCount) * config.TrashWeight);
                else
                    Result += (CalcRunk(SavedCheckpoint.RemovedTrashCount, board.RemovedTrashCount) * (config.TrashWeight / 10));

            }

            if (metrics.Waffles < LastTurnMetrics.Waffles)
            {
                Result += (CalcRunk(metrics.Waffles, LastTurnMetrics.Waffles) * config.WafflesWeight);
            }
            if (metrics.IceBlock < LastTurnMetrics.IceBlock)
            {
                if (gs.Goals.Where(goal => goal.Type == GoalType.Ice && !goal.IsCompleted).Any())
                    Result += (CalcRunk(metrics.IceBlock, LastTurnMetrics.IceBlock) * config.IceWeight * config.BonusInGoal);
                else
                    Result += (CalcRunk(metrics.IceBlock, LastTurnMetrics.IceBlock) * config.IceWeight);
            }
            if (metrics.BoardFilling > LastTurnMetrics.BoardFilling)
            {
                Result += (CalcRunk(LastTurnMetrics.BoardFilling, metrics.BoardFilling) * config.BoardFillingWeight);
            }
            foreach (var goal in gs.Goals)
            {
                if (goal.Type == GoalType.BonusLightning && !goal.IsCompleted)
                {
                    int current = goal.Current();
                    int target = SavedCheckpoint.SavedGoals.FirstOrDefault(g => g.Type == goal.Type).Target;
                    if (current > target)
                    {
                        Result += (CalcRunk(target, current) * config.BonusInGoal);
                    }
                }
                if (goal.IsCompleted && !SavedCheckpoint.SavedGoals.FirstOrDefault(g => g.Type == goal.Type).IsCompleted)
                {
                    Result += config.GoalCompleted;
                }
            }

            if (metrics.AnyDropInDeadLock)
                Result = 0;

            string BackMove = BonusBackMove ? "Back" : "Forward";
            Message($"Test Move {SavedCheckpoint.CurrentTurn} at : ({FoundMoves.Last().leftTop.X},{FoundMoves.Last().leftTop.Y}) has weight: {Result} | {BackMove}");

            if(Result == 0)
                Message("ERROR! Current move has weight = 0");
            var currentBestMove = new BestMove { Cell = FoundMoves.Last().leftTop, Direction = FoundMoves.Last().horizontal, Weight = Result, BackMove = BonusBackMove };
            if(board.IsLongboard && gs.GetAreAllLongboardLocalGoalsComplete())
            {
                if (board.CurrentLongboardAreaIndex < board.LongboardActiveAreas.Count() - 1)
                {
                    FoundMoves.Clear();
                    movesResults.Clear();
                    BonusBackMove = false;
                    Message($"Current area goals reached");
                }
            }
            if (!BonusBackMove && FoundMoves.Count > 0)
                FoundMoves.Remove(FoundMoves.Last());
            return currentBestMove;
        }

        public class TurnCheckpoint
        {
            public Cell[,] SavedCells;
            public int[,] SavedTornadosCells;
            public int BombCounter;
            public int StoneCounter;
            public int StoneSpawnCounter;
            public int DesertCounter;
            public bool DesertDestroy;
            public int ExplodedKites;
            public int ExplodedLineBombs;
            public int ExplodedAreaBombs;
            public int ExplodedLightningBombs;
            public int RemovedTrashCount;
            public int RemovedObstacleCount;
            public int RemovedWaffleCount;
            public List<Item> SavedBombs = new List<Item>();
            public List<PlayBoard.Tornado> SavedTornados = new List<PlayBoard.Tornado>();
            public int[] MatchedMarbles;
            public int randomSeedGlobalRng;
            public int randomSeedLogicRng;
            public int MaxSwappingPairs;
            public float TimeLimit;
            public int CurrentScore;
            public int CurrentTurn;
            public BaffleWallsBoard walls;
            public List<MatchAround> SavedMatchArounds;
            public List<HiddenObject> SavedHiddenObjects;
            public List<BoardGoal> SavedGoals = new List<BoardGoal>();
            public Dictionary<Vector2, Waffle> waffles;
            public int IceRemoved;
            public int EggsRemoved;
            public TurnCheckpoint(PlayBoard board)
            {
                randomSeedLogicRng = currentBatchLevelTry;
                randomSeedGlobalRng = currentBatchLevelTry;
                SavedCells = board.Cells;
                SavedTornados = board.tornados;
                SavedMatchArounds = new List<MatchAround>(board.MatchArounds);
                SavedHiddenObjects = new List<HiddenObject>(board.HiddenObjects);
                walls = new BaffleWallsBoard(board.Width, board.Height);
            }
        }

        private static int IceOnBoard;

        private static void OnBeginTurnSearch()
        {
            SaveCheckpoint(SavedCheckpoint, board.Cells);
            LastTurnMetrics = CalculeteMoveMetrics(board.Cells);
        }

        private static bool BackMoveAvalable(IntVector2 firstCellVector, bool direction)
        {
            bool IsBackBonus(Cell cell)
            {
                return (cell != null
                        && cell.Item != null
                        && (cell.Item.bonus == BonusType.AreaBomb
                        || cell.Item.bonus == BonusType.HorizontalBomb
                        || cell.Item.bonus == BonusType.VerticalBomb));
            }
            IntVector2 directionVector = direction ? IntVector2.Right : IntVector2.Down;
            IntVector2 secondCellVector = firstCellVector + directionVector;
            return IsBackBonus(board.Cells[firstCellVector.X, firstCellVector.Y])
                && IsBackBonus(board.Cells[secondCellVector.X, secondCellVector.Y]);
        }

        private static void SelectAndSwap(IntVector2 vector, bool direction, bool backMove)
        {
            IntVector2 directionVector = direction ? IntVector2.Right : IntVector2.Down;
            if (board.Cells[vector.X, vector.Y].Item != null && !backMove)
            {
                board.SelectCell(vector);
                board.TrySwap(vector, directionVector.X, directionVector.Y);
            }
            else
            {
                IntVector2 backVector = direction ? IntVector2.Left : IntVector2.Up;
                board.SelectCell(vector + directionVector);
                board.TrySwap(vector + directionVector, backVector.X, backVector.Y);
            }

        }
        private static void SelectAndSwap(BestMove bestMove)
        {
            SelectAndSwap(bestMove.Cell, bestMove.Direction, bestMove.BackMove);
        }

        private static bool IsCellNice(Cell[,] cells, IntVector2 v)
        {
            if (v.X < 0 || v.Y < 0 || v.X > board.Width - 1 || v.Y > board.Height - 1)
                return false;
            var cell = cells[v.X, v.Y];
            if (cell == null)
                return false;
            if (cell.Item == null || cell.isLockedByLongboard)
                return false;
            return true;
        }
        public static void SaveCheckpoint(TurnCheckpoint b, PlayBoard playboard, GameScreen gamescreen)
        {
            gs = gamescreen;
            board = playboard;
            SaveCheckpoint(b, playboard.Cells);
        }

        private static void SaveCheckpoint(TurnCheckpoint b, Cell[,] cells)
        {
            b.waffles = new Dictionary<Vector2, Waffle>();
            b.SavedBombs = new List<Item>();
            foreach (Item bomb in board.blockerBombs)
            {
                b.SavedBombs.Add(bomb.Clone(null));
            }
            b.SavedTornados = new List<PlayBoard.Tornado>();
            foreach (PlayBoard.Tornado tornado in board.tornados)
            {
                var torna = new PlayBoard.Tornado()
                {
                    currentCell = tornado.currentCell,
                    previousCell = tornado.previousCell,
                    moving = tornado.moving,
                    moveSource = tornado.moveSource,
                    moveTarget = tornado.moveTarget,
                    moveTime = tornado.moveTime
                };
                b.SavedTornados.Add(torna);
            }
            b.SavedMatchArounds = new List<MatchAround>();
            foreach (MatchAround match in board.MatchArounds)
            {
                b.SavedMatchArounds.Add(match.Clone());
            }
            b.SavedHiddenObjects = new List<HiddenObject>();
            foreach (HiddenObject hiddenObj in board.HiddenObjects)
            {
                b.SavedHiddenObjects.Add(hiddenObj.Clone());
            }
            Array.Copy(board.BaffleWalls.horizontalWalls, b.walls.horizontalWalls, board.BaffleWalls.horizontalWalls.Length);
            Array.Copy(board.BaffleWalls.verticalWalls, b.walls.verticalWalls, board.BaffleWalls.verticalWalls.Length);
            b.SavedCells = new Cell[board.Width, board.Height];
            b.SavedTornadosCells = new int[board.Width, board.Height];

            for (int i = 0; i < board.Width; i++)
            {
                for (int j = 0; j < board.Height; j++)
                {
                    if (cells[i, j] != null)
                    {
                        b.SavedTornadosCells[i, j] = cells[i, j].blockedByTornado;
                        b.SavedCells[i, j] = cells[i, j].Clone();
                        if (cells[i, j].IsWaffle && !b.waffles.ContainsKey(new Vector2(i,j)))
                            b.waffles.Add(new Vector2(i, j), new Waffle { NumFilledCells = cells[i, j].waffle.NumFilledCells, NumTotalCells = cells[i, j].waffle.NumTotalCells, UsesOldFormat = cells[i, j].waffle.UsesOldFormat});
                        if (cells[i, j].Item != null)
                        {
                            b.SavedCells[i, j].Item = new Item();
                            b.SavedCells[i, j].Item = cells[i, j].Item.Clone(null);
                            if (cells[i, j].Item.kind == ItemKind.ItemBlockerBombKind)
                            {
                                int p = 0;
                                bool isItemBomb = false;
                                foreach (Item bomb in board.blockerBombs)
                                {
                                    if (cells[i, j].Item != bomb)
                                    {
                                        if (!isItemBomb)
                                        {
                                            p++;
                                        }
                                    }
                                    else
                                    {
                                        isItemBomb = true;
                                    }
                                }
                                b.SavedBombs[p] = b.SavedCells[i, j].Item;
                            }
                        }
                    }
                }
            }

            b.MatchedMarbles = (int[])board.MatchedMarbles.Clone();
            b.EggsRemoved = board.RemovedRaspberry;
            b.IceRemoved = board.RemovedIceCount;
            b.BombCounter = board.SpawnMoreBlockerBomb;
            b.StoneCounter = board.SpawnMoreStones;
            b.DesertCounter = board.deepDesertTurns;
            b.DesertDestroy = board.desertPieceDestroyed;
            b.StoneSpawnCounter = board.stoneSpawnCounter;
            b.ExplodedKites = board.ExplodedKites;
            b.ExplodedLineBombs = board.ExplodedLineBombs;
            b.ExplodedAreaBombs = board.ExplodedAreaBombs;
            b.ExplodedLightningBombs = board.ExplodedLightningBombs;
            b.RemovedTrashCount = board.RemovedTrashCount;
            b.RemovedWaffleCount = board.RemovedWafflesCount;
            b.RemovedObstacleCount = board.RemovedObstacleCount;
            b.TimeLimit = gs.timeLimit;
            b.MaxSwappingPairs = board.MaxSwappingPairs;
            b.CurrentScore = board.Score;
            b.CurrentTurn = board.TurnsMade;

            b.SavedGoals.Clear();
            foreach (var g in gs.Goals)
            {
                var goal = new BoardGoal(g.Type, g.Current(), null, null);
                goal.IsCompleted = g.IsCompleted;
                b.SavedGoals.Add(goal);
            }
        }

        public static void LoadCheckpoint(TurnCheckpoint b, Cell[,] cells)
        {
            board.blockerBombs = new List<Item>();

            if (b.SavedBombs != null)
            {
                foreach (Item bomb in b.SavedBombs)
                {
                    board.blockerBombs.Add(bomb.Clone(null));
                }
            }
            Array.Copy(b.walls.horizontalWalls, board.BaffleWalls.horizontalWalls, board.BaffleWalls.horizontalWalls.Length);
            Array.Copy(b.walls.verticalWalls, board.BaffleWalls.verticalWalls, board.BaffleWalls.verticalWalls.Length);


            foreach (PlayBoard.Tornado oldTornado in board.tornados)
            {
                if (oldTornado.widget != null)
                    oldTornado.widget.UnlinkAndDispose();
            }
            board.tornados = new List<PlayBoard.Tornado>();
            foreach (PlayBoard.Tornado tornado in b.SavedTornados)
            {
                var torn = new PlayBoard.Tornado()
                {
                    currentCell = tornado.currentCell,
                    previousCell = tornado.previousCell,
                    moving = tornado.moving,
                    moveSource = tornado.moveSource,
                    moveTarget = tornado.moveTarget,
                    moveTime = tornado.moveTime,
                    widget = board.BoardAnimsFrame.FindNode("Tornado").Clone() as Widget
                };
                if (torn.widget != null)
                {
                    torn.widget.Position = board.CellCenter(torn.currentCell);
                    torn.widget.RunAnimation("Run");
                    board.overlays.AddNode(torn.widget);
                }
                board.tornados.Add(torn);
            }
            for (int i = 0; i < board.Width; i++)
            {
                for (int j = 0; j < board.Height; j++)
                {
                    if (cells[i, j] != null && cells[i, j].Item != null)
                    {
                        if (cells[i, j].Item.kind == ItemKind.ItemBlockerBombKind)
                        {
                            if(cells[i, j].Item.widget != null)
                            {
                                cells[i, j].Item.widget.UnlinkAndDispose();
                                cells[i, j].Item.widget = null;
                            }
                        }
                    }

                    if (cells[i, j] != null)
                    {
                        if(cells[i, j].iceVisual != null)
                        {
                            cells[i, j].iceVisual.UnlinkAndDispose();
                            cells[i, j].iceVisual = null;
                        }
                     
                    }

                    if (b.SavedCells[i, j] != null)
                    {
                        cells[i, j] = b.SavedCells[i, j].Clone();
                        if (b.SavedCells[i, j].IsWaffle && b.waffles.ContainsKey(new Vector2(i, j)))
                        {
                            cells[i, j].waffle.NumFilledCells = b.waffles[new Vector2(i, j)].NumFilledCells;
                            cells[i, j].waffle.NumTotalCells = b.waffles[new Vector2(i, j)].NumTotalCells;
                            cells[i, j].waffle.UsesOldFormat = b.waffles[new Vector2(i, j)].UsesOldFormat;
                        }

                        if (b.SavedCells[i, j].Item != null)
                        {
                            cells[i, j].Item = new Item();
                            cells[i, j].Item = b.SavedCells[i, j].Item.Clone(null);
                            if (b.SavedCells[i, j].Item.kind == ItemKind.ItemBlockerBombKind)
                            {
                                int n = 0;
                                bool isItemBomb = false;
                                foreach (Item bomb in b.SavedBombs)
                                {
                                    if (b.SavedCells[i, j].Item != bomb)
                                    {
                                        if (!isItemBomb)
                                        {
                                            n++;
                                        }
                                    }
                                    else
                                    {
                                        isItemBomb = true;
                                    }
                                }
                                board.blockerBombs[n] = cells[i, j].Item;
                                cells[i, j].Item.widget = board.BoardAnimsFrame["BlockerBomb"].Clone<Widget>();
                                cells[i, j].Item.widget.RunAnimation("Def");
                                board.marbleAnims.AddNode(cells[i, j].Item.widget);
                                board.Colorize(cells[i, j].Item.widget, cells[i, j].Item.blockerBombBasisItemKind, false);
                                cells[i, j].Item.widget["FillGroup"].SetProgressBar("Start", "End", (double)cells[i, j].Item.blockerBombCollectedItems / (double)board.BlockerBombCapacity);
                            }
                            if (cells[i, j] != null && cells[i, j] != null && cells[i, j].Item != null)
                                if (cells[i, j].Item.bonus == BonusType.Kite)
                                {
                                    if (cells[i, j].Item.widget != null)
                                    {
                                        cells[i, j].Item.widget.UnlinkAndDispose();
                                        cells[i, j].Item.widget = null;
                                    }
                                }
                        }
                    }
                    if (b.SavedCells[i, j] != null && b.SavedCells[i, j].Item != null)
                    {
                        if (b.SavedCells[i, j].Item.bonus == BonusType.Kite)
                        {
                            cells[i, j].Item.widget = board.BoardAnimsFrame["Kite"].Clone<Widget>();
                            cells[i, j].Item.widget.RunAnimation("Loop");
                            board.marbleAnims.AddNode(cells[i, j].Item.widget);
                            board.Colorize(cells[i, j].Item.widget, cells[i, j].Item.kind, false);
                        }
                    }
                    {
                        var cell = cells[i, j];
                        if (cell != null && cell.IsIce && !FrameSkipMode)
                        {
                            cell.iceVisual = board.BoardAnimsFrame.FindNode("IceCube").Clone() as Widget;
                            board.overlays.AddNode(cell.iceVisual);
                            if (cell.iceVisual != null)
                            {
                                cell.iceVisual.Position = board.CellCenter(i, j);
                                if (cell.blocked == CellBlocker.IceCube1)
                                    cell.iceVisual["Cube"].RunAnimation("Level01");
                                else if (cell.blocked == CellBlocker.IceCube2)
                                    cell.iceVisual["Cube"].RunAnimation("Level02");
                                else if (cell.blocked == CellBlocker.IceCube3)
                                    cell.iceVisual["Cube"].RunAnimation("Level03");
                                cell.iceVisual.RunAnimation("Shown");
                            }
                        }

                        if (cells[i, j] != null && b.SavedTornadosCells != null)
                            cells[i, j].blockedByTornado = b.SavedTornadosCells[i, j];
                    }

                }
            }
            if (board.IsLongboard)
            {
                if(board.HaveCornerstonesOnBoard() && !FrameSkipMode)
                board.ShowCornerstoneTargets();
            }
            board.InitSpawns();
            board.InitDeepDeserts();
            if(!FrameSkipMode)
                board.RefreshTiles();

            board.MatchedMarbles = (int[])b.MatchedMarbles.Clone();
            board.RemovedRaspberry = b.EggsRemoved;
            board.RemovedIceCount = b.IceRemoved;
            board.SpawnMoreBlockerBomb = b.BombCounter;
            board.SpawnMoreStones = b.StoneCounter;
            board.deepDesertTurns = b.DesertCounter;
            board.desertPieceDestroyed = b.DesertDestroy;
            board.stoneSpawnCounter = b.StoneSpawnCounter;
            board.ExplodedKites = b.ExplodedKites;
            board.ExplodedLineBombs = b.ExplodedLineBombs;
            board.ExplodedAreaBombs = b.ExplodedAreaBombs;
            board.ExplodedLightningBombs = b.ExplodedLightningBombs;
            board.RemovedWafflesCount = b.RemovedWaffleCount;
            board.FindWaffles();
            board.RemovedTrashCount = b.RemovedTrashCount;
            board.RemovedObstacleCount = b.RemovedObstacleCount;
            gs.timeLimit = b.TimeLimit - (float)config.TimeForOneMove;
            board.MaxSwappingPairs = b.MaxSwappingPairs;
            board.TurnsMade = b.CurrentTurn;
            board.Score = b.CurrentScore;

            foreach (MatchAround match in board.MatchArounds)
            {
                match.Remove(board, true);
            }
            board.MatchArounds.Clear();
            foreach (MatchAround match in b.SavedMatchArounds)
            {
                var mat = match.Clone();
                board.MatchArounds.Add(mat);
                mat.UpdateVisual(board, false);
                mat.UpdateVisualPosition(board);
            }

            board.HiddenObjects.Clear();
            foreach(HiddenObject hiddenObj in b.SavedHiddenObjects)
            {
                var obj = hiddenObj.Clone();
                board.HiddenObjects.Add(obj);
            }

            foreach (var goal in gs.Goals)
            {
                var saved = b.SavedGoals.FirstOrDefault(g => g.Type == goal.Type);
                goal.IsCompleted = saved.IsCompleted;
                if (!goal.IsCompleted && goal.View != null)
                    goal.View["GoalGroup"].RunAnimation("Normal");
                goal.Update();
            }
            if (board.haveModifiedFallDirection)
                board.UpdateFallSources();
        }
    }
}
#endif
