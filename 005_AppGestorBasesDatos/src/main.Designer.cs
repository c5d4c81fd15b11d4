namespace App_GestorBasesDatos
{
    partial class main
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            this.ulbUsuario = new Infragistics.Win.Misc.UltraLabel();
            this.uteUsuario = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbClave = new Infragistics.Win.Misc.UltraLabel();
            this.uteClave = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClave)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(380, 150);
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add(this.ulbUsuario);
            this.ugbBaseDeta.Controls.Add(this.uteUsuario);
            this.ugbBaseDeta.Controls.Add(this.ulbClave);
            this.ugbBaseDeta.Controls.Add(this.uteClave);
            this.ugbBaseDeta.Size = new System.Drawing.Size(369, 86);
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 96);
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(378, 52);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point(128, 7);
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point(254, 7);
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // ulbUsuario
            // 
            this.ulbUsuario.Location = new System.Drawing.Point(15, 20);
            this.ulbUsuario.Name = "ulbUsuario";
            this.ulbUsuario.Size = new System.Drawing.Size(70, 20);
            this.ulbUsuario.TabIndex = 0;
            this.ulbUsuario.Text = "Usuario";
            // 
            // uteUsuario
            // 
            this.uteUsuario.Location = new System.Drawing.Point(95, 18);
            this.uteUsuario.Name = "uteUsuario";
            this.uteUsuario.Size = new System.Drawing.Size(255, 24);
            this.uteUsuario.TabIndex = 1;
            // 
            // ulbClave
            // 
            this.ulbClave.Location = new System.Drawing.Point(15, 52);
            this.ulbClave.Name = "ulbClave";
            this.ulbClave.Size = new System.Drawing.Size(70, 20);
            this.ulbClave.TabIndex = 2;
            this.ulbClave.Text = "Clave";
            // 
            // uteClave
            // 
            this.uteClave.Location = new System.Drawing.Point(95, 50);
            this.uteClave.Name = "uteClave";
            this.uteClave.PasswordChar = '*';
            this.uteClave.Size = new System.Drawing.Size(255, 24);
            this.uteClave.TabIndex = 3;
            // 
            // main
            // 
            this.AcceptButton = this.btnAceptarDeta;
            this.ClientSize = new System.Drawing.Size(380, 192);
            this.Name = "main";
            this.Text = "Ingreso al Sistema";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.ugbBaseDeta.ResumeLayout(false);
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteClave)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Infragistics.Win.Misc.UltraLabel ulbUsuario;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteUsuario;
        private Infragistics.Win.Misc.UltraLabel ulbClave;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteClave;
    }
}
