/*
 * Starts and supervises the main menu window. The constructor wires Load and Shown. Load reads the
 * ini file and the four-part command line, looks up the login row, opens the company database,
 * checks the version and refuses a second window for the same company. Shown then sets the title,
 * starts the connection sensor and fixes the number format. The sensor worker polls every three
 * seconds and reports a code that ProgressChanged turns into the on/off indicator or an exit. The
 * helper queries store their results in MdlVariables, so each later step reads what an earlier one
 * set.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Servicios.My;
using Stimulsoft.Report;
using Stimulsoft.Report.Dictionary;


// Este Form es el contenedor principal de los pantalla donde se lista los proyectos, OT
// También se programaron algunas funciones que se invocan en un Hilo (BackgroundWorkerSensor_DoWork) que mantiene la conexión con el servidor
// una vez ya cargado
// El resto del código esta contenido en el Partial

namespace Servicios
{
    public partial class FrmMenuPrincipal : RibbonForm
    {

        public FrmMenuPrincipal()
        {
            // Both handlers are attached before InitializeComponent so they are in place before
            // the form can be loaded or shown.
            Shown += FrmMenuPrincipal_Shown;
            Load += FrmMenuPrincipal_Load;
            InitializeComponent();
            // SetApartmentState can only take effect before a thread starts; on the already
            // running UI thread the STA state comes from the entry point, not from this call.
            // Mono refuses the call on a running thread with ThreadStateException.
            try { Thread.CurrentThread.SetApartmentState(ApartmentState.STA); }
            catch (ThreadStateException) { }
            // Unhandled exceptions raised on the UI thread are routed to this handler instead of
            // the default Windows Forms error dialog.
            var handler = new ExceptionHandler();
            Application.ThreadException += handler.OnThreadException;
        }

        private ClsConexion oConexion = new ClsConexion();
        private bool salir = false;
        private int tipoGrillaOT = 0;
        private int tipoGrillaProyecto = 0;

        /// <summary>
        /// Key/value filter shared by the OT search buttons: each search clears it and then fills
        /// every key before calling filtrarOT.
        /// </summary>
        private Dictionary<string, string> filtro = new Dictionary<string, string>();

        /// <summary>
        /// When true, Load skips starting BackgroundWorkerSensorUsuario.
        /// </summary>
        private bool omiteControlUsuario = false;
        private string rutcte = "";

       
        private void FrmMenuPrincipal_Shown(object sender, EventArgs e)
        {
            var sonido = Color.Empty;
            // A desktop alert with the product name and version confirms the connection; the
            // callback passed last is AlertClicked, which does nothing.
            DevComponents.DotNetBar.Controls.DesktopAlert.Show(this.ProductName + "-" + this.ProductVersion + "\nConexión Establecida",Char.ConvertFromUtf32(0xF005), DevComponents.DotNetBar.eSymbolSet.Awesome, sonido, DevComponents.DotNetBar.Controls.eDesktopAlertColor.Green, DevComponents.DotNetBar.Controls.eAlertPosition.BottomCenter, 3, 0, AlertClicked);

            // Muestro Titulo con Datos de la Empresa
            if (unRegistro.Leer())
                this.Text = "PELDAREX ONE - SERVICIOS - " + unRegistro.empresa.ToUpper() + "   [ " + unRegistro.rutemp + "-" + unRegistro.digemp + " ]";
            // The ribbon title repeats the window text in bold. Its "[ rut-dig ]" part is what
            // Load parses from other instances' window titles to detect a duplicate company.
            RibbonControl1.TitleText = "<b>" + Text + "</b>";


            MdlVariables.Insertar_Log(true);



            // Inicio Estado Sensor que verifica Conexión en segundo Plano
            BackgroundWorkerSensor.RunWorkerAsync();
            // Parametros Salida Reporte
            StiOptions.Viewer.Windows.ShowPageNewButton = false;
            StiOptions.Viewer.Windows.ShowPageDeleteButton = false;
            StiOptions.Viewer.Windows.ShowOpenButton = false;
            StiOptions.Viewer.Windows.ShowEditorTool = false;
            StiOptions.Viewer.Windows.ShowPageDesignButton = false;

            // Shown runs after Load, so this culture replaces the one Load set on the UI thread
            // and adds two fixed decimals: 1234.5 formatted with "N" reads "1.234,50".
            var fmtInfo = new CultureInfo("es-CL");
            fmtInfo.NumberFormat.CurrencyDecimalSeparator = ",";
            fmtInfo.NumberFormat.CurrencyGroupSeparator = ".";

            fmtInfo.NumberFormat.NumberDecimalSeparator = ",";
            fmtInfo.NumberFormat.NumberGroupSeparator = ".";
            fmtInfo.NumberFormat.NumberDecimalDigits = 2;
            fmtInfo.NumberFormat.CurrencyDecimalDigits = 2;
            Thread.CurrentThread.CurrentCulture = fmtInfo;
        }

        /// <summary>
        /// Empty callback required by DesktopAlert.Show; clicking the alert has no effect.
        /// </summary>
        private void AlertClicked(long alertId)
        {
        }

        private bool OK = false;
        private bool NO = false;

        /// <summary>
        /// Runs on the worker thread. It loops until cancellation is requested and reports results
        /// through ReportProgress instead of touching controls directly.
        /// </summary>
        private void BackgroundWorkerSensor_DoWork(System.Object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            OK = false;
            NO = false;

            while (true)
            {
                if (!BackgroundWorkerSensor.CancellationPending)
                {
                    // The connection check and the three-second wait only happen once the form's
                    // window handle exists, because ReportProgress posts back to the UI thread.
                    if (IsHandleCreated)
                    {
                        Thread.Sleep(3000);

                        // Code 1 means the server answered and code 2 means it did not.
                        // ProgressChanged maps these to the bd_ON and bd_OFF indicators.
                        if (MdlVariables.ConexionOK(true))
                            BackgroundWorkerSensor.ReportProgress(1);
                        else
                        {
                            BackgroundWorkerSensor.ReportProgress(2);
                        }


                        // Cerrar Programa Si Procesador lo ordena
                        if (MdlVariables.terminarapp)
                            if (Information.IsNothing(MyProject.Forms.BalloonCierre.Tag))
                            {
                                // Tagging the balloon form makes the Tag check above fail on later
                                // passes, so code 3, and with it the exit sequence, is reported
                                // only once.
                                MyProject.Forms.BalloonCierre.Tag = 1;
                                BackgroundWorkerSensor.ReportProgress(3);
                            }
                    }
                }
                else
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Lo que informa el sensor: 1 conectado, 2 conexión perdida, 3 el procesador ordenó
        /// cerrar el módulo.
        /// </summary>
        private void BackgroundWorkerSensor_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // This runs on the UI thread, so it may change control visibility and show forms.
            switch (e.ProgressPercentage)
            {
                case 1:
                    bd_ON.Visible = true;
                    bd_OFF.Visible = false;
                    break;
                case 2:
                    bd_ON.Visible = false;
                    bd_OFF.Visible = true;
                    break;
                case 3:
                    // The balloon is shown and DoEvents lets it paint before the three-second
                    // pause. Then modoexit and salir are set before Application.Exit.
                    MyProject.Forms.BalloonCierre.Show();
                    Application.DoEvents();
                    Thread.Sleep(3000);
                    MdlVariables.modoexit = 1;
                    salir = true;
                    Application.Exit();
                    break;
            }
        }

        [MethodImpl(MethodImplOptions.NoOptimization | MethodImplOptions.NoInlining)]
        private void FrmMenuPrincipal_Load(object sender, EventArgs e)
        {
            // Opens on the projects tab. The culture set here has no fixed decimal digits; Shown
            // sets them later.
            RibbonControl1.SelectedRibbonTabItem = RibbonTabItemProyectos;
            var fmtInfo = new CultureInfo("es-CL");
            fmtInfo.NumberFormat.CurrencyDecimalSeparator = ",";
            fmtInfo.NumberFormat.CurrencyGroupSeparator = ".";

            fmtInfo.NumberFormat.NumberDecimalSeparator = ",";
            fmtInfo.NumberFormat.NumberGroupSeparator = ".";
            Thread.CurrentThread.CurrentCulture = fmtInfo;
            LblVersion.Text = "CARGANDO APLICACIÓN ..";
            MdlVariables.Log(MdlVariables.dirdellog, string.Format("INFO – ‘{0}’", "Inicio Aplicacion " + this.ProductName), null, false, MessageBoxIcon.Information);

            LblVersion.Text = "";
            LblServidor.Text = "";

            // The current process is kept so that the duplicate-instance check below can skip
            // itself by Id.
            MdlVariables.Miproceso = Process.GetCurrentProcess();

            var o_ecryp = new EncDec.Clase_EncDec();
            var oini = new CIniClass();

            // Without the ini file, startup stops before any setting is read.
            if (!File.Exists(MdlVariables.dirini))
            {
                MessageBoxEx.Show("Falta Archivo de configuración", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                salir = true;
                Application.Exit();
                return;
            }

            oini.Archivo = MdlVariables.dirini;
            // Habilitar Sensor de la BD
            MdlVariables.carga_inicial = Conversions.ToInteger(oini.LeeIni("INICIO", "CARGA_INICIAL", "0"));

            // The ini values are converted to integers; the fallback strings "0" and "5" are used
            // when a key is absent.
            MdlVariables.carga_sensor = Conversions.ToInteger(oini.LeeIni("SENSORBD", "ESTADO", "0").Trim());
            MdlVariables.time_sensor = Conversions.ToInteger(oini.LeeIni("SENSORBD", "TIME", "5").Trim());

            o_ecryp.a("<ENCRYPTION_KEY>");

            // Leemos Variables de Inicio
            MdlVariables.Log(MdlVariables.dirdellog, string.Format("INFO – ‘{0}’", "Variables de Configuración OK "), null, false, MessageBoxIcon.Information);

            // The launcher must pass exactly four parts joined by "&&&": table id, server, user
            // and encrypted password. For example "a&&&b&&&c&&&d" splits into 4 parts. Any other
            // count ends the program.
            string[] argumentos = Strings.Split(Interaction.Command(), "&&&", -1, CompareMethod.Binary);
            // Variables de Configuración
            if (argumentos.Length == 4)
            {
                MdlVariables.tablatemp = argumentos[0];
                MdlVariables.mi_Servidor = argumentos[1];
                MdlVariables.usuario = argumentos[2];
                MdlVariables.passencryp = argumentos[3];
                // The fourth part is kept both encrypted and decrypted. The decrypted password is
                // what the connection builders below use.
                MdlVariables.pass = o_ecryp.DecryptText(argumentos[3]);
            }
            else
            {
                Application.DoEvents();
                MdlVariables.Alerta_Msgbox("Ejecute la Aplicación desde Menu Principal", "Alerta");
                MdlVariables.modoexit = 1;
                Application.Exit();
                return;
            }
            // Leemos Variable de Argumentos
            MdlVariables.Log(MdlVariables.dirdellog, string.Format("INFO – ‘{0}’", "Argumentos OK "), null, false, MessageBoxIcon.Information);

            int modoprog = 0;

            // ID de un registro en la tabla 
            if (modoprog == 0)
            {
                // The & operator evaluates both conditions. Fixed values replace the launcher's
                // only when the machine name matches and a debugger is attached at the same time.
                if (Operators.CompareString(MyProject.Computer.Name, "DEV-LAPTOP01", false) == 0 & Debugger.IsAttached)
                {
                    omiteControlUsuario = false;
                    MdlVariables.tablatemp = "serADMIN";
                    MdlVariables.mi_Servidor = "desarrollo.servidor.example,49172";
                    MdlVariables.usuario = "sa";
                    MdlVariables.pass = "<DB_PASSWORD>";
                    MdlVariables.login_id = "usuario.dev@correo.example";
                    MdlVariables.rutempresa = "11111111";
                }
                else
                {
                    // leer_tablatemp returns false when the table id matches no row.
                    if (leer_tablatemp(MdlVariables.tablatemp))
                    {
                    }
                    else
                    {
                        Application.DoEvents();
                        MdlVariables.modoexit = 1;
                        Application.Exit();
                        return;
                    }
                }
            }
            else
            {
                // ID de un registro en la tabla obusent
                if (Operators.CompareString(MyProject.Computer.Name, "DEV-PC02", false) == 0 & Debugger.IsAttached)
                {
                    MdlVariables.tablatemp = "demotabla";
                    MdlVariables.rutempresa = "11111111";
                    MdlVariables.login_id = "ADMIN";
                }
                else if (leer_tablatemp2(MdlVariables.tablatemp))
                {
                    // The value read by leer_tablatemp2 is decrypted as a process id. If
                    // decryption, conversion or GetProcessById throws, the user is told to start
                    // from the main menu and the app exits.
                    int id_proceso;
                    try
                    {
                        valor = o_ecryp.DecryptText(valor);
                        id_proceso = Conversions.ToInteger(valor);
                        var proceso = Process.GetProcessById(id_proceso);
                    }
                    catch (Exception ex)
                    {
                        MdlVariables.Alerta_Msgbox("Ejecute la Aplicación desde Menu Principal", "Alerta");
                        MdlVariables.modoexit = 1;
                        Application.Exit();
                    }
                }
                else
                {
                    Application.DoEvents();
                    MdlVariables.modoexit = 1;
                    Application.Exit();
                    return;
                }
            }

            // The company database name is derived from the RUT, e.g. rutempresa "11111111" gives
            // "Peldarex_11111111".
            MdlVariables.bdempresa = "Peldarex_" + MdlVariables.rutempresa;
            string rutaArchivo = MyProject.Application.Info.DirectoryPath;
            // The report localization file is loaded only when es.xml sits next to the executable;
            // otherwise the report viewer keeps its default language.
            rutaArchivo = Path.Combine(rutaArchivo, "es.xml");
            if (File.Exists(rutaArchivo))
                StiConfig.LoadLocalization(rutaArchivo);

            // Leemos Variable de Argumentos
            MdlVariables.Log(MdlVariables.dirdellog, string.Format("INFO – ‘{0}’", "Inicio Aplicacion " + this.ProductName), null, false, MessageBoxIcon.Information);

            // An earlier Application.Exit or Dispose may already have torn the form down, so the
            // rest of Load is skipped.
            if (this.IsDisposed)
                return;

            // Intento Conectar Maximo 4 veces Salgo
            this.Tag = true;
            int vuelta = 0;

            // Retry loop: on the first failure (Tag true) the error is logged and the user is
            // asked whether to quit; later failures only wait one second. On the 4th failed check
            // the form is disposed and Load returns. If any check succeeds, startup continues.
            while (!MdlVariables.ConexionOK(false))
            {
                vuelta += 1;
                if (Operators.ConditionalCompareObjectEqual(this.Tag, true, false))
                {
                    if (vuelta < 2)
                        MdlVariables.Log(MdlVariables.dirdellog, string.Format("ERROR– ‘{0}’", "No se puede iniciar " + this.Name.ToString()), null, false, MessageBoxIcon.Warning, "Error al Conectar");
                    string respuesta = Conversions.ToString(MessageBoxEx.Show("Verifique Conexión a  " + MdlVariables.mi_Servidor + " ¿Desea Salir?", "Error de Conexión", MessageBoxButtons.YesNo, MessageBoxIcon.Warning));

                    // 6 is the numeric value of DialogResult.Yes, so answering Yes quits.
                    if ((Operators.CompareString(respuesta, Conversions.ToString(6), false) == 0))
                    {
                        salir = true;
                        Application.Exit();
                        ProjectData.EndApp();
                        return;
                    }
                }

                // From now on Tag is false, so the Yes/No prompt is not shown again on later
                // passes.
                this.Tag = false;
                Thread.Sleep(1000);

                if (vuelta == 4)
                {
                    MessageBoxEx.Show("Verifique Conexión y vuelva Ingresar  " + MdlVariables.mi_Servidor, "Error de Conexión - 4 Intentos de conexión", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    MdlVariables.Log(MdlVariables.dirdellog, string.Format("ERROR– ‘{0}’", "No se puede iniciar Demasiados Intentos " + this.Name.ToString()), null, false, MessageBoxIcon.Warning, "Error al Conectar");
                    Dispose();
                    Close();
                    return;
                }

            }

            // The 4-attempt branch disposes the form, which this guard catches as well.
            if (this.IsDisposed)
            {
                return;
            }

            LblVersion.Text = "Versión: " + Application.ProductVersion.ToString();

            // Leemos Variable de Argumentos
            MdlVariables.Log(MdlVariables.dirdellog, string.Format("INFO – ‘{0}’", "Info - Bd Empresa   OK "), null, false, MessageBoxIcon.Information);

            LblServidor.Text = "Servidor -> " + MdlVariables.mi_Servidor;
            LblUsuario.Text = "Usuario ->" + MdlVariables.login_id;

            // Conecto a la BD
            oConexion.BDD_(MdlVariables.bdempresa);
            // Order matters: CargarIdContrato_IdEmpresa fills MdlVariables.idContrato from
            // rutempresa, and obtenerToken then uses that id.
            unusuario = new Usuarios(MdlVariables.StrCon);
            CargarIdContrato_IdEmpresa();
            obtenerToken(MdlVariables.idContrato, MdlVariables.login_id);

            
  

            // The user sensor's DoWork handler is attached by the BackgroundWorkerSensorUsuario
            // property setter.
            if (!omiteControlUsuario)
            BackgroundWorkerSensorUsuario.RunWorkerAsync();

            Parametros = new ClsParametrosSer(MdlVariables.StrCon);

            // Leemos Parametros
            if (Parametros.Leer())
            {

                //Version del Sistema viene leida de base de datos
                MdlVariables.version_Sistema = Parametros.version;

                // Ordinal, case-sensitive comparison: any difference between the database version
                // and the local ProductVersion, higher or lower, blocks startup.
                if (Operators.CompareString(Parametros.version, Application.ProductVersion, false) != 0)
                {
                    MessageBoxEx.OwnerStartPosition = FormStartPosition.CenterParent;
                    string respuesta = Conversions.ToString(MessageBoxEx.Show("Debe actualizar el Sistema. ¿Desea Descargar e Instalar Ahora?", "Actualizar " + this.ProductVersion + " (Aplicación) -> " + Parametros.version + " (Servidor SQL)", MessageBoxButtons.YesNo, MessageBoxIcon.Warning));
                    salir = true;
                    // Yes (6) opens the update form modally before exiting; No just exits. Either
                    // way the app closes.
                    if (Conversions.ToDouble(respuesta) == 6)
                    {
                        // ''Actualizar
                        MyProject.Forms.FrmActualizacion.sistema = 10;
                        MyProject.Forms.FrmActualizacion.ShowDialog();
                        salir = true;
                        Application.Exit();
                        return;
                    }
                    else
                    {
                        salir = true;
                        Application.Exit();
                        return;
                    }
                }


            }
            else
            {
                MdlVariables.Alerta_Msgbox(MdlVariables.mensaje_ex, "Problemas al leer Parametros ");
                salir = true;
                Application.Exit();
                return;

            }

            LblInfo.Text = "- PERIODO: " + Parametros.periodo;

            // Leemos Parametros
            MdlVariables.Log(MdlVariables.dirdellog, string.Format("INFO – ‘{0}’", "Parametros  OK "), null, false, MessageBoxIcon.Information);

            Process[] proceses;
            // Instances of the same executable name are listed. Each other instance's window title
            // is cut at '[' and then at '-', so a title ending "[ 11111111-1 ]" yields "11111111".
            // This is compared with this instance's rutempresa.
            proceses = Process.GetProcessesByName(MdlVariables.Miproceso.ProcessName, MyProject.Computer.Name);

            if (proceses.Length > 1)
            {
                string[] Retorno;
                string[] Retorno2;
                foreach (var procesos in proceses)
                {
                    // The Id check skips this instance. A title without '[' (Retorno.Length 1) is
                    // ignored.
                    if (procesos is object)
                    {
                        if (procesos.Id != MdlVariables.Miproceso.Id)
                        {
                            Retorno = procesos.MainWindowTitle.Split('[');
                            if (Retorno.Length > 1)
                            {
                                Retorno2 = Retorno[1].Split('-');
                                if (Operators.CompareString(MdlVariables.rutempresa, Retorno2[0].ToString().Trim(), false) == 0)
                                {
                                    MessageBox.Show("Empresa ya se encuentra Abierta");
                                    salir = true;
                                    Application.Exit();
                                    return;
                                }
                            }
                        }
                    }
                }
            }

            // The data objects share the connection string built for the company database. They
            // are created before the projects button is clicked.
            unRegistro = new Registro(MdlVariables.StrCon);
            unaOT = new ClsOT(MdlVariables.StrCon);
            unCenCos = new ClsUniNeg(MdlVariables.StrCon);
            unProyecto = new ClsProyectos(MdlVariables.StrCon);
            // RaiseClick runs the button's click handler as if the user had clicked it, so the
            // form opens showing the projects view.
            btnVerProyectos.RaiseClick();


            // Obtengo fecha del servidor
            if (!Parametros.Fecha_Server())
                    MdlVariables.FechaSrv = Conversions.ToDate(DateAndTime.Now.ToShortDateString());
           
        } // Fin de Codigo FrmMenuPrincipal_Load


        /// <summary>
        /// The company row is looked up by RUT in PELDAREX.dbo.Empresas. If no row matches it still
        /// returns true and idContrato/idEmpresa keep their old values; any exception returns
        /// false.
        /// </summary>
        private bool CargarIdContrato_IdEmpresa()
        {
            // The connection is declared outside the try so the catch block can close it if it was
            // opened.
            SqlConnection conexion = null;
            try
            { 
                string Dato, SQl;
                var cs = new SqlConnectionStringBuilder();

                cs.DataSource = MdlVariables.mi_Servidor;
                // The query uses a three-part name, so the connection can start in Master and
                // still reach the company table.
                cs.InitialCatalog = "Master";
                
                cs.IntegratedSecurity = false;
                cs.PersistSecurityInfo = false;
                cs.UserID = MdlVariables.usuario;
                cs.Password = MdlVariables.pass;
                // ConnectTimeout is in seconds, so this lookup waits up to 500 seconds; the other
                // queries here use 5.
                cs.ConnectTimeout = 500;

                Dato = cs.ConnectionString;
                SQl = "SELECT id_contrato, id_empresa  FROM PELDAREX.DBO.Empresas where rut = @rut";

                conexion = new SqlConnection(Conversions.ToString(Dato));
                conexion.Open();
                SqlDataReader result;
                var cmd = new SqlCommand(SQl, conexion);
                cmd.Parameters.AddWithValue("@rut", MdlVariables.rutempresa);
                result = cmd.ExecuteReader();
                cmd.Dispose();

                // Only the first matching row is read.
                if (result.Read())
                {
                    MdlVariables.idContrato = Conversions.ToInteger(result["id_contrato"]);
                    MdlVariables.idEmpresa = Conversions.ToInteger(result["id_empresa"]);
      
                }

                conexion.Close();
                return true;
            }

            catch (Exception ex)
            {
                if (conexion != null)
                    conexion.Close();
                return false;
            }
        }

        /// <summary>
        /// The token is stored in MdlVariables.token and also returned. If no row matches, the
        /// earlier token value is returned unchanged; if any step throws, an empty string is
        /// returned and MdlVariables.token is left as it was.
        /// </summary>
        private string obtenerToken(int idContrato, string login)
        {
            SqlConnection conexion = null;
            try
            {
                string Dato;
                
                string SQL;
                var cs = new SqlConnectionStringBuilder();

                cs.DataSource = MdlVariables.mi_Servidor;
                cs.InitialCatalog = "PELDAREX";

                cs.IntegratedSecurity = false;
                cs.PersistSecurityInfo = false;
                cs.UserID = MdlVariables.usuario;
                cs.Password = MdlVariables.pass;
                // A five-second connect timeout makes an unreachable server fail fast into the
                // catch block.
                cs.ConnectTimeout = 5;

                Dato = cs.ConnectionString;
                SQL = "SELECT token FROM ObusToken WHERE contrato = @idcontrato AND usuario = @idusuario";

                conexion = new SqlConnection(Dato);
                conexion.Open();
                SqlCommand comando = new SqlCommand(SQL, conexion);
                comando.Parameters.AddWithValue("@idcontrato", idContrato);
                comando.Parameters.AddWithValue("@idusuario", login);

                SqlDataReader result;
                result = comando.ExecuteReader();

                if (result.Read())
                    MdlVariables.token = result["token"].ToString();

                result.Close();
                comando.Dispose();
                conexion.Close();

                return MdlVariables.token;
            }
            catch (Exception ex)
            {
               if (conexion != null)
                   conexion.Close();
               return string.Empty;
            }
        }

        // Aca se verifica que el id de leer_tablatemp coincida con la cadena entregada por parametro al ejecutable
        private bool leer_tablatemp(string tabla)
        {
            // Declared outside the try so the catch block can close it when an exception occurs
            // after Open.
            SqlConnection sqlConnection1 = null;
            try
            {
                string Dato, SQl;
                var cs = new SqlConnectionStringBuilder();
                cs.DataSource = MdlVariables.mi_Servidor;
                // An empty InitialCatalog connects to the login's default database. The stored
                // procedure is reached by its three-part name.
                cs.InitialCatalog = "";
                cs.IntegratedSecurity = false;
                cs.PersistSecurityInfo = true;
                cs.UserID = MdlVariables.usuario;
                cs.Password = MdlVariables.pass;
                cs.ConnectTimeout = 5;
                Dato = cs.ConnectionString;
                SQl = "EXEC peldarex.dbo.sp_AutSistemasLeer @tabla";
                sqlConnection1 = new SqlConnection(Conversions.ToString(Dato));
                sqlConnection1.Open();
                SqlDataReader dataReader;
                var cmd = new SqlCommand(SQl, sqlConnection1);
                cmd.Parameters.AddWithValue("@tabla", tabla);
                dataReader = cmd.ExecuteReader();
                cmd.Dispose();

                // The result of the first Read decides the return value, and rutempresa and
                // login_id are overwritten only when a row exists.
                bool encontrada = dataReader.Read();
                if (encontrada)
                {
                    MdlVariables.rutempresa = Conversions.ToString(dataReader["rutempresa"]);
                    MdlVariables.login_id = Conversions.ToString(dataReader["login"]);
                }

                sqlConnection1.Close();
                return encontrada;
            }
            catch (Exception ex)
            {
                if (sqlConnection1 != null)
                    sqlConnection1.Close();
                return false;
            }
        }

        // Aca se verifica que el id de leer_tablatemp coincida con la cadena entregada por parametro al ejecutable
        // Modo Lector
        private bool leer_tablatemp2(string tabla)
        {
            // Returns true whenever the query completes, whether or not a row matched; false only
            // when an exception is thrown. When a row exists it sets rutempresa, login_id and
            // valor.
            try
            {
                SqlConnection sqlConnection1;
                string Dato, SQl;
                var cs = new SqlConnectionStringBuilder();
                cs.DataSource = MdlVariables.mi_Servidor;
                cs.InitialCatalog = "Master";
                cs.IntegratedSecurity = false;
                cs.PersistSecurityInfo = false;
                cs.UserID = MdlVariables.usuario;
                cs.Password = MdlVariables.pass;
                cs.ConnectTimeout = 5;
                Dato = cs.ConnectionString;
                SQl = "SELECT * FROM PELDAREX.DBO.UsrSesion where ID=@id";
                sqlConnection1 = new SqlConnection(Conversions.ToString(Dato));
                sqlConnection1.Open();
                SqlDataReader dataReader;
                var cmd = new SqlCommand(SQl, sqlConnection1);
                cmd.Parameters.AddWithValue("@id", tabla);
                dataReader = cmd.ExecuteReader();
                cmd.Dispose();

                if (dataReader.Read())
                {
                    MdlVariables.rutempresa = Conversions.ToString(dataReader["rutempresa"]);
                    MdlVariables.login_id = Conversions.ToString(dataReader["login"]);
                    valor = Conversions.ToString(dataReader["valor"]);
                }

                sqlConnection1.Close();
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #region "Botones menú"


        // Boton -> Nuevo Proyecto
        private void ButtonItemNuevoProyecto_Click(object sender, EventArgs e)
        {
            // Show followed by Activate brings the form to the front even if it is already open.
            MyProject.Forms.FrmNuevoProyecto.Show();
            MyProject.Forms.FrmNuevoProyecto.Activate();
        }

        // Boton -> Nuevo Tipo Proyecto
        private void ButtonItemTipoProyecto_Click(object sender, EventArgs e)
        {
            MyProject.Forms.FrmTipoProyecto.Show();
            MyProject.Forms.FrmTipoProyecto.Activate();
        }

        // Boton -> Gestion Recursos
        private void ButtonItemRecursos_Click(object sender, EventArgs e)
        {
            MyProject.Forms.FrmRecursos.Show();
            MyProject.Forms.FrmRecursos.Activate();
        }

        // Boton -> Gestion Costos (TipoCosto)
        private void ButtonItemCostos_Click(object sender, EventArgs e)
        {
            MyProject.Forms.FrmTipoCosto.Show();
            MyProject.Forms.FrmTipoCosto.Activate();
        }
        #endregion

        #region "Funciones para Buscar y Filtrar Ordenes de Trabajo"

        /// <summary>
        /// Resets the OT tab to its default search: the controls go back to their first options and
        /// today's dates. The filter dictionary is cleared and refilled before filtrarOT runs.
        /// </summary>
        private void btnOrdenPorProyecto_Click(object sender, EventArgs e)
        {
            TabControl1.SelectedTab = TabItemOT;

            lblTituloCompras.Text = "ORDENES DE TRABAJO - POR OT";

            // tipoGrillaOT is also written into filtro["tipo"] below, so the grid type and the
            // filter stay in step.
            tipoGrillaOT = 0; // Tipo de grilla

            cmbEstadoOT.SelectedIndex = 0; // Abiertos
            cmbContaOT.SelectedIndex = 0; // Todos
            cmbTipoFechaOT.SelectedIndex = 0; // Fecha de Creación
            txtRutResponsableOT.Text = Conversions.ToString(0); // Todos
            rbOTHoy.Checked = true;

            cmbEstadoOT.Visible = true;
            cmbEstadoTarea.Visible = false;

            dtpOTFecDesde.Value = DateAndTime.Now;
            dtpOTFecHasta.Value = DateAndTime.Now;

            // Clearing first keeps keys from a previous search out of this one.
            filtro.Clear(); // Limpio Filtro

            // Both dates use default(DateTime) rather than the pickers' values just set above.
            DateTime fecIniOT = default;
            filtro["fecIni"] = Conversions.ToString(fecIniOT);

            DateTime fecFinOT = default;
            filtro["fecFin"] = Conversions.ToString(fecFinOT);

            filtro["tipofecha"] = Conversions.ToString(0); // Tipo de Fecha = Creación
            filtro["estado"] = Conversions.ToString(0);       // Estado Pendientes
            filtro["contabilizado"] = Conversions.ToString(-1);          // Contabilizados = Todos
            filtro["tipo"] = Conversions.ToString(tipoGrillaOT); // Tipo de Grilla
            filtro["responsable"] = txtRutResponsableOT.Text;

            filtrarOT();


            // The tab is made visible after the grid has been filtered.
            TabItemOT.Visible = true;
        }

        #endregion

    }

}
