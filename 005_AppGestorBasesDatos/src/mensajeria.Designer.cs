namespace App_GestorBasesDatos
{
    partial class mensajeria
    {
        public Infragistics.Win.Misc.UltraPanel ulpDetalleMensaje;
        internal System.Windows.Forms.Panel pnlBarraTitulo;
        internal System.Windows.Forms.PictureBox pcbCerrar;
        internal System.Windows.Forms.Label lblTituloFormulario;
        private Infragistics.Win.Misc.UltraLabel ulbDetalleMensaje;
        internal System.Windows.Forms.PictureBox pcbImagenMensaje;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Timer tmrProcesoCarga;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mensajeria));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.ulpDetalleMensaje = new Infragistics.Win.Misc.UltraPanel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.pcbImagenMensaje = new System.Windows.Forms.PictureBox();
            this.ulbDetalleMensaje = new Infragistics.Win.Misc.UltraLabel();
            this.pnlBarraTitulo = new System.Windows.Forms.Panel();
            this.pcbCerrar = new System.Windows.Forms.PictureBox();
            this.lblTituloFormulario = new System.Windows.Forms.Label();
            this.tmrProcesoCarga = new System.Windows.Forms.Timer(this.components);
            this.ulpDetalleMensaje.ClientArea.SuspendLayout();
            this.ulpDetalleMensaje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenMensaje)).BeginInit();
            this.pnlBarraTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleMensaje
            // 
            this.ulpDetalleMensaje.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.progressBar1);
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.pcbImagenMensaje);
            this.ulpDetalleMensaje.ClientArea.Controls.Add(this.ulbDetalleMensaje);
            this.ulpDetalleMensaje.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpDetalleMensaje.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpDetalleMensaje.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpDetalleMensaje.Location = new System.Drawing.Point(0, 42);
            this.ulpDetalleMensaje.Margin = new System.Windows.Forms.Padding(4);
            this.ulpDetalleMensaje.Name = "ulpDetalleMensaje";
            this.ulpDetalleMensaje.Size = new System.Drawing.Size(425, 106);
            this.ulpDetalleMensaje.TabIndex = 57;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 77);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(411, 21);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressBar1.TabIndex = 98;
            // 
            // pcbImagenMensaje
            // 
            this.pcbImagenMensaje.BackColor = System.Drawing.Color.Transparent;
            this.pcbImagenMensaje.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbImagenMensaje.ErrorImage = null;
            this.pcbImagenMensaje.Image = ((System.Drawing.Image)(resources.GetObject("pcbImagenMensaje.Image")));
            this.pcbImagenMensaje.InitialImage = null;
            this.pcbImagenMensaje.Location = new System.Drawing.Point(5, 8);
            this.pcbImagenMensaje.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbImagenMensaje.Name = "pcbImagenMensaje";
            this.pcbImagenMensaje.Size = new System.Drawing.Size(62, 63);
            this.pcbImagenMensaje.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImagenMensaje.TabIndex = 2;
            this.pcbImagenMensaje.TabStop = false;
            // 
            // ulbDetalleMensaje
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.Color.White;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ulbDetalleMensaje.Appearance = appearance1;
            this.ulbDetalleMensaje.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulbDetalleMensaje.Location = new System.Drawing.Point(73, 9);
            this.ulbDetalleMensaje.Name = "ulbDetalleMensaje";
            this.ulbDetalleMensaje.Size = new System.Drawing.Size(345, 60);
            this.ulbDetalleMensaje.TabIndex = 97;
            this.ulbDetalleMensaje.Text = "Recuperando en Cache las Entidades del Sistema...";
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
            this.pnlBarraTitulo.Size = new System.Drawing.Size(425, 42);
            this.pnlBarraTitulo.TabIndex = 56;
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
            this.pcbCerrar.Location = new System.Drawing.Point(392, 7);
            this.pcbCerrar.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbCerrar.Name = "pcbCerrar";
            this.pcbCerrar.Size = new System.Drawing.Size(28, 28);
            this.pcbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCerrar.TabIndex = 1;
            this.pcbCerrar.TabStop = false;
            // 
            // lblTituloFormulario
            // 
            this.lblTituloFormulario.AutoSize = true;
            this.lblTituloFormulario.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFormulario.ForeColor = System.Drawing.SystemColors.Control;
            this.lblTituloFormulario.Location = new System.Drawing.Point(3, 14);
            this.lblTituloFormulario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblTituloFormulario.Name = "lblTituloFormulario";
            this.lblTituloFormulario.Size = new System.Drawing.Size(162, 14);
            this.lblTituloFormulario.TabIndex = 0;
            this.lblTituloFormulario.Text = "Entidades del Sistema.-";
            this.lblTituloFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tmrProcesoCarga
            // 
            this.tmrProcesoCarga.Enabled = true;
            this.tmrProcesoCarga.Interval = 3000;
            this.tmrProcesoCarga.Tick += new System.EventHandler(this.tmrProcesoCarga_Tick);
            // 
            // mensajeria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(425, 148);
            this.Controls.Add(this.ulpDetalleMensaje);
            this.Controls.Add(this.pnlBarraTitulo);
            this.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.Name = "mensajeria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "mensajeria";
            this.ulpDetalleMensaje.ClientArea.ResumeLayout(false);
            this.ulpDetalleMensaje.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenMensaje)).EndInit();
            this.pnlBarraTitulo.ResumeLayout(false);
            this.pnlBarraTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
