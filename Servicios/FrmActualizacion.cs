/*
 * Downloads a module installer (.msi) over HTTP into the user's temp folder on a BackgroundWorker,
 * shows byte progress and an estimated finish time, then launches the file and closes. The caller
 * sets sistema, proxy and, when needed, myProxy before showing the form. On Load a primary and a
 * backup URL are built from sistema and MdlVariables.version_Sistema, and reachability is checked
 * by ping or through the proxy. UrlIsValid then chooses a URL and CheckForUpdates starts the
 * worker. DoWork streams the response to disk, ProgressChanged updates the bar and labels, and
 * RunWorkerCompleted installs or reports, all sharing location_file, name_file, update_ok,
 * exmessage, dtStart and SEGUNDOS.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.IO;
using DevComponents.DotNetBar.Controls;
using System.Net.Sockets;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Net;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Threading;

namespace Servicios
{
	/// <summary>
	/// The form is a fixed tool window that stays on top. InitializeComponent assigns every control
	/// through the properties below, so the worker's event handlers are attached by the
	/// BackgroundWorker1 setter before Load runs.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	 public class FrmActualizacion : DevComponents.DotNetBar.Office2007Form
	{

        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			// The try/finally makes sure base.Dispose still runs if disposing the component
			// container throws.
			try
			{
				// Checking disposing means the container is released only on an explicit Dispose,
				// never from the finalizer path.
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		//Required by the Windows Form Designer
		 private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.ProgressBarX1 = new DevComponents.DotNetBar.Controls.ProgressBarX();
			this.BackgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.LabelX1 = new DevComponents.DotNetBar.LabelX();
			this.LabelX2 = new DevComponents.DotNetBar.LabelX();
			this.SuspendLayout();
			//
			//ProgressBarX1
			//
			this.ProgressBarX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.ProgressBarX1.Location = new System.Drawing.Point(12, 12);
			this.ProgressBarX1.Name = "ProgressBarX1";
			this.ProgressBarX1.Size = new System.Drawing.Size(487, 23);
			this.ProgressBarX1.TabIndex = 10;
			this.ProgressBarX1.Text = "ProgressBarX1";
			//
			//BackgroundWorker1
			//
			this.BackgroundWorker1.WorkerReportsProgress = true;
			//
			//LabelX1
			//
			this.LabelX1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX1.Location = new System.Drawing.Point(502, 12);
			this.LabelX1.Name = "LabelX1";
			this.LabelX1.Size = new System.Drawing.Size(43, 23);
			this.LabelX1.TabIndex = 11;
			this.LabelX1.Text = "0 %";
			//
			//LabelX2
			//
			this.LabelX2.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
			this.LabelX2.Location = new System.Drawing.Point(1, 41);
			this.LabelX2.Name = "LabelX2";
			this.LabelX2.Size = new System.Drawing.Size(499, 16);
			this.LabelX2.TabIndex = 12;
			this.LabelX2.Text = "0 %";
			this.LabelX2.TextAlignment = System.Drawing.StringAlignment.Center;
			//
			//FrmActualizacion
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(544, 58);
			this.Controls.Add(this.LabelX2);
			this.Controls.Add(this.LabelX1);
			this.Controls.Add(this.ProgressBarX1);
			this.DoubleBuffered = true;
			this.EnableGlass = false;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(550, 82);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(550, 82);
			this.Name = "FrmActualizacion";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Descargando Espere un Momento ...";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Backing field for the designer property; every control here follows the same
		/// field-plus-property pattern.
		/// </summary>
		private DevComponents.DotNetBar.Controls.ProgressBarX _ProgressBarX1;
		internal virtual DevComponents.DotNetBar.Controls.ProgressBarX ProgressBarX1 {
			get {
				return _ProgressBarX1;
			}
			// MethodImplOptions.Synchronized locks on the form instance, so concurrent assignments
			// to the property are serialized.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_ProgressBarX1 = value;
			}
		}
		private System.ComponentModel.BackgroundWorker _BackgroundWorker1;
		internal virtual System.ComponentModel.BackgroundWorker BackgroundWorker1 {
			get {
				return _BackgroundWorker1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				// The setter moves DoWork, ProgressChanged and RunWorkerCompleted from the old
				// worker to the new one. This wiring is the only place the download handlers get
				// attached, so the assignment in InitializeComponent is what makes RunWorkerAsync
				// actually run BackgroundWorker1_DoWork.
				System.ComponentModel.DoWorkEventHandler DoWorkEventHandler = this.BackgroundWorker1_DoWork;
				System.ComponentModel.ProgressChangedEventHandler ProgressChangedEventHandler = this.BackgroundWorker1_ProgressChanged;
				System.ComponentModel.RunWorkerCompletedEventHandler RunWorkerCompletedEventHandler = this.BackgroundWorker1_RunWorkerCompleted;
				System.ComponentModel.BackgroundWorker backgroundWorker = _BackgroundWorker1;
				// Unhooking the previous instance keeps a replaced worker from calling back into
				// this form.
				if (backgroundWorker != null) {
					backgroundWorker.DoWork -= DoWorkEventHandler;
					backgroundWorker.ProgressChanged -= ProgressChangedEventHandler;
					backgroundWorker.RunWorkerCompleted -= RunWorkerCompletedEventHandler;
				}
				_BackgroundWorker1 = value;
				backgroundWorker = _BackgroundWorker1;
				// A null assignment leaves the form with no worker and no handlers attached.
				if (backgroundWorker != null) {
					backgroundWorker.DoWork += DoWorkEventHandler;
					backgroundWorker.ProgressChanged += ProgressChangedEventHandler;
					backgroundWorker.RunWorkerCompleted += RunWorkerCompletedEventHandler;
				}
			}
		}
		private DevComponents.DotNetBar.LabelX _LabelX1;
		internal virtual DevComponents.DotNetBar.LabelX LabelX1 {
			get {
				return _LabelX1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_LabelX1 = value;
			}
		}
		private DevComponents.DotNetBar.LabelX _LabelX2;
		internal virtual DevComponents.DotNetBar.LabelX LabelX2 {
			get {
				return _LabelX2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				_LabelX2 = value;
			}
		}

        /// <summary>
        /// Selects the installer in Load: 1 to 7, 9 and 10 have cases. Any other value leaves ruta
        /// empty and ruta2 null, so the first probe fails and the second throws inside Load's try,
        /// which shows the exception message and closes the form.
        /// </summary>
        public int sistema;
        public string vars_unzipdir;
        public string vars_downloadlocatie;
        public string vars_versielocatie;
        public string vars_bericht;
        public string vars_berichttitel;

        /// <summary>
        /// Byte count received through FileDownloadSizeObtained; it goes through Convert.ToInt32,
        /// so sizes above int.MaxValue throw.
        /// </summary>
        private long filesize;

        /// <summary>
        /// Stamped at the start of DoWork; both the remaining-time projection and the finish label
        /// are measured from it.
        /// </summary>
        private DateTime dtStart;
        private DateTime dtfin;
        /// <summary>
        /// Whole seconds elapsed since dtStart, recomputed after every chunk written.
        /// </summary>
        private int tsDuration;
        private DateTime dtEstFinishTime;
        /// <summary>
        /// Backup URL, tried only when the primary in ruta fails its probe.
        /// </summary>
        private string ruta2;
        /// <summary>
        /// Message of the last caught exception, from UrlIsValid or DoWork; Load and
        /// RunWorkerCompleted append it to the warnings they show.
        /// </summary>
        private string exmessage;

        private string ruta_descarga;
        /// <summary>
        /// URL that DoWork downloads, copied from the argument of CheckForUpdates.
        /// </summary>
        private string location_file;
        /// <summary>
        /// Local target path. CheckForUpdates sets it from nommsi, DoWork then replaces it with
        /// setup_Install.msi, and instalar opens whichever value was stored last.
        /// </summary>
        private string name_file;
        private string ruta;
        /// <summary>
        /// Becomes true only when DoWork finished its read loop without an exception and received
        /// at least one byte; RunWorkerCompleted uses it to choose between installing and showing
        /// an error.
        /// </summary>
        private bool update_ok;
        /// <summary>
        /// Projected total download time in seconds, computed in DoWork and read in
        /// ProgressChanged.
        /// </summary>
        private long SEGUNDOS;
        private string proxyurl;
        private string proxyuser;
        private string proxypass;
        private string proxypuerto;
        private string proxyAddress;
        /// <summary>
        /// When true, Load skips the ping check and every request is routed through myProxy.
        /// </summary>
        public bool proxy;
        /// <summary>
        /// Base name for the file and the label for the selected module; Load overwrites the
        /// default for every known sistema value.
        /// </summary>
        public string nommsi;

        public FrmActualizacion()
        {
            // The form subscribes to its own FileDownloadSizeObtained event, so the size raised
            // from DoWork also resets the progress bar.
            this.Load += new EventHandler(FrmActualizacion_Load);
            this.FileDownloadSizeObtained += new FileDownloadSizeObtainedEventHandler(_Downloader_FileDownloadSizeObtained);
            this.FormClosing += new FormClosingEventHandler(FrmActualizacion_FormClosing);

            // Default location kept in a public field; the download flow in this form takes its
            // URL from ruta instead.
            vars_downloadlocatie = "http://192.168.1.106/Instaladores/configuracion/Setup%20Asistente%20de%20Configuracion.msi";
            vars_bericht = "";
            vars_berichttitel = "";
            // mCurrentFile starts empty and later holds the last path segment of the URL being
            // fetched.
            mCurrentFile = string.Empty;
            ruta = "";
            update_ok = false;
            proxy = false;
            nommsi = "Instalador Peldarex";
            //Add any initialization after the InitializeComponent() call
            InitializeComponent();
        }

        /// <summary>
        /// Handlers receive a running byte count; the event is raised from DoWork, so they run on
        /// the worker thread, not the UI thread.
        /// </summary>
        public delegate void AmountDownloadedChangedEventHandler(long iNewProgress);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private AmountDownloadedChangedEventHandler AmountDownloadedChangedEvent;
        public event AmountDownloadedChangedEventHandler AmountDownloadedChanged
        {
            add
            {
                // Lock-free subscribe: combine with a snapshot, publish with CompareExchange, and
                // retry if another thread changed the field in between. The remove accessor and
                // the other three events use the same loop.
                AmountDownloadedChangedEventHandler AmountDownloadedChangedEvent = this.AmountDownloadedChangedEvent;
                AmountDownloadedChangedEventHandler AmountDownloadedChangedEvent2;
                do
                {
                    AmountDownloadedChangedEvent2 = AmountDownloadedChangedEvent;
                    AmountDownloadedChangedEventHandler value2 = (AmountDownloadedChangedEventHandler)System.Delegate.Combine(AmountDownloadedChangedEvent2, value);
                    AmountDownloadedChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.AmountDownloadedChangedEvent, value2, AmountDownloadedChangedEvent2);
                }
                while ((object)AmountDownloadedChangedEvent != AmountDownloadedChangedEvent2);
            }
            remove
            {
                AmountDownloadedChangedEventHandler AmountDownloadedChangedEvent = this.AmountDownloadedChangedEvent;
                AmountDownloadedChangedEventHandler AmountDownloadedChangedEvent2;
                do
                {
                    AmountDownloadedChangedEvent2 = AmountDownloadedChangedEvent;
                    AmountDownloadedChangedEventHandler value2 = (AmountDownloadedChangedEventHandler)System.Delegate.Remove(AmountDownloadedChangedEvent2, value);
                    AmountDownloadedChangedEvent = System.Threading.Interlocked.CompareExchange(ref this.AmountDownloadedChangedEvent, value2, AmountDownloadedChangedEvent2);
                }
                while ((object)AmountDownloadedChangedEvent != AmountDownloadedChangedEvent2);
            }
        }
        /// <summary>
        /// Raised inside the Invoke block of DoWork, so its handlers run on the UI thread and may
        /// touch controls.
        /// </summary>
        public delegate void FileDownloadSizeObtainedEventHandler(long iFileSize);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private FileDownloadSizeObtainedEventHandler FileDownloadSizeObtainedEvent;
        public event FileDownloadSizeObtainedEventHandler FileDownloadSizeObtained
        {
            add
            {
                FileDownloadSizeObtainedEventHandler FileDownloadSizeObtainedEvent = this.FileDownloadSizeObtainedEvent;
                FileDownloadSizeObtainedEventHandler FileDownloadSizeObtainedEvent2;
                do
                {
                    FileDownloadSizeObtainedEvent2 = FileDownloadSizeObtainedEvent;
                    FileDownloadSizeObtainedEventHandler value2 = (FileDownloadSizeObtainedEventHandler)System.Delegate.Combine(FileDownloadSizeObtainedEvent2, value);
                    FileDownloadSizeObtainedEvent = System.Threading.Interlocked.CompareExchange(ref this.FileDownloadSizeObtainedEvent, value2, FileDownloadSizeObtainedEvent2);
                }
                while ((object)FileDownloadSizeObtainedEvent != FileDownloadSizeObtainedEvent2);
            }
            remove
            {
                FileDownloadSizeObtainedEventHandler FileDownloadSizeObtainedEvent = this.FileDownloadSizeObtainedEvent;
                FileDownloadSizeObtainedEventHandler FileDownloadSizeObtainedEvent2;
                do
                {
                    FileDownloadSizeObtainedEvent2 = FileDownloadSizeObtainedEvent;
                    FileDownloadSizeObtainedEventHandler value2 = (FileDownloadSizeObtainedEventHandler)System.Delegate.Remove(FileDownloadSizeObtainedEvent2, value);
                    FileDownloadSizeObtainedEvent = System.Threading.Interlocked.CompareExchange(ref this.FileDownloadSizeObtainedEvent, value2, FileDownloadSizeObtainedEvent2);
                }
                while ((object)FileDownloadSizeObtainedEvent != FileDownloadSizeObtainedEvent2);
            }
        }
        /// <summary>
        /// Raised only by DownloadFile after WebClient finishes without an exception.
        /// </summary>
        public delegate void FileDownloadCompleteEventHandler();
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private FileDownloadCompleteEventHandler FileDownloadCompleteEvent;
        public event FileDownloadCompleteEventHandler FileDownloadComplete
        {
            add
            {
                FileDownloadCompleteEventHandler FileDownloadCompleteEvent = this.FileDownloadCompleteEvent;
                FileDownloadCompleteEventHandler FileDownloadCompleteEvent2;
                do
                {
                    FileDownloadCompleteEvent2 = FileDownloadCompleteEvent;
                    FileDownloadCompleteEventHandler value2 = (FileDownloadCompleteEventHandler)System.Delegate.Combine(FileDownloadCompleteEvent2, value);
                    FileDownloadCompleteEvent = System.Threading.Interlocked.CompareExchange(ref this.FileDownloadCompleteEvent, value2, FileDownloadCompleteEvent2);
                }
                while ((object)FileDownloadCompleteEvent != FileDownloadCompleteEvent2);
            }
            remove
            {
                FileDownloadCompleteEventHandler FileDownloadCompleteEvent = this.FileDownloadCompleteEvent;
                FileDownloadCompleteEventHandler FileDownloadCompleteEvent2;
                do
                {
                    FileDownloadCompleteEvent2 = FileDownloadCompleteEvent;
                    FileDownloadCompleteEventHandler value2 = (FileDownloadCompleteEventHandler)System.Delegate.Remove(FileDownloadCompleteEvent2, value);
                    FileDownloadCompleteEvent = System.Threading.Interlocked.CompareExchange(ref this.FileDownloadCompleteEvent, value2, FileDownloadCompleteEvent2);
                }
                while ((object)FileDownloadCompleteEvent != FileDownloadCompleteEvent2);
            }
        }
        /// <summary>
        /// Raised by DownloadFile and by the catch block of DoWork; in the latter case handlers run
        /// on the worker thread.
        /// </summary>
        public delegate void FileDownloadFailedEventHandler(System.Exception ex);
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private FileDownloadFailedEventHandler FileDownloadFailedEvent;
        public event FileDownloadFailedEventHandler FileDownloadFailed
        {
            add
            {
                FileDownloadFailedEventHandler FileDownloadFailedEvent = this.FileDownloadFailedEvent;
                FileDownloadFailedEventHandler FileDownloadFailedEvent2;
                do
                {
                    FileDownloadFailedEvent2 = FileDownloadFailedEvent;
                    FileDownloadFailedEventHandler value2 = (FileDownloadFailedEventHandler)System.Delegate.Combine(FileDownloadFailedEvent2, value);
                    FileDownloadFailedEvent = System.Threading.Interlocked.CompareExchange(ref this.FileDownloadFailedEvent, value2, FileDownloadFailedEvent2);
                }
                while ((object)FileDownloadFailedEvent != FileDownloadFailedEvent2);
            }
            remove
            {
                FileDownloadFailedEventHandler FileDownloadFailedEvent = this.FileDownloadFailedEvent;
                FileDownloadFailedEventHandler FileDownloadFailedEvent2;
                do
                {
                    FileDownloadFailedEvent2 = FileDownloadFailedEvent;
                    FileDownloadFailedEventHandler value2 = (FileDownloadFailedEventHandler)System.Delegate.Remove(FileDownloadFailedEvent2, value);
                    FileDownloadFailedEvent = System.Threading.Interlocked.CompareExchange(ref this.FileDownloadFailedEvent, value2, FileDownloadFailedEvent2);
                }
                while ((object)FileDownloadFailedEvent != FileDownloadFailedEvent2);
            }
        }

        public static bool CheckProxy(string Proxy)
        {
            Uri oProxy = null;

            if (Uri.TryCreate(Proxy, UriKind.Absolute, out oProxy))
            {
                return CheckProxy(oProxy);
            }
            else if (Uri.TryCreate("http://" + Proxy, UriKind.Absolute, out oProxy))
            {
                return CheckProxy(oProxy);
            }
            else
            {
                return false;
            }

        }

        /// <summary>
        /// Returns true only when the proxy accepts a TCP connection within 500 ms and answers an
        /// HTTP CONNECT for port 80 of a fixed host with status 200. Every failure path closes the
        /// socket and returns false; exceptions during connect or receive are swallowed.
        /// </summary>
        public static bool CheckProxy(Uri Proxy)
        {
            bool bCheckProxy;
            // The socket is IPv4 only, so a proxy host that resolves only to IPv6 fails to
            // connect.
            Socket sProxy = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            // These timeouts bound the blocking Send and Receive calls; the connect is bounded
            // separately by the wait below.
            sProxy.ReceiveTimeout = 500;
            sProxy.SendTimeout = 500;

            try
            {
                // BeginConnect with a bounded wait limits the connect step to 500 ms, whereas a
                // plain Connect would block until the OS gives up.
                IAsyncResult result = sProxy.BeginConnect(Proxy.Host, Proxy.Port, null, null);

                bool success = result.AsyncWaitHandle.WaitOne(500, true);

                // If the wait times out the socket is closed at once, which also ends the pending
                // connect attempt.
                if (!success)
                {
                    sProxy.Close();
                    return false;
                }
            }
            catch (Exception ex)
            {
                sProxy.Close();
                return false;
            }

            byte[] responseData = new byte[1025];
            int iRecv = 1024;
            // Builds "CONNECT host:80 HTTP/1.0" followed by two CRLF pairs; the empty line ends
            // the request headers, so the proxy replies immediately.
            string sData = string.Format("CONNECT {0}:{1} HTTP/1.0{2}{2}", "www.google.com", 80, "\r\n");
            responseData = System.Text.Encoding.ASCII.GetBytes(sData);

            // A completed wait does not prove success (the connect may have failed), so Connected
            // is checked before sending.
            if (sProxy.Connected)
            {
                sProxy.Send(responseData, responseData.Length, SocketFlags.None);

                responseData = new byte[1025];
                // The loop never runs more than once: it either keeps the first chunk of data or
                // returns false.
                while (true)
                {
                    try
                    {
                        iRecv = sProxy.Receive(responseData, responseData.Length, SocketFlags.None);
                    }
                    catch (Exception ex)
                    {
                        sProxy.Close();
                        return false;
                    }
                    // Receive returns 0 when the peer has closed the connection.
                    if (iRecv > 0)
                    {
                        // The whole 1025-byte buffer is decoded, trailing zero bytes included;
                        // only the first tokens of the status line matter below.
                        sData = System.Text.Encoding.ASCII.GetString(responseData);
                        break;
                    }
                    // The proxy closed the connection without answering.
                    sProxy.Close();
                    return false;
                }
            }
            else
            {
                sProxy.Close();
                return false;
            }


            sProxy.Close();

            // A reply such as "HTTP/1.0 200 Connection established" splits on spaces into tokens
            // whose second entry is "200".
            string[] status_line = sData.Split(' ');

            if (status_line[1].Equals("200"))
                bCheckProxy = true;
            else
            {
                bCheckProxy = false;
            }

            return bCheckProxy;
        }


        private void FrmActualizacion_Load(object sender, System.EventArgs e)
        {
            // Each case builds the same relative path on two hosts, module folder then
            // MdlVariables.version_Sistema then the .msi name, and sets nommsi to match. There is
            // no case 8.
            switch (sistema)
            {
                case 1:
                    ruta = "http://descargas.example/Instaladores/Remuneraciones/" + MdlVariables.version_Sistema + "/Instalador Remuneraciones.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Remuneraciones/" + MdlVariables.version_Sistema + "/Instalador Remuneraciones.msi";
                    nommsi = "Instalador Remuneraciones";
                    break;

                case 2:
                    ruta = "http://descargas.example/Instaladores/Contabilidad/" + MdlVariables.version_Sistema + "/Instalador Contabilidad.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Contabilidad/" + MdlVariables.version_Sistema + "/Instalador Contabilidad.msi";
                    nommsi = "Instalador Contabilidad";
                    break;

                case 3:
                    ruta = "http://descargas.example/Instaladores/Finanzas/" + MdlVariables.version_Sistema + "/Instalador Finanzas.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Finanzas/" + MdlVariables.version_Sistema + "/Instalador Finanzas.msi";
                    nommsi = "Instalador Finanzas";
                    break;

                case 4:
                    ruta = "http://descargas.example/Instaladores/Ventas y Distribucion/" + MdlVariables.version_Sistema + "/Instalador Ventas y Distribucion.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Ventas y Distribucion/" + MdlVariables.version_Sistema + "/Instalador Ventas y Distribucion.msi";
                    nommsi = "Instalador Ventas y Distribucion";
                    break;

                case 5:
                    ruta = "http://descargas.example/Instaladores/Abastecimiento e Inventario/" + MdlVariables.version_Sistema + "/Instalador Abastecimiento e Inventario.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Abastecimiento e Inventario/" + MdlVariables.version_Sistema + "/Instalador Abastecimiento e Inventario.msi";
                    nommsi = "Instalador Abastecimiento e Inventario";
                    break;

                case 6:
                    ruta = "http://descargas.example/Instaladores/Produccion/" + MdlVariables.version_Sistema + "/Instalador Produccion.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Produccion/" + MdlVariables.version_Sistema + "/Instalador Produccion.msi";
                    nommsi = "Instalador Produccion";
                    break;

                case 7:
                    ruta = "http://descargas.example/Instaladores/Postventa/" + MdlVariables.version_Sistema + "/Instalador Postventa.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Postventa/" + MdlVariables.version_Sistema + "/Instalador Postventa.msi";
                    nommsi = "Instalador Postventa";
                    break;
                case 9:
                    ruta = "http://descargas.example/Instaladores/Aprobaciones/" + MdlVariables.version_Sistema + "/Instalador Aprobaciones.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Aprobaciones/" + MdlVariables.version_Sistema + "/Instalador Aprobaciones.msi";
                    nommsi = "Instalador Aprobaciones";
                    break;
                case 10:
                    ruta = "http://descargas.example/Instaladores/Servicios/" + MdlVariables.version_Sistema + "/Instalador Servicios.msi";
                    ruta2 = "http://respaldo.example/Instaladores/Servicios/" + MdlVariables.version_Sistema + "/Instalador Servicios.msi";
                    nommsi = "Instalador Servicios";
                    break;
            }

            // config.ini is read from the parent of the executable's folder: for an executable in
            // C:\App\bin the file is C:\App\config.ini.
            CIniClass oClase = new CIniClass();
            string strRuta = System.IO.Path.GetDirectoryName(Application.ExecutablePath);
            strRuta = System.IO.Path.GetDirectoryName(strRuta);
            strRuta = System.IO.Path.Combine(strRuta, "config.ini");

            oClase.Archivo_Config_Peldarex = strRuta;


            // In proxy mode only a PROXY/DEFAULT value of 1 replaces myProxy with the system
            // default proxy. Any other value, including the default "0" when the key is missing,
            // keeps whatever the caller assigned.
            if (proxy == true)
            {
                if (Conversions.ToDouble(oClase.LeeIniPeldarex("PROXY", "DEFAULT", "0")) == 1)
                    myProxy = WebProxy.GetDefaultProxy();

            }
            else
            {
                // Without a proxy the primary host is pinged first and the backup host only if
                // that fails; either answer counts as access.
                bool CheckAccess = false;
                if ((Servicios.My.MyProject.Computer.Network.Ping("descargas.example")))
                {
                    CheckAccess = true;
                }
                else
                {
                    if ((Servicios.My.MyProject.Computer.Network.Ping("respaldo.example")))
                    {
                        CheckAccess = true;
                    }
                }

                // With neither host reachable, the form sets modoexit to 1 and asks the whole
                // application to exit, not just this form.
                if (CheckAccess == false)
                {
                    MessageBoxEx.Show("No Tiene Acceso A Internet, Acualize Manualmente", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MdlVariables.modoexit = 1;
                    Application.Exit();

                    // Returning here keeps the URL probes from running after the exit request.
                    return;
                }
            }

            try
            {
                // The primary URL is probed first; ruta is replaced by the backup only if the
                // primary fails, so CheckForUpdates always receives whichever one answered.
                if (UrlIsValid(ruta))
                {
                    CheckForUpdates(ruta);
                }
                else
                {
                    if (UrlIsValid(ruta2))
                    {
                        ruta = ruta2;
                        CheckForUpdates(ruta);
                    }
                    else
                    {
                        // Both probes failed. The message includes exmessage from the last probe,
                        // and modoexit is left unchanged on this path.
                        if ((proxy))
                            MessageBoxEx.Show("No es Posible realizar la Actualización via Proxy " + exmessage, "Alerta - Actualize Manualmente ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        else
                        {
                            MessageBoxEx.Show("No es Posible realizar la Actualización  " + exmessage, "Alerta - Actualize Manualmente ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        this.Close();
                    }

                }

            }
            catch (Exception ex)
            {
                // Any exception thrown while probing or starting the worker also sets modoexit to
                // 1 before the form closes.
                MdlVariables.modoexit = 1;
                Interaction.MsgBox(ex.Message);
                this.Close();

            }

        }


        string mCurrentFile;
        /// <summary>
        /// Records the URL and a temp-folder target, deletes any earlier file at that target, and
        /// starts the worker. It returns at once, always with null; the result arrives later
        /// through RunWorkerCompleted.
        /// </summary>
        public object CheckForUpdates(string Location)
        {
            // The temp folder comes from TMP when it is non-empty, otherwise from TEMP.
            object tempDownloadLocation = Interaction.IIf(Interaction.Environ("tmp") != "", Interaction.Environ("tmp"), Interaction.Environ("temp"));
            float rRandom;
            float rTime;
            rRandom = (int)(10000 * VBMath.Rnd()) + 1;
            rTime = (int)(10000 * VBMath.Rnd()) + 1;

            location_file = Location;


            name_file = tempDownloadLocation + "\\" + nommsi;

            if (System.IO.File.Exists(name_file))
                System.IO.File.Delete(name_file);

            // RunWorkerAsync throws InvalidOperationException if the worker is already busy, so
            // this must run only once per download.
            BackgroundWorker1.RunWorkerAsync();
            return null;
        }
        private string CurrentFile
        {
            get { return mCurrentFile; }
        }

        /// <summary>
        /// Returns the text after the last '/', for example "Instalador Finanzas.msi" from a URL
        /// ending in that name. A string without '/' comes back whole, and a null URL is returned
        /// unchanged from the catch.
        /// </summary>
        private string GetFileName(string URL)
        {
            try
            {
                string returnName = null;

                returnName = URL.Substring(URL.LastIndexOf("/") + 1);

                return returnName;
            }
            catch(Exception ex)
            {
                return URL;
            }

            
        }

        /// <summary>
        /// Synchronous alternative that downloads the whole file with WebClient. It raises
        /// FileDownloadComplete or FileDownloadFailed and returns the same outcome as a bool,
        /// without reporting progress.
        /// </summary>
        private bool DownloadFile(string URL, string Location)
        {
            bool blnReturn;
            try
            {
                mCurrentFile = GetFileName(URL);


                WebClient t = new WebClient();
                t.DownloadFile(URL, Location);
                var hFileComplete = FileDownloadCompleteEvent;

                if (hFileComplete != null)
                {
                    hFileComplete();
                }
                blnReturn = true;
            }
            catch (Exception ex)
            {
                var hFileFailed = FileDownloadFailedEvent;

                if (hFileFailed != null)
                {
                    hFileFailed(ex);
                }
                blnReturn = false;
            }

            return blnReturn;
        }

        /// <summary>
        /// Runs on the UI thread, reached from the Invoke in DoWork. It resets the bar and sizes it
        /// to the download; Convert.ToInt32 throws for lengths above int.MaxValue.
        /// </summary>
        private void _Downloader_FileDownloadSizeObtained(long iFileSize)
        {
            ProgressBarX1.Value = 0;
            ProgressBarX1.Maximum = Convert.ToInt32(iFileSize);
            filesize = Convert.ToInt32(iFileSize);
        }

        /// <summary>
        /// Runs on the worker thread. It streams the response into temp\setup_Install.msi in chunks
        /// of up to 256 bytes and reports the running byte count through ReportProgress. It also
        /// updates tsDuration and SEGUNDOS after each chunk and sets update_ok on success.
        /// </summary>
        private void BackgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            dtStart = DateAndTime.Now;


            FileStream fs = null;
            WebResponse rp = null;

            try
            {

            object tempDownloadLocation = Interaction.IIf(Interaction.Environ("tmp") != "", Interaction.Environ("tmp"), Interaction.Environ("temp"));
            // This path replaces the one chosen in CheckForUpdates, and instalar later opens this
            // one.
            name_file = tempDownloadLocation + "\\setup_Install.msi";

            if (System.IO.File.Exists(name_file))
                System.IO.File.Delete(name_file);

            mCurrentFile = GetFileName(location_file);
            

            int npos;
            int i=0;
            byte[] buffer = new byte[257];
            //Write the src file to FileStream

            fs = new FileStream(name_file, FileMode.Create, FileAccess.Write);

            //Start retrieving file from Internet using WebRequest/WebResponse Objects
            WebRequest oF = WebRequest.Create(location_file);

                // The proxy is applied only in proxy mode; otherwise the request uses WebRequest's
                // default proxy settings.
                if (proxy == true)
                    oF.Proxy = myProxy;


            rp = oF.GetResponse();

                // The progress bar belongs to the UI thread.
                Invoke(new Action(() =>
                {
                    var hFileSizeObtained = FileDownloadSizeObtainedEvent;

                    if (hFileSizeObtained != null)
                    {
                        hFileSizeObtained(rp.ContentLength);
                    }

                    ProgressBarX1.Maximum = Convert.ToInt32(rp.ContentLength);
                    ProgressBarX1.Value = 0;
                }));

                Stream s = rp.GetResponseStream();

                // Read returns 0 only at the end of the stream, which ends the loop; writing a
                // zero-length chunk at that point does nothing.
                do
                {
                    npos = s.Read(buffer, 0, 256);
                    fs.Write(buffer, 0, npos);
                    i = i + npos;

                    // When the running total exceeds ContentLength, only the declared length is
                    // reported and ReportProgress is skipped. ContentLength is -1 when the server
                    // sends no length, so every chunk takes this branch and the bar never moves.
                    if ((rp.ContentLength < i))
                    {
                        var bAmountDownloaded = AmountDownloadedChangedEvent;

                        if (bAmountDownloaded != null)
                        {
                            bAmountDownloaded(rp.ContentLength);
                        }

                    }
                    else
                    {
                        var hAmountDownloaded = AmountDownloadedChangedEvent;

                        if (hAmountDownloaded != null)
                        {
                            hAmountDownloaded(i);
                        }

                        // Total time is projected as elapsed times total over received: 10 s for
                        // 2,000,000 of 8,000,000 bytes gives SEGUNDOS = 40.
                        tsDuration = (int)DateAndTime.DateDiff(DateInterval.Second, dtStart, DateAndTime.Now);
                        SEGUNDOS = (long)Math.Round(((tsDuration * (double)ProgressBarX1.Maximum) / Convert.ToDouble(i)));

                        // The byte count, not a percentage, is passed as ProgressPercentage;
                        // ProgressChanged reads it as bytes.
                        BackgroundWorker1.ReportProgress(Convert.ToInt32(i));
                    }

                } while (!(npos == 0));

             s.Close();
             fs.Close();

            // Reaching this line means the loop completed; at least one byte must also have
            // arrived for the download to count as successful.
            if (i > 0)
                update_ok = true;
            }
            catch (Exception ex)
            {
                // On failure the file and the response are closed, the message is kept for the
                // final warning, and update_ok stays false. The partial file is left in the temp
                // folder.
                if (fs != null)
                {
                    fs.Close();
                    fs = null;
                }
                if (rp != null)
                    rp.Close();
                exmessage = ex.Message;

                var hFileFailed = FileDownloadFailedEvent;

                if (hFileFailed != null)
                {
                    hFileFailed(ex);
                }

            }
        }
        /// <summary>
        /// Converts a byte count given as text into mebibytes with one decimal: "5242880" gives
        /// "5.0 MB", with separators taken from the current culture.
        /// </summary>
        public string BytesToMegabytes(string Bytes)
        {
            double n = Conversions.ToDouble(Bytes);

            return Strings.Format(decimal.Divide(decimal.Divide((Decimal)n, 1024), 1024), "###,###,##0.0 MB");

        }

        /// <summary>
        /// Picks a unit using decimal thresholds (1000, 1,000,000, 1,000,000,000) but divides by
        /// 1024 and rounds to a whole number. For example, 1500 gives 1500/1024 ≈ 1.46, which
        /// becomes "1 KB". Negative input is returned unchanged, and non-numeric text throws.
        /// </summary>
        public string toMB(string valor)
        {


            string resultado = valor;
            bool xBandera;
            xBandera = Convert.ToDecimal(resultado) >= 0 && Convert.ToDecimal(resultado) <= 999.999M;
            if (xBandera)
                resultado = Strings.Format(Convert.ToInt32(Convert.ToDecimal(resultado)), "###,###,###,###,##0 bytes");
            else
            {
                xBandera = Convert.ToDecimal(resultado) >= 1000 && Convert.ToDecimal(resultado) <= 999999.999M;
                if(xBandera)
                    resultado = Strings.Format(Convert.ToInt32(decimal.Divide(Convert.ToDecimal(resultado), 1024)), "###,###,###,##0 KB");
                else
                {
                    xBandera = Convert.ToDecimal(resultado) >= 1000000 && Convert.ToDecimal(resultado) <= 999999999.999M;
                    if(xBandera)
                        resultado = Strings.Format(Convert.ToInt32(decimal.Divide(decimal.Divide(Convert.ToDecimal(resultado), 1024), 1024)), "###,###,##0 MB");
                    else
                    {
                        xBandera = Convert.ToDecimal(resultado) >= 1000000000;
                        if(xBandera)
                            resultado = Strings.Format(Convert.ToInt32(decimal.Divide(decimal.Divide(decimal.Divide(Convert.ToDecimal(resultado), 1024), 1024), 1024)), "#,###.00 GB");
                    }
                }


            }

        return resultado;
        
        }

        /// <summary>
        /// Runs on the UI thread. ProgressPercentage carries bytes received, which the bar's
        /// Maximum (total bytes) makes comparable.
        /// </summary>
        private void BackgroundWorker1_ProgressChanged(object sender, System.ComponentModel.ProgressChangedEventArgs e)
        {
            //Copy progress amount over to Progress-Bar
            ProgressBarX1.Value = e.ProgressPercentage;
            //Display in Percent for a nicer effect
            ProgressBarX1.TextVisible = true;

            // Percentage is bytes times 100 over total: 2,000,000 of 8,000,000 bytes shows "25 %".
            int porciento = (int)Math.Round(((e.ProgressPercentage * 100d) / ProgressBarX1.Maximum));
            string detalle = "Descargando..." + BytesToMegabytes(e.ProgressPercentage.ToString()) + " de " + BytesToMegabytes(ProgressBarX1.Maximum.ToString());
            ProgressBarX1.Text = detalle;

            LabelX1.Text = Conversions.ToString(porciento) + " %";


            // The text switches to "Completado" only when the received count equals the total
            // exactly.
            if (ProgressBarX1.Value == ProgressBarX1.Maximum)
                ProgressBarX1.Text = "Completado";

            // horaEstimada and dtEstFinishTime both hold the projected finish time, dtStart plus
            // SEGUNDOS.
            DateTime horaEstimada = dtStart.AddSeconds(SEGUNDOS);

            dtEstFinishTime = dtStart.AddSeconds(SEGUNDOS);

            // Remaining seconds are added to midnight, so the label shows a duration formatted as
            // a clock time: 95 s left shows as 0:01:35 in the culture's long time format.
            DateTime horaFinal = DateTime.Today + new TimeSpan(0, 0, (int)DateAndTime.DateDiff(DateInterval.Second, DateAndTime.Now, horaEstimada));
            LabelX2.Text = "Completado en " + horaFinal.ToLongTimeString();

        }


        /// <summary>
        /// Called from RunWorkerCompleted on the UI thread. It checks that the downloaded file
        /// exists and is larger than 100 bytes, then hands its path to Process.Start and closes the
        /// form.
        /// </summary>
        private void instalar()
        {
            if (System.IO.File.Exists(name_file) == false)
            {
                MessageBoxEx.Show("No se puede Tener Acceso al Archivo, Acualize Manualmente", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }
            else
            {
                FileInfo fInfo = new FileInfo(name_file);
                long size = fInfo.Length;

                // A file of 100 bytes or less is treated as corrupt and is not launched.
                if (size <= 100)
                {
                    MessageBoxEx.Show("Archivo Corrupto", "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Close();
                }
                else
                {
                    Process.Start(name_file);

                    // The one-second sleep blocks the UI thread before modoexit is set to 1 and
                    // the form closes.
                    Thread.Sleep(1000);
                    MdlVariables.modoexit = 1;
                    this.Close();

                }
            }

        }


        /// <summary>
        /// Used by UrlIsValid and DoWork only when proxy is true. It is assigned either by the
        /// caller or by Load from the system default.
        /// </summary>
        public System.Net.WebProxy myProxy;

        /// <summary>
        /// Runs on the UI thread after DoWork returns, whether it succeeded or failed.
        /// </summary>
        private void BackgroundWorker1_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {  
            if (update_ok)
            {
                instalar();
            }
            else
            {
                // TopMost is cleared first so the warning box is not hidden behind this form.
                this.TopMost = false;
                MessageBoxEx.Show("No es posible Realizar Actualizacion, Hagalo Manualmente " + exmessage, "Info", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Close();
            }

        }

        private void FrmActualizacion_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {

        }

        private bool UrlIsValid(string url)
        {
            bool blnReturn;
            if (url.ToLower().StartsWith("www."))
                url = "http://" + url;

            HttpWebResponse Tester = null;

            try
            {
                HttpWebRequest Req = (HttpWebRequest)WebRequest.Create(url);

                if (proxy == true)
                    Req.Proxy = myProxy;

                Tester = (HttpWebResponse)Req.GetResponse();
                // The title shows the final response URI, which reflects redirects. DoEvents
                // repaints the form, because Load runs this blocking request on the UI thread.
                this.Text = "Descargando Espere un Momenteo " + Tester.ResponseUri;
                Application.DoEvents();
                blnReturn = true;
            }
            catch (Exception ex)
            {
                exmessage = ex.Message;
                blnReturn = false;
            }
            finally
            {
                // The response is closed in finally so the connection is released on both the
                // success and failure paths.
                if( Tester != null)
				    Tester.Close();
            }

            return blnReturn;
        }
    }
}
