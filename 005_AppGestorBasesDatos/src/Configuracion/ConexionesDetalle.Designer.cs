namespace App_GestorBasesDatos.Configuracion
{
    partial class ConexionesDetalle
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( ConexionesDetalle ) );
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.cmbTipoConexion = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uceActivoConexion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblDescripcion = new System.Windows.Forms.Label();
            this.gpbDatosConexion = new System.Windows.Forms.GroupBox();
            this.btnConectarBaseDatos = new Infragistics.Win.Misc.UltraButton();
            this.cmbServidores = new System.Windows.Forms.ComboBox();
            this.cmbAutenticacion = new System.Windows.Forms.ComboBox();
            this.btnServidores = new System.Windows.Forms.Button();
            this.gpbAutenticacion = new System.Windows.Forms.GroupBox();
            this.utePasswordConexion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteUsuarioConexion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pcbAutenticacion = new System.Windows.Forms.PictureBox();
            this.lblPasswordConexion = new System.Windows.Forms.Label();
            this.lblUsuarioConexion = new System.Windows.Forms.Label();
            this.lblAutenticacion = new System.Windows.Forms.Label();
            this.lblServidores = new System.Windows.Forms.Label();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.ugbBaseDeta ) ).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.uceActivoConexion ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.uteDescripcion ) ).BeginInit();
            this.gpbDatosConexion.SuspendLayout();
            this.gpbAutenticacion.SuspendLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.utePasswordConexion ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.uteUsuarioConexion ) ).BeginInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pcbAutenticacion ) ).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size( 477, 443 );
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add( this.cmbTipoConexion );
            this.ugbBaseDeta.Controls.Add( this.label1 );
            this.ugbBaseDeta.Controls.Add( this.uceActivoConexion );
            this.ugbBaseDeta.Controls.Add( this.uteDescripcion );
            this.ugbBaseDeta.Controls.Add( this.lblDescripcion );
            this.ugbBaseDeta.Controls.Add( this.gpbDatosConexion );
            this.ugbBaseDeta.Size = new System.Drawing.Size( 466, 369 );
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Location = new System.Drawing.Point( 0, 389 );
            this.pnlBotonesDetalle.Size = new System.Drawing.Size( 475, 52 );
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point( 351, 7 );
            this.btnCancelarDeta.Click += new System.EventHandler( this.btnCancelarDeta_Click );
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point( 225, 7 );
            this.btnAceptarDeta.Click += new System.EventHandler( this.btnAceptarDeta_Click );
            // 
            // cmbTipoConexion
            // 
            this.cmbTipoConexion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTipoConexion.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.cmbTipoConexion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbTipoConexion.FormattingEnabled = true;
            this.cmbTipoConexion.Location = new System.Drawing.Point( 100, 48 );
            this.cmbTipoConexion.Margin = new System.Windows.Forms.Padding( 5, 3, 5, 3 );
            this.cmbTipoConexion.Name = "cmbTipoConexion";
            this.cmbTipoConexion.Size = new System.Drawing.Size( 278, 24 );
            this.cmbTipoConexion.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Location = new System.Drawing.Point( 17, 52 );
            this.label1.Margin = new System.Windows.Forms.Padding( 7, 0, 7, 0 );
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size( 32, 16 );
            this.label1.TabIndex = 8;
            this.label1.Text = "Tipo";
            // 
            // uceActivoConexion
            // 
            this.uceActivoConexion.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.uceActivoConexion.Appearance = appearance1;
            this.uceActivoConexion.AutoSize = true;
            this.uceActivoConexion.Location = new System.Drawing.Point( 386, 50 );
            this.uceActivoConexion.Name = "uceActivoConexion";
            this.uceActivoConexion.Size = new System.Drawing.Size( 63, 21 );
            this.uceActivoConexion.TabIndex = 10;
            this.uceActivoConexion.Text = "Activo";
            // 
            // uteDescripcion
            // 
            this.uteDescripcion.Location = new System.Drawing.Point( 100, 16 );
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size( 348, 25 );
            this.uteDescripcion.TabIndex = 7;
            this.uteDescripcion.Enter += new System.EventHandler( this.uteDescripcion_Enter );
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.AutoSize = true;
            this.lblDescripcion.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.lblDescripcion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDescripcion.Location = new System.Drawing.Point( 17, 19 );
            this.lblDescripcion.Margin = new System.Windows.Forms.Padding( 7, 0, 7, 0 );
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size( 72, 16 );
            this.lblDescripcion.TabIndex = 6;
            this.lblDescripcion.Text = "Descripción";
            // 
            // gpbDatosConexion
            // 
            this.gpbDatosConexion.Controls.Add( this.btnConectarBaseDatos );
            this.gpbDatosConexion.Controls.Add( this.cmbServidores );
            this.gpbDatosConexion.Controls.Add( this.cmbAutenticacion );
            this.gpbDatosConexion.Controls.Add( this.btnServidores );
            this.gpbDatosConexion.Controls.Add( this.gpbAutenticacion );
            this.gpbDatosConexion.Controls.Add( this.lblAutenticacion );
            this.gpbDatosConexion.Controls.Add( this.lblServidores );
            this.gpbDatosConexion.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.gpbDatosConexion.Location = new System.Drawing.Point( 20, 85 );
            this.gpbDatosConexion.Margin = new System.Windows.Forms.Padding( 7, 5, 7, 5 );
            this.gpbDatosConexion.Name = "gpbDatosConexion";
            this.gpbDatosConexion.Padding = new System.Windows.Forms.Padding( 7, 5, 7, 5 );
            this.gpbDatosConexion.Size = new System.Drawing.Size( 428, 267 );
            this.gpbDatosConexion.TabIndex = 11;
            this.gpbDatosConexion.TabStop = false;
            this.gpbDatosConexion.Text = "Datos de Conexión: ";
            // 
            // btnConectarBaseDatos
            // 
            this.btnConectarBaseDatos.ButtonStyle = ( Infragistics.Win.UIElementButtonStyle ) 20;
            this.btnConectarBaseDatos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConectarBaseDatos.Location = new System.Drawing.Point( 17, 217 );
            this.btnConectarBaseDatos.Name = "btnConectarBaseDatos";
            this.btnConectarBaseDatos.Size = new System.Drawing.Size( 394, 37 );
            this.btnConectarBaseDatos.TabIndex = 6;
            this.btnConectarBaseDatos.Text = "Probar Conexión a Base de Datos";
            this.btnConectarBaseDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnConectarBaseDatos.Click += new System.EventHandler( this.btnConectarBaseDatos_Click );
            // 
            // cmbServidores
            // 
            this.cmbServidores.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.cmbServidores.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbServidores.FormattingEnabled = true;
            this.cmbServidores.Location = new System.Drawing.Point( 79, 28 );
            this.cmbServidores.Margin = new System.Windows.Forms.Padding( 5, 3, 5, 3 );
            this.cmbServidores.Name = "cmbServidores";
            this.cmbServidores.Size = new System.Drawing.Size( 279, 24 );
            this.cmbServidores.TabIndex = 1;
            // 
            // cmbAutenticacion
            // 
            this.cmbAutenticacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutenticacion.FormattingEnabled = true;
            this.cmbAutenticacion.Location = new System.Drawing.Point( 115, 63 );
            this.cmbAutenticacion.Name = "cmbAutenticacion";
            this.cmbAutenticacion.Size = new System.Drawing.Size( 295, 24 );
            this.cmbAutenticacion.TabIndex = 4;
            this.cmbAutenticacion.SelectedIndexChanged += new System.EventHandler( this.cmbAutenticacion_SelectedIndexChanged );
            // 
            // btnServidores
            // 
            this.btnServidores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServidores.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnServidores.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "btnServidores.Image" ) ) );
            this.btnServidores.Location = new System.Drawing.Point( 370, 25 );
            this.btnServidores.Margin = new System.Windows.Forms.Padding( 7, 4, 7, 4 );
            this.btnServidores.Name = "btnServidores";
            this.btnServidores.Size = new System.Drawing.Size( 41, 31 );
            this.btnServidores.TabIndex = 2;
            this.btnServidores.UseVisualStyleBackColor = true;
            this.btnServidores.Click += new System.EventHandler( this.btnServidores_Click );
            // 
            // gpbAutenticacion
            // 
            this.gpbAutenticacion.Controls.Add( this.utePasswordConexion );
            this.gpbAutenticacion.Controls.Add( this.uteUsuarioConexion );
            this.gpbAutenticacion.Controls.Add( this.pcbAutenticacion );
            this.gpbAutenticacion.Controls.Add( this.lblPasswordConexion );
            this.gpbAutenticacion.Controls.Add( this.lblUsuarioConexion );
            this.gpbAutenticacion.Enabled = false;
            this.gpbAutenticacion.Location = new System.Drawing.Point( 19, 96 );
            this.gpbAutenticacion.Margin = new System.Windows.Forms.Padding( 7, 4, 7, 4 );
            this.gpbAutenticacion.Name = "gpbAutenticacion";
            this.gpbAutenticacion.Padding = new System.Windows.Forms.Padding( 7, 4, 7, 4 );
            this.gpbAutenticacion.Size = new System.Drawing.Size( 391, 116 );
            this.gpbAutenticacion.TabIndex = 5;
            this.gpbAutenticacion.TabStop = false;
            this.gpbAutenticacion.Text = "Datos Autenticación: ";
            // 
            // utePasswordConexion
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.Image = resources.GetObject( "appearance2.Image" );
            editorButton1.Appearance = appearance2;
            this.utePasswordConexion.ButtonsRight.Add( editorButton1 );
            this.utePasswordConexion.Location = new System.Drawing.Point( 113, 69 );
            this.utePasswordConexion.Name = "utePasswordConexion";
            this.utePasswordConexion.PasswordChar = '*';
            this.utePasswordConexion.Size = new System.Drawing.Size( 265, 25 );
            this.utePasswordConexion.TabIndex = 3;
            this.utePasswordConexion.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler( this.utePasswordConexion_EditorButtonClick );
            this.utePasswordConexion.Enter += new System.EventHandler( this.utePasswordConexion_Enter );
            // 
            // uteUsuarioConexion
            // 
            this.uteUsuarioConexion.Location = new System.Drawing.Point( 113, 32 );
            this.uteUsuarioConexion.Name = "uteUsuarioConexion";
            this.uteUsuarioConexion.Size = new System.Drawing.Size( 265, 25 );
            this.uteUsuarioConexion.TabIndex = 1;
            this.uteUsuarioConexion.Enter += new System.EventHandler( this.uteUsuarioConexion_Enter );
            // 
            // pcbAutenticacion
            // 
            this.pcbAutenticacion.Image = ( ( System.Drawing.Image ) ( resources.GetObject( "pcbAutenticacion.Image" ) ) );
            this.pcbAutenticacion.Location = new System.Drawing.Point( 12, 31 );
            this.pcbAutenticacion.Margin = new System.Windows.Forms.Padding( 7, 4, 7, 4 );
            this.pcbAutenticacion.Name = "pcbAutenticacion";
            this.pcbAutenticacion.Size = new System.Drawing.Size( 32, 32 );
            this.pcbAutenticacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pcbAutenticacion.TabIndex = 8;
            this.pcbAutenticacion.TabStop = false;
            // 
            // lblPasswordConexion
            // 
            this.lblPasswordConexion.AutoSize = true;
            this.lblPasswordConexion.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.lblPasswordConexion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPasswordConexion.Location = new System.Drawing.Point( 29, 73 );
            this.lblPasswordConexion.Margin = new System.Windows.Forms.Padding( 7, 0, 7, 0 );
            this.lblPasswordConexion.Name = "lblPasswordConexion";
            this.lblPasswordConexion.Size = new System.Drawing.Size( 69, 16 );
            this.lblPasswordConexion.TabIndex = 2;
            this.lblPasswordConexion.Text = "PassWord:";
            // 
            // lblUsuarioConexion
            // 
            this.lblUsuarioConexion.AutoSize = true;
            this.lblUsuarioConexion.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.lblUsuarioConexion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUsuarioConexion.Location = new System.Drawing.Point( 54, 36 );
            this.lblUsuarioConexion.Margin = new System.Windows.Forms.Padding( 7, 0, 7, 0 );
            this.lblUsuarioConexion.Name = "lblUsuarioConexion";
            this.lblUsuarioConexion.Size = new System.Drawing.Size( 55, 16 );
            this.lblUsuarioConexion.TabIndex = 0;
            this.lblUsuarioConexion.Text = "Usuario:";
            // 
            // lblAutenticacion
            // 
            this.lblAutenticacion.AutoSize = true;
            this.lblAutenticacion.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.lblAutenticacion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAutenticacion.Location = new System.Drawing.Point( 14, 67 );
            this.lblAutenticacion.Margin = new System.Windows.Forms.Padding( 7, 0, 7, 0 );
            this.lblAutenticacion.Name = "lblAutenticacion";
            this.lblAutenticacion.Size = new System.Drawing.Size( 88, 16 );
            this.lblAutenticacion.TabIndex = 3;
            this.lblAutenticacion.Text = "Autenticación:";
            // 
            // lblServidores
            // 
            this.lblServidores.AutoSize = true;
            this.lblServidores.Font = new System.Drawing.Font( "Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.lblServidores.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblServidores.Location = new System.Drawing.Point( 14, 32 );
            this.lblServidores.Margin = new System.Windows.Forms.Padding( 7, 0, 7, 0 );
            this.lblServidores.Name = "lblServidores";
            this.lblServidores.Size = new System.Drawing.Size( 60, 16 );
            this.lblServidores.TabIndex = 0;
            this.lblServidores.Text = "Servidor:";
            // 
            // ConexionesDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 477, 485 );
            this.Name = "ConexionesDetalle";
            this.Text = "ConexionesDetalle";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout( false );
            this.ulpDetalleFormulario.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.ugbBaseDeta ) ).EndInit();
            this.ugbBaseDeta.ResumeLayout( false );
            this.ugbBaseDeta.PerformLayout();
            this.pnlBotonesDetalle.ResumeLayout( false );
            ( ( System.ComponentModel.ISupportInitialize ) ( this.uceActivoConexion ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.uteDescripcion ) ).EndInit();
            this.gpbDatosConexion.ResumeLayout( false );
            this.gpbDatosConexion.PerformLayout();
            this.gpbAutenticacion.ResumeLayout( false );
            this.gpbAutenticacion.PerformLayout();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.utePasswordConexion ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.uteUsuarioConexion ) ).EndInit();
            ( ( System.ComponentModel.ISupportInitialize ) ( this.pcbAutenticacion ) ).EndInit();
            this.ResumeLayout( false );

        }

        #endregion

        internal System.Windows.Forms.ComboBox cmbTipoConexion;
        internal System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceActivoConexion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcion;
        internal System.Windows.Forms.Label lblDescripcion;
        internal System.Windows.Forms.GroupBox gpbDatosConexion;
        private Infragistics.Win.Misc.UltraButton btnConectarBaseDatos;
        internal System.Windows.Forms.ComboBox cmbServidores;
        private System.Windows.Forms.ComboBox cmbAutenticacion;
        internal System.Windows.Forms.Button btnServidores;
        internal System.Windows.Forms.GroupBox gpbAutenticacion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePasswordConexion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteUsuarioConexion;
        internal System.Windows.Forms.PictureBox pcbAutenticacion;
        internal System.Windows.Forms.Label lblPasswordConexion;
        internal System.Windows.Forms.Label lblUsuarioConexion;
        internal System.Windows.Forms.Label lblAutenticacion;
        internal System.Windows.Forms.Label lblServidores;
    }
}
