namespace App_GestorBasesDatos.Configuracion
{
    partial class UsuariosCambioClave
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsuariosCambioClave));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            this.btnInicializaClave = new Infragistics.Win.Misc.UltraButton();
            this.gpbCambioClave = new Infragistics.Win.Misc.UltraGroupBox();
            this.uteClaveConfirma = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultClaveConfirma = new Infragistics.Win.Misc.UltraLabel();
            this.uteClaveNueva = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultClaveNueva = new Infragistics.Win.Misc.UltraLabel();
            this.uteClaveActual = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultClaveActual = new Infragistics.Win.Misc.UltraLabel();
            this.uteCodigoUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbCodigoUsuario = new Infragistics.Win.Misc.UltraLabel();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpbCambioClave)).BeginInit();
            this.gpbCambioClave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteClaveConfirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClaveNueva)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClaveActual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoUsuario)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(354, 312);
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add(this.btnInicializaClave);
            this.ugbBaseDeta.Controls.Add(this.gpbCambioClave);
            this.ugbBaseDeta.Controls.Add(this.uteCodigoUsuario);
            this.ugbBaseDeta.Controls.Add(this.ulbCodigoUsuario);
            this.ugbBaseDeta.Size = new System.Drawing.Size(341, 237);
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 258);
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(352, 52);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point(228, 7);
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point(102, 7);
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // btnInicializaClave
            // 
            this.btnInicializaClave.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(20));
            this.btnInicializaClave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnInicializaClave.Location = new System.Drawing.Point(16, 188);
            this.btnInicializaClave.Name = "btnInicializaClave";
            this.btnInicializaClave.Size = new System.Drawing.Size(308, 37);
            this.btnInicializaClave.TabIndex = 100;
            this.btnInicializaClave.Text = "Inicializar Clave de Usuario";
            this.btnInicializaClave.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnInicializaClave.Click += new System.EventHandler(this.btnInicializaClave_Click);
            // 
            // gpbCambioClave
            // 
            this.gpbCambioClave.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.FontData.BoldAsString = "True";
            this.gpbCambioClave.Appearance = appearance1;
            this.gpbCambioClave.Controls.Add(this.uteClaveConfirma);
            this.gpbCambioClave.Controls.Add(this.ultClaveConfirma);
            this.gpbCambioClave.Controls.Add(this.uteClaveNueva);
            this.gpbCambioClave.Controls.Add(this.ultClaveNueva);
            this.gpbCambioClave.Controls.Add(this.uteClaveActual);
            this.gpbCambioClave.Controls.Add(this.ultClaveActual);
            this.gpbCambioClave.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbCambioClave.Location = new System.Drawing.Point(16, 42);
            this.gpbCambioClave.Name = "gpbCambioClave";
            this.gpbCambioClave.Size = new System.Drawing.Size(308, 141);
            this.gpbCambioClave.TabIndex = 99;
            this.gpbCambioClave.Text = "Cambio de Clave.";
            // 
            // uteClaveConfirma
            // 
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.Image = resources.GetObject("appearance2.Image");
            editorButton1.Appearance = appearance2;
            this.uteClaveConfirma.ButtonsRight.Add(editorButton1);
            this.uteClaveConfirma.Location = new System.Drawing.Point(95, 102);
            this.uteClaveConfirma.Name = "uteClaveConfirma";
            this.uteClaveConfirma.PasswordChar = '*';
            this.uteClaveConfirma.Size = new System.Drawing.Size(197, 24);
            this.uteClaveConfirma.TabIndex = 9;
            this.uteClaveConfirma.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteClaveConfirma_EditorButtonClick);
            this.uteClaveConfirma.Enter += new System.EventHandler(this.uteClaveConfirma_Enter);
            // 
            // ultClaveConfirma
            // 
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ultClaveConfirma.Appearance = appearance3;
            this.ultClaveConfirma.AutoSize = true;
            this.ultClaveConfirma.Location = new System.Drawing.Point(16, 106);
            this.ultClaveConfirma.Name = "ultClaveConfirma";
            this.ultClaveConfirma.Size = new System.Drawing.Size(66, 17);
            this.ultClaveConfirma.TabIndex = 8;
            this.ultClaveConfirma.Text = "Confirmar";
            // 
            // uteClaveNueva
            // 
            appearance4.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance4.Image = resources.GetObject("appearance4.Image");
            editorButton2.Appearance = appearance4;
            this.uteClaveNueva.ButtonsRight.Add(editorButton2);
            this.uteClaveNueva.Location = new System.Drawing.Point(95, 68);
            this.uteClaveNueva.Name = "uteClaveNueva";
            this.uteClaveNueva.PasswordChar = '*';
            this.uteClaveNueva.Size = new System.Drawing.Size(197, 24);
            this.uteClaveNueva.TabIndex = 7;
            this.uteClaveNueva.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteClaveNueva_EditorButtonClick);
            this.uteClaveNueva.Enter += new System.EventHandler(this.uteClaveNueva_Enter);
            // 
            // ultClaveNueva
            // 
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ultClaveNueva.Appearance = appearance5;
            this.ultClaveNueva.AutoSize = true;
            this.ultClaveNueva.Location = new System.Drawing.Point(16, 72);
            this.ultClaveNueva.Name = "ultClaveNueva";
            this.ultClaveNueva.Size = new System.Drawing.Size(44, 17);
            this.ultClaveNueva.TabIndex = 6;
            this.ultClaveNueva.Text = "Nueva";
            // 
            // uteClaveActual
            // 
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.Image = resources.GetObject("appearance6.Image");
            editorButton3.Appearance = appearance6;
            editorButton3.ButtonStyle = ((Infragistics.Win.UIElementButtonStyle)(10));
            this.uteClaveActual.ButtonsRight.Add(editorButton3);
            this.uteClaveActual.Location = new System.Drawing.Point(95, 34);
            this.uteClaveActual.Name = "uteClaveActual";
            this.uteClaveActual.PasswordChar = '*';
            this.uteClaveActual.Size = new System.Drawing.Size(197, 24);
            this.uteClaveActual.TabIndex = 5;
            this.uteClaveActual.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteClaveActual_EditorButtonClick);
            this.uteClaveActual.Enter += new System.EventHandler(this.uteClaveActual_Enter);
            // 
            // ultClaveActual
            // 
            appearance7.ForeColor = System.Drawing.Color.Black;
            this.ultClaveActual.Appearance = appearance7;
            this.ultClaveActual.AutoSize = true;
            this.ultClaveActual.Location = new System.Drawing.Point(16, 38);
            this.ultClaveActual.Name = "ultClaveActual";
            this.ultClaveActual.Size = new System.Drawing.Size(43, 17);
            this.ultClaveActual.TabIndex = 4;
            this.ultClaveActual.Text = "Actual";
            // 
            // uteCodigoUsuario
            // 
            this.uteCodigoUsuario.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.uteCodigoUsuario.Location = new System.Drawing.Point(78, 9);
            this.uteCodigoUsuario.Name = "uteCodigoUsuario";
            this.uteCodigoUsuario.Size = new System.Drawing.Size(246, 24);
            this.uteCodigoUsuario.TabIndex = 98;
            // 
            // ulbCodigoUsuario
            // 
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ulbCodigoUsuario.Appearance = appearance8;
            this.ulbCodigoUsuario.AutoSize = true;
            this.ulbCodigoUsuario.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulbCodigoUsuario.Location = new System.Drawing.Point(16, 13);
            this.ulbCodigoUsuario.Name = "ulbCodigoUsuario";
            this.ulbCodigoUsuario.Size = new System.Drawing.Size(51, 17);
            this.ulbCodigoUsuario.TabIndex = 97;
            this.ulbCodigoUsuario.Text = "Usuario";
            // 
            // UsuariosCambioClave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 354);
            this.Name = "UsuariosCambioClave";
            this.Text = "UsuariosCambioClave";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.ugbBaseDeta.ResumeLayout(false);
            this.ugbBaseDeta.PerformLayout();
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpbCambioClave)).EndInit();
            this.gpbCambioClave.ResumeLayout(false);
            this.gpbCambioClave.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteClaveConfirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClaveNueva)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClaveActual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoUsuario)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraButton btnInicializaClave;
        public Infragistics.Win.Misc.UltraGroupBox gpbCambioClave;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteClaveConfirma;
        private Infragistics.Win.Misc.UltraLabel ultClaveConfirma;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteClaveNueva;
        private Infragistics.Win.Misc.UltraLabel ultClaveNueva;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteClaveActual;
        private Infragistics.Win.Misc.UltraLabel ultClaveActual;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCodigoUsuario;
        private Infragistics.Win.Misc.UltraLabel ulbCodigoUsuario;
    }
}
