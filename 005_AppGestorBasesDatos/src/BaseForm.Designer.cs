namespace App_GestorBasesDatos
{
    partial class BaseForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.pnlBarraTitulo = new System.Windows.Forms.Panel();
            this.pcbImagenFormulario = new System.Windows.Forms.PictureBox();
            this.lblTituloFormulario = new System.Windows.Forms.Label();
            this.pcbMinimizar = new System.Windows.Forms.PictureBox();
            this.pcbMaximizar = new System.Windows.Forms.PictureBox();
            this.pcbCerrar = new System.Windows.Forms.PictureBox();
            this.ulpDetalleBasesDatos = new Infragistics.Win.Misc.UltraPanel();
            this.usbBaseForm = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.imlBaseForm = new System.Windows.Forms.ImageList(this.components);
            this.pnlBarraTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenFormulario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbMinimizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbMaximizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseForm)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBarraTitulo
            // 
            this.pnlBarraTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(93)))), ((int)(((byte)(142)))));
            this.pnlBarraTitulo.Controls.Add(this.pcbImagenFormulario);
            this.pnlBarraTitulo.Controls.Add(this.lblTituloFormulario);
            this.pnlBarraTitulo.Controls.Add(this.pcbMinimizar);
            this.pnlBarraTitulo.Controls.Add(this.pcbMaximizar);
            this.pnlBarraTitulo.Controls.Add(this.pcbCerrar);
            this.pnlBarraTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlBarraTitulo.Name = "pnlBarraTitulo";
            this.pnlBarraTitulo.Size = new System.Drawing.Size(800, 42);
            this.pnlBarraTitulo.TabIndex = 0;
            this.pnlBarraTitulo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitulo_MouseMove);
            // 
            // pcbImagenFormulario
            // 
            this.pcbImagenFormulario.Location = new System.Drawing.Point(6, 5);
            this.pcbImagenFormulario.Name = "pcbImagenFormulario";
            this.pcbImagenFormulario.Size = new System.Drawing.Size(32, 32);
            this.pcbImagenFormulario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImagenFormulario.TabIndex = 0;
            this.pcbImagenFormulario.TabStop = false;
            this.pcbImagenFormulario.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitulo_MouseMove);
            // 
            // lblTituloFormulario
            // 
            this.lblTituloFormulario.AutoSize = true;
            this.lblTituloFormulario.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFormulario.ForeColor = System.Drawing.SystemColors.Control;
            this.lblTituloFormulario.Location = new System.Drawing.Point(45, 14);
            this.lblTituloFormulario.Name = "lblTituloFormulario";
            this.lblTituloFormulario.Size = new System.Drawing.Size(19, 14);
            this.lblTituloFormulario.TabIndex = 1;
            this.lblTituloFormulario.Text = "--";
            this.lblTituloFormulario.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitulo_MouseMove);
            // 
            // pcbMinimizar
            // 
            this.pcbMinimizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbMinimizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbMinimizar.Image = ((System.Drawing.Image)(resources.GetObject("pcbMinimizar.Image")));
            this.pcbMinimizar.Location = new System.Drawing.Point(712, 7);
            this.pcbMinimizar.Name = "pcbMinimizar";
            this.pcbMinimizar.Size = new System.Drawing.Size(28, 28);
            this.pcbMinimizar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbMinimizar.TabIndex = 2;
            this.pcbMinimizar.TabStop = false;
            this.pcbMinimizar.Click += new System.EventHandler(this.pcbMinimizar_Click);
            // 
            // pcbMaximizar
            // 
            this.pcbMaximizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbMaximizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbMaximizar.Image = ((System.Drawing.Image)(resources.GetObject("pcbMaximizar.Image")));
            this.pcbMaximizar.Location = new System.Drawing.Point(741, 7);
            this.pcbMaximizar.Name = "pcbMaximizar";
            this.pcbMaximizar.Size = new System.Drawing.Size(28, 28);
            this.pcbMaximizar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbMaximizar.TabIndex = 3;
            this.pcbMaximizar.TabStop = false;
            this.pcbMaximizar.Click += new System.EventHandler(this.pcbMaximizar_Click);
            // 
            // pcbCerrar
            // 
            this.pcbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbCerrar.Image = ((System.Drawing.Image)(resources.GetObject("pcbCerrar.Image")));
            this.pcbCerrar.Location = new System.Drawing.Point(770, 7);
            this.pcbCerrar.Name = "pcbCerrar";
            this.pcbCerrar.Size = new System.Drawing.Size(28, 28);
            this.pcbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCerrar.TabIndex = 4;
            this.pcbCerrar.TabStop = false;
            this.pcbCerrar.Click += new System.EventHandler(this.pcbCerrar_Click);
            // 
            // ulpDetalleBasesDatos
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ulpDetalleBasesDatos.Appearance = appearance1;
            this.ulpDetalleBasesDatos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpDetalleBasesDatos.Location = new System.Drawing.Point(0, 42);
            this.ulpDetalleBasesDatos.Name = "ulpDetalleBasesDatos";
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(800, 385);
            this.ulpDetalleBasesDatos.TabIndex = 1;
            // 
            // usbBaseForm
            // 
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel2.Width = 5;
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.Width = 5;
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel6.Width = 5;
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            this.usbBaseForm.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
            this.usbBaseForm.Location = new System.Drawing.Point(0, 427);
            this.usbBaseForm.Name = "usbBaseForm";
            this.usbBaseForm.Size = new System.Drawing.Size(800, 23);
            this.usbBaseForm.TabIndex = 2;
            // 
            // imlBaseForm
            // 
            this.imlBaseForm.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlBaseForm.ImageStream")));
            this.imlBaseForm.TransparentColor = System.Drawing.Color.Transparent;
            this.imlBaseForm.Images.SetKeyName(0, "Empresa_32.png");
            this.imlBaseForm.Images.SetKeyName(1, "dataloguin_32.png");
            this.imlBaseForm.Images.SetKeyName(2, "dataBackup_32.png");
            this.imlBaseForm.Images.SetKeyName(3, "Parametros_32.png");
            this.imlBaseForm.Images.SetKeyName(4, "dataAnalizer_32.png");
            this.imlBaseForm.Images.SetKeyName(5, "Eliminar_32.png");
            this.imlBaseForm.Images.SetKeyName(6, "Copiar_32.png");
            this.imlBaseForm.Images.SetKeyName(7, "Usuario_32.png");
            this.imlBaseForm.Images.SetKeyName(8, "Aplicativos_32.png");
            this.imlBaseForm.Images.SetKeyName(9, "find.png");
            this.imlBaseForm.Images.SetKeyName(10, "scroll.png");
            this.imlBaseForm.Images.SetKeyName(11, "Exportar_32.png");
            // 
            // BaseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ulpDetalleBasesDatos);
            this.Controls.Add(this.pnlBarraTitulo);
            this.Controls.Add(this.usbBaseForm);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseForm";
            this.pnlBarraTitulo.ResumeLayout(false);
            this.pnlBarraTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenFormulario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbMinimizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbMaximizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseForm)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.Panel pnlBarraTitulo;
        internal System.Windows.Forms.PictureBox pcbImagenFormulario;
        internal System.Windows.Forms.Label lblTituloFormulario;
        internal System.Windows.Forms.PictureBox pcbMinimizar;
        internal System.Windows.Forms.PictureBox pcbMaximizar;
        internal System.Windows.Forms.PictureBox pcbCerrar;
        public Infragistics.Win.Misc.UltraPanel ulpDetalleBasesDatos;
        internal Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbBaseForm;
        private System.Windows.Forms.ImageList imlBaseForm;
    }
}
