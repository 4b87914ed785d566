/*
 * Builds the text for one page of a cost report and keeps running group totals for it, as a
 * partial of the report class. Each `__GetValue` handler fills one text box with a fixed label, a
 * field of the current row of `SP_serInformeCostoDet` or `sp_Registro_Sel`, or a `#%#{Sum(...)}`
 * placeholder. For each group header band, the handlers run in a fixed order: `BeginRender` resets
 * that group's aggregates and clears their text, `Rendering` adds the current row's `totalGasto`,
 * `costo`, `Cantidad` and `duracionHRS`, and `EndRender` attaches a `_GetValue_End` delegate. That
 * delegate turns the finished sum into the formatted text shown in place of the placeholder.
 * `Page3_Conditions` hides its component unless the report field `tipo` is 2.
 */
namespace Reports
{
    using System;
    using Stimulsoft.Base;
    using Stimulsoft.Base.Drawing;
    using Stimulsoft.Report;
    using Stimulsoft.Report.Dictionary;
    using Stimulsoft.Report.Engine;
    using Stimulsoft.Report.Events;
    
    
    public partial class Report : Stimulsoft.Report.StiReport
    {
        
        /// <summary>
        /// Reads `Text62_Sum` and converts the result to decimal with `ChangeType`. It passes the
        /// value through `CheckExcelValue` and formats it with `Text62`'s own format.
        /// `GroupHeaderBand6__EndRender` installs this method as the text delegate, so it only sees
        /// a complete total after `GroupHeaderBand6__Rendering` has fed every row of the group.
        /// </summary>
        public string Text62_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text62.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text62_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text67__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Only the placeholder text is set here, and `StoreToPrinted` keeps it on the printed
            // component. The real number comes later from `Text67_GetValue_End`, once
            // `GroupHeaderBand4__EndRender` runs. The expression in the string matches what that
            // method adds up: the sum of `totalGasto` plus the sum of `costo`.
            e.Value = "#%#{Sum(GroupHeaderBand4,SP_serInformeCostoDet.totalGasto) + Sum(GroupHeaderBand4,SP" +
                "_serInformeCostoDet.costo) }";
            e.StoreToPrinted = true;
        }
        
        public string Text67_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Adds two separate aggregates: `Text67_Sum1` holds the group's `totalGasto` and
            // `Text67_Sum2` its `costo`, both fed in `GroupHeaderBand4__Rendering`. Each is
            // converted to decimal before the addition. For example, `totalGasto` sums of 1500 and
            // `costo` sums of 250 give 1750, which is then passed through `CheckExcelValue` and
            // formatted with `Text67.TextFormat`.
            return this.Text67.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text67_Sum1.GetValue(), typeof(decimal), true)) + ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text67_Sum2.GetValue(), typeof(decimal), true))))));
        }
        
        public void Text68__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Takes the project value of the current detail row as text; it sits next to the
            // "Total Proyecto N°" label from `Text69`.
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.proyecto, true);
        }
        
        public void Text69__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Total Proyecto N°";
        }
        
        public void Text70__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Placeholder for the `GroupHeaderBand4` quantity total. `Text70_GetValue_End`
            // replaces it with `Cantidad` plus `duracionHRS`, matching the two terms of this
            // expression.
            e.Value = "#%#{Sum(GroupHeaderBand4,SP_serInformeCostoDet.Cantidad)  +  Sum(GroupHeaderBand4,S" +
                "P_serInformeCostoDet.duracionHRS )}";
            e.StoreToPrinted = true;
        }
        
        public string Text70_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Same pattern as `Text67_GetValue_End`, using `Text70_Sum1` (`Cantidad`) and
            // `Text70_Sum2` (`duracionHRS`). For example, a `Cantidad` total of 3 and a
            // `duracionHRS` total of 4.5 give 7.5.
            return this.Text70.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text70_Sum1.GetValue(), typeof(decimal), true)) + ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text70_Sum2.GetValue(), typeof(decimal), true))))));
        }
        
        /// <summary>
        /// Condition handler for a page component: it acts only when the report field `tipo` is not
        /// 2, and leaves the component as designed when `tipo` equals 2.
        /// </summary>
        private void Page3_Conditions(object sender, System.EventArgs e)
        {
            if ((this.tipo != 2))
            {
                ((Stimulsoft.Report.Components.IStiBrush)(sender)).Brush = ((Stimulsoft.Base.Drawing.StiBrush)(new Stimulsoft.Base.Drawing.StiSolidBrush(System.Drawing.Color.Transparent)));
                ((Stimulsoft.Report.Components.IStiBorder)(sender)).Border = ((Stimulsoft.Base.Drawing.StiBorder)(((Stimulsoft.Report.Components.IStiBorder)(sender)).Border.Clone()));
                ((Stimulsoft.Report.Components.IStiBorder)(sender)).Border.Side = Stimulsoft.Base.Drawing.StiBorderSides.None;
                ((Stimulsoft.Report.Components.StiComponent)(sender)).Enabled = false;
            }
        }
        
        public void Text45__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fields from `sp_Registro_Sel` (`rutemp`, `digemp`, `empresa`) fill the page heading.
            // They come from a separate data source from the cost rows in `SP_serInformeCostoDet`.
            e.Value = this.ToString(sender, this.sp_Registro_Sel.rutemp, true);
        }
        
        public void Text46__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.sp_Registro_Sel.digemp, true);
        }
        
        public void Text63__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.sp_Registro_Sel.empresa, true);
        }
        
        public void Text64__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Fixed captions: `Text64` is the report title, and `Text65`, `Text66` and `Text71`
            // are column headings above the detail values.
            e.Value = "Informe general de costos ";
        }
        
        public void Text65__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Descripción";
        }
        
        public void Text66__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Hrs / Cantidad";
        }
        
        public void Text71__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "Costo";
        }
        
        public void GroupHeaderBand7__GetValue(object sender, Stimulsoft.Report.Events.StiValueEventArgs e)
        {
            // Supplies the condition value of `GroupHeaderBand7`, so that group is keyed on the
            // current row's `tipo`. `Text74` and `Text86` print the same field in the group's
            // header and total rows.
            e.Value = this.SP_serInformeCostoDet.tipo;
        }
        
        public void Text74__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.tipo, true);
        }
        
        public void Text75__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.glosa, true);
        }
        
        public void Text76__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.nombreResponsable, true);
        }
        
        public void Text77__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Detail values are formatted straight from the current row, with no aggregate.
            // `Text77`, `Text78`, `Text82` and `Text83` each use their own component's
            // `TextFormat` after `CheckExcelValue`.
            e.Value = this.Text77.TextFormat.Format(this.CheckExcelValue(sender, this.SP_serInformeCostoDet.duracionHRS));
        }
        
        public void Text78__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text78.TextFormat.Format(this.CheckExcelValue(sender, this.SP_serInformeCostoDet.costo));
        }
        
        public void Text79__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.nomart, true);
        }
        
        public void Text80__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.descConcepto, true);
        }
        
        public void Text81__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.descTipoCosto, true);
        }
        
        public void Text82__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text82.TextFormat.Format(this.CheckExcelValue(sender, this.SP_serInformeCostoDet.totalGasto));
        }
        
        public void Text83__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.Text83.TextFormat.Format(this.CheckExcelValue(sender, this.SP_serInformeCostoDet.Cantidad));
        }
        
        public void Text84__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Each of `Text84`, `Text85`, `Text88` and `Text89` totals a single field over
            // `GroupHeaderBand7`. Each is filled later by its own `_GetValue_End` method, which
            // reads a single `_Sum` aggregate with no addition.
            e.Value = "#%#{Sum(GroupHeaderBand7,SP_serInformeCostoDet.totalGasto)}";
            e.StoreToPrinted = true;
        }
        
        public string Text84_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Converts the group's `totalGasto` aggregate to decimal and formats it.
            // `GroupHeaderBand7__BeginRender` resets this aggregate at the start of every group,
            // so the value covers only the current group.
            return this.Text84.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text84_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text85__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(GroupHeaderBand7,SP_serInformeCostoDet.costo)}";
            e.StoreToPrinted = true;
        }
        
        public string Text85_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            return this.Text85.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text85_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text86__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = this.ToString(sender, this.SP_serInformeCostoDet.tipo, true);
        }
        
        public void Text87__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            // Caption printed beside the `GroupHeaderBand7` totals.
            e.Value = "Total";
        }
        
        public void Text88__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(GroupHeaderBand7,SP_serInformeCostoDet.Cantidad)}";
            e.StoreToPrinted = true;
        }
        
        public string Text88_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the `Cantidad` total of the current `GroupHeaderBand7` group, read from
            // `Text88_Sum`.
            return this.Text88.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text88_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void Text89__GetValue(object sender, Stimulsoft.Report.Events.StiGetValueEventArgs e)
        {
            e.Value = "#%#{Sum(GroupHeaderBand7,SP_serInformeCostoDet.duracionHRS)}";
            e.StoreToPrinted = true;
        }
        
        public string Text89_GetValue_End(Stimulsoft.Report.Components.StiComponent sender)
        {
            // Formats the `duracionHRS` total of the current `GroupHeaderBand7` group, read from
            // `Text89_Sum`.
            return this.Text89.TextFormat.Format(this.CheckExcelValue(sender, ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this.Text89_Sum.GetValue(), typeof(decimal), true)))));
        }
        
        public void GroupHeaderBand3__BeginRender(object sender, System.EventArgs e)
        {
            // Starts a new group: each aggregate is re-initialised and its text box cleared.
            // Without `Init` the totals would carry over from the previous group. Every
            // `BeginRender` handler below follows the same reset pattern for its own band.
            this.Text21_Sum.Init();
            this.Text21.TextValue = "";
            this.Text22_Sum.Init();
            this.Text22.TextValue = "";
            this.Text25_Sum.Init();
            this.Text25.TextValue = "";
            this.Text26_Sum.Init();
            this.Text26.TextValue = "";
        }
        
        public void GroupHeaderBand2__BeginRender(object sender, System.EventArgs e)
        {
            // `Text27_Sum1` and `Text27_Sum2` both feed the single box `Text27`, so both
            // aggregates are reset while the box is cleared once per pair. `Text31` follows the
            // same layout.
            this.Text27_Sum1.Init();
            this.Text27.TextValue = "";
            this.Text27_Sum2.Init();
            this.Text27.TextValue = "";
            this.Text31_Sum1.Init();
            this.Text31.TextValue = "";
            this.Text31_Sum2.Init();
            this.Text31.TextValue = "";
        }
        
        public void GroupHeaderBand1__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the two-part totals shown in `Text28` and `Text34` for a new
            // `GroupHeaderBand1` group.
            this.Text28_Sum1.Init();
            this.Text28.TextValue = "";
            this.Text28_Sum2.Init();
            this.Text28.TextValue = "";
            this.Text34_Sum1.Init();
            this.Text34.TextValue = "";
            this.Text34_Sum2.Init();
            this.Text34.TextValue = "";
        }
        
        public void GroupHeaderBand6__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the four single-field totals of `GroupHeaderBand6` (`Text57`, `Text58`,
            // `Text61`, `Text62`) before any row of the group is added.
            this.Text57_Sum.Init();
            this.Text57.TextValue = "";
            this.Text58_Sum.Init();
            this.Text58.TextValue = "";
            this.Text61_Sum.Init();
            this.Text61.TextValue = "";
            this.Text62_Sum.Init();
            this.Text62.TextValue = "";
        }
        
        public void GroupHeaderBand4__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the combined totals of `GroupHeaderBand4` that `Text67_GetValue_End` and
            // `Text70_GetValue_End` later read.
            this.Text67_Sum1.Init();
            this.Text67.TextValue = "";
            this.Text67_Sum2.Init();
            this.Text67.TextValue = "";
            this.Text70_Sum1.Init();
            this.Text70.TextValue = "";
            this.Text70_Sum2.Init();
            this.Text70.TextValue = "";
        }
        
        public void GroupHeaderBand7__BeginRender(object sender, System.EventArgs e)
        {
            // Resets the four totals of `GroupHeaderBand7` that `Text84`, `Text85`, `Text88` and
            // `Text89` later print.
            this.Text84_Sum.Init();
            this.Text84.TextValue = "";
            this.Text85_Sum.Init();
            this.Text85.TextValue = "";
            this.Text88_Sum.Init();
            this.Text88.TextValue = "";
            this.Text89_Sum.Init();
            this.Text89.TextValue = "";
        }
        
        public void GroupHeaderBand3__EndRender(object sender, System.EventArgs e)
        {
            // Runs after the group's rows. It binds each total box to its `_GetValue_End` method,
            // which reads the aggregates accumulated by `GroupHeaderBand3__Rendering` and replaces
            // the stored placeholder text.
            this.Text21.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text21_GetValue_End));
            this.Text26.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text26_GetValue_End));
            this.Text25.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text25_GetValue_End));
            this.Text22.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text22_GetValue_End));
        }
        
        public void GroupHeaderBand2__EndRender(object sender, System.EventArgs e)
        {
            // Each box in this band gets one delegate that combines two aggregates, so two calls
            // cover all four sums reset in `GroupHeaderBand2__BeginRender`.
            this.Text27.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text27_GetValue_End));
            this.Text31.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text31_GetValue_End));
        }
        
        public void GroupHeaderBand1__EndRender(object sender, System.EventArgs e)
        {
            // Binds `GroupHeaderBand1`'s two combined totals to their end-of-group delegates.
            this.Text28.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text28_GetValue_End));
            this.Text34.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text34_GetValue_End));
        }
        
        public void GroupHeaderBand6__EndRender(object sender, System.EventArgs e)
        {
            // Binds `GroupHeaderBand6`'s four totals. `Text62_GetValue_End` is one of them and
            // reads `Text62_Sum`.
            this.Text57.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text57_GetValue_End));
            this.Text62.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text62_GetValue_End));
            this.Text61.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text61_GetValue_End));
            this.Text58.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text58_GetValue_End));
        }
        
        public void GroupHeaderBand4__EndRender(object sender, System.EventArgs e)
        {
            // Binds `Text67_GetValue_End` and `Text70_GetValue_End` once all rows of the
            // `GroupHeaderBand4` group have been added.
            this.Text67.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text67_GetValue_End));
            this.Text70.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text70_GetValue_End));
        }
        
        public void GroupHeaderBand7__EndRender(object sender, System.EventArgs e)
        {
            // Binds the four `GroupHeaderBand7` totals to their end-of-group delegates.
            this.Text84.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text84_GetValue_End));
            this.Text89.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text89_GetValue_End));
            this.Text88.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text88_GetValue_End));
            this.Text85.SetText(new Stimulsoft.Report.Components.StiGetValue(this.Text85_GetValue_End));
        }
        
        public void GroupHeaderBand3__Rendering(object sender, System.EventArgs e)
        {
            // Called for each row of the group: the current row's four numeric fields are added to
            // this band's aggregates. Each band below does the same with its own aggregates, so
            // every band keeps separate totals over the same rows.
            this.Text21_Sum.CalcItem(this.SP_serInformeCostoDet.totalGasto);
            this.Text22_Sum.CalcItem(this.SP_serInformeCostoDet.costo);
            this.Text25_Sum.CalcItem(this.SP_serInformeCostoDet.Cantidad);
            this.Text26_Sum.CalcItem(this.SP_serInformeCostoDet.duracionHRS);
        }
        
        public void GroupHeaderBand2__Rendering(object sender, System.EventArgs e)
        {
            // Splits the row into two pairs: `totalGasto` with `costo` for `Text27`, and
            // `Cantidad` with `duracionHRS` for `Text31`.
            this.Text27_Sum1.CalcItem(this.SP_serInformeCostoDet.totalGasto);
            this.Text27_Sum2.CalcItem(this.SP_serInformeCostoDet.costo);
            this.Text31_Sum1.CalcItem(this.SP_serInformeCostoDet.Cantidad);
            this.Text31_Sum2.CalcItem(this.SP_serInformeCostoDet.duracionHRS);
        }
        
        public void GroupHeaderBand1__Rendering(object sender, System.EventArgs e)
        {
            // Feeds the `Text28` and `Text34` pairs in the same split as
            // `GroupHeaderBand2__Rendering`.
            this.Text28_Sum1.CalcItem(this.SP_serInformeCostoDet.totalGasto);
            this.Text28_Sum2.CalcItem(this.SP_serInformeCostoDet.costo);
            this.Text34_Sum1.CalcItem(this.SP_serInformeCostoDet.Cantidad);
            this.Text34_Sum2.CalcItem(this.SP_serInformeCostoDet.duracionHRS);
        }
        
        public void GroupHeaderBand6__Rendering(object sender, System.EventArgs e)
        {
            // `Text62_Sum` receives `duracionHRS` here, so `Text62_GetValue_End` formats the
            // group's `duracionHRS` total.
            this.Text57_Sum.CalcItem(this.SP_serInformeCostoDet.totalGasto);
            this.Text58_Sum.CalcItem(this.SP_serInformeCostoDet.costo);
            this.Text61_Sum.CalcItem(this.SP_serInformeCostoDet.Cantidad);
            this.Text62_Sum.CalcItem(this.SP_serInformeCostoDet.duracionHRS);
        }
        
        public void GroupHeaderBand4__Rendering(object sender, System.EventArgs e)
        {
            // Feeds both halves of each combined total; `Text67_GetValue_End` and
            // `Text70_GetValue_End` add the halves only at the end.
            this.Text67_Sum1.CalcItem(this.SP_serInformeCostoDet.totalGasto);
            this.Text67_Sum2.CalcItem(this.SP_serInformeCostoDet.costo);
            this.Text70_Sum1.CalcItem(this.SP_serInformeCostoDet.Cantidad);
            this.Text70_Sum2.CalcItem(this.SP_serInformeCostoDet.duracionHRS);
        }
        
        public void GroupHeaderBand7__Rendering(object sender, System.EventArgs e)
        {
            // Feeds one field into each `GroupHeaderBand7` aggregate, matching the fields named in
            // the `Text84`, `Text85`, `Text88` and `Text89` placeholders.
            this.Text84_Sum.CalcItem(this.SP_serInformeCostoDet.totalGasto);
            this.Text85_Sum.CalcItem(this.SP_serInformeCostoDet.costo);
            this.Text88_Sum.CalcItem(this.SP_serInformeCostoDet.Cantidad);
            this.Text89_Sum.CalcItem(this.SP_serInformeCostoDet.duracionHRS);
        }
    }
}
