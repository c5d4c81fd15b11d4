namespace App_GestorBasesDatos.Configuracion
{
    partial class DatosTerminal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatosTerminal));
            this.btnAceptarDeta = new System.Windows.Forms.Button();
            this.btnCancelarDeta = new System.Windows.Forms.Button();
            this.gpbDatosUsuario = new System.Windows.Forms.GroupBox();
            this.lblPerfilUsuario = new System.Windows.Forms.Label();
            this.txtPerfilUsuario = new System.Windows.Forms.TextBox();
            this.lblApellidoUsuario = new System.Windows.Forms.Label();
            this.txtApellidoUsuario = new System.Windows.Forms.TextBox();
            this.lblNombreUsuario = new System.Windows.Forms.Label();
            this.txtNombreUsuario = new System.Windows.Forms.TextBox();
            this.ulpDetalleBasesDatos.ClientArea.SuspendLayout();
            this.ulpDetalleBasesDatos.SuspendLayout();
            this.gpbDatosUsuario.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos.ClientArea
            // 
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.btnAceptarDeta);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.btnCancelarDeta);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.gpbDatosUsuario);
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(602, 327);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnAceptarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAceptarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptarDeta.Image")));
            this.btnAceptarDeta.Location = new System.Drawing.Point(303, 255);
            this.btnAceptarDeta.Name = "btnAceptarDeta";
            this.btnAceptarDeta.Size = new System.Drawing.Size(140, 40);
            this.btnAceptarDeta.TabIndex = 104;
            this.btnAceptarDeta.Text = " Aceptar";
            this.btnAceptarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptarDeta.UseVisualStyleBackColor = false;
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnCancelarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCancelarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarDeta.Image")));
            this.btnCancelarDeta.Location = new System.Drawing.Point(449, 255);
            this.btnCancelarDeta.Name = "btnCancelarDeta";
            this.btnCancelarDeta.Size = new System.Drawing.Size(140, 40);
            this.btnCancelarDeta.TabIndex = 103;
            this.btnCancelarDeta.Text = " Cancelar";
            this.btnCancelarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarDeta.UseVisualStyleBackColor = false;
            // 
            // gpbDatosUsuario
            // 
            this.gpbDatosUsuario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpbDatosUsuario.Controls.Add(this.lblPerfilUsuario);
            this.gpbDatosUsuario.Controls.Add(this.txtPerfilUsuario);
            this.gpbDatosUsuario.Controls.Add(this.lblApellidoUsuario);
            this.gpbDatosUsuario.Controls.Add(this.txtApellidoUsuario);
            this.gpbDatosUsuario.Controls.Add(this.lblNombreUsuario);
            this.gpbDatosUsuario.Controls.Add(this.txtNombreUsuario);
            this.gpbDatosUsuario.Location = new System.Drawing.Point(8, 7);
            this.gpbDatosUsuario.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.gpbDatosUsuario.Name = "gpbDatosUsuario";
            this.gpbDatosUsuario.Padding = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.gpbDatosUsuario.Size = new System.Drawing.Size(580, 241);
            this.gpbDatosUsuario.TabIndex = 102;
            this.gpbDatosUsuario.TabStop = false;
            this.gpbDatosUsuario.Text = "Datos del Equipo PC.";
            // 
            // lblPerfilUsuario
            // 
            this.lblPerfilUsuario.AutoSize = true;
            this.lblPerfilUsuario.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPerfilUsuario.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPerfilUsuario.Location = new System.Drawing.Point(16, 87);
            this.lblPerfilUsuario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblPerfilUsuario.Name = "lblPerfilUsuario";
            this.lblPerfilUsuario.Size = new System.Drawing.Size(41, 16);
            this.lblPerfilUsuario.TabIndex = 9;
            this.lblPerfilUsuario.Text = "Perfil:";
            // 
            // txtPerfilUsuario
            // 
            this.txtPerfilUsuario.Location = new System.Drawing.Point(87, 84);
            this.txtPerfilUsuario.Name = "txtPerfilUsuario";
            this.txtPerfilUsuario.ReadOnly = true;
            this.txtPerfilUsuario.Size = new System.Drawing.Size(238, 23);
            this.txtPerfilUsuario.TabIndex = 8;
            // 
            // lblApellidoUsuario
            // 
            this.lblApellidoUsuario.AutoSize = true;
            this.lblApellidoUsuario.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApellidoUsuario.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblApellidoUsuario.Location = new System.Drawing.Point(16, 58);
            this.lblApellidoUsuario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblApellidoUsuario.Name = "lblApellidoUsuario";
            this.lblApellidoUsuario.Size = new System.Drawing.Size(57, 16);
            this.lblApellidoUsuario.TabIndex = 6;
            this.lblApellidoUsuario.Text = "Apellido:";
            // 
            // txtApellidoUsuario
            // 
            this.txtApellidoUsuario.Location = new System.Drawing.Point(87, 55);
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
            this.lblNombreUsuario.Location = new System.Drawing.Point(16, 29);
            this.lblNombreUsuario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblNombreUsuario.Name = "lblNombreUsuario";
            this.lblNombreUsuario.Size = new System.Drawing.Size(57, 16);
            this.lblNombreUsuario.TabIndex = 4;
            this.lblNombreUsuario.Text = "Nombre:";
            // 
            // txtNombreUsuario
            // 
            this.txtNombreUsuario.Location = new System.Drawing.Point(87, 26);
            this.txtNombreUsuario.Name = "txtNombreUsuario";
            this.txtNombreUsuario.ReadOnly = true;
            this.txtNombreUsuario.Size = new System.Drawing.Size(238, 23);
            this.txtNombreUsuario.TabIndex = 3;
            // 
            // DatosTerminal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 369);
            this.Name = "DatosTerminal";
            this.Text = "DatosTerminal";
            this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            this.gpbDatosUsuario.ResumeLayout(false);
            this.gpbDatosUsuario.PerformLayout();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button btnAceptarDeta;
        public System.Windows.Forms.Button btnCancelarDeta;
        internal System.Windows.Forms.GroupBox gpbDatosUsuario;
        internal System.Windows.Forms.Label lblPerfilUsuario;
        private System.Windows.Forms.TextBox txtPerfilUsuario;
        internal System.Windows.Forms.Label lblApellidoUsuario;
        private System.Windows.Forms.TextBox txtApellidoUsuario;
        internal System.Windows.Forms.Label lblNombreUsuario;
        private System.Windows.Forms.TextBox txtNombreUsuario;
    }
}
