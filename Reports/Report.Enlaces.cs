/*
 * Completes the setup of a three-page Stimulsoft report by linking pages, bands, texts and line
 * primitives that already exist into one tree: each element gets its page and its direct parent,
 * and then each band, each page and the report's page list gets its children in a fixed order. It
 * also hooks three render-phase handlers on each of the six group header bands and a value handler
 * on Text89, and registers 24 aggregate objects in AggregateFunctions. It then declares two SQL
 * data sources by their columns, adds parameters and a source type to one of them, and registers a
 * database entry. Band, page and Pages lists are cleared before they are refilled. The column
 * lists, DataSources, the database list and every event subscription are only added to, so the
 * method is meant to run once per report instance.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;
namespace Reports
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region Methods
        /// <summary>
        /// Second part of the report setup. It creates the remaining objects, links every band and
        /// text to its page and parent, fixes the order of bands on each page, registers the
        /// running totals and declares both data sources with their connection hooks. It must run
        /// after InitializeComponent, which creates the pages, bands and texts it only wires here.
        /// </summary>
        public void EnlazarComponentes() 
        {
            #region Do

            // Text89 is the only component here whose GetValue event is wired, so its displayed
            // value comes from Text89__GetValue each time the text renders. The same text gets its
            // border, font and number format near the end, and its aggregate, Text89_Sum, is the
            // last entry in AggregateFunctions.
            Text89.GetValue += new Stimulsoft.Report.Events.StiGetValueEventHandler(this.Text89__GetValue);

            // HorizontalLinePrimitive5 and Page3_Watermark are built here rather than only linked.
            // Each must exist before the later statements that style it, attach it to
            // GroupFooterBand5 or Page3, and put the line into the band's component list;
            // otherwise those statements throw a NullReferenceException.
            this.HorizontalLinePrimitive5 = new Stimulsoft.Report.Components.StiHorizontalLinePrimitive();
            // Nulling Guid and Interaction leaves GroupFooterBand5 with no identifier and no
            // interaction object from this method. Among the bands and pages, this footer and
            // Page3 are the only ones reset this way.
            this.GroupFooterBand5.Guid = null;
            this.GroupFooterBand5.Interaction = null;
            // Page3 gets a null Excel sheet value and a null interaction, the same kind of reset
            // its group footer received.
            this.Page3.ExcelSheetValue = null;
            this.Page3.Interaction = null;
            // StiMargins takes left, right, top and bottom, so Page3 gets 1 unit at each side and
            // 0.2 at the top and bottom. Margins for Page1 and Page2 are not touched by this
            // method.
            this.Page3.Margins = new Stimulsoft.Report.Components.StiMargins(1, 1, 0.2, 0.2);
            // The watermark is styled in the Page3_Watermark block and attached only later,
            // through Page3.Watermark. Page1 and Page2 instead receive watermark fields that this
            // method uses as it finds them.
            this.Page3_Watermark = new Stimulsoft.Report.Components.StiWatermark();
            // The six group headers are GroupHeaderBand1, 2 and 3 on Page1, 4 and 6 on Page2, and
            // 7 on Page3. Together with the EndRender and Rendering lines below, each one carries
            // one handler per render phase, and a new group header needs the same three lines or
            // its handlers never run.
            this.GroupHeaderBand3.BeginRender += new System.EventHandler(this.GroupHeaderBand3__BeginRender);
            this.GroupHeaderBand2.BeginRender += new System.EventHandler(this.GroupHeaderBand2__BeginRender);
            this.GroupHeaderBand1.BeginRender += new System.EventHandler(this.GroupHeaderBand1__BeginRender);
            this.GroupHeaderBand6.BeginRender += new System.EventHandler(this.GroupHeaderBand6__BeginRender);
            this.GroupHeaderBand4.BeginRender += new System.EventHandler(this.GroupHeaderBand4__BeginRender);
            this.GroupHeaderBand7.BeginRender += new System.EventHandler(this.GroupHeaderBand7__BeginRender);
            // EndRender handlers are subscribed in the same band order as BeginRender (3, 2, 1, 6,
            // 4, 7). That order does not affect when a handler fires, because each subscription is
            // tied to its own band's event.
            this.GroupHeaderBand3.EndRender += new System.EventHandler(this.GroupHeaderBand3__EndRender);
            this.GroupHeaderBand2.EndRender += new System.EventHandler(this.GroupHeaderBand2__EndRender);
            this.GroupHeaderBand1.EndRender += new System.EventHandler(this.GroupHeaderBand1__EndRender);
            this.GroupHeaderBand6.EndRender += new System.EventHandler(this.GroupHeaderBand6__EndRender);
            this.GroupHeaderBand4.EndRender += new System.EventHandler(this.GroupHeaderBand4__EndRender);
            this.GroupHeaderBand7.EndRender += new System.EventHandler(this.GroupHeaderBand7__EndRender);
            // This third group adds the Rendering handlers, giving 18 subscriptions in all: six
            // bands times three events. Because these use +=, a second call of this method would
            // attach every handler again and run it twice per event.
            this.GroupHeaderBand3.Rendering += new System.EventHandler(this.GroupHeaderBand3__Rendering);
            this.GroupHeaderBand2.Rendering += new System.EventHandler(this.GroupHeaderBand2__Rendering);
            this.GroupHeaderBand1.Rendering += new System.EventHandler(this.GroupHeaderBand1__Rendering);
            this.GroupHeaderBand6.Rendering += new System.EventHandler(this.GroupHeaderBand6__Rendering);
            this.GroupHeaderBand4.Rendering += new System.EventHandler(this.GroupHeaderBand4__Rendering);
            this.GroupHeaderBand7.Rendering += new System.EventHandler(this.GroupHeaderBand7__Rendering);
            // 
            // Page3_Watermark
            // 
            this.Page3_Watermark.Font = new System.Drawing.Font("Arial", 100F);
            // With Image set to null the watermark carries no picture. Its appearance comes only
            // from the 100-point Arial font above and the text brush below.
            this.Page3_Watermark.Image = null;
            // Color.FromArgb(50, 0, 0, 0) is black with an alpha of 50 out of 255, about 20
            // percent opacity, so the watermark text comes out as a faint grey.
            this.Page3_Watermark.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0))))));
            // 
            // Report_PrinterSettings
            // 
            this.Report_PrinterSettings = new Stimulsoft.Report.Print.StiPrinterSettings();
            // The report's PrinterSettings property and the Report_PrinterSettings field now point
            // to the same object. A setting changed later through either reference therefore
            // applies to the report's printing.
            this.PrinterSettings = this.Report_PrinterSettings;
            // 
            // Page1
            // 
            this.Page1.Report = this;
            // Page.Report points the page back to this report. Every element below follows the
            // same two-step pattern: Page names the page the element lives on, and Parent names
            // the container that holds it directly.
            this.Page1.Watermark = this.Page1_Watermark;
            // 
            // ReportTitleBand1
            // 
            this.ReportTitleBand1.Page = this.Page1;
            // A band sits straight on its page, so both its Page and its Parent are Page1. For a
            // text inside a band, Page stays the page while Parent becomes the band.
            this.ReportTitleBand1.Parent = this.Page1;
            // 
            // Text1
            // 
            this.Text1.Page = this.Page1;
            // Text1 to Text4 belong to ReportTitleBand1. This Parent link and the band's
            // Components list built further down must agree, so moving a text to another band
            // means changing both.
            this.Text1.Parent = this.ReportTitleBand1;
            // 
            // Text2
            // 
            this.Text2.Page = this.Page1;
            this.Text2.Parent = this.ReportTitleBand1;
            // 
            // Text3
            // 
            this.Text3.Page = this.Page1;
            this.Text3.Parent = this.ReportTitleBand1;
            // 
            // Text4
            // 
            this.Text4.Page = this.Page1;
            this.Text4.Parent = this.ReportTitleBand1;
            // 
            // HeaderBand1
            // 
            this.HeaderBand1.Page = this.Page1;
            // HeaderBand1 holds Text5, Text10 and Text11 and sits directly on Page1, like every
            // band on this page.
            this.HeaderBand1.Parent = this.Page1;
            // 
            // Text5
            // 
            this.Text5.Page = this.Page1;
            this.Text5.Parent = this.HeaderBand1;
            // 
            // Text10
            // 
            this.Text10.Page = this.Page1;
            this.Text10.Parent = this.HeaderBand1;
            // 
            // Text11
            // 
            this.Text11.Page = this.Page1;
            this.Text11.Parent = this.HeaderBand1;
            // 
            // GroupHeaderBand1
            // 
            this.GroupHeaderBand1.Page = this.Page1;
            // GroupHeaderBand1, 2 and 3 each hold two texts. They are parented to Page1 rather
            // than to each other, because grouping comes from their position in Page1.Components,
            // not from Parent.
            this.GroupHeaderBand1.Parent = this.Page1;
            // 
            // Text12
            // 
            this.Text12.Page = this.Page1;
            this.Text12.Parent = this.GroupHeaderBand1;
            // 
            // Text18
            // 
            this.Text18.Page = this.Page1;
            this.Text18.Parent = this.GroupHeaderBand1;
            // 
            // GroupHeaderBand2
            // 
            this.GroupHeaderBand2.Page = this.Page1;
            this.GroupHeaderBand2.Parent = this.Page1;
            // 
            // Text13
            // 
            this.Text13.Page = this.Page1;
            this.Text13.Parent = this.GroupHeaderBand2;
            // 
            // Text20
            // 
            this.Text20.Page = this.Page1;
            this.Text20.Parent = this.GroupHeaderBand2;
            // 
            // GroupHeaderBand3
            // 
            this.GroupHeaderBand3.Page = this.Page1;
            this.GroupHeaderBand3.Parent = this.Page1;
            // 
            // Text14
            // 
            this.Text14.Page = this.Page1;
            this.Text14.Parent = this.GroupHeaderBand3;
            // 
            // Text35
            // 
            this.Text35.Page = this.Page1;
            this.Text35.Parent = this.GroupHeaderBand3;
            // 
            // DataBand1
            // 
            this.DataBand1.Page = this.Page1;
            // DataBand1 holds eight texts whose numbers are not sequential (15, 7, 8, 16, 17, 19,
            // 9, 6). Its Components list below keeps this same order.
            this.DataBand1.Parent = this.Page1;
            // 
            // Text15
            // 
            this.Text15.Page = this.Page1;
            this.Text15.Parent = this.DataBand1;
            // 
            // Text7
            // 
            this.Text7.Page = this.Page1;
            this.Text7.Parent = this.DataBand1;
            // 
            // Text8
            // 
            this.Text8.Page = this.Page1;
            this.Text8.Parent = this.DataBand1;
            // 
            // Text16
            // 
            this.Text16.Page = this.Page1;
            this.Text16.Parent = this.DataBand1;
            // 
            // Text17
            // 
            this.Text17.Page = this.Page1;
            this.Text17.Parent = this.DataBand1;
            // 
            // Text19
            // 
            this.Text19.Page = this.Page1;
            this.Text19.Parent = this.DataBand1;
            // 
            // Text9
            // 
            this.Text9.Page = this.Page1;
            this.Text9.Parent = this.DataBand1;
            // 
            // Text6
            // 
            this.Text6.Page = this.Page1;
            this.Text6.Parent = this.DataBand1;
            // 
            // GroupFooterBand1
            // 
            this.GroupFooterBand1.Page = this.Page1;
            // GroupFooterBand1 holds six texts and HorizontalLinePrimitive1. Four of those texts
            // (21, 22, 25 and 26) each own one aggregate in AggregateFunctions.
            this.GroupFooterBand1.Parent = this.Page1;
            // 
            // Text21
            // 
            this.Text21.Page = this.Page1;
            this.Text21.Parent = this.GroupFooterBand1;
            // 
            // Text22
            // 
            this.Text22.Page = this.Page1;
            this.Text22.Parent = this.GroupFooterBand1;
            // 
            // Text23
            // 
            this.Text23.Page = this.Page1;
            this.Text23.Parent = this.GroupFooterBand1;
            // 
            // Text24
            // 
            this.Text24.Page = this.Page1;
            this.Text24.Parent = this.GroupFooterBand1;
            // 
            // Text25
            // 
            this.Text25.Page = this.Page1;
            this.Text25.Parent = this.GroupFooterBand1;
            // 
            // Text26
            // 
            this.Text26.Page = this.Page1;
            this.Text26.Parent = this.GroupFooterBand1;
            // 
            // HorizontalLinePrimitive1
            // 
            this.HorizontalLinePrimitive1.Page = this.Page1;
            // Line primitives use the same Page and Parent pair as texts. Each of the three group
            // footers on Page1 carries one line.
            this.HorizontalLinePrimitive1.Parent = this.GroupFooterBand1;
            // 
            // GroupFooterBand2
            // 
            this.GroupFooterBand2.Page = this.Page1;
            // GroupFooterBand2 and GroupFooterBand3 each hold four texts and a line. Two texts in
            // each footer (27 and 31, then 28 and 34) own two aggregates apiece, named with Sum1
            // and Sum2.
            this.GroupFooterBand2.Parent = this.Page1;
            // 
            // Text27
            // 
            this.Text27.Page = this.Page1;
            this.Text27.Parent = this.GroupFooterBand2;
            // 
            // Text29
            // 
            this.Text29.Page = this.Page1;
            this.Text29.Parent = this.GroupFooterBand2;
            // 
            // Text30
            // 
            this.Text30.Page = this.Page1;
            this.Text30.Parent = this.GroupFooterBand2;
            // 
            // Text31
            // 
            this.Text31.Page = this.Page1;
            this.Text31.Parent = this.GroupFooterBand2;
            // 
            // HorizontalLinePrimitive2
            // 
            this.HorizontalLinePrimitive2.Page = this.Page1;
            this.HorizontalLinePrimitive2.Parent = this.GroupFooterBand2;
            // 
            // GroupFooterBand3
            // 
            this.GroupFooterBand3.Page = this.Page1;
            this.GroupFooterBand3.Parent = this.Page1;
            // 
            // Text28
            // 
            this.Text28.Page = this.Page1;
            this.Text28.Parent = this.GroupFooterBand3;
            // 
            // Text32
            // 
            this.Text32.Page = this.Page1;
            this.Text32.Parent = this.GroupFooterBand3;
            // 
            // Text33
            // 
            this.Text33.Page = this.Page1;
            this.Text33.Parent = this.GroupFooterBand3;
            // 
            // Text34
            // 
            this.Text34.Page = this.Page1;
            this.Text34.Parent = this.GroupFooterBand3;
            // 
            // HorizontalLinePrimitive3
            // 
            this.HorizontalLinePrimitive3.Page = this.Page1;
            this.HorizontalLinePrimitive3.Parent = this.GroupFooterBand3;
            // 
            // Page2
            // 
            this.Page2.Report = this;
            // Page2 follows Page1's layout but with two group headers (4 and 6) and two group
            // footers (4 and 6) around DataBand2.
            this.Page2.Watermark = this.Page2_Watermark;
            // 
            // ReportTitleBand2
            // 
            this.ReportTitleBand2.Page = this.Page2;
            this.ReportTitleBand2.Parent = this.Page2;
            // 
            // Text36
            // 
            this.Text36.Page = this.Page2;
            this.Text36.Parent = this.ReportTitleBand2;
            // 
            // Text37
            // 
            this.Text37.Page = this.Page2;
            this.Text37.Parent = this.ReportTitleBand2;
            // 
            // Text38
            // 
            this.Text38.Page = this.Page2;
            this.Text38.Parent = this.ReportTitleBand2;
            // 
            // Text39
            // 
            this.Text39.Page = this.Page2;
            this.Text39.Parent = this.ReportTitleBand2;
            // 
            // HeaderBand2
            // 
            this.HeaderBand2.Page = this.Page2;
            this.HeaderBand2.Parent = this.Page2;
            // 
            // Text40
            // 
            this.Text40.Page = this.Page2;
            this.Text40.Parent = this.HeaderBand2;
            // 
            // Text41
            // 
            this.Text41.Page = this.Page2;
            this.Text41.Parent = this.HeaderBand2;
            // 
            // Text42
            // 
            this.Text42.Page = this.Page2;
            this.Text42.Parent = this.HeaderBand2;
            // 
            // GroupHeaderBand4
            // 
            this.GroupHeaderBand4.Page = this.Page2;
            // GroupHeaderBand4 and GroupHeaderBand6 each hold two texts and are parented to Page2.
            // Their nesting comes from their order in Page2.Components.
            this.GroupHeaderBand4.Parent = this.Page2;
            // 
            // Text43
            // 
            this.Text43.Page = this.Page2;
            this.Text43.Parent = this.GroupHeaderBand4;
            // 
            // Text44
            // 
            this.Text44.Page = this.Page2;
            this.Text44.Parent = this.GroupHeaderBand4;
            // 
            // GroupHeaderBand6
            // 
            this.GroupHeaderBand6.Page = this.Page2;
            this.GroupHeaderBand6.Parent = this.Page2;
            // 
            // Text47
            // 
            this.Text47.Page = this.Page2;
            this.Text47.Parent = this.GroupHeaderBand6;
            // 
            // Text48
            // 
            this.Text48.Page = this.Page2;
            this.Text48.Parent = this.GroupHeaderBand6;
            // 
            // DataBand2
            // 
            this.DataBand2.Page = this.Page2;
            // DataBand2 holds Text49 to Text56, eight texts in sequence. That is the same count as
            // DataBand1 on Page1.
            this.DataBand2.Parent = this.Page2;
            // 
            // Text49
            // 
            this.Text49.Page = this.Page2;
            this.Text49.Parent = this.DataBand2;
            // 
            // Text50
            // 
            this.Text50.Page = this.Page2;
            this.Text50.Parent = this.DataBand2;
            // 
            // Text51
            // 
            this.Text51.Page = this.Page2;
            this.Text51.Parent = this.DataBand2;
            // 
            // Text52
            // 
            this.Text52.Page = this.Page2;
            this.Text52.Parent = this.DataBand2;
            // 
            // Text53
            // 
            this.Text53.Page = this.Page2;
            this.Text53.Parent = this.DataBand2;
            // 
            // Text54
            // 
            this.Text54.Page = this.Page2;
            this.Text54.Parent = this.DataBand2;
            // 
            // Text55
            // 
            this.Text55.Page = this.Page2;
            this.Text55.Parent = this.DataBand2;
            // 
            // Text56
            // 
            this.Text56.Page = this.Page2;
            this.Text56.Parent = this.DataBand2;
            // 
            // GroupFooterBand4
            // 
            this.GroupFooterBand4.Page = this.Page2;
            // GroupFooterBand4 holds six texts and a line. Texts 57, 58, 61 and 62 each own one
            // aggregate, the same shape as GroupFooterBand1 on Page1.
            this.GroupFooterBand4.Parent = this.Page2;
            // 
            // Text57
            // 
            this.Text57.Page = this.Page2;
            this.Text57.Parent = this.GroupFooterBand4;
            // 
            // Text58
            // 
            this.Text58.Page = this.Page2;
            this.Text58.Parent = this.GroupFooterBand4;
            // 
            // Text59
            // 
            this.Text59.Page = this.Page2;
            this.Text59.Parent = this.GroupFooterBand4;
            // 
            // Text60
            // 
            this.Text60.Page = this.Page2;
            this.Text60.Parent = this.GroupFooterBand4;
            // 
            // Text61
            // 
            this.Text61.Page = this.Page2;
            this.Text61.Parent = this.GroupFooterBand4;
            // 
            // Text62
            // 
            this.Text62.Page = this.Page2;
            this.Text62.Parent = this.GroupFooterBand4;
            // 
            // HorizontalLinePrimitive4
            // 
            this.HorizontalLinePrimitive4.Page = this.Page2;
            this.HorizontalLinePrimitive4.Parent = this.GroupFooterBand4;
            // 
            // GroupFooterBand6
            // 
            this.GroupFooterBand6.Page = this.Page2;
            // GroupFooterBand6 holds four texts and a line. Texts 67 and 70 own two aggregates
            // each, matching the shape of the second and third footers on Page1.
            this.GroupFooterBand6.Parent = this.Page2;
            // 
            // Text67
            // 
            this.Text67.Page = this.Page2;
            this.Text67.Parent = this.GroupFooterBand6;
            // 
            // Text68
            // 
            this.Text68.Page = this.Page2;
            this.Text68.Parent = this.GroupFooterBand6;
            // 
            // Text69
            // 
            this.Text69.Page = this.Page2;
            this.Text69.Parent = this.GroupFooterBand6;
            // 
            // Text70
            // 
            this.Text70.Page = this.Page2;
            this.Text70.Parent = this.GroupFooterBand6;
            // 
            // HorizontalLinePrimitive6
            // 
            this.HorizontalLinePrimitive6.Page = this.Page2;
            this.HorizontalLinePrimitive6.Parent = this.GroupFooterBand6;
            // 
            // Page3
            // 
            this.Page3.Report = this;
            // Page3 gets the watermark built at the start of this method. It has one group header
            // (7) and one footer (5), and that footer holds Text89, the text with the GetValue
            // handler.
            this.Page3.Watermark = this.Page3_Watermark;
            // 
            // ReportTitleBand3
            // 
            this.ReportTitleBand3.Page = this.Page3;
            this.ReportTitleBand3.Parent = this.Page3;
            // 
            // Text45
            // 
            this.Text45.Page = this.Page3;
            this.Text45.Parent = this.ReportTitleBand3;
            // 
            // Text46
            // 
            this.Text46.Page = this.Page3;
            this.Text46.Parent = this.ReportTitleBand3;
            // 
            // Text63
            // 
            this.Text63.Page = this.Page3;
            this.Text63.Parent = this.ReportTitleBand3;
            // 
            // Text64
            // 
            this.Text64.Page = this.Page3;
            this.Text64.Parent = this.ReportTitleBand3;
            // 
            // HeaderBand3
            // 
            this.HeaderBand3.Page = this.Page3;
            this.HeaderBand3.Parent = this.Page3;
            // 
            // Text65
            // 
            this.Text65.Page = this.Page3;
            this.Text65.Parent = this.HeaderBand3;
            // 
            // Text66
            // 
            this.Text66.Page = this.Page3;
            this.Text66.Parent = this.HeaderBand3;
            // 
            // Text71
            // 
            this.Text71.Page = this.Page3;
            this.Text71.Parent = this.HeaderBand3;
            // 
            // GroupHeaderBand7
            // 
            this.GroupHeaderBand7.Page = this.Page3;
            this.GroupHeaderBand7.Parent = this.Page3;
            // 
            // Text74
            // 
            this.Text74.Page = this.Page3;
            this.Text74.Parent = this.GroupHeaderBand7;
            // 
            // Text75
            // 
            this.Text75.Page = this.Page3;
            this.Text75.Parent = this.GroupHeaderBand7;
            // 
            // DataBand3
            // 
            this.DataBand3.Page = this.Page3;
            // DataBand3 holds Text76 to Text83, eight texts in sequence.
            this.DataBand3.Parent = this.Page3;
            // 
            // Text76
            // 
            this.Text76.Page = this.Page3;
            this.Text76.Parent = this.DataBand3;
            // 
            // Text77
            // 
            this.Text77.Page = this.Page3;
            this.Text77.Parent = this.DataBand3;
            // 
            // Text78
            // 
            this.Text78.Page = this.Page3;
            this.Text78.Parent = this.DataBand3;
            // 
            // Text79
            // 
            this.Text79.Page = this.Page3;
            this.Text79.Parent = this.DataBand3;
            // 
            // Text80
            // 
            this.Text80.Page = this.Page3;
            this.Text80.Parent = this.DataBand3;
            // 
            // Text81
            // 
            this.Text81.Page = this.Page3;
            this.Text81.Parent = this.DataBand3;
            // 
            // Text82
            // 
            this.Text82.Page = this.Page3;
            this.Text82.Parent = this.DataBand3;
            // 
            // Text83
            // 
            this.Text83.Page = this.Page3;
            this.Text83.Parent = this.DataBand3;
            // 
            // GroupFooterBand5
            // 
            this.GroupFooterBand5.Page = this.Page3;
            // GroupFooterBand5 is the only footer on Page3. Its texts 84, 85, 88 and 89 each own
            // one aggregate.
            this.GroupFooterBand5.Parent = this.Page3;
            // 
            // Text84
            // 
            this.Text84.Page = this.Page3;
            this.Text84.Parent = this.GroupFooterBand5;
            // 
            // Text85
            // 
            this.Text85.Page = this.Page3;
            this.Text85.Parent = this.GroupFooterBand5;
            // 
            // Text86
            // 
            this.Text86.Page = this.Page3;
            this.Text86.Parent = this.GroupFooterBand5;
            // 
            // Text87
            // 
            this.Text87.Page = this.Page3;
            this.Text87.Parent = this.GroupFooterBand5;
            // 
            // Text88
            // 
            this.Text88.Page = this.Page3;
            this.Text88.Parent = this.GroupFooterBand5;
            // 
            // Text89
            // 
            this.Text89.Page = this.Page3;
            this.Text89.Parent = this.GroupFooterBand5;
            // 
            // HorizontalLinePrimitive5
            // 
            this.HorizontalLinePrimitive5.Page = this.Page3;
            // This is the last Parent link. The AggregateFunctions array that follows lists 24
            // aggregate objects grouped by page and footer: 12 for the three Page1 footers (4 + 4
            // + 4), 8 for the two Page2 footers and 4 for Page3's footer.
            this.HorizontalLinePrimitive5.Parent = this.GroupFooterBand5;
            // 
            // AggregateFunctions
            // 
            this.AggregateFunctions = new object[] {
            Text21_Sum,
            Text22_Sum,
            Text25_Sum,
            Text26_Sum,
            Text27_Sum1,
            Text27_Sum2,
            Text31_Sum1,
            Text31_Sum2,
            Text28_Sum1,
            Text28_Sum2,
            Text34_Sum1,
            Text34_Sum2,
            Text57_Sum,
            Text58_Sum,
            Text61_Sum,
            Text62_Sum,
            Text67_Sum1,
            Text67_Sum2,
            Text70_Sum1,
            Text70_Sum2,
            Text84_Sum,
            Text85_Sum,
            Text88_Sum,
            Text89_Sum};
            // 
            // Add to ReportTitleBand1.Components
            // 
            this.ReportTitleBand1.Components.Clear();
            // Clearing before AddRange makes each band's list hold exactly the named children, so
            // they are never duplicated if the method runs again. The array order is the order in
            // which the children are stored.
            this.ReportTitleBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text1,
                        this.Text2,
                        this.Text3,
                        this.Text4});
            // 
            // Add to HeaderBand1.Components
            // 
            this.HeaderBand1.Components.Clear();
            // HeaderBand1 gets Text5, Text10 and Text11, the same three texts whose Parent was set
            // to this band above.
            this.HeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text5,
                        this.Text10,
                        this.Text11});
            // 
            // Add to GroupHeaderBand1.Components
            // 
            this.GroupHeaderBand1.Components.Clear();
            this.GroupHeaderBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text12,
                        this.Text18});
            // 
            // Add to GroupHeaderBand2.Components
            // 
            this.GroupHeaderBand2.Components.Clear();
            this.GroupHeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text13,
                        this.Text20});
            // 
            // Add to GroupHeaderBand3.Components
            // 
            this.GroupHeaderBand3.Components.Clear();
            this.GroupHeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text14,
                        this.Text35});
            // 
            // Add to DataBand1.Components
            // 
            this.DataBand1.Components.Clear();
            // DataBand1's list uses the same non-sequential order as the Parent block above.
            // Keeping the two in step makes mismatches easier to spot.
            this.DataBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text15,
                        this.Text7,
                        this.Text8,
                        this.Text16,
                        this.Text17,
                        this.Text19,
                        this.Text9,
                        this.Text6});
            // 
            // Add to GroupFooterBand1.Components
            // 
            this.GroupFooterBand1.Components.Clear();
            // The footer lists include their line primitive last, after the texts.
            this.GroupFooterBand1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text21,
                        this.Text22,
                        this.Text23,
                        this.Text24,
                        this.Text25,
                        this.Text26,
                        this.HorizontalLinePrimitive1});
            // 
            // Add to GroupFooterBand2.Components
            // 
            this.GroupFooterBand2.Components.Clear();
            this.GroupFooterBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text27,
                        this.Text29,
                        this.Text30,
                        this.Text31,
                        this.HorizontalLinePrimitive2});
            // 
            // Add to GroupFooterBand3.Components
            // 
            this.GroupFooterBand3.Components.Clear();
            this.GroupFooterBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text28,
                        this.Text32,
                        this.Text33,
                        this.Text34,
                        this.HorizontalLinePrimitive3});
            // 
            // Add to Page1.Components
            // 
            this.Page1.Components.Clear();
            // Page1's bands go in this order: report title, header, the three group headers, the
            // data band, then the three group footers. Stimulsoft works out group nesting from
            // where the group bands sit around the data band, so reordering this list changes
            // which group each header and footer belongs to.
            this.Page1.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.ReportTitleBand1,
                        this.HeaderBand1,
                        this.GroupHeaderBand1,
                        this.GroupHeaderBand2,
                        this.GroupHeaderBand3,
                        this.DataBand1,
                        this.GroupFooterBand1,
                        this.GroupFooterBand2,
                        this.GroupFooterBand3});
            // 
            // Add to ReportTitleBand2.Components
            // 
            this.ReportTitleBand2.Components.Clear();
            this.ReportTitleBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text36,
                        this.Text37,
                        this.Text38,
                        this.Text39});
            // 
            // Add to HeaderBand2.Components
            // 
            this.HeaderBand2.Components.Clear();
            this.HeaderBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text40,
                        this.Text41,
                        this.Text42});
            // 
            // Add to GroupHeaderBand4.Components
            // 
            this.GroupHeaderBand4.Components.Clear();
            this.GroupHeaderBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text43,
                        this.Text44});
            // 
            // Add to GroupHeaderBand6.Components
            // 
            this.GroupHeaderBand6.Components.Clear();
            this.GroupHeaderBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text47,
                        this.Text48});
            // 
            // Add to DataBand2.Components
            // 
            this.DataBand2.Components.Clear();
            this.DataBand2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text49,
                        this.Text50,
                        this.Text51,
                        this.Text52,
                        this.Text53,
                        this.Text54,
                        this.Text55,
                        this.Text56});
            // 
            // Add to GroupFooterBand4.Components
            // 
            this.GroupFooterBand4.Components.Clear();
            this.GroupFooterBand4.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text57,
                        this.Text58,
                        this.Text59,
                        this.Text60,
                        this.Text61,
                        this.Text62,
                        this.HorizontalLinePrimitive4});
            // 
            // Add to GroupFooterBand6.Components
            // 
            this.GroupFooterBand6.Components.Clear();
            this.GroupFooterBand6.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text67,
                        this.Text68,
                        this.Text69,
                        this.Text70,
                        this.HorizontalLinePrimitive6});
            // 
            // Add to Page2.Components
            // 
            this.Page2.Components.Clear();
            // Page2 uses the same arrangement with two levels of grouping: GroupHeaderBand4, then
            // GroupHeaderBand6, then DataBand2, followed by GroupFooterBand4 and GroupFooterBand6.
            this.Page2.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.ReportTitleBand2,
                        this.HeaderBand2,
                        this.GroupHeaderBand4,
                        this.GroupHeaderBand6,
                        this.DataBand2,
                        this.GroupFooterBand4,
                        this.GroupFooterBand6});
            // 
            // Add to ReportTitleBand3.Components
            // 
            this.ReportTitleBand3.Components.Clear();
            this.ReportTitleBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text45,
                        this.Text46,
                        this.Text63,
                        this.Text64});
            // 
            // Add to HeaderBand3.Components
            // 
            this.HeaderBand3.Components.Clear();
            this.HeaderBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text65,
                        this.Text66,
                        this.Text71});
            // 
            // Add to GroupHeaderBand7.Components
            // 
            this.GroupHeaderBand7.Components.Clear();
            this.GroupHeaderBand7.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text74,
                        this.Text75});
            // 
            // Add to DataBand3.Components
            // 
            this.DataBand3.Components.Clear();
            this.DataBand3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text76,
                        this.Text77,
                        this.Text78,
                        this.Text79,
                        this.Text80,
                        this.Text81,
                        this.Text82,
                        this.Text83});
            // 
            // Add to GroupFooterBand5.Components
            // 
            this.GroupFooterBand5.Components.Clear();
            this.GroupFooterBand5.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.Text84,
                        this.Text85,
                        this.Text86,
                        this.Text87,
                        this.Text88,
                        this.Text89,
                        this.HorizontalLinePrimitive5});
            // 
            // Add to Page3.Components
            // 
            this.Page3.Components.Clear();
            // Page3 has one level of grouping. GroupHeaderBand7 and GroupFooterBand5 have
            // different numbers, so they are tied together by their position around DataBand3, not
            // by their names.
            this.Page3.Components.AddRange(new Stimulsoft.Report.Components.StiComponent[] {
                        this.ReportTitleBand3,
                        this.HeaderBand3,
                        this.GroupHeaderBand7,
                        this.DataBand3,
                        this.GroupFooterBand5});
            // 
            // Add to Pages
            // 
            this.Pages.Clear();
            // Pages is cleared and refilled in this order, so the report renders Page1, then
            // Page2, then Page3. A page left out of this array would not render, even though its
            // bands are linked above.
            this.Pages.AddRange(new Stimulsoft.Report.Components.StiPage[] {
                        this.Page1,
                        this.Page2,
                        this.Page3});
            // 
            // Text89
            // 
            this.Text89.Type = Stimulsoft.Report.Components.StiSystemTextType.None;
            // Type None makes Text89 an ordinary text rather than a system text. Its border uses
            // StiBorderSides.None, so although a black colour, width 1 and solid style are given,
            // no side is drawn.
            this.Text89.Border = new Stimulsoft.Base.Drawing.StiBorder(Stimulsoft.Base.Drawing.StiBorderSides.None, System.Drawing.Color.Black, 1, Stimulsoft.Base.Drawing.StiPenStyle.Solid, false, 4, new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black), false);
            // A transparent brush lets the footer band's background show through behind the total.
            this.Text89.Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
            // The text is 10-point bold Arial with zero inner margins and black text. Indicator
            // and Interaction are nulled, so no indicator or interaction object is attached to it.
            this.Text89.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.Text89.Indicator = null;
            this.Text89.Interaction = null;
            this.Text89.Margins = new Stimulsoft.Report.Components.StiMargins(0, 0, 0, 0);
            this.Text89.TextBrush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Black);
            // These arguments set a comma as the decimal separator, zero decimal digits, and a
            // period as the group separator in groups of three, with grouping on, local settings
            // off and a space shown for null. For example, 1234567 prints as 1.234.567 and 1234.6
            // rounds to 1.235.
            this.Text89.TextFormat = new Stimulsoft.Report.Components.TextFormats.StiNumberFormatService(1, ",", 0, ".", 3, true, false, " ");
            // All three boolean flags are false, the angle is 0 degrees so the text is not
            // rotated, and no hotkey prefix or string trimming is applied.
            this.Text89.TextOptions = new Stimulsoft.Base.Drawing.StiTextOptions(false, false, false, 0F, System.Drawing.Text.HotkeyPrefix.None, System.Drawing.StringTrimming.None);
            // 
            // HorizontalLinePrimitive5
            // 
            this.HorizontalLinePrimitive5.ClientRectangle = new Stimulsoft.Base.Drawing.RectangleD(3.2, 0.2, 15.6, 0.0254);
            // The name is assigned here because this line is the one primitive constructed in this
            // method. The other components are used with whatever names they already carry.
            this.HorizontalLinePrimitive5.Color = System.Drawing.Color.Black;
            this.HorizontalLinePrimitive5.Name = "HorizontalLinePrimitive5";
            // Both caps use StiCapStyle.None, so neither end draws a marker. The size and colour
            // arguments matter only if the style is changed.
            this.HorizontalLinePrimitive5.EndCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            this.HorizontalLinePrimitive5.Guid = null;
            this.HorizontalLinePrimitive5.Interaction = null;
            this.HorizontalLinePrimitive5.StartCap = new Stimulsoft.Base.Drawing.StiCap(10, Stimulsoft.Base.Drawing.StiCapStyle.None, 10, true, System.Drawing.Color.Black);
            // 
            // sp_Registro_Sel
            // 
            this.sp_Registro_Sel.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("idcomuna", "idcomuna", "idcomuna", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("empresa", "empresa", "empresa", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("rutemp", "rutemp", "rutemp", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("digemp", "digemp", "digemp", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("diremp", "diremp", "diremp", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("regemp", "regemp", "regemp", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("ciudad", "ciudad", "ciudad", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("fonemp1", "fonemp1", "fonemp1", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("faxemp1", "faxemp1", "faxemp1", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("emaemp", "emaemp", "emaemp", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("giremp", "giremp", "giremp", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codigo_postal", "codigo_postal", "codigo_postal", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codigo_actividad", "codigo_actividad", "codigo_actividad", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("nombre_rep", "nombre_rep", "nombre_rep", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("rut_rep", "rut_rep", "rut_rep", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("dv_rep", "dv_rep", "dv_rep", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("giro", "giro", "giro", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("oficina_sii", "oficina_sii", "oficina_sii", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("fecha_resol", "fecha_resol", "fecha_resol", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("numero_resol", "numero_resol", "numero_resol", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("observaciones", "observaciones", "observaciones", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("nombre_fantasia", "nombre_fantasia", "nombre_fantasia", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Comuna", "Comuna", "Comuna", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("rut_firmante", "rut_firmante", "rut_firmante", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("fecha_resol_bol", "fecha_resol_bol", "fecha_resol_bol", typeof(System.DateTime)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("numero_resol_bol", "numero_resol_bol", "numero_resol_bol", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("nombre_Acepta", "nombre_Acepta", "nombre_Acepta", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("pais", "pais", "pais", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("num_legal", "num_legal", "num_legal", typeof(string))});
            // sp_Registro_Sel is described by 29 columns, each using one string for its name, its
            // name in the source and its alias, and then added to DataSources. It gets no
            // parameters and no source type here, unlike the cost source below.
            this.DataSources.Add(this.sp_Registro_Sel);
            // 
            // SP_serInformeCostoDet
            // 
            this.SP_serInformeCostoDet.Columns.AddRange(new Stimulsoft.Report.Dictionary.StiDataColumn[] {
                    new Stimulsoft.Report.Dictionary.StiDataColumn("tipo", "tipo", "tipo", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("proyecto", "proyecto", "proyecto", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("numOT", "numOT", "numOT", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("responsable", "responsable", "responsable", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("codbus", "codbus", "codbus", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("nomart", "nomart", "nomart", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("nombreResponsable", "nombreResponsable", "nombreResponsable", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("descConcepto", "descConcepto", "descConcepto", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("Cantidad", "Cantidad", "Cantidad", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("costo", "costo", "costo", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("descTipoCosto", "descTipoCosto", "descTipoCosto", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("tipoCosto", "tipoCosto", "tipoCosto", typeof(string)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("duracionHRS", "duracionHRS", "duracionHRS", typeof(int)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("monto", "monto", "monto", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("totalGasto", "totalGasto", "totalGasto", typeof(decimal)),
                    new Stimulsoft.Report.Dictionary.StiDataColumn("glosa", "glosa", "glosa", typeof(string))});
            // Six named parameters are declared. @fecini and @fecfin share one type code, the
            // other four share another, and all have size 0. They are added before the source is
            // registered.
            this.SP_serInformeCostoDet.Parameters.AddRange(new Stimulsoft.Report.Dictionary.StiDataParameter[] {
                    new Stimulsoft.Report.Dictionary.StiDataParameter("@fecini", 31, 0),
                    new Stimulsoft.Report.Dictionary.StiDataParameter("@fecfin", 31, 0),
                    new Stimulsoft.Report.Dictionary.StiDataParameter("@proy", 8, 0),
                    new Stimulsoft.Report.Dictionary.StiDataParameter("@otini", 8, 0),
                    new Stimulsoft.Report.Dictionary.StiDataParameter("@otfin", 8, 0),
                    new Stimulsoft.Report.Dictionary.StiDataParameter("@tipo", 8, 0)});
            // The cost source's 16 columns mix string, int and decimal types; monto and totalGasto
            // are the only decimal ones. It is registered after its columns and parameters, and
            // Type is the one property set after registration.
            this.DataSources.Add(this.SP_serInformeCostoDet);
            // Marking it as a stored procedure applies only to this source. After this line, a SQL
            // database entry with a name, an alias and a connection string is added to the
            // dictionary.
            this.SP_serInformeCostoDet.Type = Stimulsoft.Report.Dictionary.StiSqlSourceType.StoredProcedure;
            // 
            // peldarex
            // 
            this.Dictionary.Databases.Add(new Stimulsoft.Report.Dictionary.StiSqlDatabase("peldarex", "peldarex", "Initial Catalog=SampleCatalog;Integrated Security=False;Password=YOUR_PASSWORD;U" +
                        "ser ID=YOUR_USER;Data Source=db-server.example,49172;Persist Security Info=True", false));

            #endregion Do
            #region Binding Events

            // Connecting handlers are bound last, once both sources are in DataSources. Each
            // handler fires only when its own source starts connecting.
            sp_Registro_Sel.Connecting += new System.EventHandler(this.Getsp_Registro_Sel_SqlCommand);
            // The cost source gets its own handler, separate from sp_Registro_Sel's. As with the
            // band events, += would attach a second copy if this method ran twice.
            SP_serInformeCostoDet.Connecting += new System.EventHandler(this.GetSP_serInformeCostoDet_SqlCommand);

            #endregion Binding
        }
        #endregion Methods
    }
}
