/*
 * Edits the system parameters held in the shared list Entidades.uParametros. On load, two combos
 * are filled from enums, then each parameter is copied into its checkbox and its text field or
 * combo, chosen by the parameter's id. Each checkbox turns its editor on or off, and clearing the
 * checkbox clears the value. Accept validates the form, builds seven Parametro rows whose ids come
 * from each control's Tag, saves them, reloads the list from the business layer and redraws the
 * controls. Refresh only reloads and redraws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CapaEntidades;
using CapaNegocios;
using static CapaEntidades.Enumeraciones;

namespace App_GestorBasesDatos.Configuracion
{
    public partial class Parametros : BaseForm
    {
        #region Variables
        private readonly Negocios _publicos = new Negocios();
        /// <summary>
        /// While true, the two combo-checkbox handlers do nothing. It is true only while the combos
        /// are being filled in OnLoad.
        /// </summary>
        public bool _Cargando = false;
        #endregion

        #region Constructores
        public Parametros() { InitializeComponent(); }
        #endregion

        #region Eventos
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            try
            {
                TituloFormulario("ABM de Parametros del Sistema.-");
                LogosFormularios((int)Enumeraciones.Formularios._Parametros);
                _Cargando = true;
                // Both combos start with no selection. The saved values are applied afterwards by
                // CargaParametros, so they are not overwritten by the enum fill.
                _publicos.CargaComboDesdeEnum(ref cmbTransaccionScript, CombosEnum._TransaccionScript);
                cmbTransaccionScript.SelectedIndex = -1;
                _publicos.CargaComboDesdeEnum(ref cmbFiltraConexiones, CombosEnum._FiltradoConexiones);
                cmbFiltraConexiones.SelectedIndex = -1;
                _Cargando = false;
                CargaParametros();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
        }

        /// <summary>
        /// Resets only the three folder checkboxes and texts. Unchecking them fires their handlers,
        /// which disable and empty the editors. The combos and the two plain checkboxes are not
        /// reset here.
        /// </summary>
        private void LimpiaParametros()
        {
            uceBackups.Checked = false;
            uteBackups.Text = string.Empty;
            uceRestoreDatos.Checked = false;
            uteRestoreDatos.Text = string.Empty;
            uceRestoreLogs.Checked = false;
            uteRestoreLogs.Text = string.Empty;
        }

        /// <summary>
        /// Parameters whose id matches no case are ignored. If an id appears twice, the later entry
        /// wins. A control with no entry in the list keeps what it already shows, except the folder
        /// fields, which LimpiaParametros cleared.
        /// </summary>
        private void CargaParametros()
        {
            LimpiaParametros();

            foreach (Parametro p in Entidades.uParametros)
            {
                switch (p.IdParametro)
                {
                    case "BACKUPDESTINO":
                        // Checking first fires the handler that enables the editor. An empty value
                        // leaves the checkbox unchecked, which is also how an unchecked field is
                        // saved.
                        if (!string.IsNullOrEmpty(p.ValorParam)) { uceBackups.Checked = true; uteBackups.Text = p.ValorParam; }
                        else { uceBackups.Checked = false; }
                        break;
                    case "RESTOREDATOS":
                        if (!string.IsNullOrEmpty(p.ValorParam)) { uceRestoreDatos.Checked = true; uteRestoreDatos.Text = p.ValorParam; }
                        else { uceRestoreDatos.Checked = false; }
                        break;
                    case "RESTORELOGS":
                        if (!string.IsNullOrEmpty(p.ValorParam)) { uceRestoreLogs.Checked = true; uteRestoreLogs.Text = p.ValorParam; }
                        else { uceRestoreLogs.Checked = false; }
                        break;
                    case "TRANSACCIONSCRIPT":
                        if (!string.IsNullOrEmpty(p.ValorParam)) { uceTransaccionScript.Checked = true; cmbTransaccionScript.SelectedValue = p.ValorParam; }
                        else { uceTransaccionScript.Checked = false; }
                        break;
                    case "RESPETAPREMARCADO":
                        // Accept stores this value as bool.ToString(), so "True" or "False"
                        // round-trips. Any other non-empty text makes Convert.ToBoolean throw, and
                        // the caller's catch shows the message.
                        if (!string.IsNullOrEmpty(p.ValorParam)) { uceRespetaPreMarcado.Checked = Convert.ToBoolean(p.ValorParam); }
                        else { uceRespetaPreMarcado.Checked = false; }
                        break;
                    case "CONEXIONESPRIVADAS":
                        if (!string.IsNullOrEmpty(p.ValorParam)) { uceConexionesPrivadas.Checked = Convert.ToBoolean(p.ValorParam); }
                        else { uceConexionesPrivadas.Checked = false; }
                        break;
                    case "SELECTORCONEXIONES":
                        if (!string.IsNullOrEmpty(p.ValorParam)) { uceFiltraConexiones.Checked = true; cmbFiltraConexiones.SelectedValue = p.ValorParam; }
                        else { uceFiltraConexiones.Checked = false; }
                        break;
                }
            }
        }

        /// <summary>
        /// Runs every check rather than stopping at the first failure. Mensaje keeps only the last
        /// failing message: with both the Backups and the Restore Logs fields checked but empty,
        /// the user sees the Restore Logs message.
        /// </summary>
        private bool ValidaParametros(ref string Mensaje)
        {
            bool _flag = true;

            if (uceBackups.Checked && string.IsNullOrEmpty(uteBackups.Text))
            {
                _flag = false;
                Mensaje = "Debe indicar la carpeta destino de los Backups.";
            }

            if (uceRestoreDatos.Checked && string.IsNullOrEmpty(uteRestoreDatos.Text))
            {
                _flag = false;
                Mensaje = "Debe indicar la carpeta destino de los Restore Datos.";
            }

            if (uceRestoreLogs.Checked && string.IsNullOrEmpty(uteRestoreLogs.Text))
            {
                _flag = false;
                Mensaje = "Debe indicar la carpeta destino de los Restore Logs.";
            }

            // Uses the combo's displayed Text. Accept then reads SelectedValue, relying on this
            // check to ensure something is selected.
            if (uceTransaccionScript.Checked && string.IsNullOrEmpty(cmbTransaccionScript.Text))
            {
                _flag = false;
                Mensaje = "Debe indicar el tipo de transaccion de Script.";
            }

            if (uceFiltraConexiones.Checked && string.IsNullOrEmpty(cmbFiltraConexiones.Text))
            {
                _flag = false;
                Mensaje = "Debe indicar el tipo de filtrado de Conexión.";
            }

            return _flag;
        }

        private string LocalizaCarpetaDestino()
        {
            // Browsing starts at the My Computer root, and the user may create a folder from the
            // dialog.
            fbgArchivos.RootFolder = Environment.SpecialFolder.MyComputer;
            fbgArchivos.ShowNewFolderButton = true;
            // A cancelled dialog gives no folder, and the field keeps its value.
            return fbgArchivos.ShowDialog() == DialogResult.OK ? fbgArchivos.SelectedPath : string.Empty;
        }

        /// <summary>
        /// Every saved row is stamped with the logged-in user's id.
        /// </summary>
        private Parametro CargaDatosParametros(string idParametro, string valorParam)
        {
            return new Parametro
            {
                IdParametro = idParametro,
                ValorParam = valorParam,
                IdUsuario = Entidades.uLogueado.IdUsuario
            };
        }

        private void uceBackups_CheckedChanged(object sender, EventArgs e)
        {
            uteBackups.Enabled = uceBackups.Checked;
            // Unchecking empties the field, so Accept saves an empty value, which CargaParametros
            // later reads back as unchecked.
            if (!uceBackups.Checked) { uteBackups.Text = string.Empty; }
            uteBackups.Select();
        }

        private void uteBackups_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string carpeta = LocalizaCarpetaDestino();
            // A trailing backslash is appended, so picking C:\Backups stores "C:\Backups\".
            if (carpeta != string.Empty) uteBackups.Text = $"{carpeta}\\";
        }

        private void uceRestoreDatos_CheckedChanged(object sender, EventArgs e)
        {
            uteRestoreDatos.Enabled = uceRestoreDatos.Checked;
            if (!uceRestoreDatos.Checked) { uteRestoreDatos.Text = string.Empty; }
            uteRestoreDatos.Select();
        }

        private void uteRestoreDatos_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string carpeta = LocalizaCarpetaDestino();
            if (carpeta != string.Empty) uteRestoreDatos.Text = $"{carpeta}\\";
        }

        private void uceRestoreLogs_CheckedChanged(object sender, EventArgs e)
        {
            uteRestoreLogs.Enabled = uceRestoreLogs.Checked;
            if (!uceRestoreLogs.Checked) { uteRestoreLogs.Text = string.Empty; }
            uteRestoreLogs.Select();
        }

        private void uteRestoreLogs_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            string carpeta = LocalizaCarpetaDestino();
            if (carpeta != string.Empty) uteRestoreLogs.Text = $"{carpeta}\\";
        }

        /// <summary>
        /// The handler is async void, so any exception must be caught here. The finally block
        /// restores the cursor on both success and failure.
        /// </summary>
        private async void btnRefrescarParametros_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // Replaces the shared list, which other forms also read through Entidades.
                Entidades.uParametros = await new CapaNegocios.Parametros().GetParametros(Entidades.uLogueado.IdUsuario);
                CargaParametros();
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            finally { this.Cursor = Cursors.Default; }
        }

        private async void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                string _Mensaje = string.Empty;
                if (ValidaParametros(ref _Mensaje))
                {
                    // Folder fields are sent as their text whether or not their checkbox is on;
                    // unchecking has already emptied them. Combos send their SelectedValue only
                    // when checked, otherwise an empty value. The plain checkboxes send "True" or
                    // "False".
                    List<Parametro> _lParametros = new List<Parametro>
                    {
                        CargaDatosParametros(uteBackups.Tag.ToString(), uteBackups.Text),
                        CargaDatosParametros(uteRestoreDatos.Tag.ToString(), uteRestoreDatos.Text),
                        CargaDatosParametros(uteRestoreLogs.Tag.ToString(), uteRestoreLogs.Text),
                        CargaDatosParametros(cmbTransaccionScript.Tag.ToString(), uceTransaccionScript.Checked ? cmbTransaccionScript.SelectedValue.ToString() : string.Empty),
                        CargaDatosParametros(cmbFiltraConexiones.Tag.ToString(), uceFiltraConexiones.Checked ? cmbFiltraConexiones.SelectedValue.ToString() : string.Empty),
                        CargaDatosParametros(uceRespetaPreMarcado.Tag.ToString(), uceRespetaPreMarcado.Checked.ToString()),
                        CargaDatosParametros(uceConexionesPrivadas.Tag.ToString(), uceConexionesPrivadas.Checked.ToString())
                    };
                    // An empty or null result from GuardaParametros means success. Any other text
                    // counts as failure, and only a generic message is shown.
                    if (string.IsNullOrEmpty(await new CapaNegocios.Parametros().GuardaParametros(_lParametros)))
                    {
                        LimpiaParametros();
                        // Reloads from the store so that the shared list and the controls show
                        // what was actually saved.
                        Entidades.uParametros = await new CapaNegocios.Parametros().GetParametros(Entidades.uLogueado.IdUsuario);
                        CargaParametros();
                        MessageBox.Show("Los Parametros se han guardado correctamente.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else { MessageBox.Show("No se han podido guardar los Parametros.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
                }
                else { MessageBox.Show(_Mensaje, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Stop); }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information); }
            finally { this.Cursor = Cursors.Default; }
        }

        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void uceTransaccionScript_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking clears the selection, and Accept then saves an empty value. Select moves
            // focus to the combo.
            if (!_Cargando)
            {
                cmbTransaccionScript.Enabled = uceTransaccionScript.Checked;
                if (!uceTransaccionScript.Checked) { cmbTransaccionScript.SelectedIndex = -1; }
                cmbTransaccionScript.Select();
            }
        }

        private void uceFiltraConexiones_CheckedChanged(object sender, EventArgs e)
        {
            if (!_Cargando)
            {
                cmbFiltraConexiones.Enabled = uceFiltraConexiones.Checked;
                if (!uceFiltraConexiones.Checked) { cmbFiltraConexiones.SelectedIndex = -1; }
                cmbFiltraConexiones.Select();
            }
        }
        #endregion
    }
}
