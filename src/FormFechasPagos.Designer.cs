namespace AlumnosPagos_CapturaRevision {
    partial class FormFechasPagos {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelTitulo;
        private System.Windows.Forms.DataGridView dataGridViewFechas;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnaId;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnaFechaInicial;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnaFechaFinal;
        private System.Windows.Forms.Label labelSinRevisiones;
        private System.Windows.Forms.Button buttonCerrar;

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
            this.labelTitulo = new System.Windows.Forms.Label();
            this.dataGridViewFechas = new System.Windows.Forms.DataGridView();
            this.columnaId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnaFechaInicial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnaFechaFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelSinRevisiones = new System.Windows.Forms.Label();
            this.buttonCerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFechas)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTitulo
            // 
            this.labelTitulo.AutoSize = true;
            this.labelTitulo.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTitulo.Location = new System.Drawing.Point(12, 12);
            this.labelTitulo.Name = "labelTitulo";
            this.labelTitulo.Size = new System.Drawing.Size(300, 24);
            this.labelTitulo.TabIndex = 0;
            this.labelTitulo.Text = "FECHAS DE REVISIÓN DEL CICLO";
            // 
            // dataGridViewFechas
            // 
            this.dataGridViewFechas.AllowUserToAddRows = false;
            this.dataGridViewFechas.AllowUserToDeleteRows = false;
            this.dataGridViewFechas.AutoGenerateColumns = false;
            this.dataGridViewFechas.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(205)))), ((int)(((byte)(229)))));
            this.dataGridViewFechas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnaId,
            this.columnaFechaInicial,
            this.columnaFechaFinal});
            this.dataGridViewFechas.Location = new System.Drawing.Point(12, 50);
            this.dataGridViewFechas.Name = "dataGridViewFechas";
            this.dataGridViewFechas.ReadOnly = true;
            this.dataGridViewFechas.RowHeadersVisible = false;
            this.dataGridViewFechas.Size = new System.Drawing.Size(476, 260);
            this.dataGridViewFechas.TabIndex = 1;
            // 
            // columnaId
            // 
            this.columnaId.DataPropertyName = "id";
            this.columnaId.HeaderText = "Revisión";
            this.columnaId.Name = "columnaId";
            this.columnaId.ReadOnly = true;
            this.columnaId.Width = 100;
            // 
            // columnaFechaInicial
            // 
            this.columnaFechaInicial.DataPropertyName = "fecha_inicial";
            this.columnaFechaInicial.HeaderText = "Fecha inicial";
            this.columnaFechaInicial.Name = "columnaFechaInicial";
            this.columnaFechaInicial.ReadOnly = true;
            this.columnaFechaInicial.Width = 180;
            // 
            // columnaFechaFinal
            // 
            this.columnaFechaFinal.DataPropertyName = "fecha_final";
            this.columnaFechaFinal.HeaderText = "Fecha final";
            this.columnaFechaFinal.Name = "columnaFechaFinal";
            this.columnaFechaFinal.ReadOnly = true;
            this.columnaFechaFinal.Width = 180;
            // 
            // labelSinRevisiones
            // 
            this.labelSinRevisiones.AutoSize = true;
            this.labelSinRevisiones.Location = new System.Drawing.Point(12, 320);
            this.labelSinRevisiones.Name = "labelSinRevisiones";
            this.labelSinRevisiones.Size = new System.Drawing.Size(330, 18);
            this.labelSinRevisiones.TabIndex = 2;
            this.labelSinRevisiones.Text = "No hay revisiones para éste Ciclo Escolar.";
            this.labelSinRevisiones.Visible = false;
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.BackColor = System.Drawing.Color.Gainsboro;
            this.buttonCerrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCerrar.Location = new System.Drawing.Point(388, 350);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(100, 30);
            this.buttonCerrar.TabIndex = 3;
            this.buttonCerrar.Text = "Cerrar";
            this.buttonCerrar.UseVisualStyleBackColor = false;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // FormFechasPagos
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(220)))), ((int)(((byte)(224)))), ((int)(((byte)(235)))));
            this.ClientSize = new System.Drawing.Size(500, 392);
            this.Controls.Add(this.labelTitulo);
            this.Controls.Add(this.dataGridViewFechas);
            this.Controls.Add(this.labelSinRevisiones);
            this.Controls.Add(this.buttonCerrar);
            this.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFechasPagos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Fechas de revisión de pagos";
            this.Load += new System.EventHandler(this.FormFechasPagos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFechas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
