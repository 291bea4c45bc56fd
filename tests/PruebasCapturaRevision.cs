/*
 * NUnit tests that drive the revision-capture form through its controls and check both what it
 * shows and what it stores in dbo.Alumnos_PagosInscripcion_Revision. Each test opens the form with
 * Abre, acts through Elige and Pulsa, and compares results as flat strings from Editor and
 * Guardado or as the messages collected in dialogos. The expectations depend on seeded data:
 * 2016-2017 has revisions 1 and 2, 2015-2016 has revisions 1 and 4, and 2014-2015 has none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace AlumnosPagos_CapturaRevision.Tests {
    [TestFixture]
    public partial class PruebasCapturaRevision {
        /// <summary>
        /// Message that save tests expect as the only dialog after a successful Guardar.
        /// </summary>
        const string EXITO = "OPERACIÓN EXITOSA: Se han actualizado los datos correctamente";

        [Test]
        public void AbreConLosCiclosRecientesPrimeroYSuPrimeraRevision() {
            Abre();
            // Cycles are listed newest first, and the first one is selected on opening, so its
            // first revision fills the editor.
            CollectionAssert.AreEqual(new[] { "2016-2017", "2015-2016", "2014-2015", "2013-2014" }, Control<ComboBox>("comboBoxCicloEscolar").Items);
            Assert.AreEqual("2016-2017", Control<ComboBox>("comboBoxCicloEscolar").SelectedItem);
            CollectionAssert.AreEqual(new[] { "1", "2" }, Control<ComboBox>("comboBoxRevision").Items);
            // Editor flattens the editor fields into one string so a single assertion covers
            // dates, type, cycle, generation and statuses.
            Assert.AreEqual("2016/08/01 2016/08/31 0 2016-2017 para 2016 0", Editor());
            Assert.IsFalse(Control<Panel>("panelSinCondiciones").Visible);
            Assert.IsTrue(Control<Button>("buttonModificar").Visible);
        }

        [Test]
        public void CicloSinRevisionesMuestraElPanelSinCondiciones() {
            // Removing the seeded revisions of 2016-2017 before Abre makes the form open on a
            // cycle with no revisions.
            Consulta("DELETE FROM dbo.Alumnos_PagosInscripcion_Revision WHERE clave_ciclo_escolar = @ciclo", "2016-2017", "");
            Abre();
            Assert.AreEqual(0, Control<ComboBox>("comboBoxRevision").Items.Count);
            Assert.IsTrue(Control<Panel>("panelSinCondiciones").Visible);
            Assert.IsFalse(Control<Button>("buttonModificar").Visible);
            Assert.IsFalse(Control<Button>("buttonQuitar").Visible);
        }

        [Test]
        public void ElegirCicloYRevisionLlenaElEditorConLoGuardado() {
            Abre();
            Elige("comboBoxCicloEscolar", "2015-2016");
            // Revision ids need not be consecutive; 2015-2016 has ids 1 and 4.
            CollectionAssert.AreEqual(new[] { "1", "4" }, Control<ComboBox>("comboBoxRevision").Items);
            Assert.AreEqual("2015/08/03 2015/08/28 1 2014-2015 para 2014 1,2", Editor());
            Elige("comboBoxRevision", "4");
            Assert.AreEqual("2015/09/07 2015/09/25 0 2013-2014 hasta 2013 11,12", Editor());
        }

        [Test]
        public void AgregarGuardaLaRevisionConElSiguienteId() {
            Abre();
            Elige("comboBoxCicloEscolar", "2015-2016");
            Pulsa("buttonAgregar");
            // The new id is one past the highest existing id: revisions 1 and 4 give 5, not 3.
            Assert.AreEqual("5", Control<ComboBox>("comboBoxRevision").SelectedItem);
            Control<DateTimePicker>("dateTimePickerFechaInicial").Value = new DateTime(2015, 9, 1);
            Control<DateTimePicker>("dateTimePickerFechaFinal").Value = new DateTime(2015, 9, 30);
            Control<ComboBox>("comboBoxTipoRevision").SelectedIndex = 2;
            Elige("comboBoxRevisarCicloEscolar", "2014-2015");
            Control<RadioButton>("radioButtonHastaGeneracion").Checked = true;
            Control<TextBox>("textBoxHastaGeneracion").Text = "2013";
            // The test expects items 3 and 5 of the status list to be stored together as the text
            // "01,16" below.
            Control<CheckedListBox>("checkedListBoxEstatus").SetItemChecked(3, true);
            Control<CheckedListBox>("checkedListBoxEstatus").SetItemChecked(5, true);
            Pulsa("buttonGuardar");
            CollectionAssert.AreEqual(new[] { EXITO }, dialogos);
            // Guardado returns the stored row as text, with NULL for empty columns; the "para"
            // generation is NULL because the "hasta" option was chosen.
            Assert.AreEqual("2015/09/01 2015/09/30 NULL 2013 2014-2015 2014-2015 1 01,16", Guardado("2015-2016", "5"));
        }

        [Test]
        public void AgregarRechazaGeneracionFueraDeLosCiclosYFaltaDeEstatus() {
            Abre();
            Elige("comboBoxCicloEscolar", "2014-2015");
            Pulsa("buttonAgregar");
            // A cycle with no revisions gets id 1 for its first one.
            Assert.AreEqual("1", Control<ComboBox>("comboBoxRevision").SelectedItem);
            Control<TextBox>("textBoxParaGeneracion").Text = "2015";
            // 2015 is outside the 2013 to 2014 range allowed for cycle 2014-2015, so this save
            // only produces the first error.
            Pulsa("buttonGuardar");
            Control<TextBox>("textBoxParaGeneracion").Text = "2013";
            // Unchecking item 0 leaves no status checked, which produces the second error even
            // though 2013 is now in range.
            Control<CheckedListBox>("checkedListBoxEstatus").SetItemChecked(0, false);
            Pulsa("buttonGuardar");
            CollectionAssert.AreEqual(new[] {
                "ERROR: El valor de 'Aplicar para la generación' debe ser un número entre 2013 y 2014",
                "ERROR: Debes seleccionar al menos un Estatus de la lista" }, dialogos);
            // After both rejected saves, no row exists for the cycle.
            Assert.AreEqual(0, Consulta("SELECT id FROM dbo.Alumnos_PagosInscripcion_Revision WHERE clave_ciclo_escolar = @ciclo", "2014-2015", "").Rows.Count);
        }

        [Test]
        public void ModificarActualizaSoloEsaRevision() {
            Abre();
            Elige("comboBoxRevision", "2");
            // The row for revision 1 is captured first so the test can show that saving revision 2
            // leaves it unchanged.
            string otra = Guardado("2016-2017", "1");
            Pulsa("buttonModificar");
            Control<ComboBox>("comboBoxTipoRevision").SelectedIndex = 0;
            Control<RadioButton>("radioButtonParaGeneracion").Checked = true;
            Control<TextBox>("textBoxParaGeneracion").Text = "2014";
            Control<CheckedListBox>("checkedListBoxEstatus").SetItemChecked(0, true);
            Pulsa("buttonGuardar");
            CollectionAssert.AreEqual(new[] { EXITO }, dialogos);
            Assert.AreEqual("2016/09/01 2016/09/15 2014 2014 NULL 2015-2016 3 NULL", Guardado("2016-2017", "2"));
            Assert.AreEqual(otra, Guardado("2016-2017", "1"));
        }

        [Test]
        public void CancelarQuitaElIdNuevoYDevuelveLoGuardado() {
            Abre();
            Pulsa("buttonAgregar");
            // Cancelling an Agregar removes the id it offered, leaving the combo as it was.
            Pulsa("buttonCancelar");
            CollectionAssert.AreEqual(new[] { "1", "2" }, Control<ComboBox>("comboBoxRevision").Items);
            Elige("comboBoxRevision", "2");
            Pulsa("buttonModificar");
            Control<ComboBox>("comboBoxTipoRevision").SelectedIndex = 1;
            Control<CheckedListBox>("checkedListBoxEstatus").SetItemChecked(0, true);
            Pulsa("buttonCancelar");
            // After Cancelar the editor again shows the stored values of revision 2, not the type
            // and status edited just before.
            Assert.AreEqual("2016/09/01 2016/09/15 2 2015-2016 hasta 2015 1,2,3", Editor());
        }

        [Test]
        public void QuitarBorraSoloSiSeConfirma() {
            Abre();
            // Pulsa with a DialogResult supplies the answer to the confirmation; answering No must
            // leave the row in place.
            Pulsa("buttonQuitar", DialogResult.No);
            Assert.AreNotEqual("", Guardado("2016-2017", "1"));
            Pulsa("buttonQuitar", DialogResult.Yes);
            Assert.AreEqual("", Guardado("2016-2017", "1"));
            CollectionAssert.AreEqual(new[] { "2" }, Control<ComboBox>("comboBoxRevision").Items);
            // Once revision 1 is deleted, the remaining revision 2 is selected and loaded into the
            // editor.
            Assert.AreEqual("2016/09/01 2016/09/15 2 2015-2016 hasta 2015 1,2,3", Editor());
        }

        [Test]
        public void FechasMuestraLasRevisionesDelCicloElegido() {
            Abre();
            List<string> filas = new List<string>();
            // Each grid row of the Fechas dialog is turned into its cell values joined by spaces,
            // giving revision id, start date and end date.
            Action<Form> leeFechas = fechas => {
                foreach (DataGridViewRow fila in ((DataGridView)fechas.Controls["dataGridViewFechas"]).Rows)
                    filas.Add(string.Join(" ", fila.Cells.Cast<DataGridViewCell>().Select(celda => celda.Value)));
            };
            // The third argument hands the dialog form to leeFechas before it is closed with
            // Cancel.
            Pulsa("buttonFechas", DialogResult.Cancel, leeFechas);
            CollectionAssert.AreEqual(new[] { "1 2016/08/01 2016/08/31", "2 2016/09/01 2016/09/15" }, filas);
            filas.Clear();
            // 2014-2015 has no revisions, so its dates grid has no rows.
            Elige("comboBoxCicloEscolar", "2014-2015");
            Pulsa("buttonFechas", DialogResult.Cancel, leeFechas);
            CollectionAssert.IsEmpty(filas);
        }

        [Test]
        public void ElTipoDecideLaNotaYElTextoDelCiclo() {
            Abre();
            // Type index 1 shows the note panel and the "para" wording; index 0 hides it and uses
            // "hasta".
            Control<ComboBox>("comboBoxTipoRevision").SelectedIndex = 1;
            Assert.IsTrue(Control<Panel>("panelNota").Visible);
            Assert.AreEqual("Revisar para el Ciclo Escolar", Control<Label>("labelRevisarCiclo").Text);
            Control<ComboBox>("comboBoxTipoRevision").SelectedIndex = 0;
            Assert.IsFalse(Control<Panel>("panelNota").Visible);
            Assert.AreEqual("Revisar hasta el Ciclo Escolar", Control<Label>("labelRevisarCiclo").Text);
        }

        [Test]
        public void TodosExcluyeLosDemasEstatusAlEditar() {
            Abre();
            Pulsa("buttonModificar");
            CheckedListBox estatus = Control<CheckedListBox>("checkedListBoxEstatus");
            // Checking another status clears item 0, so only index 3 stays checked.
            estatus.SetItemChecked(3, true);
            CollectionAssert.AreEqual(new[] { 3 }, estatus.CheckedIndices);
            // Checking item 0 clears every other status.
            estatus.SetItemChecked(0, true);
            CollectionAssert.AreEqual(new[] { 0 }, estatus.CheckedIndices);
        }

        [Test]
        public void LaGeneracionSoloAceptaDigitos() {
            Abre();
            // OnKeyPress is protected, so reflection is used to raise KeyPress on each box without
            // a real keyboard.
            MethodInfo teclea = typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (string caja in new[] { "textBoxParaGeneracion", "textBoxHastaGeneracion" })
                foreach (char tecla in "a7\b-") {
                    KeyPressEventArgs evento = new KeyPressEventArgs(tecla);
                    teclea.Invoke(Control<TextBox>(caja), new object[] { evento });
                    // Letters and '-' must be marked Handled and so rejected; digits and the
                    // backspace control character must pass through.
                    Assert.AreEqual(!char.IsDigit(tecla) && !char.IsControl(tecla), evento.Handled, caja + " '" + tecla + "'");
                }
        }
    }
}
