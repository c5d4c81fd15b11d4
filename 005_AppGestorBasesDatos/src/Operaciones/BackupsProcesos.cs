/*
 * Shows the databases of one server connection in a grid, lets the user tick rows and pick one
 * operation from a combo, then runs that operation on a BackgroundWorker. OnLoad builds a
 * GestorServidores from the connection and fills the grid and combo. The combo handler sets the
 * operation and its description, and the Process button gathers ticked rows, asks for a backup
 * folder when the operation is Backup, and starts the worker. The worker's events come back
 * through ReportProgress, so the status bar and grid are updated on the form's thread. The finish
 * event resets the form and reloads the grid.
 */
#region NameSpaces

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CapaNegocios;
using Infragistics.Win.UltraWinGrid;

#endregion

namespace App_GestorBasesDatos.Operaciones
{
	public class BackupsProcesos : BaseProce
	{
		#region Globales

		/// <summary>
		/// Rebuilt on each Process click from the ticked grid rows and read by the worker; controls
		/// stay disabled while it runs.
		/// </summary>
		private List<CapaEntidades._grillaProcesos> _GrillaProcesos = new List<CapaEntidades._grillaProcesos>();

		private CapaEntidades.Conexion _eConexion;
		private GestorServidores _GServidor;
		private Negocios _publicos = new Negocios();

		/// <summary>
		/// True while the combo is being filled, so SelectedIndexChanged ignores those programmatic
		/// changes.
		/// </summary>
		private bool _Cargando = false;

		private Grillas eGrilla = new Grillas();

		/// <summary>
		/// Starts as Backup, so a Process click with no combo choice runs a backup while the
		/// confirmation text uses the empty description.
		/// </summary>
		private CapaEntidades.Enumeraciones.Procedimientos _ProcesoDB = CapaEntidades.Enumeraciones.Procedimientos.Backup;
		private string _descProcesoDB = string.Empty;

		/// <summary>
		/// Set only by the backup folder dialog; other operations receive whatever the last dialog
		/// left, or the initial empty string and false.
		/// </summary>
		private string _pathFile = string.Empty;
		private bool _borrarBase = false;

		#endregion

		#region Contructor

		/// <summary>
		/// Only stores the connection; the server manager is created in OnLoad.
		/// </summary>
		public BackupsProcesos(CapaEntidades.Conexion _Conexion)
		{
			InitializeComponent();

			_eConexion = _Conexion;
		}

		#endregion

		#region EventosGenerales

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			try
			{
				TituloFormulario("Procesos de Bases de Datos.- ");
				LogosFormularios((int)CapaEntidades.Enumeraciones.Formularios._Backup);

				try
				{
					// Must exist before ProcesoRefreshDB, because loading the grid asks it for the
					// database list.
					_GServidor = new GestorServidores(_eConexion);

					ProcesoRefreshDB();
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		#endregion

		#region Background

		/// <summary>
		/// Runs on the worker thread; an exception is reported with the Exception itself as user
		/// state, which ProgressChanged matches to no display branch.
		/// </summary>
		private void bwProcesos_DoWork(object sender, DoWorkEventArgs e)
		{
			try
			{
				Procedimientos();
			}
			catch (Exception ex)
			{
				bwProcesos.ReportProgress(0, ex);
				bwProcesos.CancelAsync();
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		/// <summary>
		/// Runs after every worker run, failed or not, and also directly from IniciarProceso when
		/// there is no worker.
		/// </summary>
		private void bwProcesos_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			HabilitaControles(true);
		}

		/// <summary>
		/// Runs on the form's thread, so controls can be touched here; the user state's runtime
		/// type picks which Mostrar method handles the event.
		/// </summary>
		private void bwProcesos_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			{
				CapaNegocios.EventArgs.AvanceEventArgs itemAvanceEventArgs = e.UserState as CapaNegocios.EventArgs.AvanceEventArgs;
				if (itemAvanceEventArgs != null)
				{
					this.MostrarAvance(itemAvanceEventArgs);
					return;
				}
			}
			{
				CapaNegocios.EventArgs.EstadoEventArgs itemEstadoEventArgs = e.UserState as CapaNegocios.EventArgs.EstadoEventArgs;
				if (itemEstadoEventArgs != null)
				{
					this.MostrarEstado(itemEstadoEventArgs);
					return;
				}
			}
			{
				CapaNegocios.EventArgs.ErrorEventArgs itemErrorEventArgs = e.UserState as CapaNegocios.EventArgs.ErrorEventArgs;
				if (itemErrorEventArgs != null)
				{
					this.MostrarErrors(itemErrorEventArgs);
					return;
				}
			}
			{
				CapaNegocios.EventArgs.ProcesoFinalizadoEventArgs itemProcesoFinalizadoEventArgs = e.UserState as CapaNegocios.EventArgs.ProcesoFinalizadoEventArgs;
				if (itemProcesoFinalizadoEventArgs != null)
				{
					this.ProcesoFinalizado(itemProcesoFinalizadoEventArgs);
					return;
				}
			}

			if (e.UserState is Exception)
				return;
		}

		#endregion

		#region MetodosGenerales

		private void ProcesoRefreshDB()
		{
			CargaDatosGrillaBases();

			_Cargando = true;
			_publicos.CargaComboDesdeEnum(ref cmbProcesosDB, CapaEntidades.Enumeraciones.CombosEnum._ProcesosDB);
			// Still inside the _Cargando window, so clearing the selection does not set an
			// operation.
			cmbProcesosDB.SelectedIndex = -1;
			_Cargando = false;

			// False means the next status-bar button click ticks every row.
			usbPrincipal.Tag = false;
		}

		private void CargaDatosGrillaBases()
		{
			string Mensaje = string.Empty;

			Cursor.Current = Cursors.WaitCursor;

			try
			{
				// Mensaje is passed by ref but not read afterwards.
				ugDetalleBases.DataSource = _GServidor.GetStringBasesDatos(ref Mensaje);

				FormatearGrilla();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		/// <summary>
		/// Hides every column of the first band, then shows three; orden is passed by ref and
		/// shared across the calls.
		/// </summary>
		private void FormatearGrilla()
		{
			eGrilla.OcultaTodasLasColumnas(ugDetalleBases.DisplayLayout.Bands[0]);
			int orden = 1;
			// Marca is the tick column and the only one allowing edits.
			eGrilla.FormateaGrilla(ugDetalleBases.DisplayLayout, 0, "Marca", string.Empty, ref orden, 35, false,
				Infragistics.Win.HAlign.Default, string.Empty, string.Empty, Activation.AllowEdit, " ",
				Infragistics.Win.UltraWinGrid.ColumnStyle.Default);

			eGrilla.FormateaGrilla(ugDetalleBases.DisplayLayout, 0, "name", "Base de Datos", ref orden, 300, false,
				Infragistics.Win.HAlign.Default, string.Empty, string.Empty, Activation.ActivateOnly, " ",
				Infragistics.Win.UltraWinGrid.ColumnStyle.Default);

			eGrilla.FormateaGrilla(ugDetalleBases.DisplayLayout, 0, "CompatibilityLevel", "Compatibilidad", ref orden, 110, false,
				Infragistics.Win.HAlign.Center, string.Empty, string.Empty, Activation.ActivateOnly, " ",
				Infragistics.Win.UltraWinGrid.ColumnStyle.Default);

			// Panel 7 shows how many rows pass the grid's filter.
			CargaMensajeProceso(ugDetalleBases.Rows.FilteredInRowCount.ToString(), true, 7);
		}

		#endregion

		#region Solapa Procesos

		#region Metodos

		/// <summary>
		/// Orden is a status-bar panel index: 1 operation name, 2 current database, 4 the
		/// Procesando label, 7 row count. Hiding also clears the text.
		/// </summary>
		public void CargaMensajeProceso(string Texto, bool Visualiza, int Orden)
		{
			if (Visualiza == true)
			{
				usbPrincipal.Panels[Orden].Text = Texto;
			}
			else
			{
				usbPrincipal.Panels[Orden].Text = string.Empty;
			}

			usbPrincipal.Panels[Orden].Visible = Visualiza;
			usbPrincipal.Refresh();
		}

		/// <summary>
		/// Panel 5 is the progress bar. Its range comes from InicializaValorProceso; with three
		/// ticked databases, a value of 2 fills two thirds.
		/// </summary>
		public void ActualizaValorProceso(int Valor, bool Visualiza, int Orden)
		{
			if (Visualiza == true)
			{
				usbPrincipal.Panels[Orden].ProgressBarInfo.Value = Valor;
			}
			else
			{
				usbPrincipal.Panels[Orden].ProgressBarInfo.Value = 0;
			}
			usbPrincipal.Panels[Orden].Visible = Visualiza;
			usbPrincipal.Refresh();
		}

		public void InicializaValorProceso(int ValorHasta, int Orden)
		{
			usbPrincipal.Panels[Orden].ProgressBarInfo.Minimum = 0;
			usbPrincipal.Panels[Orden].ProgressBarInfo.Maximum = ValorHasta;
			usbPrincipal.Refresh();
		}

		#endregion

		#region Procesos

		/// <summary>
		/// Se deshabilitan controles mientras se está procesando, para evitar
		/// que el usuario lance nuevas acciones mientras se realizan los procesos
		/// </summary>
		/// <param name="habilitar"></param>
		private void HabilitaControles(bool habilitar)
		{
			cmbProcesosDB.Enabled = habilitar;
			btnProcesar.Enabled = habilitar;
			ugDetalleBases.Enabled = habilitar;
		}

		/// <summary>
		/// Without a worker, the completion handler is called directly so the disabled controls are
		/// enabled again.
		/// </summary>
		private void IniciarProceso()
		{
			if (bwProcesos != null)
			{
				bwProcesos.RunWorkerAsync();
			}
			else
			{
				bwProcesos_RunWorkerCompleted(null, null);
			}
		}

		/// <summary>
		/// Panel 2 shows the database currently being processed.
		/// </summary>
		private void MostrarAvance(CapaNegocios.EventArgs.AvanceEventArgs avance)
		{
			CargaMensajeProceso(avance.BaseDatos, true, 2);
		}

		/// <summary>
		/// Unticks the row whose name equals the reported database and moves the bar;
		/// estado.Message must hold an integer, since int.Parse throws otherwise.
		/// </summary>
		private void MostrarEstado(CapaNegocios.EventArgs.EstadoEventArgs estado)
		{
			foreach (UltraGridRow ugd in ugDetalleBases.Rows)
			{
				if (ugd.Cells["name"].Value.ToString() == estado.BaseDatos)
				{
					ugd.Cells["Marca"].Value = false;
				}
			}

			ActualizaValorProceso(int.Parse(estado.Message), true, 5);
		}

		private void MostrarErrors(CapaNegocios.EventArgs.ErrorEventArgs error)
		{
		}

		private void ProcesoFinalizado(CapaNegocios.EventArgs.ProcesoFinalizadoEventArgs proceso)
		{
			// Resets the form before the message box, so the grid is already reloaded when the
			// user reads it.
			InicializaControles();

			MessageBox.Show(string.Format("Proceso de {0} finalizado Correctamente!!!", proceso.Message), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
		}
		private void InicializaControles()
		{
			HabilitaControles(true);

			ugDetalleBases.Rows.Refresh(RefreshRow.RefreshDisplay);
			ugDetalleBases.Rows.Refresh(RefreshRow.FireInitializeRow);
			ugDetalleBases.Rows.Refresh(RefreshRow.ReloadData);

			// With _Cargando false this fires SelectedIndexChanged. A null value matches no case,
			// so the last operation stays and panel 1 is shown again. The next call hides it, so
			// this order must be kept.
			cmbProcesosDB.SelectedIndex = -1;

			CargaMensajeProceso(string.Empty, false, 1);
			CargaMensajeProceso(string.Empty, false, 2);
			CargaMensajeProceso("Procesando...", false, 4);
			ActualizaValorProceso(0, false, 5);

			// Reloads the list from the server, which also drops all ticks.
			CargaDatosGrillaBases();
		}

		/// <summary>
		/// Runs on the worker thread. Each event from the business layer is forwarded with progress
		/// 0 and its args as user state, so only the form's thread updates controls.
		/// </summary>
		private void Procedimientos()
		{
			CapaNegocios.Procedimientos procesos = new CapaNegocios.Procedimientos();

			// Subscribed before ProcesarBaseDatos starts, so no event is missed.
			procesos.Avance += (s, args) => bwProcesos.ReportProgress(0, args);
			procesos.Estado += (s, args) => bwProcesos.ReportProgress(0, args);
			procesos.InformarError += (s, args) => bwProcesos.ReportProgress(0, args);
			procesos.ProcesoFinalizado += (s, args) => bwProcesos.ReportProgress(0, args);

			procesos.ProcesarBaseDatos(_ProcesoDB, _GrillaProcesos, _pathFile, _borrarBase);
		}

		#endregion

		#endregion

		#region Botones

		#region "Procesos"

		private void btnProcesar_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				DialogResult dr = MessageBox.Show(string.Format("¿Está seguro que desea {0} las Bases Seleccionadas?", _descProcesoDB),
					"Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if (dr == DialogResult.Yes)
				{
					HabilitaControles(false);

					ugDetalleBases.Rows.Refresh(RefreshRow.RefreshDisplay);
					ugDetalleBases.Rows.Refresh(RefreshRow.FireInitializeRow);
					ugDetalleBases.Rows.Refresh(RefreshRow.ReloadData);

					CargaMensajeProceso(string.Empty, true, 2);
					CargaMensajeProceso("Procesando...", true, 4);
					ActualizaValorProceso(0, true, 5);

					// Cleared so only the rows ticked now are processed.
					_GrillaProcesos.Clear();

					foreach (UltraGridRow fil in ugDetalleBases.Rows)
					{
						object oSel = fil.Cells["Marca"].Value;
						// A tick cell may hold DBNull, and casting that to bool would throw, so it
						// counts as unticked.
						bool bSel = oSel != System.DBNull.Value && (bool)oSel;

						if (bSel)
						{
							_GrillaProcesos.Add(new CapaEntidades._grillaProcesos
							{
								BaseDatos = fil.Cells["name"].Value.ToString(),
								Marca = true
							});
						}
					}

					if (_GrillaProcesos.Count > 0)
					{
						// The bar's maximum is the ticked count; with 4 databases it runs from 0
						// to 4 as Estado events arrive.
						InicializaValorProceso(_GrillaProcesos.Count, 5);

						// Only a backup asks for a folder. Closing the dialog without OK, or
						// leaving the path empty, resets the form and returns without starting the
						// worker.
						if (_ProcesoDB == CapaEntidades.Enumeraciones.Procedimientos.Backup)
						{
							using (var form = new BackupsPathFile())
							{
								form.ShowInTaskbar = false;
								form.StartPosition = FormStartPosition.CenterScreen;

								form.ShowDialog();

								if (form.DialogResult == DialogResult.OK)
								{
									_pathFile = form._pathfile;
									_borrarBase = form._borrarBase;

									if (string.IsNullOrEmpty(_pathFile))
									{
										InicializaControles();
										return;
									}
								}
								else
								{
									InicializaControles();
									return;
								}
							}
						}

						// Returns at once; the finally restores the cursor while work continues in
						// the background.
						IniciarProceso();
					}
					else
					{
						MessageBox.Show("Sin selección para procesar.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
						InicializaControles();
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void btnCancelar_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
		}

		#endregion

		#region Combos

		/// <summary>
		/// SelectedValue is read as a string; "0" to "4" map to operations, and any other value, or
		/// null, keeps the previous one.
		/// </summary>
		private void cmbProcesosDB_SelectedIndexChanged(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				if (!_Cargando)
				{
					switch (cmbProcesosDB.SelectedValue as string)
					{
						case "0":
							_ProcesoDB = CapaEntidades.Enumeraciones.Procedimientos.Backup;
							_descProcesoDB = "Realizar Backup's de ";
							break;
						case "1":
							_ProcesoDB = CapaEntidades.Enumeraciones.Procedimientos.Borrar;
							_descProcesoDB = "Borrar";
							break;
						case "2":
							_ProcesoDB = CapaEntidades.Enumeraciones.Procedimientos.Reducir;
							_descProcesoDB = "Reducir";
							break;
						case "3":
							_ProcesoDB = CapaEntidades.Enumeraciones.Procedimientos.Reindexar;
							_descProcesoDB = "ReIndexar";
							break;
						case "4":
							_ProcesoDB = CapaEntidades.Enumeraciones.Procedimientos.Reorganizar;
							_descProcesoDB = "ReOrganizar";
							break;
					}

					// Panel 1 shows the enum name of the chosen operation.
					CargaMensajeProceso(_ProcesoDB.ToString(), true, 1);
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		#endregion

		#region statusBar

		/// <summary>
		/// Panel 0 is the only button-style panel. Tag is null until ProcesoRefreshDB sets it, and
		/// nothing happens while no row passes the filter.
		/// </summary>
		private void usbPrincipal_ButtonClick(object sender, Infragistics.Win.UltraWinStatusBar.PanelEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try
			{
				if (usbPrincipal.Tag != null)
				{
					if (ugDetalleBases.Rows.FilteredInRowCount > 0)
					{
						// Tag false ticks every row and relabels the button for unticking; true
						// does the reverse.
						if (!(bool)usbPrincipal.Tag)
						{
							usbPrincipal.Tag = true;

							usbPrincipal.Panels[0].Text = " Desmarcar Todas";
						}
						else
						{
							usbPrincipal.Tag = false;

							usbPrincipal.Panels[0].Text = " Marcar Todas";
						}

						foreach (UltraGridRow fil in ugDetalleBases.Rows)
						{
							fil.Cells["Marca"].Value = (bool)usbPrincipal.Tag;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
			}
			finally
			{
				Cursor.Current = Cursors.Default;
			}
		}

		#endregion

		#region Windows Form Designer generated code

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are disposed only on an explicit Dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ugBase0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ugMarca1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Ver");
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpMarcasTodas = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupsProcesos));
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpIconoProceso = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpArcanoInvisible = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpDescProceso = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel13 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ustpLblProceso = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			ugbBaseDeta = new Infragistics.Win.Misc.UltraGroupBox();
			ugDetalleBases = new Infragistics.Win.UltraWinGrid.UltraGrid();
			ulpProcesosMasivos = new Infragistics.Win.Misc.UltraPanel();
			btnCancelar = new Button();
			lblProcesosDB = new Label();
			btnProcesar = new Button();
			cmbProcesosDB = new ComboBox();
			usbPrincipal = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
			bwProcesos = new BackgroundWorker();
			ulpDetalleBasesDatos.ClientArea.SuspendLayout();
			ulpDetalleBasesDatos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pcbMaximizar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcbMinimizar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).BeginInit();
			pnlBarraTitulo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
			ugbBaseDeta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugDetalleBases)).BeginInit();
			ulpProcesosMasivos.ClientArea.SuspendLayout();
			ulpProcesosMasivos.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.usbPrincipal)).BeginInit();
			this.SuspendLayout();
			// 
			// ulpDetalleBasesDatos.ClientArea
			// 
			this.ulpDetalleBasesDatos.ClientArea.Controls.Add(usbPrincipal);
			this.ulpDetalleBasesDatos.ClientArea.Controls.Add(ulpProcesosMasivos);
			this.ulpDetalleBasesDatos.ClientArea.Controls.Add(ugbBaseDeta);
			this.ulpDetalleBasesDatos.Size = new Size(763, 577);
			// 
			// pcbMaximizar
			// 
			this.pcbMaximizar.Location = new System.Drawing.Point(704, 3);
			this.pcbMaximizar.Visible = false;
			// 
			// pcbMinimizar
			// 
			this.pcbMinimizar.Location = new System.Drawing.Point(675, 3);
			this.pcbMinimizar.Visible = false;
			// 
			// pcbCerrar
			// 
			this.pcbCerrar.Location = new System.Drawing.Point(733, 3);
			// 
			// pnlBarraTitulo
			// 
			this.pnlBarraTitulo.Size = new System.Drawing.Size(763, 36);
			// 
			// ugbBaseDeta
			// 
			this.ugbBaseDeta.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			appearance2.FontData.BoldAsString = "True";
			this.ugbBaseDeta.Appearance = appearance2;
			this.ugbBaseDeta.Controls.Add(this.ugDetalleBases);
			this.ugbBaseDeta.Location = new System.Drawing.Point(4, 5);
			this.ugbBaseDeta.Name = "ugbBaseDeta";
			this.ugbBaseDeta.Size = new System.Drawing.Size(753, 476);
			this.ugbBaseDeta.TabIndex = 96;
			// 
			// ugDetalleBases
			// 
			appearance1.BackColor = System.Drawing.SystemColors.Window;
			appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugDetalleBases.DisplayLayout.Appearance = appearance1;
			appearance8.ImageBackground = ((System.Drawing.Image)(resources.GetObject("appearance8.ImageBackground")));
			appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
			ugMarca1.CellAppearance = appearance8;
			appearance9.Cursor = System.Windows.Forms.Cursors.Hand;
			appearance9.Image = ((object)(resources.GetObject("appearance9.Image")));
			appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
			appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
			ugMarca1.CellButtonAppearance = appearance9;
			ugMarca1.Header.VisiblePosition = 0;
			ugMarca1.Width = 36;
			ugBase0.Columns.AddRange(new object[] {
            ugMarca1});
			this.ugDetalleBases.DisplayLayout.BandsSerializer.Add(ugBase0);
			this.ugDetalleBases.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugDetalleBases.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance15.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance15.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance15.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDetalleBases.DisplayLayout.GroupByBox.Appearance = appearance15;
			appearance16.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDetalleBases.DisplayLayout.GroupByBox.BandLabelAppearance = appearance16;
			this.ugDetalleBases.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugDetalleBases.DisplayLayout.GroupByBox.Hidden = true;
			appearance17.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance17.BackColor2 = System.Drawing.SystemColors.Control;
			appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance17.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugDetalleBases.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
			this.ugDetalleBases.DisplayLayout.MaxColScrollRegions = 1;
			this.ugDetalleBases.DisplayLayout.MaxRowScrollRegions = 1;
			appearance18.BackColor = System.Drawing.SystemColors.Window;
			appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugDetalleBases.DisplayLayout.Override.ActiveCellAppearance = appearance18;
			appearance19.BackColor = System.Drawing.SystemColors.Highlight;
			appearance19.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugDetalleBases.DisplayLayout.Override.ActiveRowAppearance = appearance19;
			this.ugDetalleBases.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugDetalleBases.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance20.BackColor = System.Drawing.SystemColors.Window;
			this.ugDetalleBases.DisplayLayout.Override.CardAreaAppearance = appearance20;
			appearance21.BorderColor = System.Drawing.Color.Silver;
			appearance21.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugDetalleBases.DisplayLayout.Override.CellAppearance = appearance21;
			this.ugDetalleBases.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugDetalleBases.DisplayLayout.Override.CellPadding = 0;
			appearance22.BackColor = System.Drawing.SystemColors.Control;
			appearance22.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance22.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance22.BorderColor = System.Drawing.SystemColors.Window;
			this.ugDetalleBases.DisplayLayout.Override.GroupByRowAppearance = appearance22;
			appearance23.TextHAlignAsString = "Left";
			this.ugDetalleBases.DisplayLayout.Override.HeaderAppearance = appearance23;
			this.ugDetalleBases.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugDetalleBases.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance24.BackColor = System.Drawing.SystemColors.Window;
			appearance24.BorderColor = System.Drawing.Color.Silver;
			this.ugDetalleBases.DisplayLayout.Override.RowAppearance = appearance24;
			this.ugDetalleBases.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance25.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugDetalleBases.DisplayLayout.Override.TemplateAddRowAppearance = appearance25;
			this.ugDetalleBases.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugDetalleBases.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugDetalleBases.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ugDetalleBases.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugDetalleBases.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.ugDetalleBases.Location = new System.Drawing.Point(3, 3);
			this.ugDetalleBases.Name = "ugDetalleBases";
			this.ugDetalleBases.Size = new System.Drawing.Size(747, 470);
			this.ugDetalleBases.TabIndex = 1;
			this.ugDetalleBases.Text = "ultraGrid1";
			// 
			// ulpProcesosMasivos
			// 
			this.ulpProcesosMasivos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.ulpProcesosMasivos.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			// 
			// ulpProcesosMasivos.ClientArea
			// 
			this.ulpProcesosMasivos.ClientArea.Controls.Add(btnCancelar);
			this.ulpProcesosMasivos.ClientArea.Controls.Add(lblProcesosDB);
			this.ulpProcesosMasivos.ClientArea.Controls.Add(btnProcesar);
			this.ulpProcesosMasivos.ClientArea.Controls.Add(cmbProcesosDB);
			this.ulpProcesosMasivos.Font = new System.Drawing.Font("Verdana", 9.75F);
			this.ulpProcesosMasivos.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
			this.ulpProcesosMasivos.Location = new Point(4, 488);
			this.ulpProcesosMasivos.Margin = new Padding(4, 4, 4, 4);
			this.ulpProcesosMasivos.Name = "ulpProcesosMasivos";
			this.ulpProcesosMasivos.Size = new Size(753, 56);
			this.ulpProcesosMasivos.TabIndex = 97;
			// 
			// btnCancelar
			// 
			btnCancelar.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			btnCancelar.BackColor = System.Drawing.Color.LightGray;
			btnCancelar.Cursor = System.Windows.Forms.Cursors.Hand;
			btnCancelar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
			btnCancelar.Location = new System.Drawing.Point(626, 7);
			btnCancelar.Name = "btnCancelar";
			btnCancelar.Size = new System.Drawing.Size(120, 39);
			btnCancelar.TabIndex = 104;
			btnCancelar.Text = " Cancelar";
			btnCancelar.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnCancelar.UseVisualStyleBackColor = false;
			btnCancelar.Click += new EventHandler(btnCancelar_Click);
			// 
			// lblProcesosDB
			// 
			lblProcesosDB.AutoSize = true;
			lblProcesosDB.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			lblProcesosDB.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			lblProcesosDB.Location = new Point(16, 19);
			lblProcesosDB.Name = "lblProcesosDB";
			lblProcesosDB.Size = new Size(72, 16);
			lblProcesosDB.TabIndex = 103;
			lblProcesosDB.Text = "Procesos:";
			// 
			// btnProcesar
			// 
			btnProcesar.Anchor = ((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right));
			btnProcesar.BackColor = System.Drawing.Color.LightGray;
			btnProcesar.Cursor = System.Windows.Forms.Cursors.Hand;
			btnProcesar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
			btnProcesar.Image = ((System.Drawing.Image)(resources.GetObject("btnProcesar.Image")));
			btnProcesar.Location = new System.Drawing.Point(500, 7);
			btnProcesar.Name = "btnProcesar";
			btnProcesar.Size = new System.Drawing.Size(120, 39);
			btnProcesar.TabIndex = 101;
			btnProcesar.Text = " Procesar";
			btnProcesar.TextImageRelation = TextImageRelation.ImageBeforeText;
			btnProcesar.UseVisualStyleBackColor = false;
			btnProcesar.Click += new EventHandler(btnProcesar_Click);
			// 
			// cmbProcesosDB
			// 
			this.cmbProcesosDB.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cmbProcesosDB.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.cmbProcesosDB.ForeColor = SystemColors.ControlText;
			this.cmbProcesosDB.FormattingEnabled = true;
			this.cmbProcesosDB.Location = new Point(96, 15);
			this.cmbProcesosDB.Margin = new Padding(5, 3, 5, 3);
			this.cmbProcesosDB.Name = "cmbProcesosDB";
			this.cmbProcesosDB.Size = new System.Drawing.Size(269, 24);
			this.cmbProcesosDB.TabIndex = 79;
			this.cmbProcesosDB.SelectedIndexChanged += new EventHandler(cmbProcesosDB_SelectedIndexChanged);
			// 
			// usbPrincipal
			// 
			appearance3.ForeColor = System.Drawing.Color.Black;
			this.usbPrincipal.Appearance = appearance3;
			this.usbPrincipal.Location = new Point(0, 552);
			this.usbPrincipal.Name = "usbPrincipal";
			ultraStatusPanel1.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Button;
			ultraStatusPanel1.Text = "Marcar Todas";
			appearance5.Image = ((object)(resources.GetObject("appearance2.Image")));
			ustpMarcasTodas.Appearance = appearance5;
			ustpMarcasTodas.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ustpMarcasTodas.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ustpMarcasTodas.ToolTipText = "Proceso realizado";
			ustpMarcasTodas.Visible = false;
			appearance6.Image = ((object)(resources.GetObject("appearance3.Image")));
			ustpIconoProceso.Appearance = appearance6;
			ustpIconoProceso.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ustpIconoProceso.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ustpIconoProceso.ToolTipText = "Base de Datos en Proceso";
			ustpIconoProceso.Visible = false;
			ustpIconoProceso.Width = 60;
			ultraStatusPanel2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
			ultraStatusPanel2.Width = 15;
			ustpArcanoInvisible.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ustpArcanoInvisible.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
			ustpArcanoInvisible.Text = "Procesando...";
			ustpArcanoInvisible.Visible = false;
			ustpDescProceso.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ustpDescProceso.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
			ustpDescProceso.Visible = false;
			ustpDescProceso.Width = 120;
			appearance7.ImageHAlign = Infragistics.Win.HAlign.Left;
			appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
			appearance7.TextHAlignAsString = "Center";
			appearance7.TextVAlignAsString = "Middle";
			ultraStatusPanel13.Appearance = appearance7;
			ultraStatusPanel13.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ultraStatusPanel13.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ultraStatusPanel13.Text = "Bases de Datos:";
			appearance12.TextHAlignAsString = "Center";
			appearance12.TextVAlignAsString = "Middle";
			ustpLblProceso.Appearance = appearance12;
			ustpLblProceso.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			ustpLblProceso.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Adjustable;
			ustpLblProceso.Text = "0";
			ustpLblProceso.Width = 30;
			this.usbPrincipal.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ustpMarcasTodas,
            ustpIconoProceso,
            ultraStatusPanel2,
            ustpArcanoInvisible,
            ustpDescProceso,
            ultraStatusPanel13,
            ustpLblProceso});
			this.usbPrincipal.Size = new System.Drawing.Size(761, 23);
			this.usbPrincipal.TabIndex = 98;
			this.usbPrincipal.ViewStyle = Infragistics.Win.UltraWinStatusBar.ViewStyle.Office2007;
			this.usbPrincipal.ButtonClick += new Infragistics.Win.UltraWinStatusBar.PanelEventHandler(this.usbPrincipal_ButtonClick);
			// 
			// bwProcesos
			// 
			this.bwProcesos.WorkerReportsProgress = true;
			this.bwProcesos.WorkerSupportsCancellation = true;
			this.bwProcesos.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwProcesos_DoWork);
			this.bwProcesos.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bwProcesos_ProgressChanged);
			this.bwProcesos.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwProcesos_RunWorkerCompleted);
			// 
			// BackupsProcesos
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new Size(763, 613);
			this.Name = "BackupsProcesos";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "BackupProcesos";
			this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
			this.ulpDetalleBasesDatos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pcbMaximizar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcbMinimizar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).EndInit();
			this.pnlBarraTitulo.ResumeLayout(false);
			this.pnlBarraTitulo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
			this.ugbBaseDeta.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugDetalleBases)).EndInit();
			this.ulpProcesosMasivos.ClientArea.ResumeLayout(false);
			this.ulpProcesosMasivos.ClientArea.PerformLayout();
			this.ulpProcesosMasivos.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.usbPrincipal)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region VariablesGlobales

		public Infragistics.Win.Misc.UltraGroupBox ugbBaseDeta;
		private Infragistics.Win.UltraWinGrid.UltraGrid ugDetalleBases;
		private Infragistics.Win.Misc.UltraPanel ulpProcesosMasivos;
		public System.Windows.Forms.Button btnCancelar;
		internal System.Windows.Forms.Label lblProcesosDB;
		public System.Windows.Forms.Button btnProcesar;
		internal System.Windows.Forms.ComboBox cmbProcesosDB;
		internal Infragistics.Win.UltraWinStatusBar.UltraStatusBar usbPrincipal;
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Set up to report progress and accept cancellation, with DoWork, ProgressChanged and
		/// RunWorkerCompleted wired to the handlers above.
		/// </summary>
		internal System.ComponentModel.BackgroundWorker bwProcesos;

		#endregion
	}

}
