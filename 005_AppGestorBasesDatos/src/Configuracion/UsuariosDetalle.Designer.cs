namespace App_GestorBasesDatos.Configuracion
{
    partial class UsuariosDetalle
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsuariosDetalle));
            this.button1 = new System.Windows.Forms.Button();
            this.uteNombreUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbNombreUsuario = new Infragistics.Win.Misc.UltraLabel();
            this.uteCodigoUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbCodigoUsuario = new Infragistics.Win.Misc.UltraLabel();
            this.uceActivoUsuario = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uteApellidoUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbApellidoUsuario = new Infragistics.Win.Misc.UltraLabel();
            this.ulbPerfilUsuario = new Infragistics.Win.Misc.UltraLabel();
            this.cmbPerfilesUsuario = new System.Windows.Forms.ComboBox();
            this.btnCambiarClave = new Infragistics.Win.Misc.UltraButton();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteNombreUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellidoUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(424, 234);
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add(this.cmbPerfilesUsuario);
            this.ugbBaseDeta.Controls.Add(this.ulbPerfilUsuario);
            this.ugbBaseDeta.Controls.Add(this.uteApellidoUsuario);
            this.ugbBaseDeta.Controls.Add(this.ulbApellidoUsuario);
            this.ugbBaseDeta.Controls.Add(this.uteNombreUsuario);
            this.ugbBaseDeta.Controls.Add(this.ulbNombreUsuario);
            this.ugbBaseDeta.Controls.Add(this.uteCodigoUsuario);
            this.ugbBaseDeta.Controls.Add(this.ulbCodigoUsuario);
            this.ugbBaseDeta.Controls.Add(this.uceActivoUsuario);
            this.ugbBaseDeta.Size = new System.Drawing.Size(411, 166);
            this.ugbBaseDeta.TabIndex = 0;
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Controls.Add(this.btnCambiarClave);
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 180);
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(422, 52);
            this.pnlBotonesDetalle.Controls.SetChildIndex(this.btnCambiarClave, 0);
            this.pnlBotonesDetalle.Controls.SetChildIndex(this.btnAceptarDeta, 0);
            this.pnlBotonesDetalle.Controls.SetChildIndex(this.btnCancelarDeta, 0);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point(298, 6);
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point(172, 6);
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(187, 127);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(164, 69);
            this.button1.TabIndex = 7;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // uteNombreUsuario
            // 
            this.uteNombreUsuario.Location = new System.Drawing.Point(108, 52);
            this.uteNombreUsuario.Name = "uteNombreUsuario";
            this.uteNombreUsuario.Size = new System.Drawing.Size(274, 25);
            this.uteNombreUsuario.TabIndex = 4;
            // 
            // ulbNombreUsuario
            // 
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ulbNombreUsuario.Appearance = appearance3;
            this.ulbNombreUsuario.AutoSize = true;
            this.ulbNombreUsuario.Location = new System.Drawing.Point(20, 55);
            this.ulbNombreUsuario.Name = "ulbNombreUsuario";
            this.ulbNombreUsuario.Size = new System.Drawing.Size(65, 18);
            this.ulbNombreUsuario.TabIndex = 3;
            this.ulbNombreUsuario.Text = "Nombres";
            // 
            // uteCodigoUsuario
            // 
            this.uteCodigoUsuario.Location = new System.Drawing.Point(108, 18);
            this.uteCodigoUsuario.Name = "uteCodigoUsuario";
            this.uteCodigoUsuario.Size = new System.Drawing.Size(130, 25);
            this.uteCodigoUsuario.TabIndex = 1;
            // 
            // ulbCodigoUsuario
            // 
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ulbCodigoUsuario.Appearance = appearance2;
            this.ulbCodigoUsuario.AutoSize = true;
            this.ulbCodigoUsuario.Location = new System.Drawing.Point(20, 21);
            this.ulbCodigoUsuario.Name = "ulbCodigoUsuario";
            this.ulbCodigoUsuario.Size = new System.Drawing.Size(51, 18);
            this.ulbCodigoUsuario.TabIndex = 0;
            this.ulbCodigoUsuario.Text = "Código";
            // 
            // uceActivoUsuario
            // 
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.uceActivoUsuario.Appearance = appearance4;
            this.uceActivoUsuario.AutoSize = true;
            this.uceActivoUsuario.Location = new System.Drawing.Point(319, 20);
            this.uceActivoUsuario.Name = "uceActivoUsuario";
            this.uceActivoUsuario.Size = new System.Drawing.Size(63, 21);
            this.uceActivoUsuario.TabIndex = 2;
            this.uceActivoUsuario.Text = "Activo";
            // 
            // uteApellidoUsuario
            // 
            this.uteApellidoUsuario.Location = new System.Drawing.Point(108, 86);
            this.uteApellidoUsuario.Name = "uteApellidoUsuario";
            this.uteApellidoUsuario.Size = new System.Drawing.Size(274, 25);
            this.uteApellidoUsuario.TabIndex = 6;
            // 
            // ulbApellidoUsuario
            // 
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ulbApellidoUsuario.Appearance = appearance5;
            this.ulbApellidoUsuario.AutoSize = true;
            this.ulbApellidoUsuario.Location = new System.Drawing.Point(20, 89);
            this.ulbApellidoUsuario.Name = "ulbApellidoUsuario";
            this.ulbApellidoUsuario.Size = new System.Drawing.Size(65, 18);
            this.ulbApellidoUsuario.TabIndex = 5;
            this.ulbApellidoUsuario.Text = "Apellidos";
            // 
            // ulbPerfilUsuario
            // 
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ulbPerfilUsuario.Appearance = appearance7;
            this.ulbPerfilUsuario.AutoSize = true;
            this.ulbPerfilUsuario.Location = new System.Drawing.Point(20, 124);
            this.ulbPerfilUsuario.Name = "ulbPerfilUsuario";
            this.ulbPerfilUsuario.Size = new System.Drawing.Size(39, 18);
            this.ulbPerfilUsuario.TabIndex = 7;
            this.ulbPerfilUsuario.Text = "Perfil";
            // 
            // cmbPerfilesUsuario
            // 
            this.cmbPerfilesUsuario.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPerfilesUsuario.FormattingEnabled = true;
            this.cmbPerfilesUsuario.Location = new System.Drawing.Point(108, 121);
            this.cmbPerfilesUsuario.Name = "cmbPerfilesUsuario";
            this.cmbPerfilesUsuario.Size = new System.Drawing.Size(274, 24);
            this.cmbPerfilesUsuario.TabIndex = 8;
            // 
            // btnCambiarClave
            // 
            this.btnCambiarClave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            appearance1.Image = ((object)(resources.GetObject("appearance6.Image")));
            this.btnCambiarClave.Appearance = appearance1;
            this.btnCambiarClave.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Automatic;
            this.btnCambiarClave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCambiarClave.ImageSize = new System.Drawing.Size(29, 29);
            this.btnCambiarClave.Location = new System.Drawing.Point(5, 7);
            this.btnCambiarClave.Name = "btnCambiarClave";
            this.btnCambiarClave.Size = new System.Drawing.Size(161, 37);
            this.btnCambiarClave.TabIndex = 91;
            this.btnCambiarClave.Text = "Cambiar Clave";
            this.btnCambiarClave.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnCambiarClave.Visible = false;
            this.btnCambiarClave.Click += new System.EventHandler(this.btnCambiarClave_Click);
            // 
            // UsuariosDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 276);
            this.Name = "UsuariosDetalle";
            this.Text = "UsuariosDetalles";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.ugbBaseDeta.ResumeLayout(false);
            this.ugbBaseDeta.PerformLayout();
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteNombreUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteApellidoUsuario)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
