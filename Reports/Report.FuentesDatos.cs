/*
 * Supplies a Stimulsoft report with two SQL data sources that each run a stored procedure over the
 * connection named prixus, together with the handlers that fill in each command before it runs.
 * One handler builds its command by appending a report value to the text. The other keeps fixed
 * placeholders and copies six report fields into the matching named parameters. Each data source
 * class exposes the columns of its current result row as typed read-only properties, converting
 * the raw column value through StiReport.ChangeType on every read. The handlers read report
 * members and write to the data source instances held by this partial class, so those members need
 * their values before a command is requested.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.ComponentModel;
using System.Windows.Forms;
using Stimulsoft.Report;
using Stimulsoft.Report.Dialogs;
using Stimulsoft.Report.Components;


#endregion Using directives

namespace Reports
{
    public partial class Report : Stimulsoft.Report.StiReport
    {
        #region StiReport Designer generated code - do not modify

		
		/// <summary>
		/// Event handler that sets the command text of the sp_Registro_Sel source. The value of
		/// rutEmpresa is converted with the report's ToString and appended after a single space, so
		/// the procedure receives it as its only argument. For example, a value that converts to
		/// "12345" yields the text "execute sp_Registro_Sel 12345".
		/// </summary>
		public void Getsp_Registro_Sel_SqlCommand(object sender, System.EventArgs e)
        {
			// The whole command string is rebuilt on each call, so a changed rutEmpresa is picked
			// up the next time this handler runs. A value whose text form is empty would leave the
			// procedure with no argument.
			this.sp_Registro_Sel.SqlCommand = "execute sp_Registro_Sel " + this.ToString(rutEmpresa); 
        }

        
		/// <summary>
		/// Event handler for SP_serInformeCostoDet. Unlike the handler above, it keeps the values
		/// out of the command text and supplies them through six named parameters, in the order the
		/// procedure call lists them.
		/// </summary>
		public void GetSP_serInformeCostoDet_SqlCommand(object sender, System.EventArgs e)
        {
			// The placeholder names in this text must match the keys used on the Parameters
			// collection below. Renaming one side alone leaves that placeholder without the value
			// meant for it.
			this.SP_serInformeCostoDet.SqlCommand = "execute SP_serInformeCostoDet @fecini,@fecfin, @proy, @otini, @otfin, @tipo"; 
        // The values are assigned after the command text is set and before the query runs. Each
        // report field is copied as-is with no conversion here, so its type has to suit what the
        // procedure expects for that parameter.
        this.SP_serInformeCostoDet.Parameters["@fecini"].ParameterValue = this.fecini;
        this.SP_serInformeCostoDet.Parameters["@fecfin"].ParameterValue = this.fecfin;
        this.SP_serInformeCostoDet.Parameters["@proy"].ParameterValue = this.proy;
        this.SP_serInformeCostoDet.Parameters["@otini"].ParameterValue = this.otini;
        this.SP_serInformeCostoDet.Parameters["@otfin"].ParameterValue = this.otfin;
        // @tipo is assigned last, matching the last placeholder in the command text; the order of
        // these assignments does not matter because each one looks its parameter up by name.
        this.SP_serInformeCostoDet.Parameters["@tipo"].ParameterValue = this.tipo;
        }

		#region Class Resources

		/// <summary>
		/// Typed view of one row of the sp_Registro_Sel result. Every property reads the column
		/// whose name is given as the indexer key from the current row and converts it to the
		/// property's declared type, so the keys must match the column names the procedure returns.
		/// </summary>
		public class sp_Registro_SelDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// Binds the source to the connection named prixus and gives it sp_Registro_Sel as both
            /// name and alias; the remaining arguments, including 30, are passed to the base
            /// constructor unchanged.
            /// </summary>
            public sp_Registro_SelDataSource() : 
                    base("prixus", "sp_Registro_Sel", "sp_Registro_Sel", "", true, false, 30)
            {
            }
            /// <summary>
            /// Read with ChangeType into int, so the report gets a number instead of the raw column
            /// object; the conversion runs again on each access rather than being cached.
            /// </summary>
            public virtual int idcomuna
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["idcomuna"], typeof(int), true)));
                }
            }
            public virtual string empresa
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["empresa"], typeof(string), true)));
                }
            }
            /// <summary>
            /// rutemp is read as int while digemp below is read as string, so the two come back as
            /// separate values of different types.
            /// </summary>
            public virtual int rutemp
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["rutemp"], typeof(int), true)));
                }
            }
            public virtual string digemp
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["digemp"], typeof(string), true)));
                }
            }
            public virtual string diremp
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["diremp"], typeof(string), true)));
                }
            }
            public virtual int regemp
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["regemp"], typeof(int), true)));
                }
            }
            public virtual string ciudad
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["ciudad"], typeof(string), true)));
                }
            }
            public virtual string fonemp1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["fonemp1"], typeof(string), true)));
                }
            }
            public virtual string faxemp1
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["faxemp1"], typeof(string), true)));
                }
            }
            public virtual string emaemp
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["emaemp"], typeof(string), true)));
                }
            }
            public virtual string giremp
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["giremp"], typeof(string), true)));
                }
            }
            public virtual string codigo_postal
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["codigo_postal"], typeof(string), true)));
                }
            }
            public virtual int codigo_actividad
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["codigo_actividad"], typeof(int), true)));
                }
            }
            public virtual string nombre_rep
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["nombre_rep"], typeof(string), true)));
                }
            }
            public virtual int rut_rep
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["rut_rep"], typeof(int), true)));
                }
            }
            public virtual string dv_rep
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["dv_rep"], typeof(string), true)));
                }
            }
            public virtual string giro
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["giro"], typeof(string), true)));
                }
            }
            public virtual string oficina_sii
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["oficina_sii"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Date columns such as this one go through the same ChangeType call with
            /// System.DateTime as the target, giving the report a DateTime instead of the raw
            /// column value.
            /// </summary>
            public virtual System.DateTime fecha_resol
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["fecha_resol"], typeof(System.DateTime), true)));
                }
            }
            public virtual int numero_resol
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["numero_resol"], typeof(int), true)));
                }
            }
            public virtual string observaciones
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["observaciones"], typeof(string), true)));
                }
            }
            public virtual string nombre_fantasia
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["nombre_fantasia"], typeof(string), true)));
                }
            }
            /// <summary>
            /// The key is written as Comuna with a capital letter, unlike the lower-case idcomuna;
            /// the property name mirrors the key, so renaming either one means checking the column
            /// name the procedure returns.
            /// </summary>
            public virtual string Comuna
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["Comuna"], typeof(string), true)));
                }
            }
            /// <summary>
            /// rut_firmante is read as string, while rut_rep above is read as int, so the two are
            /// converted differently even though their names are alike.
            /// </summary>
            public virtual string rut_firmante
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["rut_firmante"], typeof(string), true)));
                }
            }
            public virtual System.DateTime fecha_resol_bol
            {
                get
                {
                    return ((System.DateTime)(Stimulsoft.Report.StiReport.ChangeType(this["fecha_resol_bol"], typeof(System.DateTime), true)));
                }
            }
            public virtual int numero_resol_bol
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["numero_resol_bol"], typeof(int), true)));
                }
            }
            public virtual string nombre_Acepta
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["nombre_Acepta"], typeof(string), true)));
                }
            }
            public virtual string pais
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["pais"], typeof(string), true)));
                }
            }
            /// <summary>
            /// This is the source's last typed column. A further column gets a typed property by
            /// repeating this pattern with the column name as the key and the wanted type in both
            /// the cast and the ChangeType call.
            /// </summary>
            public virtual string num_legal
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["num_legal"], typeof(string), true)));
                }
            }
        }

        /// <summary>
        /// Typed view of one row of the SP_serInformeCostoDet result. It is built the same way as
        /// the source above and uses the same connection name, so both procedures run against the
        /// same database link.
        /// </summary>
        public class SP_serInformeCostoDetDataSource : Stimulsoft.Report.Dictionary.StiSqlSource
        {
            /// <summary>
            /// The procedure name doubles as the source's name and alias. The handler that sets its
            /// command refers to it through the SP_serInformeCostoDet member.
            /// </summary>
            public SP_serInformeCostoDetDataSource() : 
                    base("prixus", "SP_serInformeCostoDet", "SP_serInformeCostoDet", "", true, false, 30)
            {
            }
            public virtual string tipo
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["tipo"], typeof(string), true)));
                }
            }
            public virtual int proyecto
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["proyecto"], typeof(int), true)));
                }
            }
            public virtual int numOT
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["numOT"], typeof(int), true)));
                }
            }
            public virtual string responsable
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["responsable"], typeof(string), true)));
                }
            }
            public virtual string codbus
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["codbus"], typeof(string), true)));
                }
            }
            public virtual string nomart
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["nomart"], typeof(string), true)));
                }
            }
            public virtual string nombreResponsable
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["nombreResponsable"], typeof(string), true)));
                }
            }
            public virtual string descConcepto
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["descConcepto"], typeof(string), true)));
                }
            }
            /// <summary>
            /// Cantidad and costo are converted to int, so any fractional part the column holds
            /// would be handled by ChangeType and not kept as a fraction here.
            /// </summary>
            public virtual int Cantidad
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["Cantidad"], typeof(int), true)));
                }
            }
            public virtual int costo
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["costo"], typeof(int), true)));
                }
            }
            public virtual string descTipoCosto
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["descTipoCosto"], typeof(string), true)));
                }
            }
            public virtual string tipoCosto
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["tipoCosto"], typeof(string), true)));
                }
            }
            /// <summary>
            /// duracionHRS is read as a whole number through the same int conversion.
            /// </summary>
            public virtual int duracionHRS
            {
                get
                {
                    return ((int)(Stimulsoft.Report.StiReport.ChangeType(this["duracionHRS"], typeof(int), true)));
                }
            }
            /// <summary>
            /// monto and totalGasto are converted to decimal instead of int, so fractional amounts
            /// are kept when the report displays or totals them.
            /// </summary>
            public virtual decimal monto
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["monto"], typeof(decimal), true)));
                }
            }
            public virtual decimal totalGasto
            {
                get
                {
                    return ((decimal)(Stimulsoft.Report.StiReport.ChangeType(this["totalGasto"], typeof(decimal), true)));
                }
            }
            /// <summary>
            /// Like every property in both sources, glosa has only a getter, so the report reads
            /// row data through these accessors but never writes back through them.
            /// </summary>
            public virtual string glosa
            {
                get
                {
                    return ((string)(Stimulsoft.Report.StiReport.ChangeType(this["glosa"], typeof(string), true)));
                }
            }
        }

        #endregion Class Resources

        #endregion StiReport Designer generated code - do not modify
    }
}
