// Stand-in for Stimulsoft.Report: pages, bands, texts and the other components of a report.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report.Events;

namespace Stimulsoft.Report.Components
{
    public delegate string StiGetValue(StiComponent sender);

    public enum StiSystemTextType { None }

    public interface IStiBrush { StiBrush Brush { get; set; } }

    public interface IStiBorder { StiBorder Border { get; set; } }

    public class StiMargins
    {
        public double Left, Right, Top, Bottom;
        public StiMargins(double left, double right, double top, double bottom) { Left = left; Right = right; Top = top; Bottom = bottom; }
    }

    public class StiComponentsCollection : List<StiComponent> { }

    public class StiComponent : IStiBrush, IStiBorder
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public object Interaction { get; set; }
        public bool Enabled { get; set; } = true;
        public RectangleD ClientRectangle { get; set; }
        public StiPage Page { get; set; }
        public StiComponent Parent { get; set; }
        public StiReport Report { get; set; }
        public StiBrush Brush { get; set; }
        public StiBorder Border { get; set; } = new StiBorder();
        public StiComponentsCollection Components { get; } = new StiComponentsCollection();

        public event EventHandler BeginRender;
        public event EventHandler EndRender;
        public event EventHandler Rendering;

        public void InvokeBeginRender() { BeginRender?.Invoke(this, EventArgs.Empty); }
        public void InvokeEndRender() { EndRender?.Invoke(this, EventArgs.Empty); }
        public void InvokeRendering() { Rendering?.Invoke(this, EventArgs.Empty); }
    }

    public class StiWatermark
    {
        public Font Font { get; set; }
        public Image Image { get; set; }
        public StiBrush TextBrush { get; set; }
    }

    public class StiPage : StiComponent
    {
        public StiMargins Margins { get; set; }
        public StiWatermark Watermark { get; set; }
        public object ExcelSheetValue { get; set; }
        public event EventHandler Conditions;
        public void InvokeConditions() { Conditions?.Invoke(this, EventArgs.Empty); }
    }

    public class StiBand : StiComponent { }
    public class StiReportTitleBand : StiBand { }
    public class StiHeaderBand : StiBand { }
    public class StiGroupFooterBand : StiBand { }

    public class StiGroupHeaderBand : StiBand
    {
        public event StiValueEventHandler GetValue;

        /// <summary>La clave del grupo para la fila actual.</summary>
        public object InvokeGetValue()
        {
            var e = new StiValueEventArgs();
            GetValue?.Invoke(this, e);
            return e.Value;
        }
    }

    public class StiDataBand : StiBand
    {
        public string DataSourceName { get; set; }
    }

    public class StiText : StiComponent
    {
        public StiSystemTextType Type { get; set; }
        public Font Font { get; set; }
        public object Indicator { get; set; }
        public StiMargins Margins { get; set; }
        public StiBrush TextBrush { get; set; }
        public StiTextOptions TextOptions { get; set; }
        public TextFormats.StiFormatService TextFormat { get; set; } = new TextFormats.StiFormatService();
        /// <summary>El texto calculado en la última pasada del motor.</summary>
        public string TextValue { get; set; }
        /// <summary>El texto diferido que el motor pide al terminar su grupo.</summary>
        public StiGetValue TextGetter { get; private set; }

        public event StiGetValueEventHandler GetValue;

        public StiGetValueEventArgs InvokeGetValue()
        {
            var e = new StiGetValueEventArgs();
            GetValue?.Invoke(this, e);
            return e;
        }

        public void SetText(StiGetValue getter) { TextGetter = getter; }
    }

    public class StiHorizontalLinePrimitive : StiComponent
    {
        public Color Color { get; set; }
        public StiCap StartCap { get; set; }
        public StiCap EndCap { get; set; }
    }
}

namespace Stimulsoft.Report.Components.TextFormats
{
    public class StiFormatService
    {
        public virtual string Format(object value) { return Convert.ToString(value, CultureInfo.CurrentCulture); }
    }

    /// <summary>Formato numérico: decimales, separadores de miles y de decimales.</summary>
    public class StiNumberFormatService : StiFormatService
    {
        private readonly NumberFormatInfo formato;
        private readonly int decimales;

        /// <summary>
        /// useLocalSetting and nullDisplay are ignored here, so the given separators always apply
        /// and a null value prints as zero, while Stimulsoft switches to the local culture's
        /// settings when useLocalSetting is true and shows nullDisplay for a null value.
        /// </summary>
        public StiNumberFormatService(int negativePattern, string decimalSeparator, int decimalDigits, string groupSeparator, int groupSize, bool useGroupSeparator, bool useLocalSetting, string nullDisplay)
        {
            decimales = decimalDigits;
            formato = new NumberFormatInfo { NumberDecimalSeparator = decimalSeparator, NumberGroupSeparator = useGroupSeparator ? groupSeparator : "", NumberGroupSizes = new[] { groupSize }, NumberNegativePattern = negativePattern };
        }

        public override string Format(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture).ToString("N" + decimales, formato);
        }
    }
}
