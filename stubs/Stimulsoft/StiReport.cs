// Stand-in for Stimulsoft.Report: the report object, its options and its conversions.
using System;
using System.Collections.Generic;
using System.Globalization;
using Stimulsoft.Report.Components;
using Stimulsoft.Report.Dictionary;

namespace Stimulsoft.Report
{
    public class StiPagesCollection : List<StiPage> { }

    public class StiReport
    {
        public StiPagesCollection Pages { get; } = new StiPagesCollection();
        public StiDataSourcesCollection DataSources { get; } = new StiDataSourcesCollection();
        public StiDictionary Dictionary { get; } = new StiDictionary();
        public object[] AggregateFunctions { get; set; }
        public Print.StiPrinterSettings PrinterSettings { get; set; }

        public static object ChangeType(object value, Type conversionType, bool convertNulls)
        {
            if (value == null || value is DBNull)
                return conversionType == typeof(string) ? "" : conversionType.IsValueType ? Activator.CreateInstance(conversionType) : null;
            return Convert.ChangeType(value, conversionType, CultureInfo.CurrentCulture);
        }

        public string ToString(object value) { return Convert.ToString(value, CultureInfo.CurrentCulture); }

        public string ToString(object sender, object value, bool allowExcelCheck) { return ToString(value); }

        public decimal CheckExcelValue(object sender, decimal value) { return value; }
    }

    public static class StiOptions
    {
        public static class Viewer
        {
            public static class Windows
            {
                public static bool ShowPageNewButton { get; set; }
                public static bool ShowPageDeleteButton { get; set; }
                public static bool ShowOpenButton { get; set; }
                public static bool ShowEditorTool { get; set; }
                public static bool ShowPageDesignButton { get; set; }
            }
        }
    }

    public static class StiConfig
    {
        public static void LoadLocalization(string fileName) { }
    }
}
