/*
 * Lets the user browse, add, modify and remove the payment-review rules stored in
 * dbo.Alumnos_PagosInscripcion_Revision for each school cycle. The constructor shows a wait
 * picture and Load locks the editors and starts timerCargarPantalla, whose tick fills the cycles,
 * dates, review types and status list. Choosing a cycle rebuilds the "revisar" cycle list and,
 * through timerCargaRevisiones, reloads REVISIONES and the id combo; choosing an id copies that
 * row into the editors. ESTATUS_FORMULARIO is shared state: the Modificar and Agregar buttons set
 * it, guardar uses it to pick UPDATE or INSERT, and cancelar uses it to undo. All SQL runs through
 * consultaDatos.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;


namespace AlumnosPagos_CapturaRevision {
    public partial class FormCapturaRevision : Form {

        /// <summary>
        /// Rows of the selected cycle, filled by actualizaDataTableREVISIONES; cargaRevision reads
        /// from here instead of the database, so it must be refreshed after each save for the saved
        /// values to show.
        /// </summary>
        DataTable REVISIONES = new DataTable();
        string CADENA_CONEXION = "";
        /// <summary>
        /// Holds "" while browsing, or "Agregando" or "Modificando" while editing; cancelar and a
        /// successful guardar set it back to "".
        /// </summary>
        string ESTATUS_FORMULARIO = "";
        /// <summary>
        /// Row i is combo index i: column 1 is shown and column 0 is stored. Code "3" at index 0 is
        /// the one type saved with a null ciclo_inicial; indexes 1 and 2 show panelNota.
        /// </summary>
        string[,] TIPO_REVISION = new string[3, 2] { { "3", "No debe tener adeudos en sus pagos" }, { "2", "Debe estar el pago Parcial o Total realizado" }, { "1", "Debe estar el pago Total realizado" } };
        /// <summary>
        /// Row i is checked-list item i, because cargaEstatus adds them in this order. "%%" at
        /// index 0 stands for every status and is stored as NULL; the other codes are saved as a
        /// comma-joined list.
        /// </summary>
        string[,] ESTATUS = new string[19, 2] { 
            { "%%", "Todos" },
            { "12", "Nuevo Ingreso" },
            { "17", "Reinscripción" },
            { "01", "Inscrito" },
            { "11", "Inscrito (No Cursa Materias)" },
            { "16", "Inscrito (Condicionado)" },
            { "13", "Inscrito (Servicio Social)" },
            { "14", "Inscrito (Prácticas Profesionales)" },
            { "07", "Inscrito (Movilidad)" },
            { "08", "Intercambio" },
            { "00", "Baja por Abandono" },
            { "02", "Baja Temporal" },
            { "03", "Baja Definitiva" },
            { "15", "Baja definitiva (Reglamentaria)" },
            { "06", "Pasante" },
            { "04", "Egresado"},
            { "09", "Tesista" },
            { "10", "Graduado" },
            { "05", "Titulado" }
        };

        /// <summary>
        /// The wait picture is stretched over the editing area, and its VisibleChanged handler
        /// disables the header panel while it shows, so no cycle or button can be used until
        /// timerCargarPantalla_Tick hides it.
        /// </summary>
        public FormCapturaRevision(string cadena_conexion) {
            CADENA_CONEXION = cadena_conexion;
            InitializeComponent();
            pictureBoxEspera.Location = new System.Drawing.Point(12, 125);
            pictureBoxEspera.Size = new System.Drawing.Size(765, 472);
            pictureBoxEspera.Visible = true;
        }

        /// <summary>
        /// panelSinCondiciones is resized to cover the editors and is shown whenever the cycle has
        /// no revisions. The queries wait for a timer tick, which can only run after Load returns,
        /// so the form appears with the wait picture first.
        /// </summary>
        private void FormCapturaRevision_Load(object sender, EventArgs e) {
            panelSinCondiciones.Location = new System.Drawing.Point(12, 139);
            panelSinCondiciones.Size = new System.Drawing.Size(763, 458);
            bloqueaFormulario();
            timerCargarPantalla.Start();
        }

        private void timerCargarPantalla_Tick(object sender, EventArgs e) {
            // Stopped first so this one-shot load runs once.
            timerCargarPantalla.Stop();
            // Order matters: selecting the first cycle starts timerCargaRevisiones, but that timer
            // cannot tick until this handler returns. By then the type combo and status list are
            // filled, and limpiaFormulario and cargaRevision index into them.
            cargaCiclos();
            cargaFechaActual();
            cargaTipoDeRevision();
            cargaEstatus();
            pictureBoxEspera.Visible = false;
        }


        /// <summary>
        /// Sorted descending, so index 0 is the newest cycle and later indexes are older ones.
        /// </summary>
        private void cargaCiclos() {
            string txtConsulta = 
            " SELECT DISTINCT clave_ciclo_escolar " +
            " FROM dbo.CiclosEscolares " +
            " ORDER BY clave_ciclo_escolar DESC ";

            DataTable CICLOS = new DataTable();
            consultaDatos(ref CICLOS, txtConsulta);

            for (int i = 0; i < CICLOS.Rows.Count; i++)
                comboBoxCicloEscolar.Items.Add(CICLOS.Rows[i]["clave_ciclo_escolar"].ToString());

            // Selecting raises comboBoxCicloEscolar_SelectedIndexChanged, which starts loading
            // that cycle's revisions.
            if (comboBoxCicloEscolar.Items.Count > 0)
                comboBoxCicloEscolar.SelectedIndex = 0;
        }


        /// <summary>
        /// Copies the selected cycle and every item after it, which are the older cycles. For
        /// example, items [C0, C1, C2] with index 1 selected give [C1, C2].
        /// </summary>
        private void comboBoxCicloEscolar_SelectedIndexChanged(object sender, EventArgs e) {
            comboBoxRevisarCicloEscolar.Items.Clear();

            for (int i = comboBoxCicloEscolar.SelectedIndex; i < comboBoxCicloEscolar.Items.Count; i++)
                comboBoxRevisarCicloEscolar.Items.Add(comboBoxCicloEscolar.Items[i].ToString());

            // Selecting index 0 raises cargaGeneracion.
            if (comboBoxRevisarCicloEscolar.Items.Count > 0)
                comboBoxRevisarCicloEscolar.SelectedIndex = 0;

            // The reload waits for the timer so this handler returns first.
            timerCargaRevisiones.Start();
        }

        private void comboBoxRevisarCicloEscolar_SelectedIndexChanged(object sender, EventArgs e) {
            cargaGeneracion();
        }

        /// <summary>
        /// Suggests a generation for both text boxes: the text before the first '-' of the chosen
        /// "revisar" cycle, so an item reading 2015-2016 gives 2015. Without a '-' the whole item
        /// is used.
        /// </summary>
        private void cargaGeneracion() {
            if (comboBoxRevisarCicloEscolar.Items.Count > 0) {
                string generacion = comboBoxRevisarCicloEscolar.SelectedItem.ToString().Split('-')[0];
                textBoxParaGeneracion.Text = generacion;
                textBoxHastaGeneracion.Text = generacion;
            }
        }

        /// <summary>
        /// Stopped so each cycle change reloads once.
        /// </summary>
        private void timerCargaRevisiones_Tick(object sender, EventArgs e) {
            timerCargaRevisiones.Stop();
            cargaDatosREVISIONES();
        }

        /// <summary>
        /// Rebuilds the id combo from REVISIONES. Selecting index 0 loads the first revision
        /// through comboBoxRevision_SelectedIndexChanged. An empty cycle clears the editors and
        /// hides Modificar and Quitar.
        /// </summary>
        private void cargaDatosREVISIONES() {
            actualizaDataTableREVISIONES();

            comboBoxRevision.Items.Clear();
            for (int i = 0; i < REVISIONES.Rows.Count; i++)
                comboBoxRevision.Items.Add(REVISIONES.Rows[i]["id"].ToString());

            if (comboBoxRevision.Items.Count > 0)
                comboBoxRevision.SelectedIndex = 0;
            else {
                limpiaFormulario();
                buttonModificar.Visible = false;
                buttonQuitar.Visible = false;
            }
        }

        /// <summary>
        /// Style 111 returns the dates as yyyy/mm/dd text, which cargaRevision splits on '/'.
        /// </summary>
        private void actualizaDataTableREVISIONES() {
            string ciclo = comboBoxCicloEscolar.SelectedItem.ToString();

            string txtConsulta = 
            " SELECT " +
            "  clave_ciclo_escolar, " +
            "  id, " +
            "  CONVERT(VARCHAR, fecha_inicial, 111) AS fecha_inicial, " +
            "  CONVERT(VARCHAR, fecha_final, 111) AS fecha_final, " +
            "  generacion_inicial, " +
            "  generacion_final, " +
            "  ciclo_inicial, " +
            "  ciclo_final, " +
            "  tipo_pago_inscripcion, " +
            "  estatus_aplica " +
            " FROM " +
            "  dbo.Alumnos_PagosInscripcion_Revision " +
            " WHERE " +
            "  (clave_ciclo_escolar = @ciclo) " +
            " ORDER BY id ";

            // Rows are cleared before Fill so rows from the previous cycle don't pile up.
            REVISIONES.Rows.Clear();
            consultaDatos(ref REVISIONES, txtConsulta, new SqlParameter("@ciclo", ciclo));
        }

        private void limpiaFormulario() {
            cargaFechaActual();
            comboBoxTipoRevision.SelectedIndex = 0;
            // Setting an index that is already selected raises no event, so cargaGeneracion is
            // called explicitly below.
            comboBoxRevisarCicloEscolar.SelectedIndex = 0;
            radioButtonParaGeneracion.Checked = true;
            cargaGeneracion();

            // This runs with the editors locked, so the ItemCheck handler adds nothing and only
            // item 0 ends up checked.
            for (int i = 0; i < ESTATUS.GetLength(0); i++)
                checkedListBoxEstatus.SetItemChecked(i, false);
            checkedListBoxEstatus.SetItemChecked(0, true);
            checkedListBoxEstatus.SelectedItems.Clear();

            panelSinCondiciones.Visible = comboBoxRevision.Items.Count == 0;
                        
            if (panelSinCondiciones.Visible) {
                buttonModificar.Visible = false;
                buttonQuitar.Visible = false;
            }
        }

        private void comboBoxRevision_SelectedIndexChanged(object sender, EventArgs e) {
            // While adding, the new id has no stored row yet, so loading it would clear the form
            // through the else branch of cargaRevision. Removing the selected item can raise this
            // with no selection; the caller then selects the first revision, which loads it.
            if (ESTATUS_FORMULARIO != "Agregando" && comboBoxRevision.SelectedItem != null)
                cargaRevision();
        }

        /// <summary>
        /// Finds the selected id in REVISIONES and copies its columns into the editors. If no row
        /// matches, the form goes back to its defaults.
        /// </summary>
        private void cargaRevision() {
            string id = comboBoxRevision.SelectedItem.ToString();
            DataRow[] dataRow = REVISIONES.Select(" id = " + id);

            if (dataRow.Length != 0) {
                string fechaInicial = dataRow[0]["fecha_inicial"].ToString();
                string fechaFinal = dataRow[0]["fecha_final"].ToString();
                string[] anioMesDiaInicial = fechaInicial.Split('/');
                string[] anioMesDiaFinal = fechaFinal.Split('/');

                // Style 111 in the query yields "yyyy/mm/dd", so the split parts are year, month
                // and day in that order, as the DateTime constructor takes them.
                dateTimePickerFechaInicial.Value = new DateTime(Convert.ToInt32(anioMesDiaInicial[0]), Convert.ToInt32(anioMesDiaInicial[1]), Convert.ToInt32(anioMesDiaInicial[2]));
                dateTimePickerFechaFinal.Value = new DateTime(Convert.ToInt32(anioMesDiaFinal[0]), Convert.ToInt32(anioMesDiaFinal[1]), Convert.ToInt32(anioMesDiaFinal[2]));

                // i stops on the row whose code matches. For example, a stored "2" leaves i at 1,
                // which selects "Debe estar el pago Parcial o Total realizado".
                int i = 0;
                for (; i < TIPO_REVISION.GetLength(0); i++) {
                    if (dataRow[0]["tipo_pago_inscripcion"].ToString() == TIPO_REVISION[i, 0]) {
                        break;
                    }
                }
                comboBoxTipoRevision.SelectedIndex = i;

                // FindString returns the first item that starts with ciclo_final, or -1, which
                // leaves no cycle selected.
                comboBoxRevisarCicloEscolar.SelectedIndex = comboBoxRevisarCicloEscolar.FindString(dataRow[0]["ciclo_final"].ToString());

                // An empty generacion_inicial is how tomaDatosParaGuardar stores "hasta" mode; a
                // filled one means "para" mode.
                if (dataRow[0]["generacion_inicial"].ToString() == "")
                    radioButtonHastaGeneracion.Checked = true;
                else
                    radioButtonParaGeneracion.Checked = true;

                // Both boxes get generacion_final because that column holds the generation in
                // either mode.
                textBoxParaGeneracion.Text = dataRow[0]["generacion_final"].ToString();
                textBoxHastaGeneracion.Text = dataRow[0]["generacion_final"].ToString();

                // The editors are locked here, so the ItemCheck handler is skipped and the stored
                // set of statuses is restored exactly.
                for (int i2 = 0; i2 < ESTATUS.GetLength(0); i2++)
                    checkedListBoxEstatus.SetItemChecked(i2, false);

                // A NULL status list means all statuses, so it maps to "%%", which checks item 0.
                // For example, "01,12" checks Inscrito and Nuevo Ingreso.
                string estatusAplica = dataRow[0]["estatus_aplica"].ToString();
                if (estatusAplica == "")
                    estatusAplica = "%%";
                string[] estatus = estatusAplica.Split(',');

                for (int i3 = 0; i3 < estatus.Length; i3++) {
                    for (int i2 = 0; i2 < ESTATUS.GetLength(0); i2++)
                        if (ESTATUS[i2, 0] == estatus[i3])
                            checkedListBoxEstatus.SetItemChecked(i2, true);
                }

                buttonModificar.Visible = true;
                buttonQuitar.Visible = true;
            } else {
                limpiaFormulario();
                buttonModificar.Visible = false;
                buttonQuitar.Visible = false;
            }
        }

        /// <summary>
        /// Only the date part is kept, with no time of day.
        /// </summary>
        private void cargaFechaActual() {
            dateTimePickerFechaInicial.Value = dateTimePickerFechaFinal.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Added in array order so SelectedIndex lines up with the rows of TIPO_REVISION.
        /// </summary>
        private void cargaTipoDeRevision() {
            for (int i = 0; i < TIPO_REVISION.GetLength(0); i++)
                comboBoxTipoRevision.Items.Add(TIPO_REVISION[i, 1]);

            comboBoxTipoRevision.SelectedIndex = 0;
        }

        private void cargaEstatus() {
            for (int i = 0; i < ESTATUS.GetLength(0); i++)
                checkedListBoxEstatus.Items.Add(ESTATUS[i, 1]);

            checkedListBoxEstatus.SetItemChecked(0, true);
        }

        private void comboBoxTipoRevision_SelectedIndexChanged(object sender, EventArgs e) {
            // Indexes 1 and 2 are codes "2" and "1", which save the chosen cycle as both the
            // initial and the final cycle, so the label says "para". Code "3" saves only the final
            // cycle, so it says "hasta".
            panelNota.Visible = comboBoxTipoRevision.SelectedIndex == 1 || comboBoxTipoRevision.SelectedIndex == 2;
            labelRevisarCiclo.Text = panelNota.Visible ? "Revisar para el Ciclo Escolar" : "Revisar hasta el Ciclo Escolar";
        }

        /// <summary>
        /// Keeps the cycle, id and action controls unusable while the wait picture covers the form.
        /// </summary>
        private void pictureBoxEspera_VisibleChanged(object sender, EventArgs e) {
            panelEncabezado.Enabled = !pictureBoxEspera.Visible;
        }

        /// <summary>
        /// Disabling a panel disables its child controls. checkedListBoxEstatus.Enabled then reads
        /// false, which its ItemCheck handler relies on.
        /// </summary>
        private void bloqueaFormulario() {
            panelFechas.Enabled = false;
            panelTipoRevision.Enabled = false;
            panelCicloEscolar.Enabled = false;
            panelGeneracion.Enabled = false;
            panelEstatusAplicaRevision.Enabled = false;
        }

        private void desBloqueaFormulario() {
            panelFechas.Enabled = true;
            panelTipoRevision.Enabled = true;
            panelCicloEscolar.Enabled = true;
            panelGeneracion.Enabled = true;
            panelEstatusAplicaRevision.Enabled = true;
        }

        private void checkedListBoxEstatus_ItemCheck(object sender, ItemCheckEventArgs e) {
            CheckedListBox clb = (CheckedListBox)sender;
            // False while the parent panel is disabled, so changes made in code while browsing
            // skip these rules.
            if (clb.Enabled == true) {
                if (e.NewValue == CheckState.Checked) {
                    if (e.Index == 0) {
                        for (int i = 1; i < ESTATUS.GetLength(0); i++)
                            checkedListBoxEstatus.SetItemChecked(i, false);
                    }
                    else {
                        if (clb.GetItemChecked(0) == true)
                            clb.SetItemChecked(0, false);
                    }
                }
            }
        }

        /// <summary>
        /// Raised when a header button or textBoxDetalle is entered; it hands focus to labelTitulo.
        /// </summary>
        private void NoFocus(object sender, EventArgs e) {
            labelTitulo.Focus();
        }

        /// <summary>
        /// Control characters are let through so Backspace keeps working; any other key that is not
        /// a digit is dropped.
        /// </summary>
        private void SoloNumeros(object sender, KeyPressEventArgs e) {
            if (!char.IsControl(e.KeyChar)
                && !char.IsDigit(e.KeyChar)) {
                e.Handled = true;
            }
        }

        //Consulta de datos
        private void consultaDatos(ref DataTable consulta, string txt_consulta, params SqlParameter[] parametros) {
            // The using block also closes the connection when Open or Fill throws.
            using (SqlConnection conexion_base = new SqlConnection(CADENA_CONEXION)) {
                // Used for both queries and DELETE, INSERT or UPDATE; for the latter, Fill runs
                // the command and leaves the table empty.
                SqlCommand comando = new SqlCommand(txt_consulta, conexion_base);
                if (parametros != null)
                    comando.Parameters.AddRange(parametros);
                conexion_base.Open();

                SqlDataAdapter adaptador_datos = new SqlDataAdapter(comando);
                adaptador_datos.Fill(consulta);

                conexion_base.Close();
                adaptador_datos.Dispose();
            }
        }

        /// <summary>
        /// Enters edit mode for the selected revision. The cycle and id combos are disabled so the
        /// selection cannot change while the user edits.
        /// </summary>
        private void buttonModificar_Click(object sender, EventArgs e) {
            ESTATUS_FORMULARIO = "Modificando";
            buttonFechas.Visible = false;
            buttonModificar.Visible = false;
            buttonAgregar.Visible = false;
            buttonQuitar.Visible = false;
            buttonGuardar.Visible = true;
            buttonCancelar.Visible = true;
            comboBoxCicloEscolar.Enabled = false;
            comboBoxRevision.Enabled = false;
            textBoxDetalle.Text = "MODIFICANDO LA REVISIÓN: " + comboBoxRevision.SelectedItem.ToString() + " DEL CICLO: " + comboBoxCicloEscolar.SelectedItem.ToString();
            desBloqueaFormulario();
        }

        /// <summary>
        /// ESTATUS_FORMULARIO is set first so the selection raised by agregaIdNuevo does not load
        /// the new id. limpiaFormulario may show panelSinCondiciones when the cycle has no ids yet,
        /// so it is hidden right after.
        /// </summary>
        private void buttonAgregar_Click(object sender, EventArgs e) {
            ESTATUS_FORMULARIO = "Agregando";
            limpiaFormulario();
            panelSinCondiciones.Visible = false;
            agregaIdNuevo();
            buttonFechas.Visible = false;
            buttonModificar.Visible = false;
            buttonAgregar.Visible = false;
            buttonQuitar.Visible = false;
            buttonGuardar.Visible = true;
            buttonCancelar.Visible = true;
            comboBoxCicloEscolar.Enabled = false;
            comboBoxRevision.Enabled = false;
            textBoxDetalle.Text = "AGREGANDO LA REVISIÓN: " + comboBoxRevision.SelectedItem.ToString() + " DEL CICLO: " + comboBoxCicloEscolar.SelectedItem.ToString();
            desBloqueaFormulario();
        }

        /// <summary>
        /// The next id is the highest stored id for the cycle plus one, or 1 when there is none.
        /// For example, a stored maximum of 4 gives "5". It is appended last, which cancelar relies
        /// on to remove it.
        /// </summary>
        private void agregaIdNuevo() {
            string id = "1";
            string txtConsulta =
                " SELECT TOP(1) id " +
                " FROM dbo.Alumnos_PagosInscripcion_Revision " +
                " WHERE (clave_ciclo_escolar = @ciclo) " +
                " ORDER BY id DESC ";
            DataTable DATO = new DataTable();
            consultaDatos(ref DATO, txtConsulta, new SqlParameter("@ciclo", comboBoxCicloEscolar.SelectedItem.ToString()));

            if (DATO.Rows.Count > 0)
                id = (Convert.ToInt32(DATO.Rows[0]["id"].ToString()) + 1).ToString();

            comboBoxRevision.Items.Add(id);
            comboBoxRevision.SelectedIndex = comboBoxRevision.Items.Count - 1;
        }

        private void buttonCancelar_Click(object sender, EventArgs e) {
            cancelar();
        }

        /// <summary>
        /// Goes back to browse mode. When adding, it drops the temporary last id, and Modificar and
        /// Quitar reappear only if ids remain. The selected revision is then reloaded from
        /// REVISIONES, which discards unsaved edits.
        /// </summary>
        private void cancelar() {
            buttonGuardar.Visible = false;
            buttonCancelar.Visible = false;
            checkedListBoxEstatus.SelectedItems.Clear();
            textBoxDetalle.Text = "";
            buttonFechas.Visible = true;
            buttonAgregar.Visible = true;
            comboBoxCicloEscolar.Enabled = true;
            comboBoxRevision.Enabled = true;

            if (ESTATUS_FORMULARIO == "Agregando") {
                comboBoxRevision.Items.RemoveAt(comboBoxRevision.Items.Count - 1);

                if (comboBoxRevision.Items.Count > 0) {
                    buttonModificar.Visible = true;
                    buttonQuitar.Visible = true;
                }
            } else {
                buttonModificar.Visible = true;
                buttonQuitar.Visible = true;
            }
            // Reset before reloading so that selecting index 0 loads the revision through
            // comboBoxRevision_SelectedIndexChanged.
            ESTATUS_FORMULARIO = "";
            bloqueaFormulario();

            if (comboBoxRevision.Items.Count > 0) {
                if (comboBoxRevision.SelectedItem != null)
                    cargaRevision();
                else
                    comboBoxRevision.SelectedIndex = 0;
            }
            else
                limpiaFormulario();
        }

        private void buttonQuitar_Click(object sender, EventArgs e) {
            if (comboBoxRevision.Items.Count > 0) {
                DialogResult resultado = MessageBox.Show("¿Estas seguro que quieres quitar esta revisión de pagos?", "ATENCIÓN", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // Deletes by cycle and id, the same key that guardar uses.
                if (resultado == DialogResult.Yes) {
                    string txtConsulta =
                        " DELETE FROM dbo.Alumnos_PagosInscripcion_Revision " +
                        "WHERE clave_ciclo_escolar = @ciclo " +
                        "AND id = @id; ";
                    DataTable guarda = new DataTable();
                    consultaDatos(ref guarda, txtConsulta,
                        new SqlParameter("@ciclo", comboBoxCicloEscolar.SelectedItem.ToString()),
                        new SqlParameter("@id", comboBoxRevision.SelectedItem.ToString()));

                    // After removal SelectedItem is null, so the else branch selects index 0, and
                    // that selection loads the revision.
                    comboBoxRevision.Items.Remove(comboBoxRevision.SelectedItem);

                    if (comboBoxRevision.Items.Count > 0) {
                        if (comboBoxRevision.SelectedItem != null)
                            cargaRevision();
                        else
                            comboBoxRevision.SelectedIndex = 0;
                    }
                    else
                        limpiaFormulario();
                }
            }
            else
                MessageBox.Show("No hay revisiones para quitar", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The generation must lie between the generations of the last (oldest) and first (newest)
        /// "revisar" items. For example, items 2016-2017, 2015-2016 and 2014-2015 accept 2014 to
        /// 2016 and reject 2013. Text that cannot be parsed, including empty text, becomes -1 and
        /// fails a range of positive generations.
        /// </summary>
        private bool validaFormulario() {
            if (radioButtonParaGeneracion.Checked) {
                int i = -1;
                try {
                    i = Convert.ToInt32(textBoxParaGeneracion.Text);
                } catch {
                    i = -1;
                }
                int ultimo = comboBoxRevisarCicloEscolar.Items.Count - 1;
                int primeraGeneracion = Convert.ToInt32(comboBoxRevisarCicloEscolar.Items[0].ToString().Split('-')[0]);
                int ultimaGeneracion = Convert.ToInt32(comboBoxRevisarCicloEscolar.Items[ultimo].ToString().Split('-')[0]);

                // The empty branch is the accepted case; the else branch rejects.
                if (primeraGeneracion >= i && ultimaGeneracion <= i) { }
                else {
                    MessageBox.Show("El valor de 'Aplicar para la generación' debe ser un número entre " + ultimaGeneracion.ToString() + " y " + primeraGeneracion.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBoxParaGeneracion.Focus();
                    return false;
                }
            }

            if (radioButtonHastaGeneracion.Checked) {
                int i = -1;
                try {
                    i = Convert.ToInt32(textBoxHastaGeneracion.Text);
                } catch {
                    i = -1;
                }
                int ultimo = comboBoxRevisarCicloEscolar.Items.Count - 1;
                int primeraGeneracion = Convert.ToInt32(comboBoxRevisarCicloEscolar.Items[0].ToString().Split('-')[0]);
                int ultimaGeneracion = Convert.ToInt32(comboBoxRevisarCicloEscolar.Items[ultimo].ToString().Split('-')[0]);

                if (primeraGeneracion >= i && ultimaGeneracion <= i) { }
                else {
                    MessageBox.Show("El valor de 'Aplicar hasta la generación' debe ser un número entre " + ultimaGeneracion.ToString() + " y " + primeraGeneracion.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textBoxHastaGeneracion.Focus();
                    return false;
                }
            }

            // Catches the case where the user unchecked every status, which the ItemCheck handler
            // allows.
            if (checkedListBoxEstatus.CheckedItems.Count == 0) {
                MessageBox.Show("Debes seleccionar al menos un Estatus de la lista", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void buttonGuardar_Click(object sender, EventArgs e) {
            if (validaFormulario())
                guardar();
        }

        private void tomaDatosParaGuardar(ref string estatus_aplica, ref string fecha_inicial, ref string fecha_final, ref string tipo_pago_inscripcion, ref string ciclo_inicial, ref string ciclo_final, ref string generacion_inicial, ref string generacion_final) {
            estatus_aplica = "";
            for (int i = 0; i < ESTATUS.GetLength(0); i++) {
                if (checkedListBoxEstatus.GetItemCheckState(i) == CheckState.Checked)
                    estatus_aplica += ESTATUS[i, 0].PadLeft(2, '0') + ",";
            }
            estatus_aplica = estatus_aplica.TrimEnd(',');
            estatus_aplica = estatus_aplica == "%%" ? null : estatus_aplica;

            // Built as yyyy/mm/dd to match CONVERT style 111 in the SQL.
            fecha_inicial =
                dateTimePickerFechaInicial.Value.Date.Year.ToString().PadLeft(4, '0') + "/" +
                dateTimePickerFechaInicial.Value.Date.Month.ToString().PadLeft(2, '0') + "/" +
                dateTimePickerFechaInicial.Value.Date.Day.ToString().PadLeft(2, '0');

            fecha_final =
                dateTimePickerFechaFinal.Value.Date.Year.ToString().PadLeft(4, '0') + "/" +
                dateTimePickerFechaFinal.Value.Date.Month.ToString().PadLeft(2, '0') + "/" +
                dateTimePickerFechaFinal.Value.Date.Day.ToString().PadLeft(2, '0');

            tipo_pago_inscripcion =
                TIPO_REVISION[comboBoxTipoRevision.SelectedIndex, 0];

            // Type "3" keeps ciclo_inicial null; the other two types store the chosen cycle in
            // both columns.
            ciclo_inicial = null;
            ciclo_final = comboBoxRevisarCicloEscolar.SelectedItem.ToString();
            if (tipo_pago_inscripcion != "3")
                ciclo_inicial = ciclo_final;

            // generacion_final comes from the box of the active mode, and generacion_inicial is
            // null in "hasta" mode or a copy of generacion_final in "para" mode.
            generacion_final = radioButtonParaGeneracion.Checked ? textBoxParaGeneracion.Text : textBoxHastaGeneracion.Text;
            generacion_inicial = radioButtonHastaGeneracion.Checked ? null : generacion_final;
        }

        /// <summary>
        /// Writes the edited revision with UPDATE when modifying or INSERT when adding; both use
        /// the cycle and id shown in the header combos as the key.
        /// </summary>
        private void guardar() {
            string estatus_aplica = "";
            string fecha_inicial = "";
            string fecha_final = "";
            string tipo_pago_inscripcion = "";
            string ciclo_inicial = "";
            string ciclo_final = "";
            string generacion_inicial = "";
            string generacion_final = "";
            tomaDatosParaGuardar(ref estatus_aplica, ref fecha_inicial, ref fecha_final, ref tipo_pago_inscripcion,
                ref ciclo_inicial, ref ciclo_final, ref generacion_inicial, ref generacion_final);

            string claveCicloEscolar = comboBoxCicloEscolar.SelectedItem.ToString();
            string idRevision = comboBoxRevision.SelectedItem.ToString();
            bool revisado = true;
            string txtConsulta = "";

            if (ESTATUS_FORMULARIO == "Modificando") {
                txtConsulta =
                    " UPDATE dbo.Alumnos_PagosInscripcion_Revision " +
                    " SET fecha_inicial = CONVERT(DATETIME, @fecha_inicial, 111), " +
                    "     fecha_final = CONVERT(DATETIME, @fecha_final, 111), " +
                    "     generacion_inicial = @generacion_inicial, " +
                    "     generacion_final = @generacion_final, " +
                    "     ciclo_inicial = @ciclo_inicial, " +
                    "     ciclo_final = @ciclo_final, " +
                    "     tipo_pago_inscripcion = @tipo_pago_inscripcion, " +
                    "     estatus_aplica = @estatus_aplica " +
                    " WHERE clave_ciclo_escolar = @clave_ciclo_escolar AND id = @id; ";
            } else if (ESTATUS_FORMULARIO == "Agregando") {
                txtConsulta =
                    " INSERT INTO dbo.Alumnos_PagosInscripcion_Revision" +
                    "(clave_ciclo_escolar, id, fecha_inicial, fecha_final, generacion_inicial, generacion_final, ciclo_inicial, ciclo_final, tipo_pago_inscripcion, estatus_aplica) " +
                    " VALUES" +
                    "(@clave_ciclo_escolar, " +
                    "        @id, " +
                    "        CONVERT(DATETIME, @fecha_inicial, 111), " +
                    "        CONVERT(DATETIME, @fecha_final, 111), " +
                    "        @generacion_inicial, " +
                    "        @generacion_final, " +
                    "        @ciclo_inicial, " +
                    "        @ciclo_final, " +
                    "        @tipo_pago_inscripcion, " +
                    "        @estatus_aplica); ";
            }

            DataTable guarda = new DataTable();
            
            // On failure the user is told, cancelar rolls back the UI (removing a temporary id
            // when adding), and revisado skips the success steps.
            try {
                consultaDatos(ref guarda, txtConsulta,
                    new SqlParameter("@clave_ciclo_escolar", claveCicloEscolar),
                    new SqlParameter("@id", idRevision),
                    new SqlParameter("@fecha_inicial", fecha_inicial),
                    new SqlParameter("@fecha_final", fecha_final),
                    new SqlParameter("@generacion_inicial", (object)generacion_inicial ?? DBNull.Value),
                    new SqlParameter("@generacion_final", generacion_final),
                    new SqlParameter("@ciclo_inicial", (object)ciclo_inicial ?? DBNull.Value),
                    new SqlParameter("@ciclo_final", ciclo_final),
                    new SqlParameter("@tipo_pago_inscripcion", tipo_pago_inscripcion),
                    new SqlParameter("@estatus_aplica", (object)estatus_aplica ?? DBNull.Value));
            }
            catch {
                MessageBox.Show("No se han pododo guardar los datos correctamente", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                cancelar();
                revisado = false;
            }

            // Goes back to browse mode. Modificar and Quitar are shown because the row now exists.
            // REVISIONES is reloaded before cargaRevision so the new or updated row is found, and
            // an added id stays in the combo as a stored revision.
            if (revisado) {
                buttonGuardar.Visible = false;
                buttonCancelar.Visible = false;
                checkedListBoxEstatus.SelectedItems.Clear();
                textBoxDetalle.Text = "";
                buttonFechas.Visible = true;
                buttonAgregar.Visible = true;
                comboBoxCicloEscolar.Enabled = true;
                comboBoxRevision.Enabled = true;
                buttonModificar.Visible = true;
                buttonQuitar.Visible = true;
                ESTATUS_FORMULARIO = "";
                bloqueaFormulario();
                actualizaDataTableREVISIONES();
                cargaRevision();

                MessageBox.Show("Se han actualizado los datos correctamente", "OPERACIÓN EXITOSA", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Shows the "no conditions" panel whenever the id combo is empty.
        /// </summary>
        private void comboBoxRevision_SelectedValueChanged(object sender, EventArgs e) {
            panelSinCondiciones.Visible = comboBoxRevision.Items.Count == 0;
        }

        /// <summary>
        /// Opens FormFechasPagos modally for the selected cycle with the same connection string.
        /// ShowDialog does not dispose the form when it closes, so it is disposed here.
        /// </summary>
        private void buttonFechas_Click(object sender, EventArgs e) {
            string cicloEscolar = comboBoxCicloEscolar.SelectedItem.ToString();
            FormFechasPagos fechas = new FormFechasPagos(CADENA_CONEXION, cicloEscolar);
            fechas.ShowDialog();
            fechas.Dispose();
            fechas = null;
        }
    }
}
