using System.Runtime.CompilerServices;

namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmInformeCostos : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.LabelX lblDesde { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpDesde { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblHasta { get; set; }

        internal virtual DevComponents.Editors.DateTimeAdv.DateTimeInput dtpHasta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtProyecto { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblOTDesde { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtOTDesde { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblOTHasta { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.TextBoxX txtOTHasta { get; set; }

        internal virtual DevComponents.DotNetBar.LabelX lblTipo { get; set; }

        internal virtual DevComponents.DotNetBar.Controls.ComboBoxEx cmbTipo { get; set; }

        private DevComponents.DotNetBar.ButtonX _btnVer;
        internal virtual DevComponents.DotNetBar.ButtonX btnVer
        {
            get { return _btnVer; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnVer != null) _btnVer.Click -= btnVer_Click;
                _btnVer = value;
                if (_btnVer != null) _btnVer.Click += btnVer_Click;
            }
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.lblDesde = new DevComponents.DotNetBar.LabelX();
            this.dtpDesde = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblHasta = new DevComponents.DotNetBar.LabelX();
            this.dtpHasta = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.lblProyecto = new DevComponents.DotNetBar.LabelX();
            this.txtProyecto = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOTDesde = new DevComponents.DotNetBar.LabelX();
            this.txtOTDesde = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblOTHasta = new DevComponents.DotNetBar.LabelX();
            this.txtOTHasta = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblTipo = new DevComponents.DotNetBar.LabelX();
            this.cmbTipo = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.btnVer = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            //
            //lblDesde
            //
            this.lblDesde.Location = new System.Drawing.Point(10, 10);
            this.lblDesde.Name = "lblDesde";
            this.lblDesde.Size = new System.Drawing.Size(130, 20);
            this.lblDesde.Text = "Desde";
            //
            //dtpDesde
            //
            this.dtpDesde.Location = new System.Drawing.Point(140, 10);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(110, 20);
            this.dtpDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblHasta
            //
            this.lblHasta.Location = new System.Drawing.Point(10, 34);
            this.lblHasta.Name = "lblHasta";
            this.lblHasta.Size = new System.Drawing.Size(130, 20);
            this.lblHasta.Text = "Hasta";
            //
            //dtpHasta
            //
            this.dtpHasta.Location = new System.Drawing.Point(140, 34);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(110, 20);
            this.dtpHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            //
            //lblProyecto
            //
            this.lblProyecto.Location = new System.Drawing.Point(10, 58);
            this.lblProyecto.Name = "lblProyecto";
            this.lblProyecto.Size = new System.Drawing.Size(130, 20);
            this.lblProyecto.Text = "Proyecto (0 todos)";
            //
            //txtProyecto
            //
            this.txtProyecto.Location = new System.Drawing.Point(140, 58);
            this.txtProyecto.Name = "txtProyecto";
            this.txtProyecto.Size = new System.Drawing.Size(60, 20);
            //
            //lblOTDesde
            //
            this.lblOTDesde.Location = new System.Drawing.Point(10, 82);
            this.lblOTDesde.Name = "lblOTDesde";
            this.lblOTDesde.Size = new System.Drawing.Size(130, 20);
            this.lblOTDesde.Text = "OT desde";
            //
            //txtOTDesde
            //
            this.txtOTDesde.Location = new System.Drawing.Point(140, 82);
            this.txtOTDesde.Name = "txtOTDesde";
            this.txtOTDesde.Size = new System.Drawing.Size(80, 20);
            //
            //lblOTHasta
            //
            this.lblOTHasta.Location = new System.Drawing.Point(10, 106);
            this.lblOTHasta.Name = "lblOTHasta";
            this.lblOTHasta.Size = new System.Drawing.Size(130, 20);
            this.lblOTHasta.Text = "OT hasta";
            //
            //txtOTHasta
            //
            this.txtOTHasta.Location = new System.Drawing.Point(140, 106);
            this.txtOTHasta.Name = "txtOTHasta";
            this.txtOTHasta.Size = new System.Drawing.Size(80, 20);
            //
            //lblTipo
            //
            this.lblTipo.Location = new System.Drawing.Point(10, 130);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Size = new System.Drawing.Size(130, 20);
            this.lblTipo.Text = "Informe";
            //
            //cmbTipo
            //
            this.cmbTipo.Location = new System.Drawing.Point(140, 130);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(140, 20);
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipo.Items.AddRange(new object[] { "POR PROYECTO", "POR OT" });
            //
            //btnVer
            //
            this.btnVer.Location = new System.Drawing.Point(300, 10);
            this.btnVer.Name = "btnVer";
            this.btnVer.Size = new System.Drawing.Size(100, 24);
            this.btnVer.Text = "Ver informe";
            //
            //FrmInformeCostos
            //
            this.ClientSize = new System.Drawing.Size(410, 165);
            this.Controls.Add(this.lblDesde);
            this.Controls.Add(this.dtpDesde);
            this.Controls.Add(this.lblHasta);
            this.Controls.Add(this.dtpHasta);
            this.Controls.Add(this.lblProyecto);
            this.Controls.Add(this.txtProyecto);
            this.Controls.Add(this.lblOTDesde);
            this.Controls.Add(this.txtOTDesde);
            this.Controls.Add(this.lblOTHasta);
            this.Controls.Add(this.txtOTHasta);
            this.Controls.Add(this.lblTipo);
            this.Controls.Add(this.cmbTipo);
            this.Controls.Add(this.btnVer);
            this.Name = "FrmInformeCostos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Informe de Costos";
            this.Load += new System.EventHandler(this.FrmInformeCostos_Load);
            this.ResumeLayout(false);
        }
    }
}
