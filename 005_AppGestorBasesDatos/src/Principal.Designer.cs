namespace App_GestorBasesDatos
{
    partial class Principal
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMinimizar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSalida");
            Infragistics.Win.UltraWinToolbars.RibbonTab ribbonTab1 = new Infragistics.Win.UltraWinToolbars.RibbonTab("rbbGestorBaseDatos");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup1 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("rbgOperaciones");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBackups");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRestores");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAnalizador");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup2 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("rbgConfiguracion");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnConexiones");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnParametros");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup3 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("rbgCorreoElectro");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBandejasCorreo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnConfigurarCorreo");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup4 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("rbgProcedures");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGestion");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnScriptSistema");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAplicativos");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup5 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("rbgSeguridad");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPerfiles");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUsuarios");
            Infragistics.Win.UltraWinToolbars.RibbonGroup ribbonGroup6 = new Infragistics.Win.UltraWinToolbars.RibbonGroup("rbgSalida");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSalida");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCalculadora");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUsuario");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRecuperarEntidades");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDatosEquipo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMinimizar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnSalida");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUsuario");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBackups");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRestores");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAnalizador");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnGestion");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnUsuarios");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnConexiones");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnParametros");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnMinimizar");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnCalculadora");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPerfiles");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDatosEquipo");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnScriptSistema");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnAplicativos");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnRecuperarEntidades");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnBandejasCorreo");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnConfigurarCorreo");
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            this.imlPrincipal32 = new System.Windows.Forms.ImageList(this.components);
            this.imlPrincipal16 = new System.Windows.Forms.ImageList(this.components);
            this._Principal_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Principal_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Principal_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Principal_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.usbPrincipal = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.pnlPrincipal = new System.Windows.Forms.Panel();
            this.tmrConexion = new System.Windows.Forms.Timer(this.components);
            this.utmPrincipal = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.usbPrincipal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmPrincipal)).BeginInit();
            this.SuspendLayout();
            // 
            // imlPrincipal32
            // 
            this.imlPrincipal32.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlPrincipal32.ImageStream")));
            this.imlPrincipal32.TransparentColor = System.Drawing.Color.Transparent;
            this.imlPrincipal32.Images.SetKeyName(0, "Empresa_32.png");
            this.imlPrincipal32.Images.SetKeyName(1, "calculator_32.png");
            this.imlPrincipal32.Images.SetKeyName(2, "Cerrar_32.png");
            this.imlPrincipal32.Images.SetKeyName(3, "dataAnalizer_32.png");
            this.imlPrincipal32.Images.SetKeyName(4, "dataBackup_32.png");
            this.imlPrincipal32.Images.SetKeyName(5, "dataConnection_32.png");
            this.imlPrincipal32.Images.SetKeyName(6, "dataGestion_32.png");
            this.imlPrincipal32.Images.SetKeyName(7, "dataloguin_32.png");
            this.imlPrincipal32.Images.SetKeyName(8, "dataRestore_32.png");
            this.imlPrincipal32.Images.SetKeyName(9, "down_minus_32.png");
            this.imlPrincipal32.Images.SetKeyName(10, "up_minus_32.png");
            this.imlPrincipal32.Images.SetKeyName(11, "users_32.png");
            this.imlPrincipal32.Images.SetKeyName(12, "Usuario_32.png");
            this.imlPrincipal32.Images.SetKeyName(13, "Usuarios_32.png");
            this.imlPrincipal32.Images.SetKeyName(14, "Parametros_32.png");
            this.imlPrincipal32.Images.SetKeyName(15, "Salidas_32.png");
            this.imlPrincipal32.Images.SetKeyName(16, "Perfil_32.png");
            this.imlPrincipal32.Images.SetKeyName(17, "scroll.ico");
            this.imlPrincipal32.Images.SetKeyName(18, "Aplicativos_32.png");
            // 
            // imlPrincipal16
            // 
            this.imlPrincipal16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlPrincipal16.ImageStream")));
            this.imlPrincipal16.TransparentColor = System.Drawing.Color.Transparent;
            this.imlPrincipal16.Images.SetKeyName(0, "Empresa_16.png");
            this.imlPrincipal16.Images.SetKeyName(1, "calculator_16.png");
            this.imlPrincipal16.Images.SetKeyName(2, "Cerrar_16.png");
            this.imlPrincipal16.Images.SetKeyName(3, "dataAnalizer_16.png");
            this.imlPrincipal16.Images.SetKeyName(4, "dataBackup_16.png");
            this.imlPrincipal16.Images.SetKeyName(5, "dataConnection_16.png");
            this.imlPrincipal16.Images.SetKeyName(6, "dataGestion_16.png");
            this.imlPrincipal16.Images.SetKeyName(7, "dataloguin_16.png");
            this.imlPrincipal16.Images.SetKeyName(8, "dataRestore_16.png");
            this.imlPrincipal16.Images.SetKeyName(9, "down_minus_16.png");
            this.imlPrincipal16.Images.SetKeyName(10, "Salida_16.png");
            this.imlPrincipal16.Images.SetKeyName(11, "up_minus_16.png");
            this.imlPrincipal16.Images.SetKeyName(12, "users_16.png");
            this.imlPrincipal16.Images.SetKeyName(13, "Usuarios_16.png");
            this.imlPrincipal16.Images.SetKeyName(14, "Perfil_16.png");
            this.imlPrincipal16.Images.SetKeyName(15, "Aplicativos_16.png");
            // 
            // _Principal_Toolbars_Dock_Area_Left
            // 
            this._Principal_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Principal_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Principal_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._Principal_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Principal_Toolbars_Dock_Area_Left.InitialResizeAreaExtent = 4;
            this._Principal_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 158);
            this._Principal_Toolbars_Dock_Area_Left.Name = "_Principal_Toolbars_Dock_Area_Left";
            this._Principal_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(4, 568);
            this._Principal_Toolbars_Dock_Area_Left.ToolbarsManager = this.utmPrincipal;
            // 
            // _Principal_Toolbars_Dock_Area_Right
            // 
            this._Principal_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Principal_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Principal_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._Principal_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Principal_Toolbars_Dock_Area_Right.InitialResizeAreaExtent = 4;
            this._Principal_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1546, 158);
            this._Principal_Toolbars_Dock_Area_Right.Name = "_Principal_Toolbars_Dock_Area_Right";
            this._Principal_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(4, 568);
            this._Principal_Toolbars_Dock_Area_Right.ToolbarsManager = this.utmPrincipal;
            // 
            // _Principal_Toolbars_Dock_Area_Top
            // 
            this._Principal_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Principal_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Principal_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._Principal_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Principal_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._Principal_Toolbars_Dock_Area_Top.Name = "_Principal_Toolbars_Dock_Area_Top";
            this._Principal_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1550, 158);
            this._Principal_Toolbars_Dock_Area_Top.ToolbarsManager = this.utmPrincipal;
            // 
            // _Principal_Toolbars_Dock_Area_Bottom
            // 
            this._Principal_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._Principal_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(229, 229, 215);
            this._Principal_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._Principal_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Principal_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 726);
            this._Principal_Toolbars_Dock_Area_Bottom.Name = "_Principal_Toolbars_Dock_Area_Bottom";
            this._Principal_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1550, 0);
            this._Principal_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utmPrincipal;
            // 
            // usbPrincipal
            // 
            this.usbPrincipal.ImageList = this.imlPrincipal16;
            this.usbPrincipal.Location = new System.Drawing.Point(0, 726);
            this.usbPrincipal.Name = "usbPrincipal";
            appearance1.Image = "Empresa_16.png";
            ultraStatusPanel1.Appearance = appearance1;
            ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel2.Width = 5;
            appearance2.Image = resources.GetObject("appearance2.Image");
            ultraStatusPanel3.Appearance = appearance2;
            ultraStatusPanel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel3.Text = "Usuario";
            ultraStatusPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel4.Width = 5;
            appearance3.Image = resources.GetObject("appearance3.Image");
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance3.TextHAlignAsString = "Center";
            appearance3.TextVAlignAsString = "Middle";
            ultraStatusPanel5.Appearance = appearance3;
            ultraStatusPanel5.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel5.Text = "Fecha";
            ultraStatusPanel6.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel6.Width = 5;
            appearance4.Image = resources.GetObject("appearance4.Image");
            ultraStatusPanel7.Appearance = appearance4;
            ultraStatusPanel7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel7.Text = "Version";
            appearance5.Image = resources.GetObject("appearance5.Image");
            ultraStatusPanel8.Appearance = appearance5;
            ultraStatusPanel8.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel8.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel8.Text = "Version API";
            this.usbPrincipal.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4,
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
            this.usbPrincipal.Size = new System.Drawing.Size(1550, 23);
            this.usbPrincipal.TabIndex = 5;
            this.usbPrincipal.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            // 
            // pnlPrincipal
            // 
            this.pnlPrincipal.BackColor = System.Drawing.Color.FromArgb(0, 52, 91);
            this.pnlPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlPrincipal.Location = new System.Drawing.Point(4, 158);
            this.pnlPrincipal.Name = "pnlPrincipal";
            this.pnlPrincipal.Size = new System.Drawing.Size(1542, 568);
            this.pnlPrincipal.TabIndex = 6;
            this.pnlPrincipal.Resize += new System.EventHandler(this.Principal_Resize);
            // 
            // tmrConexion
            // 
            this.tmrConexion.Interval = 10000;
            this.tmrConexion.Tick += new System.EventHandler(this.tmrConexion_Tick);
            // 
            // utmPrincipal
            // 
            this.utmPrincipal.DesignerFlags = 1;
            this.utmPrincipal.DockWithinContainer = this;
            this.utmPrincipal.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            this.utmPrincipal.ImageListLarge = this.imlPrincipal32;
            this.utmPrincipal.ImageListSmall = this.imlPrincipal16;
            this.utmPrincipal.Office2007UICompatibility = false;
            this.utmPrincipal.Ribbon.ApplicationMenu.FooterToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1});
            this.utmPrincipal.Ribbon.ApplicationMenu.ToolAreaLeft.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool2});
            ribbonTab1.Caption = "Gestor de Bases de Datos.";
            ribbonGroup1.Caption = "Operaciones";
            buttonTool3.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool3.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool4.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool5.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool3,
            buttonTool4,
            buttonTool5});
            ribbonGroup2.Caption = "Configuraciones";
            buttonTool6.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool6.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool7.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool6,
            buttonTool7});
            ribbonGroup3.Caption = "Correo electrónico";
            buttonTool8.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool8.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool9.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool8,
            buttonTool9});
            ribbonGroup4.Caption = "Procedimientos";
            buttonTool10.InstanceProps.MinimumSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool10.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool11.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool12.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            buttonTool11,
            buttonTool12});
            ribbonGroup5.Caption = "Seguridad";
            buttonTool13.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            buttonTool14.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool13,
            buttonTool14});
            ribbonGroup6.Caption = "";
            buttonTool15.InstanceProps.PreferredSizeOnRibbon = Infragistics.Win.UltraWinToolbars.RibbonToolSize.Large;
            ribbonGroup6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool15});
            ribbonTab1.Groups.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonGroup[] {
            ribbonGroup1,
            ribbonGroup2,
            ribbonGroup3,
            ribbonGroup4,
            ribbonGroup5,
            ribbonGroup6});
            this.utmPrincipal.Ribbon.NonInheritedRibbonTabs.AddRange(new Infragistics.Win.UltraWinToolbars.RibbonTab[] {
            ribbonTab1});
            this.utmPrincipal.Ribbon.QuickAccessToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19});
            this.utmPrincipal.Ribbon.TabItemToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool20});
            this.utmPrincipal.Ribbon.Visible = true;
            this.utmPrincipal.ShowFullMenusDelay = 500;
            this.utmPrincipal.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            appearance6.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance6.Image = resources.GetObject("appearance6.Image");
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance6;
            buttonTool21.SharedPropsInternal.Caption = "Salida";
            buttonTool21.SharedPropsInternal.ToolTipText = "Salida de la Aplicación";
            appearance7.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonTool22.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance8.Image = resources.GetObject("appearance8.Image");
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            buttonTool22.SharedPropsInternal.Caption = "Usuario";
            buttonTool22.SharedPropsInternal.ToolTipText = "Datos del Usuario Actual.-";
            appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance9.Image = resources.GetObject("appearance9.Image");
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            buttonTool23.SharedPropsInternal.Caption = "Backup's";
            buttonTool23.SharedPropsInternal.ToolTipText = "Backup's de Bases de Datos.-";
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.Image = resources.GetObject("appearance10.Image");
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance10;
            buttonTool24.SharedPropsInternal.Caption = "Restore";
            buttonTool24.SharedPropsInternal.ToolTipText = "Restauración de Bases de Datos.-";
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.Image = resources.GetObject("appearance11.Image");
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            buttonTool25.SharedPropsInternal.Caption = "Analizador";
            buttonTool25.SharedPropsInternal.Enabled = false;
            buttonTool25.SharedPropsInternal.ToolTipText = "Analizador de Consultas SQL Server.-";
            appearance12.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance12.Image = resources.GetObject("appearance12.Image");
            buttonTool26.SharedPropsInternal.AppearancesLarge.Appearance = appearance12;
            buttonTool26.SharedPropsInternal.Caption = "Gestion";
            buttonTool26.SharedPropsInternal.Enabled = false;
            buttonTool26.SharedPropsInternal.ToolTipText = "Gestor de Procedimientos Almacenados.-";
            buttonTool26.SharedPropsInternal.Visible = false;
            appearance13.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance13.Image = resources.GetObject("appearance13.Image");
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            buttonTool27.SharedPropsInternal.Caption = "Usuarios";
            buttonTool27.SharedPropsInternal.ToolTipText = "ABM de Usuarios del Sistema.-";
            appearance14.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance14.Image = resources.GetObject("appearance14.Image");
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance14;
            buttonTool28.SharedPropsInternal.Caption = "Conexiones";
            buttonTool28.SharedPropsInternal.ToolTipText = "ABM de Conexiones a Bases de Datos.-";
            appearance15.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance15.Image = resources.GetObject("appearance15.Image");
            buttonTool29.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            buttonTool29.SharedPropsInternal.Caption = "Parámetros";
            buttonTool29.SharedPropsInternal.ToolTipText = "ABM de Parámetros del Sistema.-";
            appearance16.Cursor = System.Windows.Forms.Cursors.Hand;
            buttonTool30.SharedPropsInternal.AppearancesLarge.Appearance = appearance16;
            appearance17.Image = resources.GetObject("appearance17.Image");
            buttonTool30.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool30.SharedPropsInternal.Caption = "Minimizar Menú";
            buttonTool30.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            buttonTool30.SharedPropsInternal.ToolTipText = "Minimizar Barra de Tareas.-";
            appearance18.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance18.Image = resources.GetObject("appearance18.Image");
            buttonTool31.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            buttonTool31.SharedPropsInternal.Caption = "Calculacora";
            buttonTool31.SharedPropsInternal.ToolTipText = "Calculadora";
            appearance19.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance19.Image = resources.GetObject("appearance19.Image");
            buttonTool32.SharedPropsInternal.AppearancesLarge.Appearance = appearance19;
            buttonTool32.SharedPropsInternal.Caption = "Perfiles ";
            buttonTool32.SharedPropsInternal.ToolTipText = "ABM de Perfiles de Usuario.";
            appearance20.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance20.Image = resources.GetObject("appearance20.Image");
            buttonTool33.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            buttonTool33.SharedPropsInternal.Caption = "Equipo";
            buttonTool33.SharedPropsInternal.ToolTipText = "Datos del Equipo.-";
            appearance21.Image = 17;
            buttonTool34.SharedPropsInternal.AppearancesLarge.Appearance = appearance21;
            buttonTool34.SharedPropsInternal.Caption = "Script's";
            buttonTool34.SharedPropsInternal.ToolTipText = "ABM de Script's de Versiones.-";
            appearance22.Image = resources.GetObject("appearance22.Image");
            buttonTool35.SharedPropsInternal.AppearancesLarge.Appearance = appearance22;
            buttonTool35.SharedPropsInternal.Caption = "Aplicativos";
            appearance23.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance23.Image = resources.GetObject("appearance23.Image");
            buttonTool36.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            buttonTool36.SharedPropsInternal.Caption = "btnRecuperarEntidades";
            buttonTool36.SharedPropsInternal.ToolTipText = "Recupera Entidades del Sistema.-";
            appearance24.Image = resources.GetObject("appearance24.Image");
            buttonTool37.SharedPropsInternal.AppearancesLarge.Appearance = appearance24;
            appearance25.Image = resources.GetObject("appearance25.Image");
            buttonTool37.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            buttonTool37.SharedPropsInternal.Caption = "Correo";
            appearance26.Image = resources.GetObject("appearance26.Image");
            buttonTool38.SharedPropsInternal.AppearancesLarge.Appearance = appearance26;
            appearance27.Image = resources.GetObject("appearance27.Image");
            buttonTool38.SharedPropsInternal.AppearancesSmall.Appearance = appearance27;
            buttonTool38.SharedPropsInternal.Caption = "Configurar";
            this.utmPrincipal.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36,
            buttonTool37,
            buttonTool38});
            this.utmPrincipal.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utmPrincipal_ToolClick);
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1550, 749);
            this.Controls.Add(this.pnlPrincipal);
            this.Controls.Add(this._Principal_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._Principal_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._Principal_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.usbPrincipal);
            this.Controls.Add(this._Principal_Toolbars_Dock_Area_Top);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Formulario Principal";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.usbPrincipal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utmPrincipal)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ImageList imlPrincipal32;
        private System.Windows.Forms.ImageList imlPrincipal16;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utmPrincipal;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Principal_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Principal_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Principal_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _Principal_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbPrincipal;
        private System.Windows.Forms.Panel pnlPrincipal;
        private System.Windows.Forms.Timer tmrConexion;
    }
}
