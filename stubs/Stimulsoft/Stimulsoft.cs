// Stand-in for Stimulsoft.Report (a commercial reporting engine that can't be had here): the types
// that Reports.Report and Servicios use, with only the members they call.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;

namespace Stimulsoft.Base.Drawing
{
    public enum StiBorderSides { None = 0, All = 15 }
    public enum StiPenStyle { Solid }
    public enum StiCapStyle { None }

    public abstract class StiBrush { }

    public class StiSolidBrush : StiBrush
    {
        public Color Color;
        public StiSolidBrush(Color color) { Color = color; }
    }

    public class StiBorder : ICloneable
    {
        public StiBorderSides Side { get; set; }
        public StiBorder() { }
        public StiBorder(StiBorderSides side, Color color, double size, StiPenStyle style, bool dropShadow, double shadowSize, StiBrush shadowBrush, bool topmost) { Side = side; }
        public object Clone() { return MemberwiseClone(); }
    }

    public class StiCap
    {
        public StiCap(int width, StiCapStyle style, int height, bool fill, Color color) { }
    }

    public class StiTextOptions
    {
        public StiTextOptions(bool rightToLeft, bool lineLimit, bool wordWrap, float angle, System.Drawing.Text.HotkeyPrefix hotkeyPrefix, StringTrimming trimming) { }
    }

    public struct RectangleD
    {
        public double Left, Top, Width, Height;
        public RectangleD(double left, double top, double width, double height) { Left = left; Top = top; Width = width; Height = height; }
    }
}

namespace Stimulsoft.Report.Events
{
    public class StiGetValueEventArgs : EventArgs
    {
        public string Value { get; set; }
        public bool StoreToPrinted { get; set; }
    }

    public class StiValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void StiGetValueEventHandler(object sender, StiGetValueEventArgs e);
    public delegate void StiValueEventHandler(object sender, StiValueEventArgs e);
}

namespace Stimulsoft.Report.Print
{
    public class StiPrinterSettings { }
}

// The report's files import these two namespaces without using a type of them; a namespace
// exists in an assembly only through a type, so each holds an empty one.
namespace Stimulsoft.Report.Dialogs { internal static class Marca { } }

namespace Stimulsoft.Report.Engine { internal static class Marca { } }
