/*
 * Shows, read-only, the revision periods stored for one school cycle. The constructor only keeps
 * the connection string and the cycle key. On Load the form queries them, binds the result to the
 * grid and shows the empty-cycle label when no row comes back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace AlumnosPagos_CapturaRevision {
    public partial class FormFechasPagos : Form {

        DataTable FECHAS = new DataTable();
        string CADENA_CONEXION = "";
        string CICLO_ESCOLAR = "";

        public FormFechasPagos(string cadena_conexion, string ciclo_escolar) {
            CADENA_CONEXION = cadena_conexion;
            CICLO_ESCOLAR = ciclo_escolar;
            InitializeComponent();
        }

        private void FormFechasPagos_Load(object sender, EventArgs e) {
            labelTitulo.Text = "FECHAS DE REVISIÓN DEL CICLO " + CICLO_ESCOLAR;

            // Style 111 turns both dates into yyyy/mm/dd text, so the fecha columns hold strings,
            // and in that form they still sort in date order.
            string txtConsulta =
            " SELECT " +
            "  id, " +
            "  CONVERT(VARCHAR, fecha_inicial, 111) AS fecha_inicial, " +
            "  CONVERT(VARCHAR, fecha_final, 111) AS fecha_final " +
            " FROM " +
            "  dbo.Alumnos_PagosInscripcion_Revision " +
            " WHERE " +
            "  (clave_ciclo_escolar = @ciclo) " +
            " ORDER BY id ";

            using (SqlConnection conexion_base = new SqlConnection(CADENA_CONEXION)) {
                SqlDataAdapter adaptador_datos = new SqlDataAdapter(txtConsulta, conexion_base);
                adaptador_datos.SelectCommand.Parameters.Add(new SqlParameter("@ciclo", CICLO_ESCOLAR));
                adaptador_datos.Fill(FECHAS);
                adaptador_datos.Dispose();
            }

            dataGridViewFechas.DataSource = FECHAS;
            // With rows, the label stays hidden as the designer set it.
            labelSinRevisiones.Visible = FECHAS.Rows.Count == 0;
        }

        private void buttonCerrar_Click(object sender, EventArgs e) {
            Close();
        }
    }
}
