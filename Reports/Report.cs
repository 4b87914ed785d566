/*
 * Builds a Stimulsoft cost report with three pages. The header texts read the sp_Registro_Sel data
 * source, while detail rows, group keys and footer totals read SP_serInformeCostoDet. The public
 * field tipo chooses the layout: Page1_Conditions switches Page1 off unless tipo is 1, and
 * Page2_Conditions switches Page2 off unless tipo is 0. Each __GetValue handler gives one text
 * component its content, which is a fixed caption, a column run through ToString, or a number
 * formatted by that component's TextFormat. Footer totals take two steps: the GetValue handler
 * prints a #%#{...} placeholder and sets StoreToPrinted, and the paired _GetValue_End method later
 * turns the sum services' results into the final figure.
 */
using System;
using System.Drawing;
using Stimulsoft.Base.Drawing;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;

namespace Reports
{
	public partial class Report : Stimulsoft.Report.StiReport
	{
		public int rutEmpresa;
		public System.DateTime fecini;
		public System.DateTime fecfin;
		public int proy;
		public int otini;
		public int otfin;
		/// <summary>
		/// Layout selector read by both page condition handlers: 1 keeps only Page1, 0 keeps only
		/// Page2, and any other value leads both handlers to disable their page.
		/// </summary>
		public int tipo;
		public Stimulsoft.Report.Components.StiPage Page1;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand1;
		public Stimulsoft.Report.Components.StiText Text1;
		public Stimulsoft.Report.Components.StiText Text2;
		public Stimulsoft.Report.Components.StiText Text3;
		public Stimulsoft.Report.Components.StiText Text4;
		public Stimulsoft.Report.Components.StiHeaderBand HeaderBand1;
		public Stimulsoft.Report.Components.StiText Text5;
		public Stimulsoft.Report.Components.StiText Text10;
		public Stimulsoft.Report.Components.StiText Text11;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand1;
		public Stimulsoft.Report.Components.StiText Text12;
		public Stimulsoft.Report.Components.StiText Text18;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand2;
		public Stimulsoft.Report.Components.StiText Text13;
		public Stimulsoft.Report.Components.StiText Text20;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand3;
		public Stimulsoft.Report.Components.StiText Text14;
		public Stimulsoft.Report.Components.StiText Text35;
		public Stimulsoft.Report.Components.StiDataBand DataBand1;
		public Stimulsoft.Report.Components.StiText Text15;
		public Stimulsoft.Report.Components.StiText Text7;
		public Stimulsoft.Report.Components.StiText Text8;
		public Stimulsoft.Report.Components.StiText Text16;
		public Stimulsoft.Report.Components.StiText Text17;
		public Stimulsoft.Report.Components.StiText Text19;
		public Stimulsoft.Report.Components.StiText Text9;
		public Stimulsoft.Report.Components.StiText Text6;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand1;
		public Stimulsoft.Report.Components.StiText Text21;
		/// <summary>
		/// Sum services hold running totals for footer texts. A single _Sum field feeds one column
		/// total. A _Sum1/_Sum2 pair backs a footer whose placeholder expression adds two Sum
		/// calls, and its _GetValue_End adds both results.
		/// </summary>
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text21_Sum;
		public Stimulsoft.Report.Components.StiText Text22;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text22_Sum;
		public Stimulsoft.Report.Components.StiText Text23;
		public Stimulsoft.Report.Components.StiText Text24;
		public Stimulsoft.Report.Components.StiText Text25;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text25_Sum;
		public Stimulsoft.Report.Components.StiText Text26;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text26_Sum;
		public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive1;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand2;
		public Stimulsoft.Report.Components.StiText Text27;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text27_Sum2;
		public Stimulsoft.Report.Components.StiText Text29;
		public Stimulsoft.Report.Components.StiText Text30;
		public Stimulsoft.Report.Components.StiText Text31;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text31_Sum2;
		public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive2;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand3;
		public Stimulsoft.Report.Components.StiText Text28;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text28_Sum2;
		public Stimulsoft.Report.Components.StiText Text32;
		public Stimulsoft.Report.Components.StiText Text33;
		public Stimulsoft.Report.Components.StiText Text34;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text34_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text34_Sum2;
		public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive3;
		public Stimulsoft.Report.Components.StiWatermark Page1_Watermark;
		public Stimulsoft.Report.Components.StiPage Page2;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand2;
		public Stimulsoft.Report.Components.StiText Text36;
		public Stimulsoft.Report.Components.StiText Text37;
		public Stimulsoft.Report.Components.StiText Text38;
		public Stimulsoft.Report.Components.StiText Text39;
		public Stimulsoft.Report.Components.StiHeaderBand HeaderBand2;
		public Stimulsoft.Report.Components.StiText Text40;
		public Stimulsoft.Report.Components.StiText Text41;
		public Stimulsoft.Report.Components.StiText Text42;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand4;
		public Stimulsoft.Report.Components.StiText Text43;
		public Stimulsoft.Report.Components.StiText Text44;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand6;
		public Stimulsoft.Report.Components.StiText Text47;
		public Stimulsoft.Report.Components.StiText Text48;
		public Stimulsoft.Report.Components.StiDataBand DataBand2;
		public Stimulsoft.Report.Components.StiText Text49;
		public Stimulsoft.Report.Components.StiText Text50;
		public Stimulsoft.Report.Components.StiText Text51;
		public Stimulsoft.Report.Components.StiText Text52;
		public Stimulsoft.Report.Components.StiText Text53;
		public Stimulsoft.Report.Components.StiText Text54;
		public Stimulsoft.Report.Components.StiText Text55;
		public Stimulsoft.Report.Components.StiText Text56;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand4;
		public Stimulsoft.Report.Components.StiText Text57;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text57_Sum;
		public Stimulsoft.Report.Components.StiText Text58;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text58_Sum;
		public Stimulsoft.Report.Components.StiText Text59;
		public Stimulsoft.Report.Components.StiText Text60;
		public Stimulsoft.Report.Components.StiText Text61;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text61_Sum;
		public Stimulsoft.Report.Components.StiText Text62;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text62_Sum;
		public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive4;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand6;
		public Stimulsoft.Report.Components.StiText Text67;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text67_Sum2;
		public Stimulsoft.Report.Components.StiText Text68;
		public Stimulsoft.Report.Components.StiText Text69;
		public Stimulsoft.Report.Components.StiText Text70;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum1;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text70_Sum2;
		public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive6;
		public Stimulsoft.Report.Components.StiWatermark Page2_Watermark;
		public Stimulsoft.Report.Components.StiPage Page3;
		public Stimulsoft.Report.Components.StiReportTitleBand ReportTitleBand3;
		public Stimulsoft.Report.Components.StiText Text45;
		public Stimulsoft.Report.Components.StiText Text46;
		public Stimulsoft.Report.Components.StiText Text63;
		public Stimulsoft.Report.Components.StiText Text64;
		public Stimulsoft.Report.Components.StiHeaderBand HeaderBand3;
		public Stimulsoft.Report.Components.StiText Text65;
		public Stimulsoft.Report.Components.StiText Text66;
		public Stimulsoft.Report.Components.StiText Text71;
		public Stimulsoft.Report.Components.StiGroupHeaderBand GroupHeaderBand7;
		public Stimulsoft.Report.Components.StiText Text74;
		public Stimulsoft.Report.Components.StiText Text75;
		public Stimulsoft.Report.Components.StiDataBand DataBand3;
		public Stimulsoft.Report.Components.StiText Text76;
		public Stimulsoft.Report.Components.StiText Text77;
		public Stimulsoft.Report.Components.StiText Text78;
		public Stimulsoft.Report.Components.StiText Text79;
		public Stimulsoft.Report.Components.StiText Text80;
		public Stimulsoft.Report.Components.StiText Text81;
		public Stimulsoft.Report.Components.StiText Text82;
		public Stimulsoft.Report.Components.StiText Text83;
		public Stimulsoft.Report.Components.StiGroupFooterBand GroupFooterBand5;
		public Stimulsoft.Report.Components.StiText Text84;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text84_Sum;
		public Stimulsoft.Report.Components.StiText Text85;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text85_Sum;
		public Stimulsoft.Report.Components.StiText Text86;
		public Stimulsoft.Report.Components.StiText Text87;
		public Stimulsoft.Report.Components.StiText Text88;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text88_Sum;
		public Stimulsoft.Report.Components.StiText Text89;
		public Stimulsoft.Report.Dictionary.StiSumDecimalFunctionService Text89_Sum;
		public Stimulsoft.Report.Components.StiHorizontalLinePrimitive HorizontalLinePrimitive5;
		public Stimulsoft.Report.Components.StiWatermark Page3_Watermark;
		public Stimulsoft.Report.Print.StiPrinterSettings Report_PrinterSettings;
		/// <summary>
		/// Data source for the company header columns rutemp, digemp and empresa, which the Page1
		/// and Page2 title handlers read.
		/// </summary>
		public Report.sp_Registro_SelDataSource sp_Registro_Sel;
		/// <summary>
		/// Data source for the cost rows. Its proyecto, numOT and tipo columns are returned as
		/// group keys, and its duracionHRS, Cantidad, costo and totalGasto columns feed both the
		/// detail cells and the footer sums.
		/// </summary>
		public Report.SP_serInformeCostoDetDataSource SP_serInformeCostoDet;

		/// <summary>
		/// All setup is delegated to InitializeComponent. The handlers below dereference fields
		/// such as Text7 and Text21_Sum, so they depend on that call having assigned them.
		/// </summary>
		public Report()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Condition handler that receives the page as sender and turns it off when tipo is not 1.
		/// With tipo = 1 nothing is touched; with tipo = 0 or 2 the page gets a transparent brush,
		/// no border sides and Enabled = false.
		/// </summary>
		private void Page1_Conditions(object sender, System.EventArgs e)
		{
			// The border is cloned before its Side is cleared, so the change is made on a new
			// StiBorder object rather than on the instance the component held before. Setting
			// Enabled to false last is what keeps the page out of the output; the brush and border
			// changes only alter its appearance.
			if (tipo != 1)
			{
				((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
				((Stimulsoft.Report.Components.IStiBorder)sender).Border = (Stimulsoft.Base.Drawing.StiBorder)((Stimulsoft.Report.Components.IStiBorder)sender).Border.Clone();
				((Stimulsoft.Report.Components.IStiBorder)sender).Border.Side = Stimulsoft.Base.Drawing.StiBorderSides.None;
				((Stimulsoft.Report.Components.StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Company identification for Page1's title band comes from the current sp_Registro_Sel
		/// row. Text1, Text2 and Text3 each convert one column through the report's ToString for
		/// the sender component.
		/// </summary>
		public void Text1__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.sp_Registro_Sel.rutemp, true);
		}

		public void Text2__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.sp_Registro_Sel.digemp, true);
		}

		public void Text3__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.sp_Registro_Sel.empresa, true);
		}

		public void Text4__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Informe de costos por OT";
		}

		public void Text5__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descripción";
		}

		/// <summary>
		/// Column caption for a single column that shows either hours or a quantity. This matches
		/// the OT and project footers, which add the Cantidad and duracionHRS sums into one figure.
		/// </summary>
		public void Text10__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Hrs / Cantidad";
		}

		public void Text11__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Costo";
		}

		/// <summary>
		/// Group condition on proyecto. The Sum(GroupHeaderBand1, ...) expressions in Text28 and
		/// Text34 are scoped to this group, so they produce the per-project totals.
		/// </summary>
		public void GroupHeaderBand1__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.SP_serInformeCostoDet.proyecto;
		}

		public void Text12__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Proyecto N°";
		}

		public void Text18__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.proyecto, true);
		}

		/// <summary>
		/// Group condition on numOT. Text27 and Text31 scope their sums to this group to produce
		/// per-OT totals.
		/// </summary>
		public void GroupHeaderBand2__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.SP_serInformeCostoDet.numOT;
		}

		public void Text13__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Orden de trabajo N°";
		}

		public void Text20__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.numOT, true);
		}

		/// <summary>
		/// Group condition on tipo. Text21, Text22, Text25 and Text26 each total one column over
		/// this group, and Text23 repeats the tipo value in the same footer.
		/// </summary>
		public void GroupHeaderBand3__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.SP_serInformeCostoDet.tipo;
		}

		public void Text14__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.tipo, true);
		}

		public void Text35__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.glosa, true);
		}

		public void Text15__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.nombreResponsable, true);
		}

		/// <summary>
		/// Numeric cells skip ToString. The raw duracionHRS value goes through CheckExcelValue for
		/// the sender and is then formatted by Text7's own TextFormat, so changing that format
		/// changes how hours look. Text8, Text9 and Text6 follow the same path for costo,
		/// totalGasto and Cantidad.
		/// </summary>
		public void Text7__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text7.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.duracionHRS));
		}

		public void Text8__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text8.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.costo));
		}

		public void Text16__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.nomart, true);
		}

		public void Text17__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.descConcepto, true);
		}

		public void Text19__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.descTipoCosto, true);
		}

		public void Text9__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text9.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.totalGasto));
		}

		public void Text6__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text6.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.Cantidad));
		}

		/// <summary>
		/// Footer total of totalGasto for the current tipo group. The handler first prints the #%#
		/// placeholder string. StoreToPrinted = true keeps the printed copy so that
		/// Text21_GetValue_End can replace it with the finished sum.
		/// </summary>
		public void Text21__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand3,SP_serInformeCostoDet.totalGasto)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text21_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// GetValue on the sum service returns an object. ChangeType converts it to decimal so
			// the explicit cast holds, and the result then passes through CheckExcelValue and
			// Text21's TextFormat. Example: totalGasto values of 100, 250 and 50 in one tipo group
			// give 400, shown in Text21's format.
			return this.Text21.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text21_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion

		/// <summary>
		/// Same placeholder-then-final pattern as Text21, applied to the costo column of the tipo
		/// group.
		/// </summary>
		public void Text22__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand3,SP_serInformeCostoDet.costo)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text22_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text22.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text22_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion

		public void Text23__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.tipo, true);
		}

		public void Text24__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}

		/// <summary>
		/// At the tipo level, Cantidad and duracionHRS are totalled in separate cells (Text25 and
		/// Text26), unlike the OT and project footers, which combine them.
		/// </summary>
		public void Text25__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand3,SP_serInformeCostoDet.Cantidad)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text25_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text25.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text25_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion

		public void Text26__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand3,SP_serInformeCostoDet.duracionHRS)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text26_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text26.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text26_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion

		/// <summary>
		/// OT footer money total. totalGasto and costo are summed separately over the numOT group
		/// and then added. Example: an OT with costo 300 on one row and totalGasto 120 and 80 on
		/// two others totals 500.
		/// </summary>
		public void Text27__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand2,SP_serInformeCostoDet.totalGasto) + Sum(GroupHeaderBand2,SP_serInformeCostoDet.costo)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text27_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Each of the two sums is converted to decimal before the addition. Because addition
			// is commutative, it makes no difference which sum service holds which column.
			return this.Text27.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text27_Sum1.GetValue(), typeof(decimal), true) + (decimal)ChangeType(this.Text27_Sum2.GetValue(), typeof(decimal), true)));
		}
		#endregion

		public void Text29__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.numOT, true);
		}

		public void Text30__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total OT N°";
		}

		public void Text31__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			// OT footer quantity total, formed by adding Cantidad and duracionHRS into the single
			// Hrs / Cantidad figure. Example: 4 hours on one row plus 2 units on another prints 6.
			e.Value = "#%#{Sum(GroupHeaderBand2,SP_serInformeCostoDet.Cantidad)  +  Sum(GroupHeaderBand2,SP_serInformeCostoDet.duracionHRS )}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text31_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text31.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text31_Sum1.GetValue(), typeof(decimal), true) + (decimal)ChangeType(this.Text31_Sum2.GetValue(), typeof(decimal), true)));
		}
		#endregion

		/// <summary>
		/// Project footer totals repeat the Text27 and Text31 formulas but use GroupHeaderBand1 as
		/// their scope, so they cover all rows of the current proyecto group instead of one OT.
		/// </summary>
		public void Text28__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand1,SP_serInformeCostoDet.totalGasto) + Sum(GroupHeaderBand1,SP_serInformeCostoDet.costo) }";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text28_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text28.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text28_Sum1.GetValue(), typeof(decimal), true) + (decimal)ChangeType(this.Text28_Sum2.GetValue(), typeof(decimal), true)));
		}
		#endregion

		public void Text32__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.proyecto, true);
		}

		public void Text33__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total Proyecto N°";
		}

		/// <summary>
		/// Project-level counterpart of Text31, adding Cantidad and duracionHRS over
		/// GroupHeaderBand1. Example: combined figures of 6 and 10 from two OTs of one project
		/// print 16.
		/// </summary>
		public void Text34__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand1,SP_serInformeCostoDet.Cantidad)  +  Sum(GroupHeaderBand1,SP_serInformeCostoDet.duracionHRS )}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text34_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text34.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text34_Sum1.GetValue(), typeof(decimal), true) + (decimal)ChangeType(this.Text34_Sum2.GetValue(), typeof(decimal), true)));
		}
		#endregion

		/// <summary>
		/// Condition handler for Page2. It applies the same disabling steps as Page1_Conditions but
		/// keeps the page only when tipo is 0.
		/// </summary>
		private void Page2_Conditions(object sender, System.EventArgs e)
		{
			// With tipo = 0, this page renders and Page1_Conditions disables Page1; with tipo = 1
			// the roles are swapped.
			if (tipo != 0)
			{
				((Stimulsoft.Report.Components.IStiBrush)sender).Brush = new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent);
				((Stimulsoft.Report.Components.IStiBorder)sender).Border = (Stimulsoft.Base.Drawing.StiBorder)((Stimulsoft.Report.Components.IStiBorder)sender).Border.Clone();
				((Stimulsoft.Report.Components.IStiBorder)sender).Border.Side = Stimulsoft.Base.Drawing.StiBorderSides.None;
				((Stimulsoft.Report.Components.StiComponent)sender).Enabled = false;
			}
		}

		/// <summary>
		/// Page2's title band repeats Text1 to Text3, reading the same sp_Registro_Sel columns.
		/// </summary>
		public void Text36__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.sp_Registro_Sel.rutemp, true);
		}

		public void Text37__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.sp_Registro_Sel.digemp, true);
		}

		public void Text38__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.sp_Registro_Sel.empresa, true);
		}

		/// <summary>
		/// The Page2 title speaks of projects rather than OTs, which matches its grouping: it has
		/// no numOT level.
		/// </summary>
		public void Text39__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Informe de costos por proyectos";
		}

		public void Text40__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Descripción";
		}

		public void Text41__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Hrs / Cantidad";
		}

		public void Text42__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Costo";
		}

		/// <summary>
		/// Page2 groups on proyecto here and on tipo in GroupHeaderBand6, with no group on numOT,
		/// so its footer sums are not split by OT.
		/// </summary>
		public void GroupHeaderBand4__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.SP_serInformeCostoDet.proyecto;
		}

		public void Text43__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Proyecto N°";
		}

		public void Text44__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.proyecto, true);
		}

		public void GroupHeaderBand6__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
		{
			e.Value = this.SP_serInformeCostoDet.tipo;
		}

		public void Text47__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.tipo, true);
		}

		public void Text48__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.glosa, true);
		}

		public void Text49__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.nombreResponsable, true);
		}

		/// <summary>
		/// Page2 detail cells use the same columns and the same CheckExcelValue-then-TextFormat
		/// path as Text7, Text8, Text9 and Text6 on Page1. Each cell is formatted by its own
		/// component's TextFormat.
		/// </summary>
		public void Text50__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text50.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.duracionHRS));
		}

		public void Text51__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text51.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.costo));
		}

		public void Text52__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.nomart, true);
		}

		public void Text53__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.descConcepto, true);
		}

		public void Text54__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.descTipoCosto, true);
		}

		public void Text55__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text55.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.totalGasto));
		}

		public void Text56__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.Text56.TextFormat.Format(CheckExcelValue(sender, this.SP_serInformeCostoDet.Cantidad));
		}

		/// <summary>
		/// Tipo-level footer for Page2, scoped to GroupHeaderBand6. Like Text21, it prints a #%#
		/// placeholder and stores the printed component so the final value can be filled in later.
		/// </summary>
		public void Text57__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand6,SP_serInformeCostoDet.totalGasto)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text57_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			// Converts the finished Text57_Sum result to decimal and formats it with Text57's
			// TextFormat. Example: totalGasto values of 40 and 60 in one tipo group print 100 in
			// that format.
			return this.Text57.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text57_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion

		public void Text58__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand6,SP_serInformeCostoDet.costo)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text58_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text58.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text58_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion

		public void Text59__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = this.ToString(sender, (object)this.SP_serInformeCostoDet.tipo, true);
		}

		public void Text60__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "Total";
		}

		/// <summary>
		/// As on Page1, Cantidad and duracionHRS stay in separate cells at the tipo level instead
		/// of being added together.
		/// </summary>
		public void Text61__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand6,SP_serInformeCostoDet.Cantidad)}";
			e.StoreToPrinted = true;
		}

		#region This code will be called again at end of rendering to update the value in text component with final aggregate value. 
		public string Text61_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
		{
			return this.Text61.TextFormat.Format(CheckExcelValue(sender, (decimal)ChangeType(this.Text61_Sum.GetValue(), typeof(decimal), true)));
		}
		#endregion

		/// <summary>
		/// Page2 tipo-footer total of duracionHRS over GroupHeaderBand6, using the same placeholder
		/// string and StoreToPrinted setting as Text61.
		/// </summary>
		public void Text62__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
		{
			e.Value = "#%#{Sum(GroupHeaderBand6,SP_serInformeCostoDet.duracionHRS)}";
			e.StoreToPrinted = true;
		}
	}
}
