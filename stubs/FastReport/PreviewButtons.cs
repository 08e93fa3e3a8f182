// Stand-in for FastReport.PreviewButtons (report engine, outside library, not served): buttons of the preview window.
using System;

namespace FastReport
{
    [Flags]
    public enum PreviewButtons
    {
        Print = 1,
        Open = 2,
        Save = 4,
        Email = 8,
        Find = 16,
        Zoom = 32,
        Outline = 64,
        PageSetup = 128,
        Watermark = 256,
        Navigator = 512,
        Close = 1024
    }
}
