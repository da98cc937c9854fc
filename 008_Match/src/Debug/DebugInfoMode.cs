/*
 * Bit flags choosing which debug overlays show; Full ORs all seven single-bit modes, so its value
 * is 127.
 */
using System;

namespace Match.Debug
{
	[Flags]
    public enum DebugInfoMode
    {
        None = 0,
        FPS = 1 << 0,
        FrameDeltaGraph = 1 << 1,
        Memory = 1 << 2,
        Widgets = 1 << 3,
        Time = 1 << 4,
        Screen = 1 << 5,
        Sounds = 1 << 6,
        Full = FPS | FrameDeltaGraph | Memory | Widgets | Time | Screen | Sounds
    }
} // namespace Match.Debug
