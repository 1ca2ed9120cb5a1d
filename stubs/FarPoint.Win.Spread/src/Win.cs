// Stand-in for the FarPoint Spread grid control: the shared enumerations of FarPoint.Win that the screens name.
using System;

namespace FarPoint.Win
{
    /// <summary>Whether a header or sheet follows the system's visual styles (the stand-in always draws flat).</summary>
    public enum VisualStyles { Auto, On, Off, Automatic }

    /// <summary>How a progress cell fills its bar.</summary>
    public enum ProgressStyle { Continuous, Blocks, View3D }

    /// <summary>Where a progress cell writes its text.</summary>
    [Flags]
    public enum ProgressTextStyle { None = 0, LeftToRight = 1, RightToLeft = 2, Overlay = 4, Under = 8, Wrap = 16, XPStyledText = 32, Floating = 64 }
}
