/*
 * Backs the projects tab of the same form and a background session check. btnVerProyectos_Click
 * resets the filter controls and seeds the shared filtro dictionary. filtrarProyecto then rebuilds
 * the date range and criteria from the controls, asks unProyecto for the project grid and lays it
 * out through formatGridProyecto. Help dialogs for customer and business unit pass their result
 * back through MdlVariables fields. A BackgroundWorker polls the user session every three seconds
 * and exits the application when the session is gone or in use on another computer.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Servicios
{
	public partial class FrmMenuPrincipal : DevComponents.DotNetBar.RibbonForm
	{

		private void txtDigverProyecto_ButtonCustomClick(object sender, EventArgs e)
		{
			// Resetting codigocte to 0 before the modal dialog means a dialog closed without a
			// choice leaves 0, which keeps the current RUT.
			MdlVariables.codigocte = Conversions.ToString(0);
			Servicios.My.MyProject.Forms.ayuClientes.ShowDialog();
			if (!(Conversions.ToDouble(MdlVariables.codigocte) == 0d))
			{
				txtRutcteProyecto.Text = MdlVariables.codigocte;
				txtRutcteProyecto.Focus();
			}
			// The lookup runs even when nothing was chosen, so whatever RUT is in the box is
			// validated again.
			Consulta_Cte(txtRutcteProyecto, txtDigverProyecto);
		}

		private void txtUnegocioProyecto_ButtonCustomClick(object sender, EventArgs e)
		{
			// The code of the selected cost centre comes back through MdlVariables.retornoInteger.
			// It is reset first so that a cancelled dialog yields 0.
			MdlVariables.retornoInteger = 0;
			Servicios.My.MyProject.Forms.ayuCentroCosto.ShowDialog();
			txtUnegocioProyecto.Text = Conversions.ToString(MdlVariables.retornoInteger);
			ConsultaUnegocioSolicitud();
		}

		/// <summary>
		/// Resolves the business-unit code in txtUnegocioProyecto to its name through the shared
		/// unCenCos. An unknown code shows TODAS and resets the code to 0.
		/// </summary>
		private void ConsultaUnegocioSolicitud()
		{
			if (Operators.CompareString(txtUnegocioProyecto.Text, "", false) == 0)
			{
				unCenCos.codcen = Conversions.ToString(0);
			}
			else
			{
				// Conversion.Val reads the leading number, so 12abc becomes 12 and text without a
				// number becomes 0.
				unCenCos.codcen = Conversions.ToString((int)Conversion.Val(txtUnegocioProyecto.Text));
			}
			unCenCos.ctacontable = Conversions.ToString(0);
			unCenCos.activo = Conversions.ToString(0);
			if (unCenCos.Leer())
				txtNomCenProyecto.Text = unCenCos.nomcen.Trim();
			else
			{
				txtNomCenProyecto.Text = "TODAS";
				txtUnegocioProyecto.Text = Conversions.ToString(0);
			}
		}

		private void txtUnegocioProyecto_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (MdlVariables.SoloNumeros(e.KeyChar))
				e.Handled = true;
		}

		private void txtUnegocioProyecto_Leave(object sender, EventArgs e)
		{
			ConsultaUnegocioSolicitud();
		}

		/// <summary>
		/// Opens the projects tab, resets the project filter controls to their defaults and runs
		/// the first load with today's date.
		/// </summary>
		private void btnVerProyectos_Click(object sender, EventArgs e)
		{
			TabControl1.SelectedTab = TabItemProyectos;

			lblTituloProyectos.Text = "PROYECTOS";
			tipoGrillaProyecto = 0;

			cmbEstadoProyecto.SelectedIndex = 0;
			//' Todos
			cmbContaProyecto.SelectedIndex = 0;
			cmbTipoFechaProyecto.SelectedIndex = 1;
			txtRutcteProyecto.Text = Conversions.ToString(0);
			txtUnegocioProyecto.Text = Conversions.ToString(0);
			rbProyectoHoy.Checked = true;
			dtpProyectoFecDesde.Value = DateAndTime.Now;
			dtpProyectoFecHasta.Value = DateAndTime.Now;

			// Clearing filtro also removes the work-order keys. The seeded entries exist so
			// filtrarProyecto passes its Count > 0 check, and it overwrites all of them, tipo
			// included, from the controls.
			filtro.Clear();
			filtro["fecIni"] = Conversions.ToString((DateTime)default);
			filtro["fecFin"] = Conversions.ToString((DateTime)default);
			filtro["tipofecha"] = Conversions.ToString(0);
			filtro["estado"] = Conversions.ToString(0);
			filtro["tipo"] = Conversions.ToString(tipoGrillaOT);
			filtro["rutcliente"] = txtRutcteProyecto.Text;
			filtro["uninegocio"] = txtUnegocioProyecto.Text;

			filtrarProyecto();
			TabItemProyectos.Visible = true;
		}
		/// <summary>
		/// Mirrors filtrarOT for projects: either an explicit picker range or the first checked
		/// radio button gives the dates, and the combo indexes and text boxes give the rest. Only
		/// tipoGrillaProyecto 0 loads data; any other value leaves the grid unbound after clearing
		/// it.
		/// </summary>
		public void filtrarProyecto()
		{
			DateTime desde = default, hasta = default;
			if (filtro.Count > 0)
			{
				if (chkProyectoRango.Checked)
				{
					desde = Conversions.ToDate(dtpProyectoFecDesde.Value.ToShortDateString());
					hasta = Conversions.ToDate(dtpProyectoFecHasta.Value.ToShortDateString());
				}
				else
				{
					// switch (true) with when guards takes the first case whose radio button is
					// checked. If none is checked, both dates keep their default value.
					switch (true)
					{
						case var @case when @case == rbProyectoActual.Checked:
							{
								desde = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), checked(DateAndTime.Month(DateTime.Now) + 0), 1);

								hasta = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), checked(DateAndTime.Month(DateTime.Now) + 1), 0);
								break;
							}
						case var case1 when case1 == rbProyectoAnterior.Checked:
							{
								desde = DateTime.Now;
								// Same one-month step back as on the OT tab: 15/01/2024 gives the
								// range 01/12/2023 to 31/12/2023.
								desde = DateAndTime.DateAdd("m", -1d, desde);

								desde = DateAndTime.DateSerial(DateAndTime.Year(desde), checked(DateAndTime.Month(desde) + 0), 1);

								hasta = DateAndTime.DateSerial(DateAndTime.Year(desde), checked(DateAndTime.Month(desde) + 1), 0);
								break;
							}
						case var case2 when case2 == rbProyectoHoy.Checked:
							{
								desde = DateTime.Now;
								hasta = DateTime.Now;
								break;
							}
						case var case3 when case3 == rbProyectoTodas.Checked:
							{
								desde = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), 1, 1);

								hasta = DateAndTime.DateSerial(DateAndTime.Year(DateTime.Now), 13, 0);
								break;
							}
					}
				}
				filtro["fecIni"] = desde.ToShortDateString();
				filtro["FecFin"] = hasta.ToShortDateString();

				// All three grid types store the estado index minus one, so the first entry
				// becomes -1.
				switch (tipoGrillaProyecto)
				{
					case 0:
						{
							filtro["estado"] = Conversions.ToString(checked(cmbEstadoProyecto.SelectedIndex - 1));
							break;
						}

					case 1:
						{
							filtro["estado"] = Conversions.ToString(checked(cmbEstadoProyecto.SelectedIndex - 1));
							break;
						}

					case 2:
						{
							filtro["estado"] = Conversions.ToString(checked(cmbEstadoProyecto.SelectedIndex - 1));
							break;
						}
				}
				filtro["tipo"] = Conversions.ToString(tipoGrillaProyecto);

				// CompareString treats null as an empty string, so an empty box sends 0 as the
				// customer RUT.
				if (Operators.CompareString(txtRutcteProyecto.Text, null, false) == 0)
				{
					filtro["rutcliente"] = Conversions.ToString(0);
				}
				else
				{
					filtro["rutcliente"] = txtRutcteProyecto.Text;
				}

				if (Operators.CompareString(txtUnegocioProyecto.Text, null, false) == 0)
				{
					filtro["uninegocio"] = Conversions.ToString(0);
				}
				else
				{
					filtro["uninegocio"] = txtUnegocioProyecto.Text;
				}

				filtro["tipofecha"] = Conversions.ToString(cmbTipoFechaProyecto.SelectedIndex);

				dgvProyectos.DataSource = null;
				Application.DoEvents();
				if (tipoGrillaProyecto == 0)
				{
					DataSet ds = unProyecto.grilla_Proyectos(filtro);
					if (ds.Tables.Count > 0)
					{
						dgvProyectos.DataSource = ds.Tables[0];
						TabControl1.SelectedTab = TabItemProyectos;
						formatGridProyecto();
					}
				}
			}
		}

		/// <summary>
		/// Lays out dgvProyectos. The bound table must contain every column named below, because an
		/// unknown name yields a null column.
		/// </summary>
		private void formatGridProyecto()
		{
			DevComponents.DotNetBar.Controls.DataGridViewX grillaEstado = dgvProyectos;
			grillaEstado.ColumnHeadersVisible = true;
			grillaEstado.AllowUserToOrderColumns = true;
			grillaEstado.AllowUserToResizeRows = false;
			grillaEstado.ScrollBars = ScrollBars.Both;
			grillaEstado.BorderStyle = BorderStyle.None;
			grillaEstado.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			grillaEstado.DisplayedRowCount(true);
			grillaEstado.Font = new System.Drawing.Font("Tahoma", 8.0f);
			grillaEstado.MultiSelect = false;
			grillaEstado.RowHeadersVisible = false;
			grillaEstado.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			grillaEstado.BackgroundColor = Color.White;
			grillaEstado.AllowUserToAddRows = false;
			grillaEstado = null;

			//Ocultar columnas
			foreach (DataGridViewColumn item in dgvProyectos.Columns)
				item.Visible = false;

			//Numero de proyecto
			DataGridViewColumn col = dgvProyectos.Columns["numero"];
			col.Width = 50;
			col.HeaderText = "N°";
			col.ReadOnly = true;
			col.Visible = true;
			col.DisplayIndex = 0;
			col = null;

			//Descripción
			col = dgvProyectos.Columns["nombre"];
			col.Width = 200;
			col.HeaderText = "Descripción";
			col.ReadOnly = true;
			col.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			col.Visible = true;
			col.DisplayIndex = 1;
			col = null;

			//Rut Cliente
			col = dgvProyectos.Columns["rutcliente"];
			col.Width = 80;
			col.HeaderText = "Rut cliente";
			col.ReadOnly = true;
			col.Visible = true;
			col.DisplayIndex = 2;
			col = null;

			//Digito verificador Cliente
			col = dgvProyectos.Columns["dvcliente"];
			col.Width = 25;
			col.HeaderText = "DV";
			col.ReadOnly = true;
			col.Visible = true;
			col.DisplayIndex = 3;
			col = null;

			//Nombre Cliente
			col = dgvProyectos.Columns["nomcte"];
			col.Width = 250;
			col.HeaderText = "Nombre";
			col.ReadOnly = true;
			col.Visible = true;
			col.DisplayIndex = 4;
			col = null;

			//Fecha de inicio
			col = dgvProyectos.Columns["fechaini"];
			col.Width = 70;
			col.HeaderText = "Fec. Ini.";
			col.ReadOnly = true;
			col.Visible = true;
			col.DefaultCellStyle.Format = "dd'/'MM'/'yyyy";
			col.DisplayIndex = 5;
			col = null;

			//Duración
			col = dgvProyectos.Columns["duracion"];
			col.Width = 70;
			col.HeaderText = "Duración";
			col.ReadOnly = true;
			col.Visible = true;
			// Duración uses the grouped whole-number format, not a date format.
			col.DefaultCellStyle.Format = "###,###,###,##0";
			col.DisplayIndex = 6;
			col = null;

			//Fecha de término
			col = dgvProyectos.Columns["fechafin"];
			col.Width = 70;
			col.HeaderText = "Fec. Fin";
			col.ReadOnly = true;
			col.Visible = true;
			col.DefaultCellStyle.Format = "dd'/'MM'/'yyyy";
			col.DisplayIndex = 7;
			col = null;

			//Unidad de negocio
			col = dgvProyectos.Columns["nomUninegocio"];
			col.Width = 250;
			col.HeaderText = "Uni. Negocio";
			col.ReadOnly = true;
			col.Visible = true;
			col.DisplayIndex = 8;
			col = null;

			//Orden de compra
			col = dgvProyectos.Columns["numoc"];
			col.Width = 60;
			col.HeaderText = "OC";
			col.ReadOnly = true;
			col.Visible = true;
			col.DisplayIndex = 9;
			col = null;

			//Numero de pedido
			col = dgvProyectos.Columns["np"];
			col.Width = 60;
			col.HeaderText = "Pedido";
			col.ReadOnly = true;
			col.Visible = true;
			col.DisplayIndex = 10;
			col = null;

			//Codigo unidad de negocio
			col = dgvProyectos.Columns["uninegocio"];
			// The business-unit code stays hidden; only its name is shown.
			col.Width = 60;
			col.HeaderText = "codUninegocio";
			col.ReadOnly = true;
			col.Visible = false;
			col.DisplayIndex = 11;
			col = null;
		}

		private void BtnProyectosFiltrar_Click(object sender, EventArgs e)
		{

			filtrarProyecto();
		}

		private void BtnProyectosExportar_Click(object sender, EventArgs e)
		{
			GridAExcel(dgvProyectos);
		}

		private void lblCerrarOT_Click(object sender, EventArgs e)
		{
			TabItemOT.Visible = false;
		}
		/// <summary>
		/// Runs on the worker thread as an endless poll. Each pass reads the user token, and the
		/// loop ends only by exiting the application.
		/// </summary>
		private void BackgroundWorkerSensorUsuario_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			while (true)
			{
				// A readable token whose hostObus differs from this computer's name means the same
				// user is active on another machine.
				if (unusuario.LeerUsuarioObusToken())
				{
					if (Operators.CompareString(unusuario.hostObus, My.MyProject.Computer.Name, false) != 0)
					{
						// Invoke marshals the desktop alert onto the UI thread, because controls
						// cannot be touched from the worker thread.
						Invoke(new Action(() => global::DevComponents.DotNetBar.Controls.DesktopAlert.Show(this.ProductName + "\nUsuario conectado en otro equipo. Se cerrará modulo actual", "\uF005", global::DevComponents.DotNetBar.eSymbolSet.Awesome, Color.Empty, global::DevComponents.DotNetBar.Controls.eDesktopAlertColor.Red, global::DevComponents.DotNetBar.Controls.eAlertPosition.BottomRight, 3, 0L, AlertClicked)));
						Application.DoEvents();
						System.Threading.Thread.Sleep(3000);
						// modoexit is set to 1 before Application.Exit so that other code can tell
						// this forced shutdown apart from a normal close.
						MdlVariables.modoexit = 1;
						Application.Exit();
						break;
					}
				}
				else
				{
					// A failed token read is treated as a lost session and closes the application
					// in the same way.
					Invoke(new Action(() => global::DevComponents.DotNetBar.Controls.DesktopAlert.Show(this.ProductName + "\nUsuario desconectado. Se cerrará modulo actual", "\uF005", global::DevComponents.DotNetBar.eSymbolSet.Awesome, Color.Empty, global::DevComponents.DotNetBar.Controls.eDesktopAlertColor.Red, global::DevComponents.DotNetBar.Controls.eAlertPosition.BottomRight, 3, 0L, AlertClicked)));
					Application.DoEvents();
					System.Threading.Thread.Sleep(3000);
					MdlVariables.modoexit = 1;
					Application.Exit();
					break;
				}
				System.Threading.Thread.Sleep(3000);
			}
		}
	}
}
