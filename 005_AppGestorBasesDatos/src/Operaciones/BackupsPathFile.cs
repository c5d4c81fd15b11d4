/*
 * Asks for the folder that backups go to and whether the database should be deleted after the
 * backup. On load the path field is filled from the BACKUPDESTINO parameter, and the field's
 * button lets the user pick a folder instead. Accepting copies the trimmed path and the check box
 * into the public fields _pathfile and _borrarBase, for the caller to read after the dialog
 * closes; cancelling resets them.
 */
using System;
using System.Windows.Forms;
using CapaNegocios;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;

namespace App_GestorBasesDatos.Operaciones
{
    public partial class BackupsPathFile : BaseDeta
    {
        public string _pathfile = string.Empty;
        public bool _borrarBase = false;

        private Negocios _negocios = new Negocios();

        public BackupsPathFile() { InitializeComponent(); }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            _tituloMSG = "Ubicacion de los Archivos de Backup's";
            LogosFormularios((int)CapaEntidades.Enumeraciones.Formularios._Buscar);
            TituloFormulario("Ubicacion de los Archivos de Backup's");

            this.uteCampoUbicacionBase.Text = _negocios.GetParametros("BACKUPDESTINO");
        }

        private string LocalizaCarpetaDestino()
        {
            fbgArchivos.ShowNewFolderButton = true;
            // The root is My Computer when the field is empty and the Desktop otherwise; the
            // current text is not used as the starting folder.
            fbgArchivos.RootFolder = ((string.IsNullOrEmpty(this.uteCampoUbicacionBase.Text)) ?
                                                              Environment.SpecialFolder.MyComputer : Environment.SpecialFolder.Desktop);
            // A cancelled dialog gives no folder, and the field keeps its value.
            return fbgArchivos.ShowDialog() == DialogResult.OK ? fbgArchivos.SelectedPath : string.Empty;
        }

        private void uteCampoTablaBase_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            string carpeta = this.LocalizaCarpetaDestino();
            // A trailing backslash is added, so C:\Backups becomes C:\Backups\.
            if (carpeta != string.Empty) this.uteCampoUbicacionBase.Text = string.Format("{0}\\", carpeta);
        }

        private void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            _pathfile = this.uteCampoUbicacionBase.Text.Trim();
            _borrarBase = this.uckBorrarBase.Checked;

            // Setting DialogResult on a modally shown form closes it, ending the caller's
            // ShowDialog.
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            _pathfile = string.Empty;
            _borrarBase = false;
            Cerrar();
        }
    }
}
