namespace Servicios
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class BalloonCierre : DevComponents.DotNetBar.Office2007Form
    {
        private System.ComponentModel.IContainer components;

        internal virtual DevComponents.DotNetBar.LabelX LabelX1 { get; set; }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.LabelX1 = new DevComponents.DotNetBar.LabelX();
            this.SuspendLayout();
            //
            //LabelX1
            //
            this.LabelX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LabelX1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.LabelX1.Name = "LabelX1";
            this.LabelX1.Text = "El módulo Servicios se cerrará por orden del sistema.";
            this.LabelX1.TextAlignment = System.Drawing.StringAlignment.Center;
            //
            //BalloonCierre
            //
            this.BackColor = System.Drawing.Color.LightYellow;
            this.ClientSize = new System.Drawing.Size(420, 90);
            this.Controls.Add(this.LabelX1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "BalloonCierre";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Servicios";
            this.TopMost = true;
            this.ResumeLayout(false);
        }
    }
}
