namespace AlumnosPagos_CapturaRevision {
    partial class FormCapturaRevision {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel panelEncabezado;
        private System.Windows.Forms.Button buttonQuitar;
        private System.Windows.Forms.Button buttonAgregar;
        private System.Windows.Forms.Button buttonModificar;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox comboBoxCicloEscolar;
        private System.Windows.Forms.ComboBox comboBoxRevision;
        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panelEstatusAplicaRevision;
        private System.Windows.Forms.CheckedListBox checkedListBoxEstatus;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panelFechas;
        private System.Windows.Forms.DateTimePicker dateTimePickerFechaFinal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DateTimePicker dateTimePickerFechaInicial;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panelTipoRevision;
        private System.Windows.Forms.Panel panelNota;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox comboBoxTipoRevision;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelCicloEscolar;
        private System.Windows.Forms.Label labelRevisarCiclo;
        private System.Windows.Forms.ComboBox comboBoxRevisarCicloEscolar;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelGeneracion;
        private System.Windows.Forms.TextBox textBoxHastaGeneracion;
        private System.Windows.Forms.TextBox textBoxParaGeneracion;
        private System.Windows.Forms.RadioButton radioButtonHastaGeneracion;
        private System.Windows.Forms.RadioButton radioButtonParaGeneracion;
        private System.Windows.Forms.Button buttonGuardar;
        private System.Windows.Forms.Button buttonCancelar;
        private System.Windows.Forms.Timer timerCargaRevisiones;
        private System.Windows.Forms.Timer timerCargarPantalla;
        private System.Windows.Forms.Button buttonFechas;
        private System.Windows.Forms.PictureBox pictureBoxEspera;
        private System.Windows.Forms.TextBox textBoxDetalle;
        private System.Windows.Forms.Panel panelSinCondiciones;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido del método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCapturaRevision));
            this.panelEncabezado = new System.Windows.Forms.Panel();
            this.buttonFechas = new System.Windows.Forms.Button();
            this.buttonGuardar = new System.Windows.Forms.Button();
            this.buttonCancelar = new System.Windows.Forms.Button();
            this.buttonQuitar = new System.Windows.Forms.Button();
            this.buttonAgregar = new System.Windows.Forms.Button();
            this.buttonModificar = new System.Windows.Forms.Button();
            this.comboBoxCicloEscolar = new System.Windows.Forms.ComboBox();
            this.comboBoxRevision = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelTitulo = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.panelEstatusAplicaRevision = new System.Windows.Forms.Panel();
            this.checkedListBoxEstatus = new System.Windows.Forms.CheckedListBox();
            this.label9 = new System.Windows.Forms.Label();
            this.panelFechas = new System.Windows.Forms.Panel();
            this.dateTimePickerFechaFinal = new System.Windows.Forms.DateTimePicker();
            this.label10 = new System.Windows.Forms.Label();
            this.dateTimePickerFechaInicial = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.panelTipoRevision = new System.Windows.Forms.Panel();
            this.panelNota = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBoxTipoRevision = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panelCicloEscolar = new System.Windows.Forms.Panel();
            this.labelRevisarCiclo = new System.Windows.Forms.Label();
            this.comboBoxRevisarCicloEscolar = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGeneracion = new System.Windows.Forms.Panel();
            this.textBoxHastaGeneracion = new System.Windows.Forms.TextBox();
            this.textBoxParaGeneracion = new System.Windows.Forms.TextBox();
            this.radioButtonHastaGeneracion = new System.Windows.Forms.RadioButton();
            this.radioButtonParaGeneracion = new System.Windows.Forms.RadioButton();
            this.timerCargaRevisiones = new System.Windows.Forms.Timer(this.components);
            this.timerCargarPantalla = new System.Windows.Forms.Timer(this.components);
            this.pictureBoxEspera = new System.Windows.Forms.PictureBox();
            this.textBoxDetalle = new System.Windows.Forms.TextBox();
            this.panelSinCondiciones = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panelEncabezado.SuspendLayout();
            this.panelEstatusAplicaRevision.SuspendLayout();
            this.panelFechas.SuspendLayout();
            this.panelTipoRevision.SuspendLayout();
            this.panelNota.SuspendLayout();
            this.panelCicloEscolar.SuspendLayout();
            this.panelGeneracion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).BeginInit();
            this.panelSinCondiciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEncabezado
            // 
            this.panelEncabezado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(221)))));
            this.panelEncabezado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEncabezado.Controls.Add(this.buttonFechas);
            this.panelEncabezado.Controls.Add(this.buttonGuardar);
            this.panelEncabezado.Controls.Add(this.buttonCancelar);
            this.panelEncabezado.Controls.Add(this.buttonQuitar);
            this.panelEncabezado.Controls.Add(this.buttonAgregar);
            this.panelEncabezado.Controls.Add(this.buttonModificar);
            this.panelEncabezado.Controls.Add(this.comboBoxCicloEscolar);
            this.panelEncabezado.Controls.Add(this.comboBoxRevision);
            this.panelEncabezado.Controls.Add(this.label15);
            this.panelEncabezado.Controls.Add(this.label14);
            this.panelEncabezado.Location = new System.Drawing.Point(12, 49);
            this.panelEncabezado.Name = "panelEncabezado";
            this.panelEncabezado.Size = new System.Drawing.Size(763, 60);
            this.panelEncabezado.TabIndex = 31;
            // 
            // buttonFechas
            // 
            this.buttonFechas.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.buttonFechas.BackgroundImage = global::AlumnosPagos_CapturaRevision.Properties.Resources.textura_clara;
            this.buttonFechas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFechas.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonFechas.ForeColor = System.Drawing.Color.Navy;
            this.buttonFechas.Location = new System.Drawing.Point(229, 15);
            this.buttonFechas.Name = "buttonFechas";
            this.buttonFechas.Size = new System.Drawing.Size(86, 30);
            this.buttonFechas.TabIndex = 20;
            this.buttonFechas.TabStop = false;
            this.buttonFechas.Text = "Fechas";
            this.buttonFechas.UseVisualStyleBackColor = false;
            this.buttonFechas.Click += new System.EventHandler(this.buttonFechas_Click);
            this.buttonFechas.Enter += new System.EventHandler(this.NoFocus);
            // 
            // buttonGuardar
            // 
            this.buttonGuardar.BackColor = System.Drawing.Color.Lime;
            this.buttonGuardar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonGuardar.BackgroundImage")));
            this.buttonGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonGuardar.ForeColor = System.Drawing.Color.White;
            this.buttonGuardar.Location = new System.Drawing.Point(494, 15);
            this.buttonGuardar.Name = "buttonGuardar";
            this.buttonGuardar.Size = new System.Drawing.Size(100, 30);
            this.buttonGuardar.TabIndex = 0;
            this.buttonGuardar.TabStop = false;
            this.buttonGuardar.Text = "Guardar";
            this.buttonGuardar.UseVisualStyleBackColor = false;
            this.buttonGuardar.Visible = false;
            this.buttonGuardar.Click += new System.EventHandler(this.buttonGuardar_Click);
            this.buttonGuardar.Enter += new System.EventHandler(this.NoFocus);
            // 
            // buttonCancelar
            // 
            this.buttonCancelar.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancelar.BackgroundImage")));
            this.buttonCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancelar.ForeColor = System.Drawing.Color.White;
            this.buttonCancelar.Location = new System.Drawing.Point(605, 15);
            this.buttonCancelar.Name = "buttonCancelar";
            this.buttonCancelar.Size = new System.Drawing.Size(100, 30);
            this.buttonCancelar.TabIndex = 0;
            this.buttonCancelar.TabStop = false;
            this.buttonCancelar.Text = "Cancelar";
            this.buttonCancelar.UseVisualStyleBackColor = false;
            this.buttonCancelar.Visible = false;
            this.buttonCancelar.Click += new System.EventHandler(this.buttonCancelar_Click);
            this.buttonCancelar.Enter += new System.EventHandler(this.NoFocus);
            // 
            // buttonQuitar
            // 
            this.buttonQuitar.BackColor = System.Drawing.Color.Tomato;
            this.buttonQuitar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonQuitar.BackgroundImage")));
            this.buttonQuitar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonQuitar.ForeColor = System.Drawing.Color.White;
            this.buttonQuitar.Location = new System.Drawing.Point(693, 15);
            this.buttonQuitar.Name = "buttonQuitar";
            this.buttonQuitar.Size = new System.Drawing.Size(60, 30);
            this.buttonQuitar.TabIndex = 0;
            this.buttonQuitar.TabStop = false;
            this.buttonQuitar.Text = "Quitar";
            this.buttonQuitar.UseVisualStyleBackColor = false;
            this.buttonQuitar.Visible = false;
            this.buttonQuitar.Click += new System.EventHandler(this.buttonQuitar_Click);
            this.buttonQuitar.Enter += new System.EventHandler(this.NoFocus);
            // 
            // buttonAgregar
            // 
            this.buttonAgregar.BackColor = System.Drawing.Color.Lime;
            this.buttonAgregar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonAgregar.BackgroundImage")));
            this.buttonAgregar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAgregar.ForeColor = System.Drawing.Color.White;
            this.buttonAgregar.Location = new System.Drawing.Point(549, 15);
            this.buttonAgregar.Name = "buttonAgregar";
            this.buttonAgregar.Size = new System.Drawing.Size(135, 30);
            this.buttonAgregar.TabIndex = 0;
            this.buttonAgregar.TabStop = false;
            this.buttonAgregar.Text = "Agregar revisión";
            this.buttonAgregar.UseVisualStyleBackColor = false;
            this.buttonAgregar.Click += new System.EventHandler(this.buttonAgregar_Click);
            this.buttonAgregar.Enter += new System.EventHandler(this.NoFocus);
            // 
            // buttonModificar
            // 
            this.buttonModificar.BackColor = System.Drawing.Color.Cyan;
            this.buttonModificar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonModificar.BackgroundImage")));
            this.buttonModificar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonModificar.ForeColor = System.Drawing.Color.White;
            this.buttonModificar.Location = new System.Drawing.Point(439, 15);
            this.buttonModificar.Name = "buttonModificar";
            this.buttonModificar.Size = new System.Drawing.Size(100, 30);
            this.buttonModificar.TabIndex = 0;
            this.buttonModificar.TabStop = false;
            this.buttonModificar.Text = "Modificar";
            this.buttonModificar.UseVisualStyleBackColor = false;
            this.buttonModificar.Visible = false;
            this.buttonModificar.Click += new System.EventHandler(this.buttonModificar_Click);
            this.buttonModificar.Enter += new System.EventHandler(this.NoFocus);
            // 
            // comboBoxCicloEscolar
            // 
            this.comboBoxCicloEscolar.BackColor = System.Drawing.Color.White;
            this.comboBoxCicloEscolar.DropDownHeight = 110;
            this.comboBoxCicloEscolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCicloEscolar.DropDownWidth = 10;
            this.comboBoxCicloEscolar.ForeColor = System.Drawing.Color.Black;
            this.comboBoxCicloEscolar.FormattingEnabled = true;
            this.comboBoxCicloEscolar.IntegralHeight = false;
            this.comboBoxCicloEscolar.Location = new System.Drawing.Point(119, 17);
            this.comboBoxCicloEscolar.Name = "comboBoxCicloEscolar";
            this.comboBoxCicloEscolar.Size = new System.Drawing.Size(100, 26);
            this.comboBoxCicloEscolar.TabIndex = 1;
            this.comboBoxCicloEscolar.SelectedIndexChanged += new System.EventHandler(this.comboBoxCicloEscolar_SelectedIndexChanged);
            // 
            // comboBoxRevision
            // 
            this.comboBoxRevision.BackColor = System.Drawing.Color.White;
            this.comboBoxRevision.DropDownHeight = 110;
            this.comboBoxRevision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRevision.DropDownWidth = 10;
            this.comboBoxRevision.ForeColor = System.Drawing.Color.Black;
            this.comboBoxRevision.FormattingEnabled = true;
            this.comboBoxRevision.IntegralHeight = false;
            this.comboBoxRevision.Location = new System.Drawing.Point(387, 17);
            this.comboBoxRevision.Name = "comboBoxRevision";
            this.comboBoxRevision.Size = new System.Drawing.Size(42, 26);
            this.comboBoxRevision.TabIndex = 2;
            this.comboBoxRevision.SelectedIndexChanged += new System.EventHandler(this.comboBoxRevision_SelectedIndexChanged);
            this.comboBoxRevision.SelectedValueChanged += new System.EventHandler(this.comboBoxRevision_SelectedValueChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(317, 21);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(72, 18);
            this.label15.TabIndex = 18;
            this.label15.Text = "Revisión:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(16, 21);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(105, 18);
            this.label14.TabIndex = 16;
            this.label14.Text = "Ciclo Escolar:";
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitulo.Location = new System.Drawing.Point(26, 10);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(734, 34);
            this.labelTitulo.TabIndex = 30;
            this.labelTitulo.Text = "REVISIÓN DE PAGO DE INSCRIPCION DE ALUMNOS";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Lavender;
            this.label11.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(28, 418);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(302, 19);
            this.label11.TabIndex = 28;
            this.label11.Text = "Estatus para los que aplica la revisión:";
            // 
            // panelEstatusAplicaRevision
            // 
            this.panelEstatusAplicaRevision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.panelEstatusAplicaRevision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelEstatusAplicaRevision.Controls.Add(this.checkedListBoxEstatus);
            this.panelEstatusAplicaRevision.Location = new System.Drawing.Point(12, 427);
            this.panelEstatusAplicaRevision.Name = "panelEstatusAplicaRevision";
            this.panelEstatusAplicaRevision.Size = new System.Drawing.Size(763, 170);
            this.panelEstatusAplicaRevision.TabIndex = 29;
            // 
            // checkedListBoxEstatus
            // 
            this.checkedListBoxEstatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.checkedListBoxEstatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.checkedListBoxEstatus.CheckOnClick = true;
            this.checkedListBoxEstatus.ColumnWidth = 240;
            this.checkedListBoxEstatus.ForeColor = System.Drawing.Color.Black;
            this.checkedListBoxEstatus.Location = new System.Drawing.Point(35, 10);
            this.checkedListBoxEstatus.MultiColumn = true;
            this.checkedListBoxEstatus.Name = "checkedListBoxEstatus";
            this.checkedListBoxEstatus.Size = new System.Drawing.Size(720, 147);
            this.checkedListBoxEstatus.TabIndex = 9;
            this.checkedListBoxEstatus.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.checkedListBoxEstatus_ItemCheck);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Lavender;
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(28, 138);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(284, 19);
            this.label9.TabIndex = 26;
            this.label9.Text = "Fechas en las que aplica la revisión:";
            // 
            // panelFechas
            // 
            this.panelFechas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.panelFechas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFechas.Controls.Add(this.dateTimePickerFechaFinal);
            this.panelFechas.Controls.Add(this.label10);
            this.panelFechas.Controls.Add(this.dateTimePickerFechaInicial);
            this.panelFechas.Controls.Add(this.label13);
            this.panelFechas.Location = new System.Drawing.Point(12, 147);
            this.panelFechas.Name = "panelFechas";
            this.panelFechas.Size = new System.Drawing.Size(763, 79);
            this.panelFechas.TabIndex = 27;
            // 
            // dateTimePickerFechaFinal
            // 
            this.dateTimePickerFechaFinal.Location = new System.Drawing.Point(397, 37);
            this.dateTimePickerFechaFinal.Name = "dateTimePickerFechaFinal";
            this.dateTimePickerFechaFinal.Size = new System.Drawing.Size(300, 26);
            this.dateTimePickerFechaFinal.TabIndex = 4;
            this.dateTimePickerFechaFinal.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(400, 15);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(88, 18);
            this.label10.TabIndex = 8;
            this.label10.Text = "Fecha final:";
            // 
            // dateTimePickerFechaInicial
            // 
            this.dateTimePickerFechaInicial.Location = new System.Drawing.Point(64, 37);
            this.dateTimePickerFechaInicial.Name = "dateTimePickerFechaInicial";
            this.dateTimePickerFechaInicial.Size = new System.Drawing.Size(300, 26);
            this.dateTimePickerFechaInicial.TabIndex = 3;
            this.dateTimePickerFechaInicial.Value = new System.DateTime(2000, 1, 1, 0, 0, 0, 0);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(67, 15);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 18);
            this.label13.TabIndex = 5;
            this.label13.Text = "Fecha inicial:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Lavender;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(28, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 19);
            this.label3.TabIndex = 24;
            this.label3.Text = "Tipo de revisión:";
            // 
            // panelTipoRevision
            // 
            this.panelTipoRevision.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.panelTipoRevision.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelTipoRevision.Controls.Add(this.label12);
            this.panelTipoRevision.Controls.Add(this.panelNota);
            this.panelTipoRevision.Controls.Add(this.comboBoxTipoRevision);
            this.panelTipoRevision.Controls.Add(this.label4);
            this.panelTipoRevision.Location = new System.Drawing.Point(12, 240);
            this.panelTipoRevision.Name = "panelTipoRevision";
            this.panelTipoRevision.Size = new System.Drawing.Size(763, 79);
            this.panelTipoRevision.TabIndex = 25;
            // 
            // panelNota
            // 
            this.panelNota.Controls.Add(this.label8);
            this.panelNota.Controls.Add(this.label6);
            this.panelNota.Controls.Add(this.label7);
            this.panelNota.ForeColor = System.Drawing.Color.Navy;
            this.panelNota.Location = new System.Drawing.Point(605, 13);
            this.panelNota.Name = "panelNota";
            this.panelNota.Size = new System.Drawing.Size(150, 53);
            this.panelNota.TabIndex = 8;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 35);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 16);
            this.label8.TabIndex = 9;
            this.label8.Text = "en el ciclo especificado";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(3, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(146, 16);
            this.label6.TabIndex = 7;
            this.label6.Text = "Sólo aplica si el alumno";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(138, 16);
            this.label7.TabIndex = 8;
            this.label7.Text = "tuvo materias inscritas";
            // 
            // comboBoxTipoRevision
            // 
            this.comboBoxTipoRevision.BackColor = System.Drawing.Color.White;
            this.comboBoxTipoRevision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTipoRevision.ForeColor = System.Drawing.Color.Black;
            this.comboBoxTipoRevision.FormattingEnabled = true;
            this.comboBoxTipoRevision.Location = new System.Drawing.Point(265, 26);
            this.comboBoxTipoRevision.Name = "comboBoxTipoRevision";
            this.comboBoxTipoRevision.Size = new System.Drawing.Size(330, 26);
            this.comboBoxTipoRevision.TabIndex = 5;
            this.comboBoxTipoRevision.SelectedIndexChanged += new System.EventHandler(this.comboBoxTipoRevision_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(82, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 18);
            this.label4.TabIndex = 5;
            this.label4.Text = "Revisar todos sus pagos";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Lavender;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(28, 324);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(116, 19);
            this.label2.TabIndex = 22;
            this.label2.Text = "Ciclo Escolar:";
            // 
            // panelCicloEscolar
            // 
            this.panelCicloEscolar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.panelCicloEscolar.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCicloEscolar.Controls.Add(this.labelRevisarCiclo);
            this.panelCicloEscolar.Controls.Add(this.comboBoxRevisarCicloEscolar);
            this.panelCicloEscolar.Location = new System.Drawing.Point(12, 333);
            this.panelCicloEscolar.Name = "panelCicloEscolar";
            this.panelCicloEscolar.Size = new System.Drawing.Size(367, 79);
            this.panelCicloEscolar.TabIndex = 23;
            // 
            // labelRevisarCiclo
            // 
            this.labelRevisarCiclo.AutoSize = true;
            this.labelRevisarCiclo.Location = new System.Drawing.Point(22, 30);
            this.labelRevisarCiclo.Name = "labelRevisarCiclo";
            this.labelRevisarCiclo.Size = new System.Drawing.Size(216, 18);
            this.labelRevisarCiclo.TabIndex = 5;
            this.labelRevisarCiclo.Text = "Revisar hasta el Ciclo Escolar";
            // 
            // comboBoxRevisarCicloEscolar
            // 
            this.comboBoxRevisarCicloEscolar.BackColor = System.Drawing.Color.White;
            this.comboBoxRevisarCicloEscolar.DropDownHeight = 110;
            this.comboBoxRevisarCicloEscolar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRevisarCicloEscolar.DropDownWidth = 10;
            this.comboBoxRevisarCicloEscolar.ForeColor = System.Drawing.Color.Black;
            this.comboBoxRevisarCicloEscolar.FormattingEnabled = true;
            this.comboBoxRevisarCicloEscolar.IntegralHeight = false;
            this.comboBoxRevisarCicloEscolar.Location = new System.Drawing.Point(245, 26);
            this.comboBoxRevisarCicloEscolar.Name = "comboBoxRevisarCicloEscolar";
            this.comboBoxRevisarCicloEscolar.Size = new System.Drawing.Size(100, 26);
            this.comboBoxRevisarCicloEscolar.TabIndex = 6;
            this.comboBoxRevisarCicloEscolar.SelectedIndexChanged += new System.EventHandler(this.comboBoxRevisarCicloEscolar_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Lavender;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(424, 324);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(103, 19);
            this.label1.TabIndex = 20;
            this.label1.Text = "Generación:";
            // 
            // panelGeneracion
            // 
            this.panelGeneracion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.panelGeneracion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGeneracion.Controls.Add(this.textBoxHastaGeneracion);
            this.panelGeneracion.Controls.Add(this.textBoxParaGeneracion);
            this.panelGeneracion.Controls.Add(this.radioButtonHastaGeneracion);
            this.panelGeneracion.Controls.Add(this.radioButtonParaGeneracion);
            this.panelGeneracion.Location = new System.Drawing.Point(408, 333);
            this.panelGeneracion.Name = "panelGeneracion";
            this.panelGeneracion.Size = new System.Drawing.Size(367, 79);
            this.panelGeneracion.TabIndex = 21;
            // 
            // textBoxHastaGeneracion
            // 
            this.textBoxHastaGeneracion.BackColor = System.Drawing.Color.White;
            this.textBoxHastaGeneracion.ForeColor = System.Drawing.Color.Black;
            this.textBoxHastaGeneracion.Location = new System.Drawing.Point(265, 43);
            this.textBoxHastaGeneracion.MaxLength = 4;
            this.textBoxHastaGeneracion.Name = "textBoxHastaGeneracion";
            this.textBoxHastaGeneracion.Size = new System.Drawing.Size(70, 26);
            this.textBoxHastaGeneracion.TabIndex = 8;
            this.textBoxHastaGeneracion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxHastaGeneracion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SoloNumeros);
            // 
            // textBoxParaGeneracion
            // 
            this.textBoxParaGeneracion.BackColor = System.Drawing.Color.White;
            this.textBoxParaGeneracion.ForeColor = System.Drawing.Color.Black;
            this.textBoxParaGeneracion.Location = new System.Drawing.Point(265, 11);
            this.textBoxParaGeneracion.MaxLength = 4;
            this.textBoxParaGeneracion.Name = "textBoxParaGeneracion";
            this.textBoxParaGeneracion.Size = new System.Drawing.Size(70, 26);
            this.textBoxParaGeneracion.TabIndex = 7;
            this.textBoxParaGeneracion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxParaGeneracion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.SoloNumeros);
            // 
            // radioButtonHastaGeneracion
            // 
            this.radioButtonHastaGeneracion.AutoSize = true;
            this.radioButtonHastaGeneracion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonHastaGeneracion.Location = new System.Drawing.Point(46, 44);
            this.radioButtonHastaGeneracion.Name = "radioButtonHastaGeneracion";
            this.radioButtonHastaGeneracion.Size = new System.Drawing.Size(214, 22);
            this.radioButtonHastaGeneracion.TabIndex = 7;
            this.radioButtonHastaGeneracion.TabStop = true;
            this.radioButtonHastaGeneracion.Text = "Aplicar hasta la generación";
            this.radioButtonHastaGeneracion.UseVisualStyleBackColor = true;
            // 
            // radioButtonParaGeneracion
            // 
            this.radioButtonParaGeneracion.AutoSize = true;
            this.radioButtonParaGeneracion.Checked = true;
            this.radioButtonParaGeneracion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.radioButtonParaGeneracion.Location = new System.Drawing.Point(46, 12);
            this.radioButtonParaGeneracion.Name = "radioButtonParaGeneracion";
            this.radioButtonParaGeneracion.Size = new System.Drawing.Size(212, 22);
            this.radioButtonParaGeneracion.TabIndex = 5;
            this.radioButtonParaGeneracion.TabStop = true;
            this.radioButtonParaGeneracion.Text = "Aplicar para la generación:";
            this.radioButtonParaGeneracion.UseVisualStyleBackColor = true;
            // 
            // timerCargaRevisiones
            // 
            this.timerCargaRevisiones.Interval = 51;
            this.timerCargaRevisiones.Tick += new System.EventHandler(this.timerCargaRevisiones_Tick);
            // 
            // timerCargarPantalla
            // 
            this.timerCargarPantalla.Interval = 13;
            this.timerCargarPantalla.Tick += new System.EventHandler(this.timerCargarPantalla_Tick);
            // 
            // pictureBoxEspera
            // 
            this.pictureBoxEspera.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(254)))), ((int)(((byte)(243)))), ((int)(((byte)(221)))));
            this.pictureBoxEspera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBoxEspera.Image = global::AlumnosPagos_CapturaRevision.Properties.Resources.RELOJ;
            this.pictureBoxEspera.Location = new System.Drawing.Point(10, 10);
            this.pictureBoxEspera.Name = "pictureBoxEspera";
            this.pictureBoxEspera.Size = new System.Drawing.Size(20, 20);
            this.pictureBoxEspera.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pictureBoxEspera.TabIndex = 32;
            this.pictureBoxEspera.TabStop = false;
            this.pictureBoxEspera.Visible = false;
            this.pictureBoxEspera.VisibleChanged += new System.EventHandler(this.pictureBoxEspera_VisibleChanged);
            // 
            // textBoxDetalle
            // 
            this.textBoxDetalle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(235)))));
            this.textBoxDetalle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxDetalle.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.textBoxDetalle.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDetalle.ForeColor = System.Drawing.Color.Blue;
            this.textBoxDetalle.Location = new System.Drawing.Point(12, 114);
            this.textBoxDetalle.Name = "textBoxDetalle";
            this.textBoxDetalle.Size = new System.Drawing.Size(763, 19);
            this.textBoxDetalle.TabIndex = 0;
            this.textBoxDetalle.TabStop = false;
            this.textBoxDetalle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDetalle.Enter += new System.EventHandler(this.NoFocus);
            // 
            // panelSinCondiciones
            // 
            this.panelSinCondiciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.panelSinCondiciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSinCondiciones.Controls.Add(this.label5);
            this.panelSinCondiciones.Location = new System.Drawing.Point(2, 2);
            this.panelSinCondiciones.Name = "panelSinCondiciones";
            this.panelSinCondiciones.Size = new System.Drawing.Size(20, 20);
            this.panelSinCondiciones.TabIndex = 33;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(166, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(429, 18);
            this.label5.TabIndex = 1;
            this.label5.Text = "No hay ninguna condición capturada para éste Ciclo Escolar.";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(120, 40);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(142, 18);
            this.label12.TabIndex = 9;
            this.label12.Text = "o uno en específico";
            // 
            // FormCapturaRevision
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(789, 611);
            this.Controls.Add(this.pictureBoxEspera);
            this.Controls.Add(this.panelSinCondiciones);
            this.Controls.Add(this.panelEncabezado);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.panelEstatusAplicaRevision);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.panelFechas);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panelTipoRevision);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelCicloEscolar);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.panelGeneracion);
            this.Controls.Add(this.textBoxDetalle);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FormCapturaRevision";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.FormCapturaRevision_Load);
            this.panelEncabezado.ResumeLayout(false);
            this.panelEncabezado.PerformLayout();
            this.panelEstatusAplicaRevision.ResumeLayout(false);
            this.panelFechas.ResumeLayout(false);
            this.panelFechas.PerformLayout();
            this.panelTipoRevision.ResumeLayout(false);
            this.panelTipoRevision.PerformLayout();
            this.panelNota.ResumeLayout(false);
            this.panelNota.PerformLayout();
            this.panelCicloEscolar.ResumeLayout(false);
            this.panelCicloEscolar.PerformLayout();
            this.panelGeneracion.ResumeLayout(false);
            this.panelGeneracion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEspera)).EndInit();
            this.panelSinCondiciones.ResumeLayout(false);
            this.panelSinCondiciones.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
