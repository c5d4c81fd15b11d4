using System;
using System.Collections.Generic;
using System.Drawing;

using System.Windows.Forms;

using CapaNegocios;
using CapaEntidades;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;


namespace App_GestorBasesDatos.Operaciones
{
    public partial class Restore : BaseForm
    {
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel5 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel6 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel7 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel8 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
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
            Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel9 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel10 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel11 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel12 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel13 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel14 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel15 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel16 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel17 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel18 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel19 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel20 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel21 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel22 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel23 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel24 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
            Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Restore));
            Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Error");
            Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance123 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance124 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance125 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance126 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance127 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance128 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel25 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance129 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel26 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel27 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance130 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel28 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance131 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance132 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance133 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance134 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab4 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab5 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab6 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.utpcVersionados = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpVersionados = new Infragistics.Win.Misc.UltraPanel();
            this.ugVersionados = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbVersionado = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ulpCamposBusqueda = new Infragistics.Win.Misc.UltraPanel();
            this.btnRecargar = new System.Windows.Forms.Button();
            this.cmbVersionHasta = new System.Windows.Forms.ComboBox();
            this.cmbVersionDesde = new System.Windows.Forms.ComboBox();
            this.lblVersionado = new System.Windows.Forms.Label();
            this.utpcProximos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpProximos = new Infragistics.Win.Misc.UltraPanel();
            this.ugProximos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbProximos = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpNivelacion = new Infragistics.Win.Misc.UltraPanel();
            this.ugNivelacion = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbNivelacion = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.utpcSistema = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpSistema = new Infragistics.Win.Misc.UltraPanel();
            this.ugSistema = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbSistema = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.utpcInternos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpInternos = new Infragistics.Win.Misc.UltraPanel();
            this.ugInternos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbInternos = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.utpcExternos = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ulpExternos = new Infragistics.Win.Misc.UltraPanel();
            this.ugExternos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbExternos = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ulpScriptExternos = new Infragistics.Win.Misc.UltraPanel();
            this.uteScriptsExternos = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.lblScriptExternos = new System.Windows.Forms.Label();
            this.lblAplicacion = new System.Windows.Forms.Label();
            this.cmbAplicativos = new System.Windows.Forms.ComboBox();
            this.ulpProcesosRestauracion = new Infragistics.Win.Misc.UltraPanel();
            this.btnRestaurarDB = new System.Windows.Forms.Button();
            this.pcbRefreshDB = new System.Windows.Forms.Button();
            this.btnCancelar = new System.Windows.Forms.Button();
            this.upnGrillaBases = new Infragistics.Win.Misc.UltraPanel();
            this.ugDetalleBases = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ulpDetalleProceso = new Infragistics.Win.Misc.UltraPanel();
            this.utpEstructuraBase = new Infragistics.Win.Misc.UltraTilePanel();
            this.ultInformacionBase = new Infragistics.Win.Misc.UltraTile();
            this.ulpDetallesBases = new Infragistics.Win.Misc.UltraPanel();
            this.ulpDetalles = new Infragistics.Win.Misc.UltraPanel();
            this.ulpTablas = new Infragistics.Win.Misc.UltraPanel();
            this.utpTablasBases = new Infragistics.Win.Misc.UltraPanel();
            this.btnQuitar = new System.Windows.Forms.Button();
            this.ugScriptFinales = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.usbScriptFinales = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.btnAplicar = new System.Windows.Forms.Button();
            this.btnEjecutar = new System.Windows.Forms.Button();
            this.btnDeshacer = new System.Windows.Forms.Button();
            this.sptDetalle = new Infragistics.Win.Misc.UltraSplitter();
            this.ulpDetalle = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.pcbAplicacion = new System.Windows.Forms.PictureBox();
            this.utcScripts = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.utscp = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.bwProcesos = new System.ComponentModel.BackgroundWorker();
            this.ulpDetalleBasesDatos.ClientArea.SuspendLayout();
            this.ulpDetalleBasesDatos.SuspendLayout();
            this.utpcVersionados.SuspendLayout();
            this.ulpVersionados.ClientArea.SuspendLayout();
            this.ulpVersionados.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugVersionados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbVersionado)).BeginInit();
            this.ulpCamposBusqueda.ClientArea.SuspendLayout();
            this.ulpCamposBusqueda.SuspendLayout();
            this.utpcProximos.SuspendLayout();
            this.ulpProximos.ClientArea.SuspendLayout();
            this.ulpProximos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugProximos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbProximos)).BeginInit();
            this.ultraTabPageControl1.SuspendLayout();
            this.ulpNivelacion.ClientArea.SuspendLayout();
            this.ulpNivelacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugNivelacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbNivelacion)).BeginInit();
            this.utpcSistema.SuspendLayout();
            this.ulpSistema.ClientArea.SuspendLayout();
            this.ulpSistema.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSistema)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbSistema)).BeginInit();
            this.utpcInternos.SuspendLayout();
            this.ulpInternos.ClientArea.SuspendLayout();
            this.ulpInternos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugInternos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbInternos)).BeginInit();
            this.utpcExternos.SuspendLayout();
            this.ulpExternos.ClientArea.SuspendLayout();
            this.ulpExternos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugExternos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbExternos)).BeginInit();
            this.ulpScriptExternos.ClientArea.SuspendLayout();
            this.ulpScriptExternos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteScriptsExternos)).BeginInit();
            this.ulpProcesosRestauracion.ClientArea.SuspendLayout();
            this.ulpProcesosRestauracion.SuspendLayout();
            this.upnGrillaBases.ClientArea.SuspendLayout();
            this.upnGrillaBases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleBases)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ugScriptFinales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbScriptFinales)).BeginInit();
            this.ulpDetalle.ClientArea.SuspendLayout();
            this.ulpDetalle.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbAplicacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcScripts)).BeginInit();
            this.utcScripts.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos.ClientArea
            // 
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.ulpDetalleProceso);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.ulpProcesosRestauracion);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.upnGrillaBases);
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(1300, 682);
            // 
            // utpcVersionados
            // 
            this.utpcVersionados.Controls.Add(this.ulpVersionados);
            this.utpcVersionados.Controls.Add(this.usbVersionado);
            this.utpcVersionados.Controls.Add(this.ulpCamposBusqueda);
            this.utpcVersionados.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcVersionados.Name = "utpcVersionados";
            this.utpcVersionados.Size = new System.Drawing.Size(360, 553);
            // 
            // ulpVersionados
            // 
            this.ulpVersionados.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpVersionados.ClientArea
            // 
            this.ulpVersionados.ClientArea.Controls.Add(this.ugVersionados);
            this.ulpVersionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpVersionados.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpVersionados.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpVersionados.Location = new System.Drawing.Point(0, 39);
            this.ulpVersionados.Margin = new System.Windows.Forms.Padding(4);
            this.ulpVersionados.Name = "ulpVersionados";
            this.ulpVersionados.Size = new System.Drawing.Size(360, 488);
            this.ulpVersionados.TabIndex = 85;
            // 
            // ugVersionados
            // 
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugVersionados.DisplayLayout.Appearance = appearance1;
            appearance2.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance2.Image = ((object)(resources.GetObject("appearance22.Image")));
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn1.CellAppearance = appearance2;
            appearance3.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance3.Image = ((object)(resources.GetObject("appearance23.Image")));
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn1.CellButtonAppearance = appearance3;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 36;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1});
            this.ugVersionados.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugVersionados.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugVersionados.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance4.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance4.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVersionados.DisplayLayout.GroupByBox.Appearance = appearance4;
            appearance5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVersionados.DisplayLayout.GroupByBox.BandLabelAppearance = appearance5;
            this.ugVersionados.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugVersionados.DisplayLayout.GroupByBox.Hidden = true;
            appearance6.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance6.BackColor2 = System.Drawing.SystemColors.Control;
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugVersionados.DisplayLayout.GroupByBox.PromptAppearance = appearance6;
            this.ugVersionados.DisplayLayout.MaxColScrollRegions = 1;
            this.ugVersionados.DisplayLayout.MaxRowScrollRegions = 1;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugVersionados.DisplayLayout.Override.ActiveCellAppearance = appearance7;
            appearance8.BackColor = System.Drawing.SystemColors.Highlight;
            appearance8.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugVersionados.DisplayLayout.Override.ActiveRowAppearance = appearance8;
            this.ugVersionados.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugVersionados.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance9.BackColor = System.Drawing.SystemColors.Window;
            this.ugVersionados.DisplayLayout.Override.CardAreaAppearance = appearance9;
            appearance10.BorderColor = System.Drawing.Color.Silver;
            appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugVersionados.DisplayLayout.Override.CellAppearance = appearance10;
            this.ugVersionados.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugVersionados.DisplayLayout.Override.CellPadding = 0;
            appearance11.BackColor = System.Drawing.SystemColors.Control;
            appearance11.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance11.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance11.BorderColor = System.Drawing.SystemColors.Window;
            this.ugVersionados.DisplayLayout.Override.GroupByRowAppearance = appearance11;
            appearance12.TextHAlignAsString = "Left";
            this.ugVersionados.DisplayLayout.Override.HeaderAppearance = appearance12;
            this.ugVersionados.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugVersionados.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance13.BackColor = System.Drawing.SystemColors.Window;
            appearance13.BorderColor = System.Drawing.Color.Silver;
            this.ugVersionados.DisplayLayout.Override.RowAppearance = appearance13;
            this.ugVersionados.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance14.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugVersionados.DisplayLayout.Override.TemplateAddRowAppearance = appearance14;
            this.ugVersionados.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugVersionados.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugVersionados.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugVersionados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugVersionados.Location = new System.Drawing.Point(0, 0);
            this.ugVersionados.Name = "ugVersionados";
            this.ugVersionados.Size = new System.Drawing.Size(358, 486);
            this.ugVersionados.TabIndex = 83;
            this.ugVersionados.Text = "ultraGrid1";
            this.ugVersionados.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugVersionados_ClickCellButton);
            // 
            // usbVersionado
            // 
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.usbVersionado.Appearance = appearance15;
            this.usbVersionado.Location = new System.Drawing.Point(0, 527);
            this.usbVersionado.Name = "usbVersionado";
            ultraStatusPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraStatusPanel1.Key = "btnVersionados";
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel1.Text = "Marcar Todos ";
            ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel2.Width = 5;
            appearance16.Image = ((object)(resources.GetObject("appearance36.Image")));
            ultraStatusPanel3.Appearance = appearance16;
            ultraStatusPanel3.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel4.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel4.Width = 5;
            this.usbVersionado.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
            this.usbVersionado.Size = new System.Drawing.Size(360, 26);
            this.usbVersionado.TabIndex = 84;
            this.usbVersionado.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.usbVersionado.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbVersionado_ButtonClick);
            // 
            // ulpCamposBusqueda
            // 
            this.ulpCamposBusqueda.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpCamposBusqueda.ClientArea
            // 
            this.ulpCamposBusqueda.ClientArea.Controls.Add(this.btnRecargar);
            this.ulpCamposBusqueda.ClientArea.Controls.Add(this.cmbVersionHasta);
            this.ulpCamposBusqueda.ClientArea.Controls.Add(this.cmbVersionDesde);
            this.ulpCamposBusqueda.ClientArea.Controls.Add(this.lblVersionado);
            this.ulpCamposBusqueda.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulpCamposBusqueda.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpCamposBusqueda.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpCamposBusqueda.Location = new System.Drawing.Point(0, 0);
            this.ulpCamposBusqueda.Margin = new System.Windows.Forms.Padding(4);
            this.ulpCamposBusqueda.Name = "ulpCamposBusqueda";
            this.ulpCamposBusqueda.Size = new System.Drawing.Size(360, 39);
            this.ulpCamposBusqueda.TabIndex = 82;
            // 
            // btnRecargar
            // 
            this.btnRecargar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecargar.BackColor = System.Drawing.Color.LightGray;
            this.btnRecargar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnRecargar.Image = ((System.Drawing.Image)(resources.GetObject("btnRecargar.Image")));
            this.btnRecargar.Location = new System.Drawing.Point(322, 1);
            this.btnRecargar.Name = "btnRecargar";
            this.btnRecargar.Size = new System.Drawing.Size(35, 34);
            this.btnRecargar.TabIndex = 101;
            this.btnRecargar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRecargar.UseVisualStyleBackColor = false;
            this.btnRecargar.Click += new System.EventHandler(this.btnRecargar_Click);
            // 
            // cmbVersionHasta
            // 
            this.cmbVersionHasta.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVersionHasta.FormattingEnabled = true;
            this.cmbVersionHasta.Location = new System.Drawing.Point(206, 7);
            this.cmbVersionHasta.Name = "cmbVersionHasta";
            this.cmbVersionHasta.Size = new System.Drawing.Size(112, 24);
            this.cmbVersionHasta.TabIndex = 79;
            // 
            // cmbVersionDesde
            // 
            this.cmbVersionDesde.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbVersionDesde.FormattingEnabled = true;
            this.cmbVersionDesde.Location = new System.Drawing.Point(84, 7);
            this.cmbVersionDesde.Name = "cmbVersionDesde";
            this.cmbVersionDesde.Size = new System.Drawing.Size(112, 24);
            this.cmbVersionDesde.TabIndex = 78;
            // 
            // lblVersionado
            // 
            this.lblVersionado.AutoSize = true;
            this.lblVersionado.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionado.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblVersionado.Location = new System.Drawing.Point(5, 11);
            this.lblVersionado.Name = "lblVersionado";
            this.lblVersionado.Size = new System.Drawing.Size(69, 16);
            this.lblVersionado.TabIndex = 77;
            this.lblVersionado.Text = "Versiones";
            // 
            // utpcProximos
            // 
            this.utpcProximos.Controls.Add(this.ulpProximos);
            this.utpcProximos.Controls.Add(this.usbProximos);
            this.utpcProximos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcProximos.Name = "utpcProximos";
            this.utpcProximos.Size = new System.Drawing.Size(360, 553);
            // 
            // ulpProximos
            // 
            this.ulpProximos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpProximos.ClientArea
            // 
            this.ulpProximos.ClientArea.Controls.Add(this.ugProximos);
            this.ulpProximos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpProximos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpProximos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpProximos.Location = new System.Drawing.Point(0, 0);
            this.ulpProximos.Margin = new System.Windows.Forms.Padding(4);
            this.ulpProximos.Name = "ulpProximos";
            this.ulpProximos.Size = new System.Drawing.Size(360, 527);
            this.ulpProximos.TabIndex = 86;
            // 
            // ugProximos
            // 
            appearance17.BackColor = System.Drawing.SystemColors.Window;
            appearance17.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugProximos.DisplayLayout.Appearance = appearance17;
            appearance18.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance38.ImageBackground")));
            appearance18.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance18.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellAppearance = appearance18;
            appearance19.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance19.Image = ((object)(resources.GetObject("appearance39.Image")));
            appearance19.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance19.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellButtonAppearance = appearance19;
            ultraGridColumn2.Header.VisiblePosition = 0;
            ultraGridColumn2.Width = 36;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn2});
            this.ugProximos.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.ugProximos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugProximos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance20.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance20.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.BorderColor = System.Drawing.SystemColors.Window;
            this.ugProximos.DisplayLayout.GroupByBox.Appearance = appearance20;
            appearance21.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugProximos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance21;
            this.ugProximos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugProximos.DisplayLayout.GroupByBox.Hidden = true;
            appearance22.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance22.BackColor2 = System.Drawing.SystemColors.Control;
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance22.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugProximos.DisplayLayout.GroupByBox.PromptAppearance = appearance22;
            this.ugProximos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugProximos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance23.BackColor = System.Drawing.SystemColors.Window;
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugProximos.DisplayLayout.Override.ActiveCellAppearance = appearance23;
            appearance24.BackColor = System.Drawing.SystemColors.Highlight;
            appearance24.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugProximos.DisplayLayout.Override.ActiveRowAppearance = appearance24;
            this.ugProximos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugProximos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance25.BackColor = System.Drawing.SystemColors.Window;
            this.ugProximos.DisplayLayout.Override.CardAreaAppearance = appearance25;
            appearance26.BorderColor = System.Drawing.Color.Silver;
            appearance26.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugProximos.DisplayLayout.Override.CellAppearance = appearance26;
            this.ugProximos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugProximos.DisplayLayout.Override.CellPadding = 0;
            appearance27.BackColor = System.Drawing.SystemColors.Control;
            appearance27.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance27.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance27.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance27.BorderColor = System.Drawing.SystemColors.Window;
            this.ugProximos.DisplayLayout.Override.GroupByRowAppearance = appearance27;
            appearance28.TextHAlignAsString = "Left";
            this.ugProximos.DisplayLayout.Override.HeaderAppearance = appearance28;
            this.ugProximos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugProximos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance29.BackColor = System.Drawing.SystemColors.Window;
            appearance29.BorderColor = System.Drawing.Color.Silver;
            this.ugProximos.DisplayLayout.Override.RowAppearance = appearance29;
            this.ugProximos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance30.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugProximos.DisplayLayout.Override.TemplateAddRowAppearance = appearance30;
            this.ugProximos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugProximos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugProximos.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugProximos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugProximos.Location = new System.Drawing.Point(0, 0);
            this.ugProximos.Name = "ugProximos";
            this.ugProximos.Size = new System.Drawing.Size(358, 525);
            this.ugProximos.TabIndex = 86;
            this.ugProximos.Text = "ultraGrid1";
            this.ugProximos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugProximos_ClickCellButton);
            // 
            // usbProximos
            // 
            appearance31.ForeColor = System.Drawing.Color.Black;
            this.usbProximos.Appearance = appearance31;
            this.usbProximos.Location = new System.Drawing.Point(0, 527);
            this.usbProximos.Name = "usbProximos";
            ultraStatusPanel5.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraStatusPanel5.Key = "btnProximos";
            ultraStatusPanel5.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel5.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel5.Text = " Marcar Todos ";
            ultraStatusPanel6.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel6.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel6.Width = 5;
            appearance32.Image = ((object)(resources.GetObject("appearance52.Image")));
            ultraStatusPanel7.Appearance = appearance32;
            ultraStatusPanel7.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel7.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel8.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel8.Width = 5;
            this.usbProximos.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel5,
            ultraStatusPanel6,
            ultraStatusPanel7,
            ultraStatusPanel8});
            this.usbProximos.Size = new System.Drawing.Size(360, 26);
            this.usbProximos.TabIndex = 85;
            this.usbProximos.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.usbProximos.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbProximos_ButtonClick);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ulpNivelacion);
            this.ultraTabPageControl1.Controls.Add(this.usbNivelacion);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(39, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(360, 553);
            // 
            // ulpNivelacion
            // 
            this.ulpNivelacion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpNivelacion.ClientArea
            // 
            this.ulpNivelacion.ClientArea.Controls.Add(this.ugNivelacion);
            this.ulpNivelacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpNivelacion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpNivelacion.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpNivelacion.Location = new System.Drawing.Point(0, 0);
            this.ulpNivelacion.Margin = new System.Windows.Forms.Padding(4);
            this.ulpNivelacion.Name = "ulpNivelacion";
            this.ulpNivelacion.Size = new System.Drawing.Size(360, 527);
            this.ulpNivelacion.TabIndex = 88;
            // 
            // ugNivelacion
            // 
            appearance33.BackColor = System.Drawing.SystemColors.Window;
            appearance33.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugNivelacion.DisplayLayout.Appearance = appearance33;
            appearance34.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance104.ImageBackground")));
            appearance34.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance34.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn3.CellAppearance = appearance34;
            appearance35.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance35.Image = ((object)(resources.GetObject("appearance105.Image")));
            appearance35.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance35.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn3.CellButtonAppearance = appearance35;
            ultraGridColumn3.Header.VisiblePosition = 0;
            ultraGridColumn3.Width = 36;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn3});
            this.ugNivelacion.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.ugNivelacion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugNivelacion.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance36.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance36.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNivelacion.DisplayLayout.GroupByBox.Appearance = appearance36;
            appearance37.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNivelacion.DisplayLayout.GroupByBox.BandLabelAppearance = appearance37;
            this.ugNivelacion.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugNivelacion.DisplayLayout.GroupByBox.Hidden = true;
            appearance38.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance38.BackColor2 = System.Drawing.SystemColors.Control;
            appearance38.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance38.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugNivelacion.DisplayLayout.GroupByBox.PromptAppearance = appearance38;
            this.ugNivelacion.DisplayLayout.MaxColScrollRegions = 1;
            this.ugNivelacion.DisplayLayout.MaxRowScrollRegions = 1;
            appearance39.BackColor = System.Drawing.SystemColors.Window;
            appearance39.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugNivelacion.DisplayLayout.Override.ActiveCellAppearance = appearance39;
            appearance40.BackColor = System.Drawing.SystemColors.Highlight;
            appearance40.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugNivelacion.DisplayLayout.Override.ActiveRowAppearance = appearance40;
            this.ugNivelacion.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugNivelacion.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance41.BackColor = System.Drawing.SystemColors.Window;
            this.ugNivelacion.DisplayLayout.Override.CardAreaAppearance = appearance41;
            appearance42.BorderColor = System.Drawing.Color.Silver;
            appearance42.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugNivelacion.DisplayLayout.Override.CellAppearance = appearance42;
            this.ugNivelacion.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugNivelacion.DisplayLayout.Override.CellPadding = 0;
            appearance43.BackColor = System.Drawing.SystemColors.Control;
            appearance43.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance43.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance43.BorderColor = System.Drawing.SystemColors.Window;
            this.ugNivelacion.DisplayLayout.Override.GroupByRowAppearance = appearance43;
            appearance44.TextHAlignAsString = "Left";
            this.ugNivelacion.DisplayLayout.Override.HeaderAppearance = appearance44;
            this.ugNivelacion.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugNivelacion.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance45.BackColor = System.Drawing.SystemColors.Window;
            appearance45.BorderColor = System.Drawing.Color.Silver;
            this.ugNivelacion.DisplayLayout.Override.RowAppearance = appearance45;
            this.ugNivelacion.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugNivelacion.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.ugNivelacion.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugNivelacion.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugNivelacion.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugNivelacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugNivelacion.Location = new System.Drawing.Point(0, 0);
            this.ugNivelacion.Name = "ugNivelacion";
            this.ugNivelacion.Size = new System.Drawing.Size(358, 525);
            this.ugNivelacion.TabIndex = 86;
            this.ugNivelacion.Text = "ultraGrid1";
            this.ugNivelacion.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugNivelacion_ClickCellButton);
            // 
            // usbNivelacion
            // 
            appearance47.ForeColor = System.Drawing.Color.Black;
            this.usbNivelacion.Appearance = appearance47;
            this.usbNivelacion.Location = new System.Drawing.Point(0, 527);
            this.usbNivelacion.Name = "usbNivelacion";
            ultraStatusPanel9.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraStatusPanel9.Key = "btnProximos";
            ultraStatusPanel9.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel9.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel9.Text = " Marcar Todos ";
            ultraStatusPanel10.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel10.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel10.Width = 5;
            appearance48.Image = ((object)(resources.GetObject("appearance118.Image")));
            ultraStatusPanel11.Appearance = appearance48;
            ultraStatusPanel11.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel11.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel12.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel12.Width = 5;
            this.usbNivelacion.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel9,
            ultraStatusPanel10,
            ultraStatusPanel11,
            ultraStatusPanel12});
            this.usbNivelacion.Size = new System.Drawing.Size(360, 26);
            this.usbNivelacion.TabIndex = 87;
            this.usbNivelacion.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.usbNivelacion.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbNivelacion_ButtonClick);
            // 
            // utpcSistema
            // 
            this.utpcSistema.Controls.Add(this.ulpSistema);
            this.utpcSistema.Controls.Add(this.usbSistema);
            this.utpcSistema.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcSistema.Name = "utpcSistema";
            this.utpcSistema.Size = new System.Drawing.Size(360, 553);
            // 
            // ulpSistema
            // 
            this.ulpSistema.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpSistema.ClientArea
            // 
            this.ulpSistema.ClientArea.Controls.Add(this.ugSistema);
            this.ulpSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpSistema.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpSistema.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpSistema.Location = new System.Drawing.Point(0, 0);
            this.ulpSistema.Margin = new System.Windows.Forms.Padding(4);
            this.ulpSistema.Name = "ulpSistema";
            this.ulpSistema.Size = new System.Drawing.Size(360, 527);
            this.ulpSistema.TabIndex = 87;
            // 
            // ugSistema
            // 
            appearance49.BackColor = System.Drawing.SystemColors.Window;
            appearance49.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugSistema.DisplayLayout.Appearance = appearance49;
            appearance50.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance54.ImageBackground")));
            appearance50.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance50.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn4.CellAppearance = appearance50;
            appearance51.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance51.Image = ((object)(resources.GetObject("appearance55.Image")));
            appearance51.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance51.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn4.CellButtonAppearance = appearance51;
            ultraGridColumn4.Header.VisiblePosition = 0;
            ultraGridColumn4.Width = 36;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn4});
            this.ugSistema.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.ugSistema.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSistema.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance52.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance52.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance52.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance52.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSistema.DisplayLayout.GroupByBox.Appearance = appearance52;
            appearance53.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSistema.DisplayLayout.GroupByBox.BandLabelAppearance = appearance53;
            this.ugSistema.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugSistema.DisplayLayout.GroupByBox.Hidden = true;
            appearance54.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance54.BackColor2 = System.Drawing.SystemColors.Control;
            appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSistema.DisplayLayout.GroupByBox.PromptAppearance = appearance54;
            this.ugSistema.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSistema.DisplayLayout.MaxRowScrollRegions = 1;
            appearance55.BackColor = System.Drawing.SystemColors.Window;
            appearance55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugSistema.DisplayLayout.Override.ActiveCellAppearance = appearance55;
            appearance56.BackColor = System.Drawing.SystemColors.Highlight;
            appearance56.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugSistema.DisplayLayout.Override.ActiveRowAppearance = appearance56;
            this.ugSistema.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugSistema.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance57.BackColor = System.Drawing.SystemColors.Window;
            this.ugSistema.DisplayLayout.Override.CardAreaAppearance = appearance57;
            appearance58.BorderColor = System.Drawing.Color.Silver;
            appearance58.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugSistema.DisplayLayout.Override.CellAppearance = appearance58;
            this.ugSistema.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSistema.DisplayLayout.Override.CellPadding = 0;
            appearance59.BackColor = System.Drawing.SystemColors.Control;
            appearance59.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance59.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance59.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance59.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSistema.DisplayLayout.Override.GroupByRowAppearance = appearance59;
            appearance60.TextHAlignAsString = "Left";
            this.ugSistema.DisplayLayout.Override.HeaderAppearance = appearance60;
            this.ugSistema.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSistema.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance61.BackColor = System.Drawing.SystemColors.Window;
            appearance61.BorderColor = System.Drawing.Color.Silver;
            this.ugSistema.DisplayLayout.Override.RowAppearance = appearance61;
            this.ugSistema.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance62.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSistema.DisplayLayout.Override.TemplateAddRowAppearance = appearance62;
            this.ugSistema.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSistema.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSistema.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugSistema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugSistema.Location = new System.Drawing.Point(0, 0);
            this.ugSistema.Name = "ugSistema";
            this.ugSistema.Size = new System.Drawing.Size(358, 525);
            this.ugSistema.TabIndex = 87;
            this.ugSistema.Text = "ultraGrid1";
            this.ugSistema.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSistema_ClickCellButton);
            // 
            // usbSistema
            // 
            appearance63.ForeColor = System.Drawing.Color.Black;
            this.usbSistema.Appearance = appearance63;
            this.usbSistema.Location = new System.Drawing.Point(0, 527);
            this.usbSistema.Name = "usbSistema";
            ultraStatusPanel13.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraStatusPanel13.Key = "btnSistema";
            ultraStatusPanel13.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel13.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel13.Text = " Marcar Todos ";
            ultraStatusPanel14.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel14.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel14.Width = 5;
            appearance64.Image = ((object)(resources.GetObject("appearance68.Image")));
            ultraStatusPanel15.Appearance = appearance64;
            ultraStatusPanel15.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel15.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel16.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel16.Width = 5;
            this.usbSistema.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel13,
            ultraStatusPanel14,
            ultraStatusPanel15,
            ultraStatusPanel16});
            this.usbSistema.Size = new System.Drawing.Size(360, 26);
            this.usbSistema.TabIndex = 86;
            this.usbSistema.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.usbSistema.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbSistema_ButtonClick);
            // 
            // utpcInternos
            // 
            this.utpcInternos.Controls.Add(this.ulpInternos);
            this.utpcInternos.Controls.Add(this.usbInternos);
            this.utpcInternos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcInternos.Name = "utpcInternos";
            this.utpcInternos.Size = new System.Drawing.Size(360, 553);
            // 
            // ulpInternos
            // 
            this.ulpInternos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpInternos.ClientArea
            // 
            this.ulpInternos.ClientArea.Controls.Add(this.ugInternos);
            this.ulpInternos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpInternos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpInternos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpInternos.Location = new System.Drawing.Point(0, 0);
            this.ulpInternos.Margin = new System.Windows.Forms.Padding(4);
            this.ulpInternos.Name = "ulpInternos";
            this.ulpInternos.Size = new System.Drawing.Size(360, 527);
            this.ulpInternos.TabIndex = 87;
            // 
            // ugInternos
            // 
            appearance65.BackColor = System.Drawing.SystemColors.Window;
            appearance65.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugInternos.DisplayLayout.Appearance = appearance65;
            appearance66.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance70.ImageBackground")));
            appearance66.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance66.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn5.CellAppearance = appearance66;
            appearance67.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance67.Image = ((object)(resources.GetObject("appearance71.Image")));
            appearance67.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance67.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn5.CellButtonAppearance = appearance67;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 36;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn5});
            this.ugInternos.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.ugInternos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugInternos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance68.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance68.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance68.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance68.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInternos.DisplayLayout.GroupByBox.Appearance = appearance68;
            appearance69.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInternos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance69;
            this.ugInternos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugInternos.DisplayLayout.GroupByBox.Hidden = true;
            appearance70.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance70.BackColor2 = System.Drawing.SystemColors.Control;
            appearance70.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance70.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugInternos.DisplayLayout.GroupByBox.PromptAppearance = appearance70;
            this.ugInternos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugInternos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance71.BackColor = System.Drawing.SystemColors.Window;
            appearance71.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugInternos.DisplayLayout.Override.ActiveCellAppearance = appearance71;
            appearance72.BackColor = System.Drawing.SystemColors.Highlight;
            appearance72.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugInternos.DisplayLayout.Override.ActiveRowAppearance = appearance72;
            this.ugInternos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugInternos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance73.BackColor = System.Drawing.SystemColors.Window;
            this.ugInternos.DisplayLayout.Override.CardAreaAppearance = appearance73;
            appearance74.BorderColor = System.Drawing.Color.Silver;
            appearance74.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugInternos.DisplayLayout.Override.CellAppearance = appearance74;
            this.ugInternos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugInternos.DisplayLayout.Override.CellPadding = 0;
            appearance75.BackColor = System.Drawing.SystemColors.Control;
            appearance75.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance75.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance75.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance75.BorderColor = System.Drawing.SystemColors.Window;
            this.ugInternos.DisplayLayout.Override.GroupByRowAppearance = appearance75;
            appearance76.TextHAlignAsString = "Left";
            this.ugInternos.DisplayLayout.Override.HeaderAppearance = appearance76;
            this.ugInternos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugInternos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance77.BackColor = System.Drawing.SystemColors.Window;
            appearance77.BorderColor = System.Drawing.Color.Silver;
            this.ugInternos.DisplayLayout.Override.RowAppearance = appearance77;
            this.ugInternos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance78.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugInternos.DisplayLayout.Override.TemplateAddRowAppearance = appearance78;
            this.ugInternos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugInternos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugInternos.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugInternos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugInternos.Location = new System.Drawing.Point(0, 0);
            this.ugInternos.Name = "ugInternos";
            this.ugInternos.Size = new System.Drawing.Size(358, 525);
            this.ugInternos.TabIndex = 88;
            this.ugInternos.Text = "ultraGrid1";
            this.ugInternos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugInternos_ClickCellButton);
            // 
            // usbInternos
            // 
            appearance79.ForeColor = System.Drawing.Color.Black;
            this.usbInternos.Appearance = appearance79;
            this.usbInternos.Location = new System.Drawing.Point(0, 527);
            this.usbInternos.Name = "usbInternos";
            ultraStatusPanel17.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraStatusPanel17.Key = "btnInternos";
            ultraStatusPanel17.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel17.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel17.Text = " Marcar Todos ";
            ultraStatusPanel18.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel18.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel18.Width = 5;
            appearance80.Image = ((object)(resources.GetObject("appearance84.Image")));
            ultraStatusPanel19.Appearance = appearance80;
            ultraStatusPanel19.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel19.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel20.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel20.Width = 5;
            this.usbInternos.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel17,
            ultraStatusPanel18,
            ultraStatusPanel19,
            ultraStatusPanel20});
            this.usbInternos.Size = new System.Drawing.Size(360, 26);
            this.usbInternos.TabIndex = 86;
            this.usbInternos.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.usbInternos.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbInternos_ButtonClick);
            // 
            // utpcExternos
            // 
            this.utpcExternos.Controls.Add(this.ulpExternos);
            this.utpcExternos.Controls.Add(this.usbExternos);
            this.utpcExternos.Controls.Add(this.ulpScriptExternos);
            this.utpcExternos.Location = new System.Drawing.Point(-10000, -10000);
            this.utpcExternos.Name = "utpcExternos";
            this.utpcExternos.Size = new System.Drawing.Size(360, 553);
            // 
            // ulpExternos
            // 
            this.ulpExternos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpExternos.ClientArea
            // 
            this.ulpExternos.ClientArea.Controls.Add(this.ugExternos);
            this.ulpExternos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpExternos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpExternos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpExternos.Location = new System.Drawing.Point(0, 38);
            this.ulpExternos.Margin = new System.Windows.Forms.Padding(4);
            this.ulpExternos.Name = "ulpExternos";
            this.ulpExternos.Size = new System.Drawing.Size(360, 489);
            this.ulpExternos.TabIndex = 88;
            // 
            // ugExternos
            // 
            appearance81.BackColor = System.Drawing.SystemColors.Window;
            appearance81.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugExternos.DisplayLayout.Appearance = appearance81;
            appearance82.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance86.ImageBackground")));
            appearance82.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance82.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn6.CellAppearance = appearance82;
            appearance83.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance83.Image = ((object)(resources.GetObject("appearance87.Image")));
            appearance83.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance83.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn6.CellButtonAppearance = appearance83;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn6.Width = 36;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn6});
            this.ugExternos.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.ugExternos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugExternos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance84.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance84.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance84.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance84.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExternos.DisplayLayout.GroupByBox.Appearance = appearance84;
            appearance85.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExternos.DisplayLayout.GroupByBox.BandLabelAppearance = appearance85;
            this.ugExternos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugExternos.DisplayLayout.GroupByBox.Hidden = true;
            appearance86.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance86.BackColor2 = System.Drawing.SystemColors.Control;
            appearance86.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance86.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugExternos.DisplayLayout.GroupByBox.PromptAppearance = appearance86;
            this.ugExternos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugExternos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance87.BackColor = System.Drawing.SystemColors.Window;
            appearance87.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugExternos.DisplayLayout.Override.ActiveCellAppearance = appearance87;
            appearance88.BackColor = System.Drawing.SystemColors.Highlight;
            appearance88.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugExternos.DisplayLayout.Override.ActiveRowAppearance = appearance88;
            this.ugExternos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugExternos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance89.BackColor = System.Drawing.SystemColors.Window;
            this.ugExternos.DisplayLayout.Override.CardAreaAppearance = appearance89;
            appearance90.BorderColor = System.Drawing.Color.Silver;
            appearance90.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugExternos.DisplayLayout.Override.CellAppearance = appearance90;
            this.ugExternos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugExternos.DisplayLayout.Override.CellPadding = 0;
            appearance91.BackColor = System.Drawing.SystemColors.Control;
            appearance91.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance91.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance91.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance91.BorderColor = System.Drawing.SystemColors.Window;
            this.ugExternos.DisplayLayout.Override.GroupByRowAppearance = appearance91;
            appearance92.TextHAlignAsString = "Left";
            this.ugExternos.DisplayLayout.Override.HeaderAppearance = appearance92;
            this.ugExternos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugExternos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance93.BackColor = System.Drawing.SystemColors.Window;
            appearance93.BorderColor = System.Drawing.Color.Silver;
            this.ugExternos.DisplayLayout.Override.RowAppearance = appearance93;
            this.ugExternos.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance94.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugExternos.DisplayLayout.Override.TemplateAddRowAppearance = appearance94;
            this.ugExternos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugExternos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugExternos.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugExternos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugExternos.Location = new System.Drawing.Point(0, 0);
            this.ugExternos.Name = "ugExternos";
            this.ugExternos.Size = new System.Drawing.Size(358, 487);
            this.ugExternos.TabIndex = 89;
            this.ugExternos.Text = "ultraGrid1";
            this.ugExternos.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugExternos_ClickCellButton);
            // 
            // usbExternos
            // 
            appearance95.ForeColor = System.Drawing.Color.Black;
            this.usbExternos.Appearance = appearance95;
            this.usbExternos.Location = new System.Drawing.Point(0, 527);
            this.usbExternos.Name = "usbExternos";
            ultraStatusPanel21.BorderStyle = Infragistics.Win.UIElementBorderStyle.Dotted;
            ultraStatusPanel21.Key = "btnExternos";
            ultraStatusPanel21.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel21.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
            ultraStatusPanel21.Text = " Marcar Todos ";
            ultraStatusPanel22.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel22.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            ultraStatusPanel22.Width = 5;
            appearance96.Image = ((object)(resources.GetObject("appearance100.Image")));
            ultraStatusPanel23.Appearance = appearance96;
            ultraStatusPanel23.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel23.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel24.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel24.Width = 5;
            this.usbExternos.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel21,
            ultraStatusPanel22,
            ultraStatusPanel23,
            ultraStatusPanel24});
            this.usbExternos.Size = new System.Drawing.Size(360, 26);
            this.usbExternos.TabIndex = 87;
            this.usbExternos.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            this.usbExternos.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbExternos_ButtonClick);
            // 
            // ulpScriptExternos
            // 
            this.ulpScriptExternos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpScriptExternos.ClientArea
            // 
            this.ulpScriptExternos.ClientArea.Controls.Add(this.uteScriptsExternos);
            this.ulpScriptExternos.ClientArea.Controls.Add(this.lblScriptExternos);
            this.ulpScriptExternos.Dock = System.Windows.Forms.DockStyle.Top;
            this.ulpScriptExternos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpScriptExternos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpScriptExternos.Location = new System.Drawing.Point(0, 0);
            this.ulpScriptExternos.Margin = new System.Windows.Forms.Padding(4);
            this.ulpScriptExternos.Name = "ulpScriptExternos";
            this.ulpScriptExternos.Size = new System.Drawing.Size(360, 38);
            this.ulpScriptExternos.TabIndex = 82;
            // 
            // uteScriptsExternos
            // 
            appearance97.Image = ((object)(resources.GetObject("appearance101.Image")));
            editorButton1.Appearance = appearance97;
            appearance98.Image = ((object)(resources.GetObject("appearance102.Image")));
            editorButton2.Appearance = appearance98;
            this.uteScriptsExternos.ButtonsRight.Add(editorButton1);
            this.uteScriptsExternos.ButtonsRight.Add(editorButton2);
            this.uteScriptsExternos.Location = new System.Drawing.Point(56, 6);
            this.uteScriptsExternos.Name = "uteScriptsExternos";
            this.uteScriptsExternos.Size = new System.Drawing.Size(296, 25);
            this.uteScriptsExternos.TabIndex = 78;
            // 
            // lblScriptExternos
            // 
            this.lblScriptExternos.AutoSize = true;
            this.lblScriptExternos.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblScriptExternos.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblScriptExternos.Location = new System.Drawing.Point(4, 10);
            this.lblScriptExternos.Name = "lblScriptExternos";
            this.lblScriptExternos.Size = new System.Drawing.Size(46, 16);
            this.lblScriptExternos.TabIndex = 77;
            this.lblScriptExternos.Text = "Script";
            // 
            // lblAplicacion
            // 
            this.lblAplicacion.AutoSize = true;
            this.lblAplicacion.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAplicacion.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.lblAplicacion.Location = new System.Drawing.Point(37, 11);
            this.lblAplicacion.Name = "lblAplicacion";
            this.lblAplicacion.Size = new System.Drawing.Size(73, 16);
            this.lblAplicacion.TabIndex = 103;
            this.lblAplicacion.Text = "Aplicación";
            // 
            // cmbAplicativos
            // 
            this.cmbAplicativos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicativos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAplicativos.FormattingEnabled = true;
            this.cmbAplicativos.Location = new System.Drawing.Point(117, 7);
            this.cmbAplicativos.Name = "cmbAplicativos";
            this.cmbAplicativos.Size = new System.Drawing.Size(277, 24);
            this.cmbAplicativos.TabIndex = 102;
            this.cmbAplicativos.SelectedIndexChanged += new System.EventHandler(this.cmbAplicativos_SelectedIndexChanged);
            // 
            // ulpProcesosRestauracion
            // 
            this.ulpProcesosRestauracion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ulpProcesosRestauracion.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpProcesosRestauracion.ClientArea
            // 
            this.ulpProcesosRestauracion.ClientArea.Controls.Add(this.btnRestaurarDB);
            this.ulpProcesosRestauracion.ClientArea.Controls.Add(this.pcbRefreshDB);
            this.ulpProcesosRestauracion.ClientArea.Controls.Add(this.btnCancelar);
            this.ulpProcesosRestauracion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpProcesosRestauracion.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpProcesosRestauracion.Location = new System.Drawing.Point(5, 603);
            this.ulpProcesosRestauracion.Margin = new System.Windows.Forms.Padding(4);
            this.ulpProcesosRestauracion.Name = "ulpProcesosRestauracion";
            this.ulpProcesosRestauracion.Size = new System.Drawing.Size(402, 46);
            this.ulpProcesosRestauracion.TabIndex = 83;
            // 
            // btnRestaurarDB
            // 
            this.btnRestaurarDB.BackColor = System.Drawing.Color.LightGray;
            this.btnRestaurarDB.Enabled = false;
            this.btnRestaurarDB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnRestaurarDB.Image = ((System.Drawing.Image)(resources.GetObject("btnRestaurarDB.Image")));
            this.btnRestaurarDB.Location = new System.Drawing.Point(147, 3);
            this.btnRestaurarDB.Name = "btnRestaurarDB";
            this.btnRestaurarDB.Size = new System.Drawing.Size(123, 39);
            this.btnRestaurarDB.TabIndex = 103;
            this.btnRestaurarDB.Text = "Restarurar DB";
            this.btnRestaurarDB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnRestaurarDB.UseVisualStyleBackColor = false;
            // 
            // pcbRefreshDB
            // 
            this.pcbRefreshDB.BackColor = System.Drawing.Color.LightGray;
            this.pcbRefreshDB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.pcbRefreshDB.Image = ((System.Drawing.Image)(resources.GetObject("pcbRefreshDB.Image")));
            this.pcbRefreshDB.Location = new System.Drawing.Point(5, 3);
            this.pcbRefreshDB.Name = "pcbRefreshDB";
            this.pcbRefreshDB.Size = new System.Drawing.Size(136, 39);
            this.pcbRefreshDB.TabIndex = 102;
            this.pcbRefreshDB.Text = "Recargar Bases";
            this.pcbRefreshDB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.pcbRefreshDB.UseVisualStyleBackColor = false;
            this.pcbRefreshDB.Click += new System.EventHandler(this.pcbRefreshDB_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.BackColor = System.Drawing.Color.LightGray;
            this.btnCancelar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(274, 3);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(123, 39);
            this.btnCancelar.TabIndex = 101;
            this.btnCancelar.Text = "Cancelar";
            this.btnCancelar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelar.UseVisualStyleBackColor = false;
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // upnGrillaBases
            // 
            this.upnGrillaBases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.upnGrillaBases.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // upnGrillaBases.ClientArea
            // 
            this.upnGrillaBases.ClientArea.Controls.Add(this.ugDetalleBases);
            this.upnGrillaBases.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.upnGrillaBases.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.upnGrillaBases.Location = new System.Drawing.Point(5, 10);
            this.upnGrillaBases.Margin = new System.Windows.Forms.Padding(4);
            this.upnGrillaBases.Name = "upnGrillaBases";
            this.upnGrillaBases.Size = new System.Drawing.Size(402, 587);
            this.upnGrillaBases.TabIndex = 84;
            // 
            // ugDetalleBases
            // 
            appearance99.BackColor = System.Drawing.SystemColors.Window;
            appearance99.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugDetalleBases.DisplayLayout.Appearance = appearance99;
            appearance100.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance100.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance122.ImageBackground")));
            appearance100.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance100.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellAppearance = appearance100;
            appearance101.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance101.Image = ((object)(resources.GetObject("appearance123.Image")));
            appearance101.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance101.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn7.CellButtonAppearance = appearance101;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Width = 36;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn7});
            this.ugDetalleBases.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.ugDetalleBases.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDetalleBases.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance102.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance102.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance102.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance102.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDetalleBases.DisplayLayout.GroupByBox.Appearance = appearance102;
            appearance103.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDetalleBases.DisplayLayout.GroupByBox.BandLabelAppearance = appearance103;
            this.ugDetalleBases.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugDetalleBases.DisplayLayout.GroupByBox.Hidden = true;
            appearance104.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance104.BackColor2 = System.Drawing.SystemColors.Control;
            appearance104.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance104.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugDetalleBases.DisplayLayout.GroupByBox.PromptAppearance = appearance104;
            this.ugDetalleBases.DisplayLayout.MaxColScrollRegions = 1;
            this.ugDetalleBases.DisplayLayout.MaxRowScrollRegions = 1;
            appearance105.BackColor = System.Drawing.SystemColors.Window;
            appearance105.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugDetalleBases.DisplayLayout.Override.ActiveCellAppearance = appearance105;
            appearance106.BackColor = System.Drawing.SystemColors.Highlight;
            appearance106.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugDetalleBases.DisplayLayout.Override.ActiveRowAppearance = appearance106;
            this.ugDetalleBases.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugDetalleBases.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance107.BackColor = System.Drawing.SystemColors.Window;
            this.ugDetalleBases.DisplayLayout.Override.CardAreaAppearance = appearance107;
            appearance108.BorderColor = System.Drawing.Color.Silver;
            appearance108.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugDetalleBases.DisplayLayout.Override.CellAppearance = appearance108;
            this.ugDetalleBases.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugDetalleBases.DisplayLayout.Override.CellPadding = 0;
            appearance109.BackColor = System.Drawing.SystemColors.Control;
            appearance109.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance109.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance109.BorderColor = System.Drawing.SystemColors.Window;
            this.ugDetalleBases.DisplayLayout.Override.GroupByRowAppearance = appearance109;
            appearance110.TextHAlignAsString = "Left";
            this.ugDetalleBases.DisplayLayout.Override.HeaderAppearance = appearance110;
            this.ugDetalleBases.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugDetalleBases.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance111.BackColor = System.Drawing.SystemColors.Window;
            appearance111.BorderColor = System.Drawing.Color.Silver;
            this.ugDetalleBases.DisplayLayout.Override.RowAppearance = appearance111;
            this.ugDetalleBases.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance112.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugDetalleBases.DisplayLayout.Override.TemplateAddRowAppearance = appearance112;
            this.ugDetalleBases.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugDetalleBases.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugDetalleBases.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugDetalleBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugDetalleBases.Location = new System.Drawing.Point(0, 0);
            this.ugDetalleBases.Name = "ugDetalleBases";
            this.ugDetalleBases.Size = new System.Drawing.Size(400, 585);
            this.ugDetalleBases.TabIndex = 0;
            this.ugDetalleBases.Text = "ultraGrid1";
            this.ugDetalleBases.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugDetalleBases_ClickCellButton);
            this.ugDetalleBases.ClickCell += new Infragistics.Win.UltraWinGrid.ClickCellEventHandler(this.ugDetalleBases_ClickCell);
            // 
            // ulpDetalleProceso
            // 
            this.ulpDetalleProceso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ulpDetalleProceso.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpDetalleProceso.ClientArea
            // 
            this.ulpDetalleProceso.ClientArea.Controls.Add(this.utpEstructuraBase);
            this.ulpDetalleProceso.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpDetalleProceso.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpDetalleProceso.Location = new System.Drawing.Point(411, 10);
            this.ulpDetalleProceso.Margin = new System.Windows.Forms.Padding(4);
            this.ulpDetalleProceso.Name = "ulpDetalleProceso";
            this.ulpDetalleProceso.Size = new System.Drawing.Size(881, 639);
            this.ulpDetalleProceso.TabIndex = 85;
            // 
            // utpEstructuraBase
            // 
            this.utpEstructuraBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpEstructuraBase.Location = new System.Drawing.Point(0, 0);
            this.utpEstructuraBase.Name = "utpEstructuraBase";
            this.utpEstructuraBase.NormalModeDimensions = new System.Drawing.Size(1, 1);
            this.utpEstructuraBase.Size = new System.Drawing.Size(879, 637);
            this.utpEstructuraBase.TabIndex = 2;
            this.utpEstructuraBase.Tiles.Add(this.ultInformacionBase);
            // 
            // ultInformacionBase
            // 
            this.ultInformacionBase.Caption = "Script de Base de Datos.";
            this.ultInformacionBase.Control = this.ulpDetallesBases;
            this.ultInformacionBase.Controls.Add(this.ulpDetallesBases);
            this.ultInformacionBase.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultInformacionBase.Name = "ultInformacionBase";
            this.ultInformacionBase.PositionInNormalMode = new System.Drawing.Point(0, 0);
            appearance113.BackColor = System.Drawing.SystemColors.ControlDark;
            appearance113.BorderColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ultInformacionBase.Settings.Appearance = appearance113;
            this.ultInformacionBase.Settings.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ultInformacionBase.TabIndex = 0;
            this.ultInformacionBase.Visible = false;
            // 
            // ulpDetallesBases
            // 
            this.ulpDetallesBases.ClientArea.Controls.Add(this.ulpDetalles);
            this.ulpDetallesBases.Location = new System.Drawing.Point(1, 19);
            this.ulpDetallesBases.Name = "ulpDetallesBases";
            this.ulpDetallesBases.Size = new System.Drawing.Size(857, 597);
            this.ulpDetallesBases.TabIndex = 2;
            // 
            // ulpDetalles
            // 
            this.ulpDetalles.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            // 
            // ulpDetalles.ClientArea
            // 
            this.ulpDetalles.ClientArea.Controls.Add(this.ulpTablas);
            this.ulpDetalles.ClientArea.Controls.Add(this.sptDetalle);
            this.ulpDetalles.ClientArea.Controls.Add(this.ulpDetalle);
            this.ulpDetalles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpDetalles.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpDetalles.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpDetalles.Location = new System.Drawing.Point(0, 0);
            this.ulpDetalles.Margin = new System.Windows.Forms.Padding(4);
            this.ulpDetalles.Name = "ulpDetalles";
            this.ulpDetalles.Size = new System.Drawing.Size(857, 597);
            this.ulpDetalles.TabIndex = 82;
            // 
            // ulpTablas
            // 
            appearance114.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ulpTablas.Appearance = appearance114;
            // 
            // ulpTablas.ClientArea
            // 
            this.ulpTablas.ClientArea.Controls.Add(this.utpTablasBases);
            this.ulpTablas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpTablas.Location = new System.Drawing.Point(415, 0);
            this.ulpTablas.Name = "ulpTablas";
            this.ulpTablas.Size = new System.Drawing.Size(440, 595);
            this.ulpTablas.TabIndex = 15;
            // 
            // utpTablasBases
            // 
            this.utpTablasBases.ClientArea.Controls.Add(this.btnQuitar);
            this.utpTablasBases.ClientArea.Controls.Add(this.ugScriptFinales);
            this.utpTablasBases.ClientArea.Controls.Add(this.usbScriptFinales);
            this.utpTablasBases.ClientArea.Controls.Add(this.btnAplicar);
            this.utpTablasBases.ClientArea.Controls.Add(this.btnEjecutar);
            this.utpTablasBases.ClientArea.Controls.Add(this.btnDeshacer);
            this.utpTablasBases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.utpTablasBases.Location = new System.Drawing.Point(0, 0);
            this.utpTablasBases.Name = "utpTablasBases";
            this.utpTablasBases.Size = new System.Drawing.Size(440, 595);
            this.utpTablasBases.TabIndex = 16;
            // 
            // btnQuitar
            // 
            this.btnQuitar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnQuitar.BackColor = System.Drawing.Color.LightGray;
            this.btnQuitar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnQuitar.ForeColor = System.Drawing.Color.Black;
            this.btnQuitar.Image = ((System.Drawing.Image)(resources.GetObject("btnQuitar.Image")));
            this.btnQuitar.Location = new System.Drawing.Point(110, 525);
            this.btnQuitar.Name = "btnQuitar";
            this.btnQuitar.Size = new System.Drawing.Size(100, 40);
            this.btnQuitar.TabIndex = 103;
            this.btnQuitar.Text = " Quitar";
            this.btnQuitar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuitar.UseVisualStyleBackColor = false;
            this.btnQuitar.Click += new System.EventHandler(this.btnQuitar_Click);
            // 
            // ugScriptFinales
            // 
            this.ugScriptFinales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance115.BackColor = System.Drawing.SystemColors.Window;
            appearance115.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.ugScriptFinales.DisplayLayout.Appearance = appearance115;
            appearance116.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance116.Image = ((object)(resources.GetObject("appearance3.Image")));
            appearance116.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance116.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn8.CellAppearance = appearance116;
            ultraGridColumn8.Header.VisiblePosition = 0;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn8.Width = 43;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn8});
            this.ugScriptFinales.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.ugScriptFinales.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugScriptFinales.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance117.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance117.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance117.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance117.BorderColor = System.Drawing.SystemColors.Window;
            this.ugScriptFinales.DisplayLayout.GroupByBox.Appearance = appearance117;
            appearance118.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugScriptFinales.DisplayLayout.GroupByBox.BandLabelAppearance = appearance118;
            this.ugScriptFinales.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugScriptFinales.DisplayLayout.GroupByBox.Hidden = true;
            appearance119.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance119.BackColor2 = System.Drawing.SystemColors.Control;
            appearance119.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance119.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugScriptFinales.DisplayLayout.GroupByBox.PromptAppearance = appearance119;
            this.ugScriptFinales.DisplayLayout.MaxColScrollRegions = 1;
            this.ugScriptFinales.DisplayLayout.MaxRowScrollRegions = 1;
            appearance120.BackColor = System.Drawing.SystemColors.Window;
            appearance120.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ugScriptFinales.DisplayLayout.Override.ActiveCellAppearance = appearance120;
            appearance121.BackColor = System.Drawing.SystemColors.Highlight;
            appearance121.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugScriptFinales.DisplayLayout.Override.ActiveRowAppearance = appearance121;
            this.ugScriptFinales.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Inset;
            this.ugScriptFinales.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Inset;
            appearance122.BackColor = System.Drawing.SystemColors.Window;
            this.ugScriptFinales.DisplayLayout.Override.CardAreaAppearance = appearance122;
            appearance123.BorderColor = System.Drawing.Color.Silver;
            appearance123.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.ugScriptFinales.DisplayLayout.Override.CellAppearance = appearance123;
            this.ugScriptFinales.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugScriptFinales.DisplayLayout.Override.CellPadding = 0;
            appearance124.BackColor = System.Drawing.SystemColors.Control;
            appearance124.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance124.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance124.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance124.BorderColor = System.Drawing.SystemColors.Window;
            this.ugScriptFinales.DisplayLayout.Override.GroupByRowAppearance = appearance124;
            appearance125.TextHAlignAsString = "Left";
            this.ugScriptFinales.DisplayLayout.Override.HeaderAppearance = appearance125;
            this.ugScriptFinales.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugScriptFinales.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance126.BackColor = System.Drawing.SystemColors.Window;
            appearance126.BorderColor = System.Drawing.Color.Silver;
            this.ugScriptFinales.DisplayLayout.Override.RowAppearance = appearance126;
            this.ugScriptFinales.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance127.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugScriptFinales.DisplayLayout.Override.TemplateAddRowAppearance = appearance127;
            this.ugScriptFinales.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugScriptFinales.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugScriptFinales.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugScriptFinales.Location = new System.Drawing.Point(0, 1);
            this.ugScriptFinales.Name = "ugScriptFinales";
            this.ugScriptFinales.Size = new System.Drawing.Size(440, 521);
            this.ugScriptFinales.TabIndex = 102;
            this.ugScriptFinales.Text = "ultraGrid1";
            this.ugScriptFinales.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugScriptFinales_ClickCellButton);
            // 
            // usbScriptFinales
            // 
            appearance128.ForeColor = System.Drawing.Color.Black;
            this.usbScriptFinales.Appearance = appearance128;
            this.usbScriptFinales.Location = new System.Drawing.Point(0, 569);
            this.usbScriptFinales.Name = "usbScriptFinales";
            appearance129.Image = ((object)(resources.GetObject("appearance16.Image")));
            ultraStatusPanel25.Appearance = appearance129;
            ultraStatusPanel25.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel25.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel25.Width = 120;
            ultraStatusPanel26.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel26.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
            appearance130.Image = ((object)(resources.GetObject("appearance17.Image")));
            ultraStatusPanel27.Appearance = appearance130;
            ultraStatusPanel27.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel27.Width = 110;
            appearance131.Image = ((object)(resources.GetObject("appearance18.Image")));
            ultraStatusPanel28.Appearance = appearance131;
            ultraStatusPanel28.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            ultraStatusPanel28.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            this.usbScriptFinales.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel25,
            ultraStatusPanel26,
            ultraStatusPanel27,
            ultraStatusPanel28});
            this.usbScriptFinales.Size = new System.Drawing.Size(440, 26);
            this.usbScriptFinales.TabIndex = 101;
            this.usbScriptFinales.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2003;
            // 
            // btnAplicar
            // 
            this.btnAplicar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAplicar.BackColor = System.Drawing.Color.LightGray;
            this.btnAplicar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAplicar.ForeColor = System.Drawing.Color.Black;
            this.btnAplicar.Image = ((System.Drawing.Image)(resources.GetObject("btnAplicar.Image")));
            this.btnAplicar.Location = new System.Drawing.Point(216, 525);
            this.btnAplicar.Name = "btnAplicar";
            this.btnAplicar.Size = new System.Drawing.Size(100, 40);
            this.btnAplicar.TabIndex = 95;
            this.btnAplicar.Text = " Aplicar";
            this.btnAplicar.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnAplicar.UseVisualStyleBackColor = false;
            this.btnAplicar.Click += new System.EventHandler(this.btnAplicar_Click);
            // 
            // btnEjecutar
            // 
            this.btnEjecutar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEjecutar.BackColor = System.Drawing.Color.LightGray;
            this.btnEjecutar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEjecutar.Enabled = false;
            this.btnEjecutar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnEjecutar.Image = ((System.Drawing.Image)(resources.GetObject("btnEjecutar.Image")));
            this.btnEjecutar.Location = new System.Drawing.Point(323, 525);
            this.btnEjecutar.Name = "btnEjecutar";
            this.btnEjecutar.Size = new System.Drawing.Size(113, 40);
            this.btnEjecutar.TabIndex = 100;
            this.btnEjecutar.Text = " Ejecutar";
            this.btnEjecutar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEjecutar.UseVisualStyleBackColor = false;
            this.btnEjecutar.Click += new System.EventHandler(this.btnEjecutar_Click);
            // 
            // btnDeshacer
            // 
            this.btnDeshacer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDeshacer.BackColor = System.Drawing.Color.LightGray;
            this.btnDeshacer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeshacer.ForeColor = System.Drawing.Color.Black;
            this.btnDeshacer.Image = ((System.Drawing.Image)(resources.GetObject("btnDeshacer.Image")));
            this.btnDeshacer.Location = new System.Drawing.Point(4, 525);
            this.btnDeshacer.Name = "btnDeshacer";
            this.btnDeshacer.Size = new System.Drawing.Size(100, 40);
            this.btnDeshacer.TabIndex = 83;
            this.btnDeshacer.Text = " Deshacer";
            this.btnDeshacer.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDeshacer.UseVisualStyleBackColor = false;
            this.btnDeshacer.Click += new System.EventHandler(this.btnDeshacer_Click);
            // 
            // sptDetalle
            // 
            this.sptDetalle.AlphaBlendMode = Infragistics.Win.AlphaBlendMode.Disabled;
            this.sptDetalle.BackColor = System.Drawing.SystemColors.Control;
            this.sptDetalle.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
            this.sptDetalle.ButtonExtent = 360;
            appearance132.TextHAlignAsString = "Center";
            appearance132.TextVAlignAsString = "Middle";
            this.sptDetalle.HotTrackingAppearance = appearance132;
            appearance133.ImageHAlign = Infragistics.Win.HAlign.Left;
            appearance133.ImageVAlign = Infragistics.Win.VAlign.Middle;
            appearance133.TextHAlignAsString = "Right";
            this.sptDetalle.HotTrackingButtonAppearance = appearance133;
            this.sptDetalle.Location = new System.Drawing.Point(400, 0);
            this.sptDetalle.MinSize = 40;
            this.sptDetalle.Name = "sptDetalle";
            this.sptDetalle.RestoreExtent = 400;
            this.sptDetalle.Size = new System.Drawing.Size(15, 595);
            this.sptDetalle.TabIndex = 14;
            // 
            // ulpDetalle
            // 
            // 
            // ulpDetalle.ClientArea
            // 
            this.ulpDetalle.ClientArea.Controls.Add(this.ultraPanel1);
            this.ulpDetalle.ClientArea.Controls.Add(this.utcScripts);
            this.ulpDetalle.Dock = System.Windows.Forms.DockStyle.Left;
            this.ulpDetalle.Location = new System.Drawing.Point(0, 0);
            this.ulpDetalle.MaximumSize = new System.Drawing.Size(400, 0);
            this.ulpDetalle.MinimumSize = new System.Drawing.Size(5, 0);
            this.ulpDetalle.Name = "ulpDetalle";
            this.ulpDetalle.Size = new System.Drawing.Size(400, 595);
            this.ulpDetalle.TabIndex = 13;
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraPanel1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.pcbAplicacion);
            this.ultraPanel1.ClientArea.Controls.Add(this.lblAplicacion);
            this.ultraPanel1.ClientArea.Controls.Add(this.cmbAplicativos);
            this.ultraPanel1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraPanel1.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Margin = new System.Windows.Forms.Padding(4);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(400, 38);
            this.ultraPanel1.TabIndex = 96;
            // 
            // pcbAplicacion
            // 
            this.pcbAplicacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pcbAplicacion.BackColor = System.Drawing.Color.Transparent;
            this.pcbAplicacion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbAplicacion.ErrorImage = null;
            this.pcbAplicacion.Image = ((System.Drawing.Image)(resources.GetObject("pcbAplicacion.Image")));
            this.pcbAplicacion.InitialImage = null;
            this.pcbAplicacion.Location = new System.Drawing.Point(5, 4);
            this.pcbAplicacion.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbAplicacion.Name = "pcbAplicacion";
            this.pcbAplicacion.Size = new System.Drawing.Size(28, 28);
            this.pcbAplicacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbAplicacion.TabIndex = 104;
            this.pcbAplicacion.TabStop = false;
            // 
            // utcScripts
            // 
            this.utcScripts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.utcScripts.Controls.Add(this.utscp);
            this.utcScripts.Controls.Add(this.utpcVersionados);
            this.utcScripts.Controls.Add(this.utpcProximos);
            this.utcScripts.Controls.Add(this.utpcSistema);
            this.utcScripts.Controls.Add(this.utpcInternos);
            this.utcScripts.Controls.Add(this.utpcExternos);
            this.utcScripts.Controls.Add(this.ultraTabPageControl1);
            this.utcScripts.Location = new System.Drawing.Point(0, 38);
            this.utcScripts.Name = "utcScripts";
            this.utcScripts.SharedControlsPage = this.utscp;
            this.utcScripts.Size = new System.Drawing.Size(400, 555);
            this.utcScripts.TabButtonStyle = Infragistics.Win.UIElementButtonStyle.Flat;
            this.utcScripts.TabIndex = 95;
            this.utcScripts.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            appearance134.BackColor = System.Drawing.Color.Transparent;
            ultraTab1.ActiveAppearance = appearance134;
            ultraTab1.Key = "ultScriptVersionados";
            ultraTab1.TabPage = this.utpcVersionados;
            ultraTab1.Text = "Versionados";
            ultraTab2.Key = "ultScriptProximos";
            ultraTab2.TabPage = this.utpcProximos;
            ultraTab2.Text = "Próximos";
            ultraTab3.Key = "ultScriptNivelacion";
            ultraTab3.TabPage = this.ultraTabPageControl1;
            ultraTab3.Text = "Nivelacion";
            ultraTab4.Key = "ultScriptSistema";
            ultraTab4.TabPage = this.utpcSistema;
            ultraTab4.Text = "Sistema";
            ultraTab5.Key = "ultScriptInternos";
            ultraTab5.TabPage = this.utpcInternos;
            ultraTab5.Text = "Internos";
            ultraTab6.Key = "ultScriptExternos";
            ultraTab6.TabPage = this.utpcExternos;
            ultraTab6.Text = "Externos";
            ultraTab6.Visible = false;
            this.utcScripts.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3,
            ultraTab4,
            ultraTab5,
            ultraTab6});
            this.utcScripts.TabSize = new System.Drawing.Size(0, 38);
            this.utcScripts.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.utcScripts.Click += new System.EventHandler(this.utcScripts_Click);
            // 
            // utscp
            // 
            this.utscp.Location = new System.Drawing.Point(-10000, -10000);
            this.utscp.Name = "utscp";
            this.utscp.Size = new System.Drawing.Size(360, 553);
            // 
            // bwProcesos
            // 
            this.bwProcesos.WorkerReportsProgress = true;
            this.bwProcesos.WorkerSupportsCancellation = true;
            this.bwProcesos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProcesos_DoWork);
            this.bwProcesos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwProcesos_ProgressChanged);
            this.bwProcesos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProcesos_RunWorkerCompleted);
            // 
            // Restore
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 718);
            this.Name = "Restore";
            this.Text = "Restore";
            this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            this.utpcVersionados.ResumeLayout(false);
            this.ulpVersionados.ClientArea.ResumeLayout(false);
            this.ulpVersionados.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugVersionados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbVersionado)).EndInit();
            this.ulpCamposBusqueda.ClientArea.ResumeLayout(false);
            this.ulpCamposBusqueda.ClientArea.PerformLayout();
            this.ulpCamposBusqueda.ResumeLayout(false);
            this.utpcProximos.ResumeLayout(false);
            this.ulpProximos.ClientArea.ResumeLayout(false);
            this.ulpProximos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugProximos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbProximos)).EndInit();
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ulpNivelacion.ClientArea.ResumeLayout(false);
            this.ulpNivelacion.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugNivelacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbNivelacion)).EndInit();
            this.utpcSistema.ResumeLayout(false);
            this.ulpSistema.ClientArea.ResumeLayout(false);
            this.ulpSistema.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugSistema)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbSistema)).EndInit();
            this.utpcInternos.ResumeLayout(false);
            this.ulpInternos.ClientArea.ResumeLayout(false);
            this.ulpInternos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugInternos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbInternos)).EndInit();
            this.utpcExternos.ResumeLayout(false);
            this.ulpExternos.ClientArea.ResumeLayout(false);
            this.ulpExternos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugExternos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbExternos)).EndInit();
            this.ulpScriptExternos.ClientArea.ResumeLayout(false);
            this.ulpScriptExternos.ClientArea.PerformLayout();
            this.ulpScriptExternos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteScriptsExternos)).EndInit();
            this.ulpProcesosRestauracion.ClientArea.ResumeLayout(false);
            this.ulpProcesosRestauracion.ResumeLayout(false);
            this.upnGrillaBases.ClientArea.ResumeLayout(false);
            this.upnGrillaBases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugDetalleBases)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ugScriptFinales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usbScriptFinales)).EndInit();
            this.ulpDetalle.ClientArea.ResumeLayout(false);
            this.ulpDetalle.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ClientArea.PerformLayout();
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcbAplicacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.utcScripts)).EndInit();
            this.utcScripts.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
