namespace App_GestorBasesDatos.Configuracion
{
    partial class PerfilesDetalle
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcionPerfil;
        private Infragistics.Win.Misc.UltraLabel ulbDescripcionPerfil;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCodigoPerfil;
        private Infragistics.Win.Misc.UltraLabel ulbCodigoPerfil;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceActivoPerfil;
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.uteDescripcionPerfil = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbDescripcionPerfil = new Infragistics.Win.Misc.UltraLabel();
            this.uteCodigoPerfil = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbCodigoPerfil = new Infragistics.Win.Misc.UltraLabel();
            this.uceActivoPerfil = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcionPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoPerfil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoPerfil)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(417, 156);
            this.ulpDetalleFormulario.TabIndex = 0;
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add(this.uteDescripcionPerfil);
            this.ugbBaseDeta.Controls.Add(this.ulbDescripcionPerfil);
            this.ugbBaseDeta.Controls.Add(this.uteCodigoPerfil);
            this.ugbBaseDeta.Controls.Add(this.ulbCodigoPerfil);
            this.ugbBaseDeta.Controls.Add(this.uceActivoPerfil);
            this.ugbBaseDeta.Size = new System.Drawing.Size(406, 82);
            this.ugbBaseDeta.TabIndex = 0;
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 102);
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(415, 52);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point(291, 7);
            this.btnCancelarDeta.TabIndex = 1;
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point(165, 7);
            this.btnAceptarDeta.TabIndex = 0;
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // uteDescripcionPerfil
            // 
            this.uteDescripcionPerfil.Location = new System.Drawing.Point(104, 46);
            this.uteDescripcionPerfil.Name = "uteDescripcionPerfil";
            this.uteDescripcionPerfil.Size = new System.Drawing.Size(283, 25);
            this.uteDescripcionPerfil.TabIndex = 4;
            // 
            // ulbDescripcionPerfil
            // 
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ulbDescripcionPerfil.Appearance = appearance1;
            this.ulbDescripcionPerfil.AutoSize = true;
            this.ulbDescripcionPerfil.Location = new System.Drawing.Point(16, 49);
            this.ulbDescripcionPerfil.Name = "ulbDescripcionPerfil";
            this.ulbDescripcionPerfil.Size = new System.Drawing.Size(82, 18);
            this.ulbDescripcionPerfil.TabIndex = 3;
            this.ulbDescripcionPerfil.Text = "Descripción";
            // 
            // uteCodigoPerfil
            // 
            this.uteCodigoPerfil.Location = new System.Drawing.Point(104, 11);
            this.uteCodigoPerfil.Name = "uteCodigoPerfil";
            this.uteCodigoPerfil.Size = new System.Drawing.Size(130, 25);
            this.uteCodigoPerfil.TabIndex = 1;
            // 
            // ulbCodigoPerfil
            // 
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ulbCodigoPerfil.Appearance = appearance2;
            this.ulbCodigoPerfil.AutoSize = true;
            this.ulbCodigoPerfil.Location = new System.Drawing.Point(16, 14);
            this.ulbCodigoPerfil.Name = "ulbCodigoPerfil";
            this.ulbCodigoPerfil.Size = new System.Drawing.Size(51, 18);
            this.ulbCodigoPerfil.TabIndex = 0;
            this.ulbCodigoPerfil.Text = "Código";
            // 
            // uceActivoPerfil
            // 
            this.uceActivoPerfil.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.uceActivoPerfil.Appearance = appearance3;
            this.uceActivoPerfil.AutoSize = true;
            this.uceActivoPerfil.Location = new System.Drawing.Point(324, 13);
            this.uceActivoPerfil.Name = "uceActivoPerfil";
            this.uceActivoPerfil.Size = new System.Drawing.Size(63, 21);
            this.uceActivoPerfil.TabIndex = 2;
            this.uceActivoPerfil.Text = "Activo";
            // 
            // PerfilesDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 198);
            this.Name = "PerfilesDetalle";
            this.Text = "PerfilesDetalle";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.ugbBaseDeta.ResumeLayout(false);
            this.ugbBaseDeta.PerformLayout();
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcionPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoPerfil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoPerfil)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
