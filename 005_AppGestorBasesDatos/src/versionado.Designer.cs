namespace App_GestorBasesDatos
{
    partial class versionado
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(versionado));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            this.pnlBarraTitulo = new System.Windows.Forms.Panel();
            this.pcbCerrar = new System.Windows.Forms.PictureBox();
            this.lblTituloFormulario = new System.Windows.Forms.Label();
            this.ulpDetalleMensaje = new Infragistics.Win.Misc.UltraPanel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.utlDisponible = new Infragistics.Win.Misc.UltraLabel();
            this.utlActual = new Infragistics.Win.Misc.UltraLabel();
            this.pcbImagenMensaje = new System.Windows.Forms.PictureBox();
            this.pnlBarraTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).BeginInit();
            this.ulpDetalleMensaje.ClientArea.SuspendLayout();
            this.ulpDetalleMensaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenMensaje)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBarraTitulo
            // 
            this.pnlBarraTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(93)))), ((int)(((byte)(142)))));
            this.pnlBarraTitulo.Controls.Add(this.pcbCerrar);
            this.pnlBarraTitulo.Controls.Add(this.lblTituloFormulario);
            this.pnlBarraTitulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBarraTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlBarraTitulo.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pnlBarraTitulo.Name = "pnlBarraTitulo";
            this.pnlBarraTitulo.Size = new System.Drawing.Size(358, 42);
            this.pnlBarraTitulo.TabIndex = 57;
            // 
            // pcbCerrar
            // 
            this.pcbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbCerrar.BackColor = System.Drawing.Color.Transparent;
            this.pcbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbCerrar.ErrorImage = null;
            this.pcbCerrar.Image = ((System.Drawing.Image)(resources.GetObject("pcbCerrar.Image")));
            this.pcbCerrar.InitialImage = null;
            this.pcbCerrar.Location = new System.Drawing.Point(325, 6);
            this.pcbCerrar.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbCerrar.Name = "pcbCerrar";
            this.pcbCerrar.Size = new System.Drawing.Size(28, 30);
            this.pcbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCerrar.TabIndex = 2;
            this.pcbCerrar.TabStop = false;
            this.pcbCerrar.Click += new System.EventHandler(this.pcbCerrar_Click);
            // 
            // lblTituloFormulario
            // 
            this.lblTituloFormulario.AutoSize = true;
            this.lblTituloFormulario.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFormulario.ForeColor = System.Drawing.SystemColors.Control;
            this.lblTituloFormulario.Location = new System.Drawing.Point(4, 14);
            this.lblTituloFormulario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblTituloFormulario.Name = "lblTituloFormulario";
            this.lblTituloFormulario.Size = new System.Drawing.Size(317, 14);
            this.lblTituloFormulario.TabIndex = 0;
            this.lblTituloFormulario.Text = "Existe una Version de Gestor mas actualizada.-";
            this.lblTituloFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ulpDetalleMensaje
            // 
            this.ulpDetalleMensaje.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpDetalleMensaje.ClientArea
            // 
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.ultraLabel2);
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.ultraLabel1);
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.utlDisponible);
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.utlActual);
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.pcbImagenMensaje);
            this.ulpDetalleMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpDetalleMensaje.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpDetalleMensaje.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpDetalleMensaje.Location = new System.Drawing.Point(0, 42);
            this.ulpDetalleMensaje.Margin = new System.Windows.Forms.Padding(4);
            this.ulpDetalleMensaje.Name = "ulpDetalleMensaje";
            this.ulpDetalleMensaje.Size = new System.Drawing.Size(358, 76);
            this.ulpDetalleMensaje.TabIndex = 58;
            // 
            // ultraLabel2
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.Black;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.TextHAlignAsString = "Left";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance1;
            this.ultraLabel2.AutoSize = true;
            this.ultraLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel2.Location = new System.Drawing.Point(73, 39);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(146, 18);
            this.ultraLabel2.TabIndex = 101;
            this.ultraLabel2.Text = "Version Disponible";
            // 
            // ultraLabel1
            // 
            appearance2.BackColor = System.Drawing.Color.Transparent;
            appearance2.ForeColor = System.Drawing.Color.Black;
            appearance2.TextHAlignAsString = "Left";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.AutoSize = true;
            this.ultraLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraLabel1.Location = new System.Drawing.Point(73, 13);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(114, 18);
            this.ultraLabel1.TabIndex = 100;
            this.ultraLabel1.Text = "Version Actual";
            // 
            // utlDisponible
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(93)))), ((int)(((byte)(142)))));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.TextHAlignAsString = "Left";
            appearance3.TextVAlignAsString = "Middle";
            this.utlDisponible.Appearance = appearance3;
            this.utlDisponible.AutoSize = true;
            this.utlDisponible.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utlDisponible.Location = new System.Drawing.Point(218, 39);
            this.utlDisponible.Name = "utlDisponible";
            this.utlDisponible.Size = new System.Drawing.Size(96, 18);
            this.utlDisponible.TabIndex = 99;
            this.utlDisponible.Text = ": 25.09.21.1";
            // 
            // utlActual
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.Color.Brown;
            appearance4.TextHAlignAsString = "Left";
            appearance4.TextVAlignAsString = "Middle";
            this.utlActual.Appearance = appearance4;
            this.utlActual.AutoSize = true;
            this.utlActual.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.utlActual.Location = new System.Drawing.Point(218, 13);
            this.utlActual.Name = "utlActual";
            this.utlActual.Size = new System.Drawing.Size(96, 18);
            this.utlActual.TabIndex = 98;
            this.utlActual.Text = ": 25.09.21.1";
            // 
            // pcbImagenMensaje
            // 
            this.pcbImagenMensaje.BackColor = System.Drawing.Color.Transparent;
            this.pcbImagenMensaje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbImagenMensaje.ErrorImage = null;
            this.pcbImagenMensaje.Image = ((System.Drawing.Image)(resources.GetObject("pcbImagenMensaje.Image")));
            this.pcbImagenMensaje.InitialImage = null;
            this.pcbImagenMensaje.Location = new System.Drawing.Point(3, 3);
            this.pcbImagenMensaje.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbImagenMensaje.Name = "pcbImagenMensaje";
            this.pcbImagenMensaje.Size = new System.Drawing.Size(62, 63);
            this.pcbImagenMensaje.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImagenMensaje.TabIndex = 2;
            this.pcbImagenMensaje.TabStop = false;
            // 
            // versionado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(358, 118);
            this.Controls.Add(this.ulpDetalleMensaje);
            this.Controls.Add(this.pnlBarraTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "versionado";
            this.Text = "versionado";
            this.pnlBarraTitulo.ResumeLayout(false);
            this.pnlBarraTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).EndInit();
            this.ulpDetalleMensaje.ClientArea.ResumeLayout(false);
            this.ulpDetalleMensaje.ClientArea.PerformLayout();
            this.ulpDetalleMensaje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenMensaje)).EndInit();
            this.ResumeLayout(false);
        }

        internal System.Windows.Forms.Panel pnlBarraTitulo;
        internal System.Windows.Forms.Label lblTituloFormulario;
        public Infragistics.Win.Misc.UltraPanel ulpDetalleMensaje;
        internal System.Windows.Forms.PictureBox pcbImagenMensaje;
        private Infragistics.Win.Misc.UltraLabel utlDisponible;
        private Infragistics.Win.Misc.UltraLabel utlActual;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        internal System.Windows.Forms.PictureBox pcbCerrar;
    }
}
