namespace App_GestorBasesDatos.Configuracion
{
    partial class DatosUsuario
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatosUsuario));
            this.txtCodigoUsuario = new System.Windows.Forms.TextBox();
            this.gpbDatosUsuario = new System.Windows.Forms.GroupBox();
            this.lblPerfilUsuario = new System.Windows.Forms.Label();
            this.txtPerfilUsuario = new System.Windows.Forms.TextBox();
            this.uceActivoUsuario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.lblApellidoUsuario = new System.Windows.Forms.Label();
            this.txtApellidoUsuario = new System.Windows.Forms.TextBox();
            this.lblNombreUsuario = new System.Windows.Forms.Label();
            this.txtNombreUsuario = new System.Windows.Forms.TextBox();
            this.lblCodigoUsuario = new System.Windows.Forms.Label();
            this.btnAceptarDeta = new System.Windows.Forms.Button();
            this.btnCancelarDeta = new System.Windows.Forms.Button();
            this.ulpDetalleBasesDatos.ClientArea.SuspendLayout();
            this.ulpDetalleBasesDatos.SuspendLayout();
            this.gpbDatosUsuario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos.ClientArea
            // 
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.btnAceptarDeta);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.btnCancelarDeta);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.gpbDatosUsuario);
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(364, 255);
            // 
            // txtCodigoUsuario
            // 
            this.txtCodigoUsuario.Location = new System.Drawing.Point(85, 33);
            this.txtCodigoUsuario.Name = "txtCodigoUsuario";
            this.txtCodigoUsuario.ReadOnly = true;
            this.txtCodigoUsuario.Size = new System.Drawing.Size(116, 23);
            this.txtCodigoUsuario.TabIndex = 0;
            // 
            // gpbDatosUsuario
            // 
            this.gpbDatosUsuario.Controls.Add(this.lblPerfilUsuario);
            this.gpbDatosUsuario.Controls.Add(this.txtPerfilUsuario);
            this.gpbDatosUsuario.Controls.Add(this.uceActivoUsuario);
            this.gpbDatosUsuario.Controls.Add(this.lblApellidoUsuario);
            this.gpbDatosUsuario.Controls.Add(this.txtApellidoUsuario);
            this.gpbDatosUsuario.Controls.Add(this.lblNombreUsuario);
            this.gpbDatosUsuario.Controls.Add(this.txtNombreUsuario);
            this.gpbDatosUsuario.Controls.Add(this.lblCodigoUsuario);
            this.gpbDatosUsuario.Controls.Add(this.txtCodigoUsuario);
            this.gpbDatosUsuario.Location = new System.Drawing.Point(11, 7);
            this.gpbDatosUsuario.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.gpbDatosUsuario.Name = "gpbDatosUsuario";
            this.gpbDatosUsuario.Padding = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.gpbDatosUsuario.Size = new System.Drawing.Size(339, 164);
            this.gpbDatosUsuario.TabIndex = 5;
            this.gpbDatosUsuario.TabStop = false;
            this.gpbDatosUsuario.Text = "Datos Usuario Logueado: ";
            // 
            // lblPerfilUsuario
            // 
            this.lblPerfilUsuario.AutoSize = true;
            this.lblPerfilUsuario.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerfilUsuario.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPerfilUsuario.Location = new System.Drawing.Point(14, 123);
            this.lblPerfilUsuario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblPerfilUsuario.Name = "lblPerfilUsuario";
            this.lblPerfilUsuario.Size = new System.Drawing.Size(41, 16);
            this.lblPerfilUsuario.TabIndex = 9;
            this.lblPerfilUsuario.Text = "Perfil:";
            // 
            // txtPerfilUsuario
            // 
            this.txtPerfilUsuario.Location = new System.Drawing.Point(85, 120);
            this.txtPerfilUsuario.Name = "txtPerfilUsuario";
            this.txtPerfilUsuario.ReadOnly = true;
            this.txtPerfilUsuario.Size = new System.Drawing.Size(238, 23);
            this.txtPerfilUsuario.TabIndex = 8;
            // 
            // uceActivoUsuario
            // 
            appearance19.ForeColor = System.Drawing.Color.Black;
            this.uceActivoUsuario.Appearance = appearance19;
            this.uceActivoUsuario.AutoSize = true;
            this.uceActivoUsuario.BackColor = System.Drawing.Color.Transparent;
            this.uceActivoUsuario.BackColorInternal = System.Drawing.Color.Transparent;
            this.uceActivoUsuario.Enabled = false;
            this.uceActivoUsuario.Location = new System.Drawing.Point(260, 32);
            this.uceActivoUsuario.Name = "uceActivoUsuario";
            this.uceActivoUsuario.Size = new System.Drawing.Size(63, 21);
            this.uceActivoUsuario.TabIndex = 7;
            this.uceActivoUsuario.Text = "Activo";
            // 
            // lblApellidoUsuario
            // 
            this.lblApellidoUsuario.AutoSize = true;
            this.lblApellidoUsuario.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellidoUsuario.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblApellidoUsuario.Location = new System.Drawing.Point(14, 94);
            this.lblApellidoUsuario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblApellidoUsuario.Name = "lblApellidoUsuario";
            this.lblApellidoUsuario.Size = new System.Drawing.Size(57, 16);
            this.lblApellidoUsuario.TabIndex = 6;
            this.lblApellidoUsuario.Text = "Apellido:";
            // 
            // txtApellidoUsuario
            // 
            this.txtApellidoUsuario.Location = new System.Drawing.Point(85, 91);
            this.txtApellidoUsuario.Name = "txtApellidoUsuario";
            this.txtApellidoUsuario.ReadOnly = true;
            this.txtApellidoUsuario.Size = new System.Drawing.Size(238, 23);
            this.txtApellidoUsuario.TabIndex = 5;
            // 
            // lblNombreUsuario
            // 
            this.lblNombreUsuario.AutoSize = true;
            this.lblNombreUsuario.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNombreUsuario.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNombreUsuario.Location = new System.Drawing.Point(14, 65);
            this.lblNombreUsuario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblNombreUsuario.Name = "lblNombreUsuario";
            this.lblNombreUsuario.Size = new System.Drawing.Size(57, 16);
            this.lblNombreUsuario.TabIndex = 4;
            this.lblNombreUsuario.Text = "Nombre:";
            // 
            // txtNombreUsuario
            // 
            this.txtNombreUsuario.Location = new System.Drawing.Point(85, 62);
            this.txtNombreUsuario.Name = "txtNombreUsuario";
            this.txtNombreUsuario.ReadOnly = true;
            this.txtNombreUsuario.Size = new System.Drawing.Size(238, 23);
            this.txtNombreUsuario.TabIndex = 3;
            // 
            // lblCodigoUsuario
            // 
            this.lblCodigoUsuario.AutoSize = true;
            this.lblCodigoUsuario.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigoUsuario.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCodigoUsuario.Location = new System.Drawing.Point(14, 36);
            this.lblCodigoUsuario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblCodigoUsuario.Name = "lblCodigoUsuario";
            this.lblCodigoUsuario.Size = new System.Drawing.Size(51, 16);
            this.lblCodigoUsuario.TabIndex = 2;
            this.lblCodigoUsuario.Text = "Código:";
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnAceptarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAceptarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptarDeta.Image")));
            this.btnAceptarDeta.Location = new System.Drawing.Point(194, 179);
            this.btnAceptarDeta.Name = "btnAceptarDeta";
            this.btnAceptarDeta.Size = new System.Drawing.Size(140, 39);
            this.btnAceptarDeta.TabIndex = 101;
            this.btnAceptarDeta.Text = " Aceptar";
            this.btnAceptarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptarDeta.UseVisualStyleBackColor = false;
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptar_Click);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnCancelarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCancelarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarDeta.Image")));
            this.btnCancelarDeta.Location = new System.Drawing.Point(22, 179);
            this.btnCancelarDeta.Name = "btnCancelarDeta";
            this.btnCancelarDeta.Size = new System.Drawing.Size(166, 39);
            this.btnCancelarDeta.TabIndex = 100;
            this.btnCancelarDeta.Text = " Cambiar Clave";
            this.btnCancelarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarDeta.UseVisualStyleBackColor = false;
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCambiarClave_Click);
            // 
            // DatosUsuario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(364, 297);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "DatosUsuario";
            this.Text = "DatosUsuario";
            this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            this.gpbDatosUsuario.ResumeLayout(false);
            this.gpbDatosUsuario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoUsuario)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TextBox txtCodigoUsuario;
        internal System.Windows.Forms.GroupBox gpbDatosUsuario;
        internal System.Windows.Forms.Label lblNombreUsuario;
        private System.Windows.Forms.TextBox txtNombreUsuario;
        internal System.Windows.Forms.Label lblCodigoUsuario;
        internal System.Windows.Forms.Label lblPerfilUsuario;
        private System.Windows.Forms.TextBox txtPerfilUsuario;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceActivoUsuario;
        internal System.Windows.Forms.Label lblApellidoUsuario;
        private System.Windows.Forms.TextBox txtApellidoUsuario;
        public System.Windows.Forms.Button btnAceptarDeta;
        public System.Windows.Forms.Button btnCancelarDeta;
    }
}
