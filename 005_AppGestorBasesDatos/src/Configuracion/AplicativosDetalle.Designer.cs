namespace App_GestorBasesDatos.Configuracion
{
    partial class AplicativosDetalle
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
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            this.uteDescripcionAplicativo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbDescripcionAplicativo = new Infragistics.Win.Misc.UltraLabel();
            this.uteCodigoAplicativo = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbCodigoAplicativo = new Infragistics.Win.Misc.UltraLabel();
            this.uceActivoAplicativo = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcionAplicativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoAplicativo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoAplicativo)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(417, 156);
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add(this.uteDescripcionAplicativo);
            this.ugbBaseDeta.Controls.Add(this.ulbDescripcionAplicativo);
            this.ugbBaseDeta.Controls.Add(this.uteCodigoAplicativo);
            this.ugbBaseDeta.Controls.Add(this.ulbCodigoAplicativo);
            this.ugbBaseDeta.Controls.Add(this.uceActivoAplicativo);
            this.ugbBaseDeta.Size = new System.Drawing.Size(406, 82);
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 102);
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(415, 52);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point(291, 7);
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point(165, 7);
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // uteDescripcionAplicativo
            // 
            this.uteDescripcionAplicativo.Location = new System.Drawing.Point(106, 46);
            this.uteDescripcionAplicativo.Name = "uteDescripcionAplicativo";
            this.uteDescripcionAplicativo.Size = new System.Drawing.Size(283, 25);
            this.uteDescripcionAplicativo.TabIndex = 9;
            // 
            // ulbDescripcionAplicativo
            // 
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ulbDescripcionAplicativo.Appearance = appearance1;
            this.ulbDescripcionAplicativo.AutoSize = true;
            this.ulbDescripcionAplicativo.Location = new System.Drawing.Point(18, 49);
            this.ulbDescripcionAplicativo.Name = "ulbDescripcionAplicativo";
            this.ulbDescripcionAplicativo.Size = new System.Drawing.Size(82, 18);
            this.ulbDescripcionAplicativo.TabIndex = 8;
            this.ulbDescripcionAplicativo.Text = "Descripción";
            // 
            // uteCodigoAplicativo
            // 
            this.uteCodigoAplicativo.Location = new System.Drawing.Point(106, 11);
            this.uteCodigoAplicativo.Name = "uteCodigoAplicativo";
            this.uteCodigoAplicativo.Size = new System.Drawing.Size(130, 25);
            this.uteCodigoAplicativo.TabIndex = 6;
            // 
            // ulbCodigoAplicativo
            // 
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ulbCodigoAplicativo.Appearance = appearance2;
            this.ulbCodigoAplicativo.AutoSize = true;
            this.ulbCodigoAplicativo.Location = new System.Drawing.Point(18, 14);
            this.ulbCodigoAplicativo.Name = "ulbCodigoAplicativo";
            this.ulbCodigoAplicativo.Size = new System.Drawing.Size(51, 18);
            this.ulbCodigoAplicativo.TabIndex = 5;
            this.ulbCodigoAplicativo.Text = "Código";
            // 
            // uceActivoAplicativo
            // 
            this.uceActivoAplicativo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.uceActivoAplicativo.Appearance = appearance3;
            this.uceActivoAplicativo.AutoSize = true;
            this.uceActivoAplicativo.Location = new System.Drawing.Point(326, 13);
            this.uceActivoAplicativo.Name = "uceActivoAplicativo";
            this.uceActivoAplicativo.Size = new System.Drawing.Size(63, 21);
            this.uceActivoAplicativo.TabIndex = 7;
            this.uceActivoAplicativo.Text = "Activo";
            // 
            // AplicativosDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(417, 198);
            this.Name = "AplicativosDetalle";
            this.Text = "AplicativosDetalle";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.ugbBaseDeta.ResumeLayout(false);
            this.ugbBaseDeta.PerformLayout();
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcionAplicativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteCodigoAplicativo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceActivoAplicativo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteDescripcionAplicativo;
        private Infragistics.Win.Misc.UltraLabel ulbDescripcionAplicativo;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCodigoAplicativo;
        private Infragistics.Win.Misc.UltraLabel ulbCodigoAplicativo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceActivoAplicativo;
    }
}
