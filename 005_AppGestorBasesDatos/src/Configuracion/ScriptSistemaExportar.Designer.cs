namespace App_GestorBasesDatos.Configuracion
{
    partial class ScriptSistemaExportar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbScripts;
        internal System.ComponentModel.BackgroundWorker bwProcesos;
        private System.ComponentModel.IContainer components = null;
        public Infragistics.Win.Misc.UltraPanel utpFiltroBaseABM;
        public System.Windows.Forms.GroupBox Gpbx_DatosDestino;
        public Infragistics.Win.Misc.UltraSplitter sptBaseABM;
        private Infragistics.Win.Misc.UltraPanel utpGrillaBaseABM;
        private Infragistics.Win.Misc.UltraPanel ulpProcesosMasivos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCampoUbicacionBase;
        internal System.Windows.Forms.Label lblUbicacion;
        public System.Windows.Forms.Button btnProcesar;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceAplicativos;
        private System.Windows.Forms.ComboBox cmbAplicativos;
        private System.Windows.Forms.Button btnConsultarScripts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTiposScripts;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceVersiones;
        private System.Windows.Forms.ComboBox cmbTiposScripts;
        private System.Windows.Forms.ComboBox cmbVersionHasta;
        private System.Windows.Forms.ComboBox cmbVersionDesde;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDescarga;
        internal System.Windows.Forms.FolderBrowserDialog fbgArchivos;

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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptSistemaExportar));
            this.usbScripts = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.bwProcesos = new System.ComponentModel.BackgroundWorker();
            this.utpFiltroBaseABM = new Infragistics.Win.Misc.UltraPanel();
            this.Gpbx_DatosDestino = new System.Windows.Forms.GroupBox();
            this.uceAplicativos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbAplicativos = new System.Windows.Forms.ComboBox();
            this.btnConsultarScripts = new System.Windows.Forms.Button();
            this.uceTiposScripts = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceVersiones = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbTiposScripts = new System.Windows.Forms.ComboBox();
            this.cmbVersionHasta = new System.Windows.Forms.ComboBox();
            this.cmbVersionDesde = new System.Windows.Forms.ComboBox();
            this.sptBaseABM = new Infragistics.Win.Misc.UltraSplitter();
            this.utpGrillaBaseABM = new Infragistics.Win.Misc.UltraPanel();
            this.ugDescarga = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulpProcesosMasivos = new Infragistics.Win.Misc.UltraPanel();
            this.uteCampoUbicacionBase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblUbicacion = new System.Windows.Forms.Label();
            this.btnProcesar = new System.Windows.Forms.Button();
            this.fbgArchivos = new System.Windows.Forms.FolderBrowserDialog();
            this.ulpDetalleBasesDatos.ClientArea.SuspendLayout();
            this.ulpDetalleBasesDatos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbMaximizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbMinimizar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).BeginInit();
            this.pnlBarraTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usbScripts)).BeginInit();
            this.utpFiltroBaseABM.ClientArea.SuspendLayout();
            this.utpFiltroBaseABM.SuspendLayout();
            this.Gpbx_DatosDestino.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceAplicativos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTiposScripts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceVersiones)).BeginInit();
            this.utpGrillaBaseABM.ClientArea.SuspendLayout();
            this.utpGrillaBaseABM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDescarga)).BeginInit();
            this.ulpProcesosMasivos.ClientArea.SuspendLayout();
            this.ulpProcesosMasivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCampoUbicacionBase)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos.ClientArea
            // 
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.utpGrillaBaseABM);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.sptBaseABM);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.utpFiltroBaseABM);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.usbScripts);
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(915, 638);
            // 
            // pcbMaximizar
            // 
            this.pcbMaximizar.Location = new System.Drawing.Point(856, 3);
            // 
            // pcbMinimizar
            // 
            this.pcbMinimizar.Location = new System.Drawing.Point(827, 3);
            // 
            // pcbCerrar
            // 
            this.pcbCerrar.Location = new System.Drawing.Point(885, 3);
            // 
            // pnlBarraTitulo
            // 
            this.pnlBarraTitulo.Size = new System.Drawing.Size(915, 36);
            // 
            // usbScripts
            // 
            appearance18.ForeColor = System.Drawing.Color.Black;
            this.usbScripts.Appearance = appearance18;
            this.usbScripts.Location = new System.Drawing.Point(0, 610);
            this.usbScripts.Name = "usbScripts";
            ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded4;
            ultraStatusPanel1.Key = "btnGuardado";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel1.Text = "Marcar Todos ";
            appearance20.Image = resources.GetObject("appearance20.Image");
            ultraStatusPanel2.Appearance = appearance20;
            ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel2.Key = "pnlAplicativo";
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel2.Text = "SISEN-MD";
            ultraStatusPanel2.Visible = false;
            ultraStatusPanel2.Width = 180;
            appearance21.Image = resources.GetObject("appearance21.Image");
            ultraStatusPanel3.Appearance = appearance21;
            ultraStatusPanel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel3.Key = "pnlVersion";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Text = "Version 25.22.03.1";
            ultraStatusPanel3.Visible = false;
            ultraStatusPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel4.Key = "pnlLibre";
            ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel5.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel5.Key = "pnlProcesando";
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel5.Text = "Procesando...";
            ultraStatusPanel5.Visible = false;
            ultraStatusPanel5.Width = 85;
            ultraStatusPanel6.Key = "pnlProgressBar";
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel6.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
            ultraStatusPanel6.Visible = false;
            ultraStatusPanel6.Width = 130;
            appearance22.Image = resources.GetObject("appearance22.Image");
            ultraStatusPanel7.Appearance = appearance22;
            ultraStatusPanel7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel7.Key = "pnlImagenCantidad";
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel7.Text = "-";
            ultraStatusPanel7.Visible = false;
            this.usbScripts.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7});
            this.usbScripts.Size = new System.Drawing.Size(913, 26);
            this.usbScripts.TabIndex = 101;
            this.usbScripts.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
            this.usbScripts.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbVersionado_ButtonClick);
            // 
            // bwProcesos
            // 
            this.bwProcesos.WorkerReportsProgress = true;
            this.bwProcesos.WorkerSupportsCancellation = true;
            this.bwProcesos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProcesos_DoWork);
            this.bwProcesos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwProcesos_ProgressChanged);
            this.bwProcesos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProcesos_RunWorkerCompleted);
            // 
            // utpFiltroBaseABM
            // 
            // 
            // utpFiltroBaseABM.ClientArea
            // 
            this.utpFiltroBaseABM.ClientArea.Controls.Add(this.Gpbx_DatosDestino);
            this.utpFiltroBaseABM.Dock = System.Windows.Forms.DockStyle.Top;
            this.utpFiltroBaseABM.Location = new System.Drawing.Point(0, 0);
            this.utpFiltroBaseABM.Name = "utpFiltroBaseABM";
            this.utpFiltroBaseABM.Size = new System.Drawing.Size(913, 83);
            this.utpFiltroBaseABM.TabIndex = 102;
            // 
            // Gpbx_DatosDestino
            // 
            this.Gpbx_DatosDestino.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Gpbx_DatosDestino.BackColor = System.Drawing.Color.Transparent;
            this.Gpbx_DatosDestino.Controls.Add(this.uceAplicativos);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbAplicativos);
            this.Gpbx_DatosDestino.Controls.Add(this.btnConsultarScripts);
            this.Gpbx_DatosDestino.Controls.Add(this.uceTiposScripts);
            this.Gpbx_DatosDestino.Controls.Add(this.uceVersiones);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbTiposScripts);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbVersionHasta);
            this.Gpbx_DatosDestino.Controls.Add(this.cmbVersionDesde);
            this.Gpbx_DatosDestino.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Gpbx_DatosDestino.Location = new System.Drawing.Point(8, 3);
            this.Gpbx_DatosDestino.Name = "Gpbx_DatosDestino";
            this.Gpbx_DatosDestino.Size = new System.Drawing.Size(898, 73);
            this.Gpbx_DatosDestino.TabIndex = 5;
            this.Gpbx_DatosDestino.TabStop = false;
            this.Gpbx_DatosDestino.Text = "Filtros:";
            // 
            // uceAplicativos
            // 
            appearance24.FontData.BoldAsString = "False";
            appearance24.ForeColor = System.Drawing.Color.Black;
            this.uceAplicativos.Appearance = appearance24;
            this.uceAplicativos.AutoSize = true;
            this.uceAplicativos.Location = new System.Drawing.Point(9, 32);
            this.uceAplicativos.Name = "uceAplicativos";
            this.uceAplicativos.Size = new System.Drawing.Size(78, 21);
            this.uceAplicativos.TabIndex = 11;
            this.uceAplicativos.Text = "Aplicativo";
            this.uceAplicativos.CheckedChanged += new System.EventHandler(this.uceAplicativos_CheckedChanged);
            // 
            // cmbAplicativos
            // 
            this.cmbAplicativos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicativos.Enabled = false;
            this.cmbAplicativos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAplicativos.FormattingEnabled = true;
            this.cmbAplicativos.Location = new System.Drawing.Point(93, 30);
            this.cmbAplicativos.Name = "cmbAplicativos";
            this.cmbAplicativos.Size = new System.Drawing.Size(141, 24);
            this.cmbAplicativos.TabIndex = 12;
            // 
            // btnConsultarScripts
            // 
            this.btnConsultarScripts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConsultarScripts.BackColor = System.Drawing.Color.LightGray;
            this.btnConsultarScripts.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConsultarScripts.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnConsultarScripts.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultarScripts.Image")));
            this.btnConsultarScripts.Location = new System.Drawing.Point(759, 22);
            this.btnConsultarScripts.Name = "btnConsultarScripts";
            this.btnConsultarScripts.Size = new System.Drawing.Size(130, 39);
            this.btnConsultarScripts.TabIndex = 18;
            this.btnConsultarScripts.Text = "Consultar";
            this.btnConsultarScripts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnConsultarScripts.UseVisualStyleBackColor = false;
            this.btnConsultarScripts.Click += new System.EventHandler(this.btnConsultarScripts_Click);
            // 
            // uceTiposScripts
            // 
            appearance25.FontData.BoldAsString = "False";
            appearance25.ForeColor = System.Drawing.Color.Black;
            this.uceTiposScripts.Appearance = appearance25;
            this.uceTiposScripts.AutoSize = true;
            this.uceTiposScripts.Location = new System.Drawing.Point(240, 32);
            this.uceTiposScripts.Name = "uceTiposScripts";
            this.uceTiposScripts.Size = new System.Drawing.Size(47, 21);
            this.uceTiposScripts.TabIndex = 13;
            this.uceTiposScripts.Text = "Tipo";
            this.uceTiposScripts.CheckedChanged += new System.EventHandler(this.uceTiposScripts_CheckedChanged);
            // 
            // uceVersiones
            // 
            appearance27.FontData.BoldAsString = "False";
            appearance27.ForeColor = System.Drawing.Color.Black;
            this.uceVersiones.Appearance = appearance27;
            this.uceVersiones.AutoSize = true;
            this.uceVersiones.Location = new System.Drawing.Point(443, 32);
            this.uceVersiones.Name = "uceVersiones";
            this.uceVersiones.Size = new System.Drawing.Size(65, 21);
            this.uceVersiones.TabIndex = 15;
            this.uceVersiones.Text = "Versión";
            this.uceVersiones.CheckedChanged += new System.EventHandler(this.uceVersiones_CheckedChanged);
            // 
            // cmbTiposScripts
            // 
            this.cmbTiposScripts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiposScripts.Enabled = false;
            this.cmbTiposScripts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTiposScripts.FormattingEnabled = true;
            this.cmbTiposScripts.Location = new System.Drawing.Point(293, 30);
            this.cmbTiposScripts.Name = "cmbTiposScripts";
            this.cmbTiposScripts.Size = new System.Drawing.Size(144, 24);
            this.cmbTiposScripts.TabIndex = 14;
            this.cmbTiposScripts.SelectedIndexChanged += new System.EventHandler(this.cmbTiposScripts_SelectedIndexChanged);
            // 
            // cmbVersionHasta
            // 
            this.cmbVersionHasta.Enabled = false;
            this.cmbVersionHasta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVersionHasta.FormattingEnabled = true;
            this.cmbVersionHasta.Location = new System.Drawing.Point(637, 30);
            this.cmbVersionHasta.Name = "cmbVersionHasta";
            this.cmbVersionHasta.Size = new System.Drawing.Size(117, 24);
            this.cmbVersionHasta.TabIndex = 17;
            this.cmbVersionHasta.Leave += new System.EventHandler(this.cmbVersionHasta_Leave);
            // 
            // cmbVersionDesde
            // 
            this.cmbVersionDesde.Enabled = false;
            this.cmbVersionDesde.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVersionDesde.FormattingEnabled = true;
            this.cmbVersionDesde.Location = new System.Drawing.Point(514, 30);
            this.cmbVersionDesde.Name = "cmbVersionDesde";
            this.cmbVersionDesde.Size = new System.Drawing.Size(117, 24);
            this.cmbVersionDesde.TabIndex = 16;
            this.cmbVersionDesde.Leave += new System.EventHandler(this.cmbVersionDesde_Leave);
            // 
            // sptBaseABM
            // 
            this.sptBaseABM.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.sptBaseABM.BackColor = System.Drawing.SystemColors.Control;
            this.sptBaseABM.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.sptBaseABM.ButtonExtent = 360;
            this.sptBaseABM.Dock = System.Windows.Forms.DockStyle.Top;
            appearance26.TextHAlignAsString = "Center";
            appearance26.TextVAlignAsString = "Middle";
            this.sptBaseABM.HotTrackingAppearance = appearance26;
            appearance23.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance23.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance23.TextHAlignAsString = "Right";
            this.sptBaseABM.HotTrackingButtonAppearance = appearance23;
            this.sptBaseABM.Location = new System.Drawing.Point(0, 83);
            this.sptBaseABM.MinSize = 26;
            this.sptBaseABM.Name = "sptBaseABM";
            this.sptBaseABM.RestoreExtent = 83;
            this.sptBaseABM.Size = new System.Drawing.Size(913, 16);
            this.sptBaseABM.TabIndex = 104;
            // 
            // utpGrillaBaseABM
            // 
            // 
            // utpGrillaBaseABM.ClientArea
            // 
            this.utpGrillaBaseABM.ClientArea.Controls.Add(this.ugDescarga);
            this.utpGrillaBaseABM.ClientArea.Controls.Add(this.ulpProcesosMasivos);
            this.utpGrillaBaseABM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpGrillaBaseABM.Location = new System.Drawing.Point(0, 99);
            this.utpGrillaBaseABM.Name = "utpGrillaBaseABM";
            this.utpGrillaBaseABM.Size = new System.Drawing.Size(913, 511);
            this.utpGrillaBaseABM.TabIndex = 105;
            // 
            // ugDescarga
            // 
            this.ugDescarga.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance38.BackColor = System.Drawing.SystemColors.Window;
            appearance38.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugDescarga.DisplayLayout.Appearance = appearance38;
            this.ugDescarga.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDescarga.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDescarga.DisplayLayout.GroupByBox.Appearance = appearance29;
            appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDescarga.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
            this.ugDescarga.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDescarga.DisplayLayout.GroupByBox.Hidden = true;
            appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance31.BackColor2 = System.Drawing.SystemColors.Control;
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDescarga.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
            this.ugDescarga.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDescarga.DisplayLayout.MaxRowScrollRegions = 1;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDescarga.DisplayLayout.Override.ActiveCellAppearance = appearance19;
            appearance33.BackColor = System.Drawing.SystemColors.Highlight;
            appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDescarga.DisplayLayout.Override.ActiveRowAppearance = appearance33;
            this.ugDescarga.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDescarga.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance34.BackColor = System.Drawing.SystemColors.Window;
            this.ugDescarga.DisplayLayout.Override.CardAreaAppearance = appearance34;
            appearance35.BorderColor = System.Drawing.Color.Silver;
            appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDescarga.DisplayLayout.Override.CellAppearance = appearance35;
            this.ugDescarga.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugDescarga.DisplayLayout.Override.CellPadding = 0;
            appearance36.BackColor = System.Drawing.SystemColors.Control;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDescarga.DisplayLayout.Override.GroupByRowAppearance = appearance36;
            appearance37.TextHAlignAsString = "Left";
            this.ugDescarga.DisplayLayout.Override.HeaderAppearance = appearance37;
            this.ugDescarga.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugDescarga.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance28.BackColor = System.Drawing.SystemColors.Window;
            appearance28.BorderColor = System.Drawing.Color.Silver;
            this.ugDescarga.DisplayLayout.Override.RowAppearance = appearance28;
            this.ugDescarga.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDescarga.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ugDescarga.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDescarga.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDescarga.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugDescarga.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugDescarga.Location = new System.Drawing.Point(8, 6);
            this.ugDescarga.Name = "ugDescarga";
            this.ugDescarga.Size = new System.Drawing.Size(898, 441);
            this.ugDescarga.TabIndex = 107;
            this.ugDescarga.Text = "ultraGrid1";
            // 
            // ulpProcesosMasivos
            // 
            this.ulpProcesosMasivos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ulpProcesosMasivos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpProcesosMasivos.ClientArea
            // 
            this.ulpProcesosMasivos.ClientArea.Controls.Add(this.uteCampoUbicacionBase);
            this.ulpProcesosMasivos.ClientArea.Controls.Add(this.lblUbicacion);
            this.ulpProcesosMasivos.ClientArea.Controls.Add(this.btnProcesar);
            this.ulpProcesosMasivos.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.ulpProcesosMasivos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpProcesosMasivos.Location = new System.Drawing.Point(8, 454);
            this.ulpProcesosMasivos.Margin = new System.Windows.Forms.Padding(4);
            this.ulpProcesosMasivos.Name = "ulpProcesosMasivos";
            this.ulpProcesosMasivos.Size = new System.Drawing.Size(898, 51);
            this.ulpProcesosMasivos.TabIndex = 98;
            // 
            // uteCampoUbicacionBase
            // 
            this.uteCampoUbicacionBase.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            appearance39.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance39.Image = resources.GetObject("appearance13.Image");
            editorButton1.Appearance = appearance39;
            this.uteCampoUbicacionBase.ButtonsRight.Add(editorButton1);
            this.uteCampoUbicacionBase.Location = new System.Drawing.Point(82, 12);
            this.uteCampoUbicacionBase.Name = "uteCampoUbicacionBase";
            this.uteCampoUbicacionBase.Size = new System.Drawing.Size(684, 25);
            this.uteCampoUbicacionBase.TabIndex = 106;
            this.uteCampoUbicacionBase.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteCampoUbicacionBase_EditorButtonClick);
            // 
            // lblUbicacion
            // 
            this.lblUbicacion.AutoSize = true;
            this.lblUbicacion.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUbicacion.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblUbicacion.Location = new System.Drawing.Point(6, 16);
            this.lblUbicacion.Name = "lblUbicacion";
            this.lblUbicacion.Size = new System.Drawing.Size(70, 16);
            this.lblUbicacion.TabIndex = 105;
            this.lblUbicacion.Text = "Ubicación";
            // 
            // btnProcesar
            // 
            this.btnProcesar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcesar.BackColor = System.Drawing.Color.LightGray;
            this.btnProcesar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcesar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnProcesar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcesar.Image")));
            this.btnProcesar.Location = new System.Drawing.Point(772, 5);
            this.btnProcesar.Name = "btnProcesar";
            this.btnProcesar.Size = new System.Drawing.Size(120, 39);
            this.btnProcesar.TabIndex = 101;
            this.btnProcesar.Text = " Procesar";
            this.btnProcesar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProcesar.UseVisualStyleBackColor = false;
            this.btnProcesar.Click += new System.EventHandler(this.btnProcesar_Click);
            // 
            // ScriptSistemaExportar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(915, 674);
            this.Name = "ScriptSistemaExportar";
            this.Text = "ScriptSistemaExportar";
            this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbMaximizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbMinimizar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).EndInit();
            this.pnlBarraTitulo.ResumeLayout(false);
            this.pnlBarraTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usbScripts)).EndInit();
            this.utpFiltroBaseABM.ClientArea.ResumeLayout(false);
            this.utpFiltroBaseABM.ResumeLayout(false);
            this.Gpbx_DatosDestino.ResumeLayout(false);
            this.Gpbx_DatosDestino.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceAplicativos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTiposScripts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceVersiones)).EndInit();
            this.utpGrillaBaseABM.ClientArea.ResumeLayout(false);
            this.utpGrillaBaseABM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDescarga)).EndInit();
            this.ulpProcesosMasivos.ClientArea.ResumeLayout(false);
            this.ulpProcesosMasivos.ClientArea.PerformLayout();
            this.ulpProcesosMasivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteCampoUbicacionBase)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
