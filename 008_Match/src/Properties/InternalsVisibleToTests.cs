using System.Runtime.CompilerServices;

// The tests reach the game's internal classes (the passport's stamps, the locked key buildings).
[assembly: InternalsVisibleTo("Game.Tests")]
