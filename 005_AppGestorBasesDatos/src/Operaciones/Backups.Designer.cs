namespace App_GestorBasesDatos.Operaciones
{
    partial class Backups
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Valor");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Backups));
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            this.utpcDetalles = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.dgvDatosBase = new System.Windows.Forms.DataGridView();
            this.utpcModulos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ugModulosBases = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulpProcesosMasivos = new Infragistics.Win.Misc.UltraPanel();
            this.lblProcesosDB = new System.Windows.Forms.Label();
            this.btnProcesosBasesDatos = new System.Windows.Forms.Button();
            this.pcbRefreshDB = new System.Windows.Forms.PictureBox();
            this.ulpDetalleProceso = new Infragistics.Win.Misc.UltraPanel();
            this.utpEstructuraBase = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultInformacionBase = new Infragistics.Win.Misc.UltraTile();
            this.ulpDetallesBases = new Infragistics.Win.Misc.UltraPanel();
            this.ulpDetalles = new Infragistics.Win.Misc.UltraPanel();
            this.ulpTablas = new Infragistics.Win.Misc.UltraPanel();
            this.utpTablasBases = new Infragistics.Win.Misc.UltraPanel();
            this.ultTablaDetalle = new Infragistics.Win.Misc.UltraPanel();
            this.lblTablaVista = new System.Windows.Forms.Label();
            this.ulpCamposBusqueda = new Infragistics.Win.Misc.UltraPanel();
            this.uteCampoTablaBase = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblCampoBusqueda = new System.Windows.Forms.Label();
            this.ugEstructuraTabla = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugTablaBases = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.sptDetalle = new Infragistics.Win.Misc.UltraSplitter();
            this.ulpDetalle = new Infragistics.Win.Misc.UltraPanel();
            this.utcDetalleModulos = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.utpcBasesDatos = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ulpGrillaDetalle = new Infragistics.Win.Misc.UltraPanel();
            this.upnGrillaBases = new Infragistics.Win.Misc.UltraPanel();
            this.ugDetalleBases = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.pnlContenedorBackup = new System.Windows.Forms.Panel();
            this.ulpDetalleBasesDatos.ClientArea.SuspendLayout();
            this.ulpDetalleBasesDatos.SuspendLayout();
            this.utpcDetalles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatosBase)).BeginInit();
            this.utpcModulos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugModulosBases)).BeginInit();
            this.ulpProcesosMasivos.ClientArea.SuspendLayout();
            this.ulpProcesosMasivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbRefreshDB)).BeginInit();
            this.ulpDetalleProceso.ClientArea.SuspendLayout();
            this.ulpDetalleProceso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utpEstructuraBase)).BeginInit();
            this.utpEstructuraBase.SuspendLayout();
            this.ultInformacionBase.SuspendLayout();
            this.ulpDetallesBases.ClientArea.SuspendLayout();
            this.ulpDetallesBases.SuspendLayout();
            this.ulpDetalles.ClientArea.SuspendLayout();
            this.ulpDetalles.SuspendLayout();
            this.ulpTablas.ClientArea.SuspendLayout();
            this.ulpTablas.SuspendLayout();
            this.utpTablasBases.ClientArea.SuspendLayout();
            this.utpTablasBases.SuspendLayout();
            this.ultTablaDetalle.ClientArea.SuspendLayout();
            this.ultTablaDetalle.SuspendLayout();
            this.ulpCamposBusqueda.ClientArea.SuspendLayout();
            this.ulpCamposBusqueda.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteCampoTablaBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugEstructuraTabla)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTablaBases)).BeginInit();
            this.ulpDetalle.ClientArea.SuspendLayout();
            this.ulpDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcDetalleModulos)).BeginInit();
            this.utcDetalleModulos.SuspendLayout();
            this.ulpGrillaDetalle.SuspendLayout();
            this.upnGrillaBases.ClientArea.SuspendLayout();
            this.upnGrillaBases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleBases)).BeginInit();
            this.pnlContenedorBackup.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos
            // 
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.upnGrillaBases);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.pnlContenedorBackup);
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(1300, 664);
            // 
            // utpcDetalles
            // 
            this.utpcDetalles.Controls.Add(this.dgvDatosBase);
            this.utpcDetalles.Location = new System.Drawing.Point(39, 1);
            this.utpcDetalles.Name = "utpcDetalles";
            this.utpcDetalles.Size = new System.Drawing.Size(0, 577);
            // 
            // dgvDatosBase
            // 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvDatosBase.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatosBase.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvDatosBase.ColumnHeadersHeight = 25;
            this.dgvDatosBase.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvDatosBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvDatosBase.Location = new System.Drawing.Point(0, 0);
            this.dgvDatosBase.Name = "dgvDatosBase";
            this.dgvDatosBase.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvDatosBase.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvDatosBase.RowHeadersWidth = 21;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dgvDatosBase.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvDatosBase.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDatosBase.Size = new System.Drawing.Size(0, 577);
            this.dgvDatosBase.TabIndex = 27;
            // 
            // utpcModulos
            // 
            this.utpcModulos.Controls.Add(this.ugModulosBases);
            this.utpcModulos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcModulos.Name = "utpcModulos";
            this.utpcModulos.Size = new System.Drawing.Size(0, 577);
            // 
            // ugModulosBases
            // 
            appearance4.BackColor = System.Drawing.SystemColors.Window;
            appearance4.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugModulosBases.DisplayLayout.Appearance = appearance4;
            ultraGridColumn1.ButtonDisplayStyle = Infragistics.Win.UltraWinGrid.ButtonDisplayStyle.Always;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.CheckBox;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ugModulosBases.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugModulosBases.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugModulosBases.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance5.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance5.BorderColor = System.Drawing.SystemColors.Window;
            this.ugModulosBases.DisplayLayout.GroupByBox.Appearance = appearance5;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugModulosBases.DisplayLayout.GroupByBox.BandLabelAppearance = appearance6;
            this.ugModulosBases.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugModulosBases.DisplayLayout.GroupByBox.Hidden = true;
            appearance7.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance7.BackColor2 = System.Drawing.SystemColors.Control;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance7.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugModulosBases.DisplayLayout.GroupByBox.PromptAppearance = appearance7;
            this.ugModulosBases.DisplayLayout.MaxColScrollRegions = 1;
            this.ugModulosBases.DisplayLayout.MaxRowScrollRegions = 1;
            appearance8.BackColor = System.Drawing.SystemColors.Window;
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugModulosBases.DisplayLayout.Override.ActiveCellAppearance = appearance8;
            appearance9.BackColor = System.Drawing.SystemColors.Highlight;
            appearance9.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugModulosBases.DisplayLayout.Override.ActiveRowAppearance = appearance9;
            this.ugModulosBases.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugModulosBases.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance10.BackColor = System.Drawing.SystemColors.Window;
            this.ugModulosBases.DisplayLayout.Override.CardAreaAppearance = appearance10;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            appearance11.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugModulosBases.DisplayLayout.Override.CellAppearance = appearance11;
            this.ugModulosBases.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugModulosBases.DisplayLayout.Override.CellPadding = 0;
            appearance12.BackColor = System.Drawing.SystemColors.Control;
            appearance12.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance12.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.BorderColor = System.Drawing.SystemColors.Window;
            this.ugModulosBases.DisplayLayout.Override.GroupByRowAppearance = appearance12;
            appearance13.TextHAlignAsString = "Left";
            this.ugModulosBases.DisplayLayout.Override.HeaderAppearance = appearance13;
            this.ugModulosBases.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugModulosBases.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.SystemColors.Window;
            appearance14.BorderColor = System.Drawing.Color.Silver;
            this.ugModulosBases.DisplayLayout.Override.RowAppearance = appearance14;
            this.ugModulosBases.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance15.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugModulosBases.DisplayLayout.Override.TemplateAddRowAppearance = appearance15;
            this.ugModulosBases.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugModulosBases.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugModulosBases.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugModulosBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugModulosBases.Location = new System.Drawing.Point(0, 0);
            this.ugModulosBases.Name = "ugModulosBases";
            this.ugModulosBases.Size = new System.Drawing.Size(0, 577);
            this.ugModulosBases.TabIndex = 2;
            this.ugModulosBases.Text = "ultraGrid2";
            // 
            // ulpProcesosMasivos
            // 
            this.ulpProcesosMasivos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ulpProcesosMasivos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulpProcesosMasivos.ClientArea.Controls.Add(this.lblProcesosDB);
            this.ulpProcesosMasivos.ClientArea.Controls.Add(this.btnProcesosBasesDatos);
            this.ulpProcesosMasivos.ClientArea.Controls.Add(this.pcbRefreshDB);
            this.ulpProcesosMasivos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpProcesosMasivos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpProcesosMasivos.Location = new System.Drawing.Point(6, 627);
            this.ulpProcesosMasivos.Margin = new System.Windows.Forms.Padding(4);
            this.ulpProcesosMasivos.Name = "ulpProcesosMasivos";
            this.ulpProcesosMasivos.Size = new System.Drawing.Size(402, 42);
            this.ulpProcesosMasivos.TabIndex = 80;
            // 
            // lblProcesosDB
            // 
            this.lblProcesosDB.AutoSize = true;
            this.lblProcesosDB.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblProcesosDB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblProcesosDB.Location = new System.Drawing.Point(34, 12);
            this.lblProcesosDB.Name = "lblProcesosDB";
            this.lblProcesosDB.Size = new System.Drawing.Size(112, 16);
            this.lblProcesosDB.TabIndex = 104;
            this.lblProcesosDB.Text = "Refrescar Bases";
            // 
            // btnProcesosBasesDatos
            // 
            this.btnProcesosBasesDatos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcesosBasesDatos.BackColor = System.Drawing.Color.LightGray;
            this.btnProcesosBasesDatos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnProcesosBasesDatos.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnProcesosBasesDatos.Image = ((System.Drawing.Image)(resources.GetObject("btnProcesosBasesDatos.Image")));
            this.btnProcesosBasesDatos.Location = new System.Drawing.Point(179, 3);
            this.btnProcesosBasesDatos.Name = "btnProcesosBasesDatos";
            this.btnProcesosBasesDatos.Size = new System.Drawing.Size(219, 33);
            this.btnProcesosBasesDatos.TabIndex = 102;
            this.btnProcesosBasesDatos.Text = " Procesos de Bases de Datos";
            this.btnProcesosBasesDatos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnProcesosBasesDatos.UseVisualStyleBackColor = false;
            this.btnProcesosBasesDatos.Click += new System.EventHandler(this.btnProcesosBasesDatos_Click);
            // 
            // pcbRefreshDB
            // 
            this.pcbRefreshDB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbRefreshDB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbRefreshDB.ErrorImage = null;
            this.pcbRefreshDB.Image = ((System.Drawing.Image)(resources.GetObject("pcbRefreshDB.Image")));
            this.pcbRefreshDB.InitialImage = null;
            this.pcbRefreshDB.Location = new System.Drawing.Point(6, 7);
            this.pcbRefreshDB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.pcbRefreshDB.Name = "pcbRefreshDB";
            this.pcbRefreshDB.Size = new System.Drawing.Size(24, 24);
            this.pcbRefreshDB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pcbRefreshDB.TabIndex = 78;
            this.pcbRefreshDB.TabStop = false;
            this.pcbRefreshDB.Click += new System.EventHandler(this.pcbRefreshDB_Click);
            // 
            // ulpDetalleProceso
            // 
            this.ulpDetalleProceso.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulpDetalleProceso.ClientArea.Controls.Add(this.utpEstructuraBase);
            this.ulpDetalleProceso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpDetalleProceso.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpDetalleProceso.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpDetalleProceso.Location = new System.Drawing.Point(0, 0);
            this.ulpDetalleProceso.Margin = new System.Windows.Forms.Padding(4);
            this.ulpDetalleProceso.Name = "ulpDetalleProceso";
            this.ulpDetalleProceso.Size = new System.Drawing.Size(880, 623);
            this.ulpDetalleProceso.TabIndex = 81;
            // 
            // utpEstructuraBase
            // 
            this.utpEstructuraBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpEstructuraBase.Location = new System.Drawing.Point(0, 0);
            this.utpEstructuraBase.Name = "utpEstructuraBase";
            this.utpEstructuraBase.NormalModeDimensions = new System.Drawing.Size(1, 1);
            this.utpEstructuraBase.Size = new System.Drawing.Size(878, 621);
            this.utpEstructuraBase.TabIndex = 1;
            this.utpEstructuraBase.Tiles.Add(this.ultInformacionBase);
            // 
            // ultInformacionBase
            // 
            this.ultInformacionBase.Caption = "Base de Datos - [BASE-EJEMPLO]";
            this.ultInformacionBase.Control = this.ulpDetallesBases;
            this.ultInformacionBase.Controls.Add(this.ulpDetallesBases);
            this.ultInformacionBase.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultInformacionBase.Name = "ultInformacionBase";
            this.ultInformacionBase.PositionInNormalMode = new System.Drawing.Point(0, 0);
            appearance17.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance17.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ultInformacionBase.Settings.Appearance = appearance17;
            this.ultInformacionBase.Settings.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultInformacionBase.TabIndex = 0;
            this.ultInformacionBase.Visible = false;
            // 
            // ulpDetallesBases
            // 
            this.ulpDetallesBases.ClientArea.Controls.Add(this.ulpDetalles);
            this.ulpDetallesBases.Location = new System.Drawing.Point(1, 19);
            this.ulpDetallesBases.Name = "ulpDetallesBases";
            this.ulpDetallesBases.Size = new System.Drawing.Size(856, 581);
            this.ulpDetallesBases.TabIndex = 2;
            // 
            // ulpDetalles
            // 
            this.ulpDetalles.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulpDetalles.ClientArea.Controls.Add(this.ulpTablas);
            this.ulpDetalles.ClientArea.Controls.Add(this.sptDetalle);
            this.ulpDetalles.ClientArea.Controls.Add(this.ulpDetalle);
            this.ulpDetalles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpDetalles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpDetalles.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpDetalles.Location = new System.Drawing.Point(0, 0);
            this.ulpDetalles.Margin = new System.Windows.Forms.Padding(4);
            this.ulpDetalles.Name = "ulpDetalles";
            this.ulpDetalles.Size = new System.Drawing.Size(856, 581);
            this.ulpDetalles.TabIndex = 82;
            // 
            // ulpTablas
            // 
            appearance18.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ulpTablas.Appearance = appearance18;
            this.ulpTablas.ClientArea.Controls.Add(this.utpTablasBases);
            this.ulpTablas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpTablas.Location = new System.Drawing.Point(56, 0);
            this.ulpTablas.Name = "ulpTablas";
            this.ulpTablas.Size = new System.Drawing.Size(798, 579);
            this.ulpTablas.TabIndex = 15;
            // 
            // utpTablasBases
            // 
            this.utpTablasBases.ClientArea.Controls.Add(this.ultTablaDetalle);
            this.utpTablasBases.ClientArea.Controls.Add(this.ulpCamposBusqueda);
            this.utpTablasBases.ClientArea.Controls.Add(this.ugEstructuraTabla);
            this.utpTablasBases.ClientArea.Controls.Add(this.ugTablaBases);
            this.utpTablasBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpTablasBases.Location = new System.Drawing.Point(0, 0);
            this.utpTablasBases.Name = "utpTablasBases";
            this.utpTablasBases.Size = new System.Drawing.Size(798, 579);
            this.utpTablasBases.TabIndex = 16;
            // 
            // ultTablaDetalle
            // 
            this.ultTablaDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultTablaDetalle.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultTablaDetalle.ClientArea.Controls.Add(this.lblTablaVista);
            this.ultTablaDetalle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultTablaDetalle.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ultTablaDetalle.Location = new System.Drawing.Point(439, 3);
            this.ultTablaDetalle.Margin = new System.Windows.Forms.Padding(4);
            this.ultTablaDetalle.Name = "ultTablaDetalle";
            this.ultTablaDetalle.Size = new System.Drawing.Size(361, 29);
            this.ultTablaDetalle.TabIndex = 82;
            // 
            // lblTablaVista
            // 
            this.lblTablaVista.AutoSize = true;
            this.lblTablaVista.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTablaVista.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblTablaVista.Location = new System.Drawing.Point(6, 6);
            this.lblTablaVista.Name = "lblTablaVista";
            this.lblTablaVista.Size = new System.Drawing.Size(47, 16);
            this.lblTablaVista.TabIndex = 77;
            this.lblTablaVista.Text = "Tabla:";
            // 
            // ulpCamposBusqueda
            // 
            this.ulpCamposBusqueda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ulpCamposBusqueda.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ulpCamposBusqueda.ClientArea.Controls.Add(this.uteCampoTablaBase);
            this.ulpCamposBusqueda.ClientArea.Controls.Add(this.lblCampoBusqueda);
            this.ulpCamposBusqueda.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpCamposBusqueda.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpCamposBusqueda.Location = new System.Drawing.Point(439, 538);
            this.ulpCamposBusqueda.Margin = new System.Windows.Forms.Padding(4);
            this.ulpCamposBusqueda.Name = "ulpCamposBusqueda";
            this.ulpCamposBusqueda.Size = new System.Drawing.Size(357, 38);
            this.ulpCamposBusqueda.TabIndex = 81;
            // 
            // uteCampoTablaBase
            // 
            this.uteCampoTablaBase.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance16.Image = resources.GetObject("appearance16.Image");
            editorButton1.Appearance = appearance16;
            this.uteCampoTablaBase.ButtonsRight.Add(editorButton1);
            this.uteCampoTablaBase.Location = new System.Drawing.Point(61, 6);
            this.uteCampoTablaBase.Name = "uteCampoTablaBase";
            this.uteCampoTablaBase.Size = new System.Drawing.Size(289, 25);
            this.uteCampoTablaBase.TabIndex = 78;
            this.uteCampoTablaBase.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteCampoTablaBase_EditorButtonClick);
            // 
            // lblCampoBusqueda
            // 
            this.lblCampoBusqueda.AutoSize = true;
            this.lblCampoBusqueda.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCampoBusqueda.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblCampoBusqueda.Location = new System.Drawing.Point(4, 10);
            this.lblCampoBusqueda.Name = "lblCampoBusqueda";
            this.lblCampoBusqueda.Size = new System.Drawing.Size(51, 16);
            this.lblCampoBusqueda.TabIndex = 77;
            this.lblCampoBusqueda.Text = "Campo";
            // 
            // ugEstructuraTabla
            // 
            this.ugEstructuraTabla.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            appearance19.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugEstructuraTabla.DisplayLayout.Appearance = appearance19;
            this.ugEstructuraTabla.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugEstructuraTabla.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEstructuraTabla.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEstructuraTabla.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ugEstructuraTabla.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugEstructuraTabla.DisplayLayout.GroupByBox.Hidden = true;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugEstructuraTabla.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ugEstructuraTabla.DisplayLayout.MaxColScrollRegions = 1;
            this.ugEstructuraTabla.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugEstructuraTabla.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugEstructuraTabla.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ugEstructuraTabla.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugEstructuraTabla.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ugEstructuraTabla.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugEstructuraTabla.DisplayLayout.Override.CellAppearance = appearance26;
            this.ugEstructuraTabla.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugEstructuraTabla.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugEstructuraTabla.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.ugEstructuraTabla.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ugEstructuraTabla.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugEstructuraTabla.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ugEstructuraTabla.DisplayLayout.Override.RowAppearance = appearance29;
            this.ugEstructuraTabla.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance32.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugEstructuraTabla.DisplayLayout.Override.TemplateAddRowAppearance = appearance32;
            this.ugEstructuraTabla.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugEstructuraTabla.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugEstructuraTabla.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugEstructuraTabla.Location = new System.Drawing.Point(439, 35);
            this.ugEstructuraTabla.Name = "ugEstructuraTabla";
            this.ugEstructuraTabla.Size = new System.Drawing.Size(361, 501);
            this.ugEstructuraTabla.TabIndex = 8;
            this.ugEstructuraTabla.Text = "ultraGrid1";
            // 
            // ugTablaBases
            // 
            this.ugTablaBases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugTablaBases.DisplayLayout.Appearance = appearance33;
            appearance30.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance30.ImageBackground")));
            appearance30.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance30.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellAppearance = appearance30;
            appearance31.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance31.Image = resources.GetObject("appearance31.Image");
            appearance31.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance31.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellButtonAppearance = appearance31;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 36;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.ugTablaBases.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugTablaBases.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTablaBases.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance34.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance34.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance34.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance34.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTablaBases.DisplayLayout.GroupByBox.Appearance = appearance34;
            appearance35.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTablaBases.DisplayLayout.GroupByBox.BandLabelAppearance = appearance35;
            this.ugTablaBases.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugTablaBases.DisplayLayout.GroupByBox.Hidden = true;
            appearance36.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance36.BackColor2 = System.Drawing.SystemColors.Control;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance36.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTablaBases.DisplayLayout.GroupByBox.PromptAppearance = appearance36;
            this.ugTablaBases.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTablaBases.DisplayLayout.MaxRowScrollRegions = 1;
            appearance37.BackColor = System.Drawing.SystemColors.Window;
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugTablaBases.DisplayLayout.Override.ActiveCellAppearance = appearance37;
            appearance38.BackColor = System.Drawing.SystemColors.Highlight;
            appearance38.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugTablaBases.DisplayLayout.Override.ActiveRowAppearance = appearance38;
            this.ugTablaBases.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTablaBases.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            this.ugTablaBases.DisplayLayout.Override.CardAreaAppearance = appearance39;
            appearance40.BorderColor = System.Drawing.Color.Silver;
            appearance40.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugTablaBases.DisplayLayout.Override.CellAppearance = appearance40;
            this.ugTablaBases.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTablaBases.DisplayLayout.Override.CellPadding = 0;
            appearance41.BackColor = System.Drawing.SystemColors.Control;
            appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance41.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance41.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTablaBases.DisplayLayout.Override.GroupByRowAppearance = appearance41;
            appearance42.TextHAlignAsString = "Left";
            this.ugTablaBases.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.ugTablaBases.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTablaBases.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance43.BackColor = System.Drawing.SystemColors.Window;
            appearance43.BorderColor = System.Drawing.Color.Silver;
            this.ugTablaBases.DisplayLayout.Override.RowAppearance = appearance43;
            this.ugTablaBases.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance44.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTablaBases.DisplayLayout.Override.TemplateAddRowAppearance = appearance44;
            this.ugTablaBases.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTablaBases.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTablaBases.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugTablaBases.Location = new System.Drawing.Point(0, 0);
            this.ugTablaBases.Name = "ugTablaBases";
            this.ugTablaBases.Size = new System.Drawing.Size(437, 579);
            this.ugTablaBases.TabIndex = 1;
            this.ugTablaBases.Text = "ultraGrid1";
            this.ugTablaBases.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTablaBases_ClickCellButton);
            // 
            // sptDetalle
            // 
            this.sptDetalle.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.sptDetalle.BackColor = System.Drawing.SystemColors.Control;
            this.sptDetalle.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dashed;
            this.sptDetalle.ButtonExtent = 360;
            appearance45.TextHAlignAsString = "Center";
            appearance45.TextVAlignAsString = "Middle";
            this.sptDetalle.HotTrackingAppearance = appearance45;
            appearance46.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance46.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance46.TextHAlignAsString = "Right";
            this.sptDetalle.HotTrackingButtonAppearance = appearance46;
            this.sptDetalle.Location = new System.Drawing.Point(40, 0);
            this.sptDetalle.MinSize = 40;
            this.sptDetalle.Name = "sptDetalle";
            this.sptDetalle.RestoreExtent = 400;
            this.sptDetalle.Size = new System.Drawing.Size(16, 579);
            this.sptDetalle.TabIndex = 14;
            // 
            // ulpDetalle
            // 
            this.ulpDetalle.ClientArea.Controls.Add(this.utcDetalleModulos);
            this.ulpDetalle.Dock = System.Windows.Forms.DockStyle.Left;
            this.ulpDetalle.Location = new System.Drawing.Point(0, 0);
            this.ulpDetalle.MaximumSize = new System.Drawing.Size(400, 0);
            this.ulpDetalle.MinimumSize = new System.Drawing.Size(5, 0);
            this.ulpDetalle.Name = "ulpDetalle";
            this.ulpDetalle.Size = new System.Drawing.Size(40, 579);
            this.ulpDetalle.TabIndex = 13;
            // 
            // utcDetalleModulos
            // 
            this.utcDetalleModulos.Controls.Add(this.utpcBasesDatos);
            this.utcDetalleModulos.Controls.Add(this.utpcDetalles);
            this.utcDetalleModulos.Controls.Add(this.utpcModulos);
            this.utcDetalleModulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utcDetalleModulos.Location = new System.Drawing.Point(0, 0);
            this.utcDetalleModulos.Name = "utcDetalleModulos";
            this.utcDetalleModulos.SharedControlsPage = this.utpcBasesDatos;
            this.utcDetalleModulos.Size = new System.Drawing.Size(40, 579);
            this.utcDetalleModulos.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.utcDetalleModulos.TabIndex = 1;
            this.utcDetalleModulos.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            ultraTab1.Key = "ultDetalle";
            ultraTab1.TabPage = this.utpcDetalles;
            ultraTab1.Text = "Detalle";
            ultraTab2.Key = "ultModulos";
            ultraTab2.TabPage = this.utpcModulos;
            ultraTab2.Text = "Módulos";
            this.utcDetalleModulos.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            this.utcDetalleModulos.TabSize = new System.Drawing.Size(0, 38);
            this.utcDetalleModulos.TextOrientation = Infragistics.Win.UltraWinTabs.TextOrientation.VerticalLeftFacing;
            this.utcDetalleModulos.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // utpcBasesDatos
            // 
            this.utpcBasesDatos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcBasesDatos.Name = "utpcBasesDatos";
            this.utpcBasesDatos.Size = new System.Drawing.Size(0, 577);
            // 
            // ulpGrillaDetalle
            // 
            this.ulpGrillaDetalle.Location = new System.Drawing.Point(0, 0);
            this.ulpGrillaDetalle.Name = "ulpGrillaDetalle";
            this.ulpGrillaDetalle.Size = new System.Drawing.Size(200, 100);
            this.ulpGrillaDetalle.TabIndex = 0;
            // 
            // upnGrillaBases
            // 
            this.upnGrillaBases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.upnGrillaBases.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.upnGrillaBases.ClientArea.Controls.Add(this.ugDetalleBases);
            this.upnGrillaBases.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upnGrillaBases.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.upnGrillaBases.Location = new System.Drawing.Point(5, 9);
            this.upnGrillaBases.Margin = new System.Windows.Forms.Padding(4);
            this.upnGrillaBases.Name = "upnGrillaBases";
            this.upnGrillaBases.Size = new System.Drawing.Size(402, 577);
            this.upnGrillaBases.TabIndex = 82;
            // 
            // ugDetalleBases
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugDetalleBases.DisplayLayout.Appearance = appearance1;
            appearance2.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance2.ImageBackground")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn3.CellAppearance = appearance2;
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn3.CellButtonAppearance = appearance3;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 36;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn3});
            this.ugDetalleBases.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugDetalleBases.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDetalleBases.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance47.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance47.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance47.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance47.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDetalleBases.DisplayLayout.GroupByBox.Appearance = appearance47;
            appearance48.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDetalleBases.DisplayLayout.GroupByBox.BandLabelAppearance = appearance48;
            this.ugDetalleBases.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDetalleBases.DisplayLayout.GroupByBox.Hidden = true;
            appearance49.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance49.BackColor2 = System.Drawing.SystemColors.Control;
            appearance49.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDetalleBases.DisplayLayout.GroupByBox.PromptAppearance = appearance49;
            this.ugDetalleBases.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDetalleBases.DisplayLayout.MaxRowScrollRegions = 1;
            appearance50.BackColor = System.Drawing.SystemColors.Window;
            appearance50.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDetalleBases.DisplayLayout.Override.ActiveCellAppearance = appearance50;
            appearance51.BackColor = System.Drawing.SystemColors.Highlight;
            appearance51.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDetalleBases.DisplayLayout.Override.ActiveRowAppearance = appearance51;
            this.ugDetalleBases.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugDetalleBases.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance52.BackColor = System.Drawing.SystemColors.Window;
            this.ugDetalleBases.DisplayLayout.Override.CardAreaAppearance = appearance52;
            appearance53.BorderColor = System.Drawing.Color.Silver;
            appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDetalleBases.DisplayLayout.Override.CellAppearance = appearance53;
            this.ugDetalleBases.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugDetalleBases.DisplayLayout.Override.CellPadding = 0;
            appearance54.BackColor = System.Drawing.SystemColors.Control;
            appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDetalleBases.DisplayLayout.Override.GroupByRowAppearance = appearance54;
            appearance55.TextHAlignAsString = "Left";
            this.ugDetalleBases.DisplayLayout.Override.HeaderAppearance = appearance55;
            this.ugDetalleBases.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugDetalleBases.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance56.BackColor = System.Drawing.SystemColors.Window;
            appearance56.BorderColor = System.Drawing.Color.Silver;
            this.ugDetalleBases.DisplayLayout.Override.RowAppearance = appearance56;
            this.ugDetalleBases.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance57.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDetalleBases.DisplayLayout.Override.TemplateAddRowAppearance = appearance57;
            this.ugDetalleBases.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDetalleBases.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDetalleBases.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugDetalleBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDetalleBases.Location = new System.Drawing.Point(0, 0);
            this.ugDetalleBases.Name = "ugDetalleBases";
            this.ugDetalleBases.Size = new System.Drawing.Size(400, 575);
            this.ugDetalleBases.TabIndex = 0;
            this.ugDetalleBases.Text = "ultraGrid1";
            this.ugDetalleBases.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ulgDetalle_ClickCellButton);
            this.ugDetalleBases.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugDetalleBases_ClickCell);
            // 
            // pnlContenedorBackup
            // 
            this.pnlContenedorBackup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlContenedorBackup.Controls.Add(this.ulpDetalleProceso);
            this.pnlContenedorBackup.Location = new System.Drawing.Point(413, 9);
            this.pnlContenedorBackup.Name = "pnlContenedorBackup";
            this.pnlContenedorBackup.Size = new System.Drawing.Size(880, 623);
            this.pnlContenedorBackup.TabIndex = 83;
            // 
            // Backups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(1300, 700);
            this.Controls.Add(this.ulpProcesosMasivos);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Backups";
            this.Text = "Backup's de Bases de Datos";
            this.Controls.SetChildIndex(this.ulpDetalleBasesDatos, 0);
            this.Controls.SetChildIndex(this.ulpProcesosMasivos, 0);
            this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            this.utpcDetalles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDatosBase)).EndInit();
            this.utpcModulos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugModulosBases)).EndInit();
            this.ulpProcesosMasivos.ClientArea.ResumeLayout(false);
            this.ulpProcesosMasivos.ClientArea.PerformLayout();
            this.ulpProcesosMasivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbRefreshDB)).EndInit();
            this.ulpDetalleProceso.ClientArea.ResumeLayout(false);
            this.ulpDetalleProceso.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utpEstructuraBase)).EndInit();
            this.utpEstructuraBase.ResumeLayout(false);
            this.ultInformacionBase.ResumeLayout(false);
            this.ulpDetallesBases.ClientArea.ResumeLayout(false);
            this.ulpDetallesBases.ResumeLayout(false);
            this.ulpDetalles.ClientArea.ResumeLayout(false);
            this.ulpDetalles.ResumeLayout(false);
            this.ulpTablas.ClientArea.ResumeLayout(false);
            this.ulpTablas.ResumeLayout(false);
            this.utpTablasBases.ClientArea.ResumeLayout(false);
            this.utpTablasBases.ResumeLayout(false);
            this.ultTablaDetalle.ClientArea.ResumeLayout(false);
            this.ultTablaDetalle.ClientArea.PerformLayout();
            this.ultTablaDetalle.ResumeLayout(false);
            this.ulpCamposBusqueda.ClientArea.ResumeLayout(false);
            this.ulpCamposBusqueda.ClientArea.PerformLayout();
            this.ulpCamposBusqueda.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteCampoTablaBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugEstructuraTabla)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugTablaBases)).EndInit();
            this.ulpDetalle.ClientArea.ResumeLayout(false);
            this.ulpDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcDetalleModulos)).EndInit();
            this.utcDetalleModulos.ResumeLayout(false);
            this.ulpGrillaDetalle.ResumeLayout(false);
            this.upnGrillaBases.ClientArea.ResumeLayout(false);
            this.upnGrillaBases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleBases)).EndInit();
            this.pnlContenedorBackup.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.Misc.UltraPanel ulpProcesosMasivos;
        internal System.Windows.Forms.PictureBox pcbRefreshDB;
        private Infragistics.Win.Misc.UltraPanel upnGrillaBases;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugDetalleBases;
        private Infragistics.Win.Misc.UltraTilePanel utpEstructuraBase;
        private Infragistics.Win.Misc.UltraTile ultInformacionBase;
        private Infragistics.Win.Misc.UltraPanel ulpDetallesBases;
        private Infragistics.Win.Misc.UltraPanel ulpDetalles;
        private Infragistics.Win.Misc.UltraPanel ulpGrillaDetalle;
        private Infragistics.Win.Misc.UltraPanel ulpTablas;
        internal Infragistics.Win.Misc.UltraSplitter sptDetalle;
        private Infragistics.Win.Misc.UltraPanel ulpDetalle;
        private System.Windows.Forms.DataGridView dgvDatosBase;
        private Infragistics.Win.Misc.UltraPanel utpTablasBases;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTablaBases;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcDetalleModulos;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage utpcBasesDatos;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcDetalles;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcModulos;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugModulosBases;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugEstructuraTabla;
        private Infragistics.Win.Misc.UltraPanel ulpCamposBusqueda;
        internal System.Windows.Forms.Label lblCampoBusqueda;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteCampoTablaBase;
        private Infragistics.Win.Misc.UltraPanel ultTablaDetalle;
        internal System.Windows.Forms.Label lblTablaVista;
        public System.Windows.Forms.Button btnProcesosBasesDatos;
        internal System.Windows.Forms.Label lblProcesosDB;
        internal Infragistics.Win.Misc.UltraPanel ulpDetalleProceso;
        private System.Windows.Forms.Panel pnlContenedorBackup;
    }
}
