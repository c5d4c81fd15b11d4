using System;
using System.Windows.Forms;

namespace App_GestorBasesDatos.Configuracion
{
    partial class Parametros
    {
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteBackups;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Parametros));
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uceBackups = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uteBackups = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utpcVersionados = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpVersionados = new Infragistics.Win.Misc.UltraPanel();
            this.uteRestoreDatos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uceRestoreDatos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRestoreLogs = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uteRestoreLogs = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utpcProximos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpProximos = new Infragistics.Win.Misc.UltraPanel();
            this.uceFiltraConexiones = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbFiltraConexiones = new System.Windows.Forms.ComboBox();
            this.uceConexionesPrivadas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceRespetaPreMarcado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uceTransaccionScript = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cmbTransaccionScript = new System.Windows.Forms.ComboBox();
            this.fbgArchivos = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlBotonesDetalle = new System.Windows.Forms.Panel();
            this.btnRefrescarParametros = new System.Windows.Forms.Button();
            this.btnAceptarDeta = new System.Windows.Forms.Button();
            this.btnCancelarDeta = new System.Windows.Forms.Button();
            this.utscp = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.utcRestore = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ulpDetalleBasesDatos.ClientArea.SuspendLayout();
            this.ulpDetalleBasesDatos.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceBackups)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBackups)).BeginInit();
            this.utpcVersionados.SuspendLayout();
            this.ulpVersionados.ClientArea.SuspendLayout();
            this.ulpVersionados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteRestoreDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRestoreDatos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRestoreLogs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteRestoreLogs)).BeginInit();
            this.utpcProximos.SuspendLayout();
            this.ulpProximos.ClientArea.SuspendLayout();
            this.ulpProximos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceFiltraConexiones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceConexionesPrivadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRespetaPreMarcado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTransaccionScript)).BeginInit();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utcRestore)).BeginInit();
            this.utcRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos.ClientArea
            // 
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.utcRestore);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.pnlBotonesDetalle);
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(926, 558);
            this.ulpDetalleBasesDatos.TabIndex = 0;
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.uceBackups);
            this.ultraTabPageControl1.Controls.Add(this.uteBackups);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(916, 431);
            // 
            // uceBackups
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.FontData.Name = "Verdana";
            appearance1.FontData.SizeInPoints = 9.75F;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.uceBackups.Appearance = appearance1;
            this.uceBackups.AutoSize = true;
            this.uceBackups.Location = new System.Drawing.Point(7, 16);
            this.uceBackups.Name = "uceBackups";
            this.uceBackups.Size = new System.Drawing.Size(160, 21);
            this.uceBackups.TabIndex = 0;
            this.uceBackups.Tag = "";
            this.uceBackups.Text = "Destino de archivos:";
            this.uceBackups.CheckedChanged += new System.EventHandler(this.uceBackups_CheckedChanged);
            // 
            // uteBackups
            // 
            appearance5.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance5.Image = resources.GetObject("appearance10.Image");
            editorButton1.Appearance = appearance5;
            this.uteBackups.ButtonsRight.Add(editorButton1);
            this.uteBackups.Enabled = false;
            this.uteBackups.Location = new System.Drawing.Point(173, 12);
            this.uteBackups.Name = "uteBackups";
            this.uteBackups.Size = new System.Drawing.Size(536, 25);
            this.uteBackups.TabIndex = 1;
            this.uteBackups.Tag = "BACKUPDESTINO";
            this.uteBackups.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteBackups_EditorButtonClick);
            // 
            // utpcVersionados
            // 
            this.utpcVersionados.Controls.Add(this.ulpVersionados);
            this.utpcVersionados.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcVersionados.Name = "utpcVersionados";
            this.utpcVersionados.Size = new System.Drawing.Size(916, 431);
            // 
            // ulpVersionados
            // 
            this.ulpVersionados.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpVersionados.ClientArea
            // 
            this.ulpVersionados.ClientArea.Controls.Add(this.uteRestoreDatos);
            this.ulpVersionados.ClientArea.Controls.Add(this.uceRestoreDatos);
            this.ulpVersionados.ClientArea.Controls.Add(this.uceRestoreLogs);
            this.ulpVersionados.ClientArea.Controls.Add(this.uteRestoreLogs);
            this.ulpVersionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpVersionados.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpVersionados.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpVersionados.Location = new System.Drawing.Point(0, 0);
            this.ulpVersionados.Margin = new System.Windows.Forms.Padding(4);
            this.ulpVersionados.Name = "ulpVersionados";
            this.ulpVersionados.Size = new System.Drawing.Size(916, 431);
            this.ulpVersionados.TabIndex = 85;
            // 
            // uteRestoreDatos
            // 
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance7.Image = resources.GetObject("appearance1.Image");
            editorButton2.Appearance = appearance7;
            this.uteRestoreDatos.ButtonsRight.Add(editorButton2);
            this.uteRestoreDatos.Enabled = false;
            this.uteRestoreDatos.Location = new System.Drawing.Point(165, 9);
            this.uteRestoreDatos.Name = "uteRestoreDatos";
            this.uteRestoreDatos.Size = new System.Drawing.Size(492, 25);
            this.uteRestoreDatos.TabIndex = 1;
            this.uteRestoreDatos.Tag = "RESTOREDATOS";
            this.uteRestoreDatos.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteRestoreDatos_EditorButtonClick);
            // 
            // uceRestoreDatos
            // 
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.Name = "Verdana";
            appearance8.FontData.SizeInPoints = 9.75F;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.uceRestoreDatos.Appearance = appearance8;
            this.uceRestoreDatos.AutoSize = true;
            this.uceRestoreDatos.Location = new System.Drawing.Point(10, 11);
            this.uceRestoreDatos.Name = "uceRestoreDatos";
            this.uceRestoreDatos.Size = new System.Drawing.Size(149, 21);
            this.uceRestoreDatos.TabIndex = 0;
            this.uceRestoreDatos.Text = "Archivos de Datos:";
            this.uceRestoreDatos.CheckedChanged += new System.EventHandler(this.uceRestoreDatos_CheckedChanged);
            // 
            // uceRestoreLogs
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.FontData.Name = "Verdana";
            appearance10.FontData.SizeInPoints = 9.75F;
            appearance10.ForeColor = System.Drawing.Color.Black;
            this.uceRestoreLogs.Appearance = appearance10;
            this.uceRestoreLogs.AutoSize = true;
            this.uceRestoreLogs.Location = new System.Drawing.Point(10, 42);
            this.uceRestoreLogs.Name = "uceRestoreLogs";
            this.uceRestoreLogs.Size = new System.Drawing.Size(124, 21);
            this.uceRestoreLogs.TabIndex = 2;
            this.uceRestoreLogs.Text = "Archivos Log\'s:";
            this.uceRestoreLogs.CheckedChanged += new System.EventHandler(this.uceRestoreLogs_CheckedChanged);
            // 
            // uteRestoreLogs
            // 
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.Image = resources.GetObject("appearance4.Image");
            editorButton3.Appearance = appearance11;
            this.uteRestoreLogs.ButtonsRight.Add(editorButton3);
            this.uteRestoreLogs.Enabled = false;
            this.uteRestoreLogs.Location = new System.Drawing.Point(165, 40);
            this.uteRestoreLogs.Name = "uteRestoreLogs";
            this.uteRestoreLogs.Size = new System.Drawing.Size(492, 25);
            this.uteRestoreLogs.TabIndex = 3;
            this.uteRestoreLogs.Tag = "RESTORELOGS";
            this.uteRestoreLogs.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteRestoreLogs_EditorButtonClick);
            // 
            // utpcProximos
            // 
            this.utpcProximos.Controls.Add(this.ulpProximos);
            this.utpcProximos.Location = new System.Drawing.Point(1, 39);
            this.utpcProximos.Name = "utpcProximos";
            this.utpcProximos.Size = new System.Drawing.Size(916, 431);
            // 
            // ulpProximos
            // 
            this.ulpProximos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpProximos.ClientArea
            // 
            this.ulpProximos.ClientArea.Controls.Add(this.uceFiltraConexiones);
            this.ulpProximos.ClientArea.Controls.Add(this.cmbFiltraConexiones);
            this.ulpProximos.ClientArea.Controls.Add(this.uceConexionesPrivadas);
            this.ulpProximos.ClientArea.Controls.Add(this.uceRespetaPreMarcado);
            this.ulpProximos.ClientArea.Controls.Add(this.uceTransaccionScript);
            this.ulpProximos.ClientArea.Controls.Add(this.cmbTransaccionScript);
            this.ulpProximos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpProximos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpProximos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpProximos.Location = new System.Drawing.Point(0, 0);
            this.ulpProximos.Margin = new System.Windows.Forms.Padding(4);
            this.ulpProximos.Name = "ulpProximos";
            this.ulpProximos.Size = new System.Drawing.Size(916, 431);
            this.ulpProximos.TabIndex = 86;
            // 
            // uceFiltraConexiones
            // 
            appearance12.FontData.BoldAsString = "False";
            appearance12.FontData.Name = "Verdana";
            appearance12.FontData.SizeInPoints = 9.75F;
            appearance12.ForeColor = System.Drawing.Color.Black;
            this.uceFiltraConexiones.Appearance = appearance12;
            this.uceFiltraConexiones.AutoSize = true;
            this.uceFiltraConexiones.Location = new System.Drawing.Point(10, 46);
            this.uceFiltraConexiones.Name = "uceFiltraConexiones";
            this.uceFiltraConexiones.Size = new System.Drawing.Size(179, 21);
            this.uceFiltraConexiones.TabIndex = 8;
            this.uceFiltraConexiones.Text = "Filtra Conexiones por...";
            this.uceFiltraConexiones.CheckedChanged += new System.EventHandler(this.uceFiltraConexiones_CheckedChanged);
            // 
            // cmbFiltraConexiones
            // 
            this.cmbFiltraConexiones.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFiltraConexiones.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbFiltraConexiones.FormattingEnabled = true;
            this.cmbFiltraConexiones.Location = new System.Drawing.Point(258, 44);
            this.cmbFiltraConexiones.Name = "cmbFiltraConexiones";
            this.cmbFiltraConexiones.Size = new System.Drawing.Size(218, 24);
            this.cmbFiltraConexiones.TabIndex = 9;
            this.cmbFiltraConexiones.Tag = "SELECTORCONEXIONES";
            // 
            // uceConexionesPrivadas
            // 
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.Name = "Verdana";
            appearance3.FontData.SizeInPoints = 9.75F;
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.uceConexionesPrivadas.Appearance = appearance3;
            this.uceConexionesPrivadas.AutoSize = true;
            this.uceConexionesPrivadas.Location = new System.Drawing.Point(10, 106);
            this.uceConexionesPrivadas.Name = "uceConexionesPrivadas";
            this.uceConexionesPrivadas.Size = new System.Drawing.Size(258, 21);
            this.uceConexionesPrivadas.TabIndex = 7;
            this.uceConexionesPrivadas.Tag = "CONEXIONESPRIVADAS";
            this.uceConexionesPrivadas.Text = "Muestra Solo Conexiones Privadas.";
            // 
            // uceRespetaPreMarcado
            // 
            appearance6.FontData.BoldAsString = "False";
            appearance6.FontData.Name = "Verdana";
            appearance6.FontData.SizeInPoints = 9.75F;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.uceRespetaPreMarcado.Appearance = appearance6;
            this.uceRespetaPreMarcado.AutoSize = true;
            this.uceRespetaPreMarcado.Location = new System.Drawing.Point(10, 75);
            this.uceRespetaPreMarcado.Name = "uceRespetaPreMarcado";
            this.uceRespetaPreMarcado.Size = new System.Drawing.Size(233, 21);
            this.uceRespetaPreMarcado.TabIndex = 6;
            this.uceRespetaPreMarcado.Tag = "RESPETAPREMARCADO";
            this.uceRespetaPreMarcado.Text = "Respeta Pre Marcado de Script.";
            // 
            // uceTransaccionScript
            // 
            appearance9.FontData.BoldAsString = "False";
            appearance9.FontData.Name = "Verdana";
            appearance9.FontData.SizeInPoints = 9.75F;
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.uceTransaccionScript.Appearance = appearance9;
            this.uceTransaccionScript.AutoSize = true;
            this.uceTransaccionScript.Location = new System.Drawing.Point(10, 16);
            this.uceTransaccionScript.Name = "uceTransaccionScript";
            this.uceTransaccionScript.Size = new System.Drawing.Size(221, 21);
            this.uceTransaccionScript.TabIndex = 4;
            this.uceTransaccionScript.Text = "Tipo de Transaccion de Script";
            this.uceTransaccionScript.CheckedChanged += new System.EventHandler(this.uceTransaccionScript_CheckedChanged);
            // 
            // cmbTransaccionScript
            // 
            this.cmbTransaccionScript.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTransaccionScript.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTransaccionScript.FormattingEnabled = true;
            this.cmbTransaccionScript.Location = new System.Drawing.Point(258, 14);
            this.cmbTransaccionScript.Name = "cmbTransaccionScript";
            this.cmbTransaccionScript.Size = new System.Drawing.Size(218, 24);
            this.cmbTransaccionScript.TabIndex = 5;
            this.cmbTransaccionScript.Tag = "TRANSACCIONSCRIPT";
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlBotonesDetalle.BackColor = System.Drawing.Color.Silver;
            this.pnlBotonesDetalle.Controls.Add(this.btnRefrescarParametros);
            this.pnlBotonesDetalle.Controls.Add(this.btnAceptarDeta);
            this.pnlBotonesDetalle.Controls.Add(this.btnCancelarDeta);
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 481);
            this.pnlBotonesDetalle.Name = "pnlBotonesDetalle";
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(924, 52);
            this.pnlBotonesDetalle.TabIndex = 5;
            // 
            // btnRefrescarParametros
            // 
            this.btnRefrescarParametros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRefrescarParametros.BackColor = System.Drawing.Color.LightGray;
            this.btnRefrescarParametros.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnRefrescarParametros.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnRefrescarParametros.Image = ((System.Drawing.Image)(resources.GetObject("btnRefrescarParametros.Image")));
            this.btnRefrescarParametros.Location = new System.Drawing.Point(9, 7);
            this.btnRefrescarParametros.Name = "btnRefrescarParametros";
            this.btnRefrescarParametros.Size = new System.Drawing.Size(197, 39);
            this.btnRefrescarParametros.TabIndex = 0;
            this.btnRefrescarParametros.Text = " Refrescar Parámetros";
            this.btnRefrescarParametros.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRefrescarParametros.UseVisualStyleBackColor = false;
            this.btnRefrescarParametros.Click += new System.EventHandler(this.btnRefrescarParametros_Click);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnAceptarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAceptarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptarDeta.Image")));
            this.btnAceptarDeta.Location = new System.Drawing.Point(674, 7);
            this.btnAceptarDeta.Name = "btnAceptarDeta";
            this.btnAceptarDeta.Size = new System.Drawing.Size(120, 39);
            this.btnAceptarDeta.TabIndex = 1;
            this.btnAceptarDeta.Text = " Aceptar";
            this.btnAceptarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptarDeta.UseVisualStyleBackColor = false;
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnCancelarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCancelarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarDeta.Image")));
            this.btnCancelarDeta.Location = new System.Drawing.Point(800, 7);
            this.btnCancelarDeta.Name = "btnCancelarDeta";
            this.btnCancelarDeta.Size = new System.Drawing.Size(120, 39);
            this.btnCancelarDeta.TabIndex = 2;
            this.btnCancelarDeta.Text = " Cancelar";
            this.btnCancelarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarDeta.UseVisualStyleBackColor = false;
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // utscp
            // 
            this.utscp.Location = new System.Drawing.Point(-10000, -10000);
            this.utscp.Name = "utscp";
            this.utscp.Size = new System.Drawing.Size(916, 431);
            // 
            // utcRestore
            // 
            this.utcRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.utcRestore.Controls.Add(this.utscp);
            this.utcRestore.Controls.Add(this.utpcVersionados);
            this.utcRestore.Controls.Add(this.utpcProximos);
            this.utcRestore.Controls.Add(this.ultraTabPageControl1);
            this.utcRestore.Location = new System.Drawing.Point(3, 6);
            this.utcRestore.Name = "utcRestore";
            this.utcRestore.SharedControlsPage = this.utscp;
            this.utcRestore.Size = new System.Drawing.Size(918, 471);
            this.utcRestore.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Button3D;
            this.utcRestore.TabIndex = 96;
            this.utcRestore.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
            ultraTab1.Key = "ultBackup";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Backup";
            appearance2.BackColor = System.Drawing.Color.Transparent;
            ultraTab2.ActiveAppearance = appearance2;
            ultraTab2.Key = "ultRestore";
            ultraTab2.TabPage = this.utpcVersionados;
            ultraTab2.Text = "Restaurar";
            ultraTab3.Key = "ultRestoreVarios";
            ultraTab3.TabPage = this.utpcProximos;
            ultraTab3.Text = "Varios";
            this.utcRestore.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.utcRestore.TabSize = new System.Drawing.Size(0, 38);
            this.utcRestore.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // Parametros
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(926, 594);
            this.Name = "Parametros";
            this.Text = "Parametros";
            this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uceBackups)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteBackups)).EndInit();
            this.utpcVersionados.ResumeLayout(false);
            this.ulpVersionados.ClientArea.ResumeLayout(false);
            this.ulpVersionados.ClientArea.PerformLayout();
            this.ulpVersionados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteRestoreDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRestoreDatos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRestoreLogs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteRestoreLogs)).EndInit();
            this.utpcProximos.ResumeLayout(false);
            this.ulpProximos.ClientArea.ResumeLayout(false);
            this.ulpProximos.ClientArea.PerformLayout();
            this.ulpProximos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uceFiltraConexiones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceConexionesPrivadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceRespetaPreMarcado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uceTransaccionScript)).EndInit();
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.utcRestore)).EndInit();
            this.utcRestore.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        internal System.Windows.Forms.FolderBrowserDialog fbgArchivos;
        public Panel pnlBotonesDetalle;
        public Button btnAceptarDeta;
        public Button btnCancelarDeta;
        public Button btnRefrescarParametros;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl utcRestore;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage utscp;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcVersionados;
        private Infragistics.Win.Misc.UltraPanel ulpVersionados;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteRestoreDatos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRestoreDatos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRestoreLogs;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteRestoreLogs;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl utpcProximos;
        private Infragistics.Win.Misc.UltraPanel ulpProximos;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceRespetaPreMarcado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceTransaccionScript;
        private ComboBox cmbTransaccionScript;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceConexionesPrivadas;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceFiltraConexiones;
        private ComboBox cmbFiltraConexiones;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor uceBackups;
    }
}
