namespace App_GestorBasesDatos
{
    partial class BaseABM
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseABM));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            this.pnlBarraTitulo = new System.Windows.Forms.Panel();
            this.pcbImagenFormulario = new System.Windows.Forms.PictureBox();
            this.lblTituloFormulario = new System.Windows.Forms.Label();
            this.tbsBaseABM = new System.Windows.Forms.ToolStrip();
            this.tsbRefrescar = new System.Windows.Forms.ToolStripButton();
            this.tss01 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAgregar = new System.Windows.Forms.ToolStripButton();
            this.tsbEditar = new System.Windows.Forms.ToolStripButton();
            this.tsbCopiar = new System.Windows.Forms.ToolStripButton();
            this.tsbEliminar = new System.Windows.Forms.ToolStripButton();
            this.tss02 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbExportar = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmExportarExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportarDelimitado = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportarRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExportarSQL = new System.Windows.Forms.ToolStripMenuItem();
            this.txtBuscarScript = new System.Windows.Forms.ToolStripTextBox();
            this.tsbBuscarScript = new System.Windows.Forms.ToolStripButton();
            this.tss03 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbCerrar = new System.Windows.Forms.ToolStripButton();
            this.utpFiltroBaseABM = new Infragistics.Win.Misc.UltraPanel();
            this.Gpbx_DatosDestino = new System.Windows.Forms.GroupBox();
            this.sptBaseABM = new Infragistics.Win.Misc.UltraSplitter();
            this.ugBaseABM = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbBaseABM = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.imlBaseABM = new System.Windows.Forms.ImageList(this.components);
            this.pnlBarraTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenFormulario)).BeginInit();
            this.tbsBaseABM.SuspendLayout();
            this.utpFiltroBaseABM.ClientArea.SuspendLayout();
            this.utpFiltroBaseABM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlBarraTitulo
            // 
            this.pnlBarraTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(93)))), ((int)(((byte)(142)))));
            this.pnlBarraTitulo.Controls.Add(this.pcbImagenFormulario);
            this.pnlBarraTitulo.Controls.Add(this.lblTituloFormulario);
            this.pnlBarraTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlBarraTitulo.Name = "pnlBarraTitulo";
            this.pnlBarraTitulo.Size = new System.Drawing.Size(913, 42);
            this.pnlBarraTitulo.TabIndex = 0;
            // 
            // pcbImagenFormulario
            // 
            this.pcbImagenFormulario.Location = new System.Drawing.Point(6, 5);
            this.pcbImagenFormulario.Name = "pcbImagenFormulario";
            this.pcbImagenFormulario.Size = new System.Drawing.Size(32, 32);
            this.pcbImagenFormulario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImagenFormulario.TabIndex = 0;
            this.pcbImagenFormulario.TabStop = false;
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
            // 
            // tbsBaseABM
            // 
            this.tbsBaseABM.Dock = System.Windows.Forms.DockStyle.Top;
            this.tbsBaseABM.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.tbsBaseABM.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRefrescar,
            this.tss01,
            this.tsbAgregar,
            this.tsbEditar,
            this.tsbCopiar,
            this.tsbEliminar,
            this.tss02,
            this.tsbExportar,
            this.txtBuscarScript,
            this.tsbBuscarScript,
            this.tss03,
            this.tsbCerrar});
            this.tbsBaseABM.Location = new System.Drawing.Point(0, 42);
            this.tbsBaseABM.Name = "tbsBaseABM";
            this.tbsBaseABM.Size = new System.Drawing.Size(913, 27);
            this.tbsBaseABM.TabIndex = 1;
            // 
            // tsbRefrescar
            // 
            this.tsbRefrescar.Image = ((System.Drawing.Image)(resources.GetObject("tsbRefrescar.Image")));
            this.tsbRefrescar.Name = "tsbRefrescar";
            this.tsbRefrescar.Text = "Refrescar";
            this.tsbRefrescar.Click += new System.EventHandler(this.tsbRefrescar_Click);
            // 
            // tsbAgregar
            // 
            this.tsbAgregar.Image = ((System.Drawing.Image)(resources.GetObject("tsbAgregar.Image")));
            this.tsbAgregar.Name = "tsbAgregar";
            this.tsbAgregar.Text = "Agregar";
            this.tsbAgregar.Click += new System.EventHandler(this.tsbAgregar_Click);
            // 
            // tsbEditar
            // 
            this.tsbEditar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEditar.Image")));
            this.tsbEditar.Name = "tsbEditar";
            this.tsbEditar.Text = "Editar";
            this.tsbEditar.Click += new System.EventHandler(this.tsbEditar_Click);
            // 
            // tsbCopiar
            // 
            this.tsbCopiar.Image = ((System.Drawing.Image)(resources.GetObject("tsbCopiar.Image")));
            this.tsbCopiar.Name = "tsbCopiar";
            this.tsbCopiar.Text = "Copiar";
            this.tsbCopiar.Click += new System.EventHandler(this.tsbCopiar_Click);
            // 
            // tsbEliminar
            // 
            this.tsbEliminar.Image = ((System.Drawing.Image)(resources.GetObject("tsbEliminar.Image")));
            this.tsbEliminar.Name = "tsbEliminar";
            this.tsbEliminar.Text = "Eliminar";
            this.tsbEliminar.Click += new System.EventHandler(this.tsbEliminar_Click);
            // 
            // tsbExportar
            // 
            this.tsbExportar.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmExportarExcel,
            this.tsmExportarDelimitado,
            this.tsmExportarRestore,
            this.tsmExportarSQL});
            this.tsbExportar.Image = ((System.Drawing.Image)(resources.GetObject("tsbExportar.Image")));
            this.tsbExportar.Name = "tsbExportar";
            this.tsbExportar.Text = "Exportar";
            this.tsbExportar.Visible = false;
            // 
            // tsmExportarExcel
            // 
            this.tsmExportarExcel.Name = "tsmExportarExcel";
            this.tsmExportarExcel.Text = "Exportar a Excel";
            this.tsmExportarExcel.Visible = false;
            this.tsmExportarExcel.Click += new System.EventHandler(this.tsmExportarExcel_Click);
            // 
            // tsmExportarDelimitado
            // 
            this.tsmExportarDelimitado.Name = "tsmExportarDelimitado";
            this.tsmExportarDelimitado.Text = "Exportar Delimitado";
            this.tsmExportarDelimitado.Visible = false;
            // 
            // tsmExportarRestore
            // 
            this.tsmExportarRestore.Name = "tsmExportarRestore";
            this.tsmExportarRestore.Text = "Exportar para Restore";
            this.tsmExportarRestore.Visible = false;
            // 
            // tsmExportarSQL
            // 
            this.tsmExportarSQL.Name = "tsmExportarSQL";
            this.tsmExportarSQL.Text = "Exportar Script's SQL";
            this.tsmExportarSQL.Visible = false;
            this.tsmExportarSQL.Click += new System.EventHandler(this.tsmExportarSQL_Click);
            // 
            // txtBuscarScript
            // 
            this.txtBuscarScript.Name = "txtBuscarScript";
            this.txtBuscarScript.Size = new System.Drawing.Size(220, 27);
            this.txtBuscarScript.Visible = false;
            // 
            // tsbBuscarScript
            // 
            this.tsbBuscarScript.Image = ((System.Drawing.Image)(resources.GetObject("tsbBuscarScript.Image")));
            this.tsbBuscarScript.Name = "tsbBuscarScript";
            this.tsbBuscarScript.Text = "Buscar";
            this.tsbBuscarScript.Visible = false;
            this.tsbBuscarScript.Click += new System.EventHandler(this.tsbBuscarScript_Click);
            // 
            // tsbCerrar
            // 
            this.tsbCerrar.Image = ((System.Drawing.Image)(resources.GetObject("tsbCerrar.Image")));
            this.tsbCerrar.Name = "tsbCerrar";
            this.tsbCerrar.Text = "Cerrar";
            this.tsbCerrar.Click += new System.EventHandler(this.tsbCerrar_Click);
            // 
            // utpFiltroBaseABM
            // 
            this.utpFiltroBaseABM.ClientArea.Controls.Add(this.Gpbx_DatosDestino);
            this.utpFiltroBaseABM.Dock = System.Windows.Forms.DockStyle.Top;
            this.utpFiltroBaseABM.Location = new System.Drawing.Point(0, 69);
            this.utpFiltroBaseABM.Name = "utpFiltroBaseABM";
            this.utpFiltroBaseABM.Size = new System.Drawing.Size(913, 78);
            this.utpFiltroBaseABM.TabIndex = 2;
            // 
            // Gpbx_DatosDestino
            // 
            this.Gpbx_DatosDestino.Location = new System.Drawing.Point(6, 3);
            this.Gpbx_DatosDestino.Name = "Gpbx_DatosDestino";
            this.Gpbx_DatosDestino.Size = new System.Drawing.Size(898, 65);
            this.Gpbx_DatosDestino.TabIndex = 0;
            this.Gpbx_DatosDestino.TabStop = false;
            this.Gpbx_DatosDestino.Text = "Filtros";
            // 
            // sptBaseABM
            // 
            this.sptBaseABM.Dock = System.Windows.Forms.DockStyle.Top;
            this.sptBaseABM.Location = new System.Drawing.Point(0, 147);
            this.sptBaseABM.Name = "sptBaseABM";
            this.sptBaseABM.Size = new System.Drawing.Size(913, 6);
            this.sptBaseABM.TabIndex = 3;
            this.sptBaseABM.TabStop = false;
            // 
            // ugBaseABM
            // 
            this.ugBaseABM.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.ugBaseABM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugBaseABM.Location = new System.Drawing.Point(0, 153);
            this.ugBaseABM.Name = "ugBaseABM";
            this.ugBaseABM.Size = new System.Drawing.Size(913, 424);
            this.ugBaseABM.TabIndex = 4;
            // 
            // usbBaseABM
            // 
            ultraStatusPanel1.Text = "Cargando Datos...";
            ultraStatusPanel1.Visible = false;
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            this.usbBaseABM.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.usbBaseABM.Location = new System.Drawing.Point(0, 577);
            this.usbBaseABM.Name = "usbBaseABM";
            this.usbBaseABM.Size = new System.Drawing.Size(913, 23);
            this.usbBaseABM.TabIndex = 5;
            // 
            // imlBaseABM
            // 
            this.imlBaseABM.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlBaseABM.ImageStream")));
            this.imlBaseABM.TransparentColor = System.Drawing.Color.Transparent;
            this.imlBaseABM.Images.SetKeyName(0, "Empresa_32.png");
            this.imlBaseABM.Images.SetKeyName(1, "users_32.png");
            this.imlBaseABM.Images.SetKeyName(2, "dataConnection_32.png");
            this.imlBaseABM.Images.SetKeyName(3, "Parametros_32.png");
            this.imlBaseABM.Images.SetKeyName(4, "Perfil_32.png");
            this.imlBaseABM.Images.SetKeyName(5, "Eliminar_32.png");
            this.imlBaseABM.Images.SetKeyName(6, "Copiar_32.png");
            this.imlBaseABM.Images.SetKeyName(7, "scroll.png");
            this.imlBaseABM.Images.SetKeyName(8, "Aplicativos_32.png");
            this.imlBaseABM.Images.SetKeyName(9, "find.png");
            this.imlBaseABM.Images.SetKeyName(10, "Usuario_32.png");
            this.imlBaseABM.Images.SetKeyName(11, "Exportar_32.png");
            // 
            // BaseABM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(913, 600);
            this.Controls.Add(this.ugBaseABM);
            this.Controls.Add(this.sptBaseABM);
            this.Controls.Add(this.utpFiltroBaseABM);
            this.Controls.Add(this.tbsBaseABM);
            this.Controls.Add(this.pnlBarraTitulo);
            this.Controls.Add(this.usbBaseABM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseABM";
            this.Text = "BaseABM";
            this.pnlBarraTitulo.ResumeLayout(false);
            this.pnlBarraTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenFormulario)).EndInit();
            this.tbsBaseABM.ResumeLayout(false);
            this.tbsBaseABM.PerformLayout();
            this.utpFiltroBaseABM.ClientArea.ResumeLayout(false);
            this.utpFiltroBaseABM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugBaseABM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbBaseABM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        internal System.Windows.Forms.Panel pnlBarraTitulo;
        internal System.Windows.Forms.PictureBox pcbImagenFormulario;
        internal System.Windows.Forms.Label lblTituloFormulario;
        private System.Windows.Forms.ToolStrip tbsBaseABM;
        private System.Windows.Forms.ToolStripButton tsbRefrescar;
        private System.Windows.Forms.ToolStripSeparator tss01;
        private System.Windows.Forms.ToolStripButton tsbAgregar;
        private System.Windows.Forms.ToolStripButton tsbEditar;
        private System.Windows.Forms.ToolStripButton tsbCopiar;
        private System.Windows.Forms.ToolStripButton tsbEliminar;
        private System.Windows.Forms.ToolStripSeparator tss02;
        private System.Windows.Forms.ToolStripDropDownButton tsbExportar;
        private System.Windows.Forms.ToolStripMenuItem tsmExportarExcel;
        private System.Windows.Forms.ToolStripMenuItem tsmExportarDelimitado;
        private System.Windows.Forms.ToolStripMenuItem tsmExportarRestore;
        private System.Windows.Forms.ToolStripMenuItem tsmExportarSQL;
        protected System.Windows.Forms.ToolStripTextBox txtBuscarScript;
        private System.Windows.Forms.ToolStripButton tsbBuscarScript;
        private System.Windows.Forms.ToolStripSeparator tss03;
        private System.Windows.Forms.ToolStripButton tsbCerrar;
        protected Infragistics.Win.Misc.UltraPanel utpFiltroBaseABM;
        protected System.Windows.Forms.GroupBox Gpbx_DatosDestino;
        protected Infragistics.Win.Misc.UltraSplitter sptBaseABM;
        protected Infragistics.Win.UltraWinGrid.UltraGrid ugBaseABM;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbBaseABM;
        private System.Windows.Forms.ImageList imlBaseABM;
    }
}
