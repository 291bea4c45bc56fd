using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlumnosPagos_CapturaRevision.Tests {
    /// <summary>
    /// Starts the SQL Server stand-in once, reloads datos-prueba.sql before each test and drives the
    /// real FormCapturaRevision: its private controls by reflection, its windows answered by a timer.
    /// </summary>
    public partial class PruebasCapturaRevision {
        /// <summary>
        /// This goes three levels above the test assembly's folder, so an assembly in
        /// tests/bin/Debug gives the folder that holds stubs, sql and tests.
        /// </summary>
        static readonly string RAIZ = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(PruebasCapturaRevision).Assembly.Location), "..", "..", ".."));
        Process servidor;
        string cadena;
        FormCapturaRevision forma;
        List<string> dialogos = new List<string>();

        [TestFixtureSetUp]
        public void IniciaServidor() {
            TcpListener libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            servidor = Process.Start(new ProcessStartInfo("mono", string.Format("\"{0}\" {1} \"{2}\"",
                Path.Combine(RAIZ, "stubs", "SqlServerStandIn", "bin", "Debug", "SqlServerStandIn.exe"), puerto,
                Path.Combine(RAIZ, "sql", "schema.sql"))) { UseShellExecute = false, RedirectStandardOutput = true });
            servidor.StandardOutput.ReadLine();
            cadena = "Data Source=127.0.0.1," + puerto + ";User ID=sa;Password=prueba";
        }

        [TestFixtureTearDown]
        public void DetieneServidor() {
            servidor.Kill();
        }

        [SetUp]
        public void CargaDatos() {
            // Empty ciclo and id only satisfy Consulta, which always adds both parameters.
            Consulta(File.ReadAllText(Path.Combine(RAIZ, "tests", "datos-prueba.sql")), "", "");
            dialogos.Clear();
        }

        [TearDown]
        public void CierraForma() {
            if (forma != null)
                forma.Dispose();
        }

        DataTable Consulta(string sql, string ciclo, string id) {
            DataTable tabla = new DataTable();
            using (SqlConnection conexion = new SqlConnection(cadena)) {
                SqlDataAdapter adaptador = new SqlDataAdapter(sql, conexion);
                adaptador.SelectCommand.Parameters.AddWithValue("@ciclo", ciclo);
                adaptador.SelectCommand.Parameters.AddWithValue("@id", id);
                adaptador.Fill(tabla);
            }
            return tabla;
        }

        /// <summary>
        /// The stored revision as one line, NULL for a null column, "" when there is no such row.
        /// </summary>
        string Guardado(string ciclo, string id) {
            DataTable fila = Consulta(
                "SELECT CONVERT(VARCHAR, fecha_inicial, 111), CONVERT(VARCHAR, fecha_final, 111), generacion_inicial, generacion_final, " +
                "ciclo_inicial, ciclo_final, tipo_pago_inscripcion, estatus_aplica FROM dbo.Alumnos_PagosInscripcion_Revision " +
                "WHERE clave_ciclo_escolar = @ciclo AND id = @id", ciclo, id);
            return fila.Rows.Count == 0 ? "" : string.Join(" ", fila.Rows[0].ItemArray.Select(v => v is DBNull ? "NULL" : v.ToString()));
        }

        void Abre() {
            forma = new FormCapturaRevision(cadena);
            forma.Show();
            Espera();
        }

        /// <summary>
        /// Pumps the message loop until both timers have run and the wait picture is gone.
        /// </summary>
        void Espera() {
            // After 20 seconds the loop gives up and returns, so a stuck form makes the later
            // assertions fail instead of hanging the run.
            DateTime limite = DateTime.Now.AddSeconds(20);
            do {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            } while ((Control<Timer>("timerCargarPantalla").Enabled || Control<Timer>("timerCargaRevisiones").Enabled
                || Control<PictureBox>("pictureBoxEspera").Visible) && DateTime.Now < limite);
        }

        T Control<T>(string nombre) {
            // A wrong name makes GetField return null, and this line then throws
            // NullReferenceException.
            return (T)typeof(FormCapturaRevision).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(forma);
        }

        void Elige(string combo, string valor) {
            // Setting SelectedItem raises the combo's selection events, and Espera then lets
            // whatever they started finish.
            Control<ComboBox>(combo).SelectedItem = valor;
            Espera();
        }

        /// <summary>
        /// Clicks the button; each window that opens meanwhile is noted as "caption: message", handed
        /// to lee and closed with respuesta.
        /// </summary>
        void Pulsa(string boton, DialogResult respuesta = DialogResult.OK, Action<Form> lee = null) {
            // PerformClick does not return while a modal window is open. This timer ticks inside
            // that window's message loop, which is how the window gets found and closed.
            Timer responde = new Timer { Interval = 20 };
            responde.Tick += delegate {
                foreach (Form abierta in Application.OpenForms.Cast<Form>().ToArray())
                    if (abierta != forma && abierta.Visible && abierta.DialogResult == DialogResult.None) {
                        // msgbox_text is read only when the window's type has such a private
                        // field; otherwise just the caption is noted.
                        FieldInfo mensaje = abierta.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        dialogos.Add(abierta.Text + (mensaje == null ? "" : ": " + mensaje.GetValue(abierta)));
                        if (lee != null)
                            lee(abierta);
                        // Setting DialogResult on a modal window closes it, so the blocked
                        // PerformClick can return.
                        abierta.DialogResult = respuesta;
                    }
            };
            responde.Start();
            Control<Button>(boton).PerformClick();
            // The timer is disposed once the click returns, so windows opened later are not
            // answered.
            responde.Dispose();
            Espera();
        }

        /// <summary>
        /// The editor as one line: dates, type index, target cycle, para/hasta with its cohort and
        /// the checked status indexes.
        /// </summary>
        string Editor() {
            bool para = Control<RadioButton>("radioButtonParaGeneracion").Checked;
            return string.Join(" ",
                Control<DateTimePicker>("dateTimePickerFechaInicial").Value.ToString("yyyy/MM/dd"),
                Control<DateTimePicker>("dateTimePickerFechaFinal").Value.ToString("yyyy/MM/dd"),
                Control<ComboBox>("comboBoxTipoRevision").SelectedIndex,
                Control<ComboBox>("comboBoxRevisarCicloEscolar").SelectedItem,
                para ? "para" : "hasta",
                Control<TextBox>(para ? "textBoxParaGeneracion" : "textBoxHastaGeneracion").Text,
                string.Join(",", Control<CheckedListBox>("checkedListBoxEstatus").CheckedIndices.Cast<int>()));
        }
    }
}
