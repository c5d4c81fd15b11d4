namespace App_GestorBasesDatos.Operaciones
{
    partial class BackupsPathFile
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

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupsPathFile));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.uteCampoUbicacionBase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.label1 = new System.Windows.Forms.Label();
            this.uckBorrarBase = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.fbgArchivos = new System.Windows.Forms.FolderBrowserDialog();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCampoUbicacionBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckBorrarBase)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario.ClientArea
            // 
            this.ulpDetalleFormulario.ClientArea.Controls.Add(this.uckBorrarBase);
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(562, 145);
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add(this.uteCampoUbicacionBase);
            this.ugbBaseDeta.Controls.Add(this.label1);
            this.ugbBaseDeta.Size = new System.Drawing.Size(551, 44);
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 91);
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(560, 52);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point(436, 7);
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point(310, 7);
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // uteCampoUbicacionBase
            // 
            this.uteCampoUbicacionBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.Image = resources.GetObject("appearance2.Image");
            editorButton1.Appearance = appearance1;
            this.uteCampoUbicacionBase.ButtonsRight.Add(editorButton1);
            this.uteCampoUbicacionBase.Location = new System.Drawing.Point(93, 9);
            this.uteCampoUbicacionBase.Name = "uteCampoUbicacionBase";
            this.uteCampoUbicacionBase.Size = new System.Drawing.Size(446, 25);
            this.uteCampoUbicacionBase.TabIndex = 82;
            this.uteCampoUbicacionBase.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteCampoTablaBase_EditorButtonClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(17, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 81;
            this.label1.Text = "Ubicación";
            // 
            // uckBorrarBase
            // 
            this.uckBorrarBase.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.uckBorrarBase.Appearance = appearance2;
            this.uckBorrarBase.AutoSize = true;
            this.uckBorrarBase.Location = new System.Drawing.Point(25, 56);
            this.uckBorrarBase.Name = "uckBorrarBase";
            this.uckBorrarBase.Size = new System.Drawing.Size(417, 21);
            this.uckBorrarBase.TabIndex = 96;
            this.uckBorrarBase.Text = "Elimina Base de Datos a posterior de realizado el Backup.-";
            // 
            // BackupsPathFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 187);
            this.Name = "BackupPathFile";
            this.Text = "BackupPathFile";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ClientArea.PerformLayout();
            this.ulpDetalleFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.ugbBaseDeta.ResumeLayout(false);
            this.ugbBaseDeta.PerformLayout();
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteCampoUbicacionBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uckBorrarBase)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCampoUbicacionBase;
        internal System.Windows.Forms.Label label1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uckBorrarBase;
        internal System.Windows.Forms.FolderBrowserDialog fbgArchivos;
    }
}
