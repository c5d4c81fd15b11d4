/*
 * Runs a dialog that creates, edits or copies a Script record. The dialog edits the entity held in
 * _eEntidades through two-way data bindings. OnLoad fills the two combos, binds every editor to
 * the entity and adjusts the title and editable fields to the StateForm given to the constructor.
 * The accept handler encodes line breaks in the entity's script text and sends the entity to
 * Scripts.Guardar. The search box highlights each word it holds in the script viewer, using a
 * different background color for each word position.
 */
using CapaEntidades;
using static CapaEntidades.Entidades;
using static CapaEntidades.Enumeraciones;
using CapaNegocios;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

namespace App_GestorBasesDatos.Configuracion
{
    public class ScriptSistemaDetalle : BaseDeta
    {
        private UltraLabel ulbAplicativo;

        private UltraLabel ulbVersion;

        private ComboBox cmbAplicativo;

        private DateTimePicker dtpFechaScript;

        private ComboBox cmbTiposScripts;

        private UltraLabel ulbCategoria;

        private UltraLabel ulbFechaScript;

        public UltraGroupBox ugbDatosPrincipales;

        private UltraTextEditor uteVersion;

        private UltraTextEditor uteDescripcion;

        private UltraLabel ulbDescripcion;

        private UltraPanel utpBodyScript;

        private UltraPanel utpTituloScripts;

        private Button btnCopiar;

        private Button btnPegar;

        internal Label label1;
        private ToolTip ttpScripts;
        private Button btnBorrar;

        public RichTextBox uteScriptVersion;

        /// <summary>
        /// Fills the application and script-type combos from the business layer during OnLoad.
        /// </summary>
        private Negocios _publicos = new Negocios();

        /// <summary>
        /// True only while OnLoad runs, so cmbTiposScripts_SelectedIndexChanged does not overwrite
        /// the bound description or PreMarcado value when the combo is filled and bound.
        /// </summary>
        private bool _Cargando = false;

        private IContainer components = null;

        private UltraCheckEditor ucePreMarcado;

        private UltraTextEditor uteBuscador;
        private UltraLabel utlBuscador;
        /// <summary>
        /// Search text handed in by the caller; in update mode it is copied into uteBuscador and
        /// highlighted once the form loads.
        /// </summary>
        public string _buscador = string.Empty;

        /// <summary>
        /// Parameterless constructor; StateForm, the entity and the search text stay at their
        /// defaults.
        /// </summary>
        public ScriptSistemaDetalle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the mode, the entity and the search text only; binding and highlighting wait for
        /// OnLoad, when the controls and combo items exist.
        /// </summary>
        public ScriptSistemaDetalle(CapaEntidades.Script entidad, CapaEntidades.Enumeraciones.StateForm operacion, string eBuscador)
        {
            InitializeComponent();

            StateForm = operacion;

            _eEntidades = entidad;

            _buscador = eBuscador;
        }

        /// <summary>
        /// The combos are filled and reset to no selection before BindearControles, so the bindings
        /// can select the entity's stored values among the loaded items.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            _Cargando = true;

            _tituloMSG = "Mensajes de Scripts";

            _publicos.CargaComboDesdeEnum(ref cmbTiposScripts, CombosEnum._TiposScripts);

            cmbTiposScripts.SelectedIndex = -1;

            _publicos.CargaComboAplicativos(cmbAplicativo);

            cmbAplicativo.SelectedIndex = -1;

            BindearControles();

            if (StateForm == StateForm.Insertar)
            {
                LogosFormularios(Icono.Agregar);

                TituloFormulario("Ingreso de Nuevo Script.-");
            }
            else if (StateForm == StateForm.Actualizar)
            {
                LogosFormularios(Icono.Modificar);

                TituloFormulario("Modificación de Script.-");

                // In update mode the application and version cannot be changed; only the remaining
                // fields are editable.
                cmbAplicativo.Enabled = false;

                uteVersion.Enabled = false;

                uteBuscador.Text = _buscador;

                // Runs after binding, so the script text is already in the viewer when the terms
                // are highlighted.
                CargaBuscador();

            }
            else if (StateForm == StateForm.Copiar)
            {
                LogosFormularios(Icono.Duplicar);

                TituloFormulario("Copia de Script Existente.-");
            }

            DefineToolTips();

            _Cargando = false;
        }

        /// <summary>
        /// Each binding uses OnPropertyChanged, so every edit reaches the entity at once. The
        /// accept handler therefore reads the entity directly rather than the controls. Calling
        /// this twice would add duplicate bindings for the same properties.
        /// </summary>
        public void BindearControles()
        {
            cmbAplicativo.DataBindings.Add("SelectedValue", _eEntidades, "Sistema", true, DataSourceUpdateMode.OnPropertyChanged);
            uteVersion.DataBindings.Add("Text", _eEntidades, "Version", true, DataSourceUpdateMode.OnPropertyChanged);
            dtpFechaScript.DataBindings.Add("Value", _eEntidades, "Fecha", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbTiposScripts.DataBindings.Add("SelectedValue", _eEntidades, "TipoScripts", true, DataSourceUpdateMode.OnPropertyChanged);
            uteScriptVersion.DataBindings.Add("Text", _eEntidades, "ScriptVersion", true, DataSourceUpdateMode.OnPropertyChanged);
            uteDescripcion.DataBindings.Add("Text", _eEntidades, "Descripcion", true, DataSourceUpdateMode.OnPropertyChanged);
            ucePreMarcado.DataBindings.Add("Checked", _eEntidades, "PreMarcado", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        public void DefineToolTips()
        {
            ToolTip ttpScripts = new ToolTip();

            ttpScripts.AutoPopDelay = 5000;

            ttpScripts.InitialDelay = 1000;

            ttpScripts.ReshowDelay = 500;

            ttpScripts.ShowAlways = true;

            ttpScripts.SetToolTip(btnCopiar, "Copia contenido del Script.");

            ttpScripts.SetToolTip(btnPegar, "Pega contenido del Script.");

            ttpScripts.SetToolTip(btnBorrar, "Limpiar visor de Script.");
        }

        /// <summary>
        /// The business layer returns an empty or null string on success; any other result selects
        /// the error branch, which shows the text of uMensajes.Descripcion. The success message
        /// prefix depends on StateForm; for a mode other than the three shown, the text starts with
        /// " de Scripts".
        /// </summary>
        private async void btnAceptarDeta_Click(object sender, EventArgs e)
        {
            Scripts _rScripts = new Scripts();

            Script _script = (Script)_eEntidades;

            if (!string.IsNullOrEmpty(_script.ScriptVersion))
            {
                // Line breaks are stored as "#/" markers. The rich text box may give "\n" or
                // "\r\n", so both are encoded. The replacement is applied to the bound entity itself,
                // so the entity's ScriptVersion holds the encoded text from this point on.
                _script.ScriptVersion = _script.ScriptVersion.Replace("\r\n", "\n").Replace("\n", "#/");
            }

            // Fecha is copied from the picker explicitly rather than relying only on the binding.
            _script.Fecha = dtpFechaScript.Value;

            _script.DescripcionSist = string.Empty;

            if (string.IsNullOrEmpty(await _rScripts.Guardar((Script)_eEntidades)))
            {
                this.DialogResult = DialogResult.OK;

                string sMensaje = " de Scripts. Exitosa!!!";

                if (StateForm == StateForm.Insertar)
                {
                    sMensaje = string.Format("{0}{1}", "Incorporación", sMensaje);
                }
                else if (StateForm == StateForm.Actualizar)
                {
                    sMensaje = string.Format("{0}{1}", "Actualización", sMensaje);
                }
                else if (StateForm == StateForm.Copiar)
                {
                    sMensaje = string.Format("{0}{1}", "Copia", sMensaje);
                }

                MessageBox.Show(sMensaje, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                MessageBox.Show(uMensajes.Descripcion, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnCancelarDeta_Click(object sender, EventArgs e)
        {
            Cerrar();
        }

        /// <summary>
        /// Copies the whole viewer text as plain text, whatever is selected.
        /// </summary>
        private void btnCopiar_Click(object sender, EventArgs e)
        {
            Clipboard.SetData(DataFormats.Text, uteScriptVersion.Text);
        }

        /// <summary>
        /// Replaces the entire viewer text with the clipboard text; when the clipboard holds no
        /// text, the viewer is left unchanged.
        /// </summary>
        private void btnPegar_Click(object sender, EventArgs e)
        {
            if (Clipboard.ContainsText())
            {
                uteScriptVersion.Text = Clipboard.GetData(DataFormats.Text).ToString();
            }
        }

        private void btnBorrar_Click(object sender, EventArgs e)
        {
            uteScriptVersion.Text = string.Empty;
        }

        private void uteVersion_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            OpenFileDialog _openFileDialog = new OpenFileDialog();
          
            if ((_openFileDialog.ShowDialog() == DialogResult.OK))
            {
                string _NameFile = _openFileDialog.FileName;

                string[] _vs = _openFileDialog.SafeFileName.Split('_');

                if(_vs.Length > 1)
                {
                    this.uteVersion.Text = _vs[1].Replace("v", "");
                }
                else
                {
                    this.uteVersion.Text = "25.01.01.1";
                }
                                
                try
                {
                    // In .NET Framework, Encoding.Default is the system ANSI code page. A read
                    // error is shown, and the viewer keeps its previous text.
                    uteScriptVersion.Text = File.ReadAllText(_NameFile, Encoding.Default);
                }
                catch (FileNotFoundException ex)
                {
                    MessageBox.Show("Error al leer el archivo: " + ex.Message, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al leer el archivo: " + ex.Message, _tituloMSG, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            _openFileDialog.Dispose();
        }

        private void cmbTiposScripts_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!this._Cargando)
            {
                switch (Convert.ToInt32(cmbTiposScripts.SelectedValue))
                {
                    case 1:
                        uteDescripcion.Text = $"Version {cmbAplicativo.Text} {uteVersion.Text}";
                        ucePreMarcado.Checked = false;
                        ucePreMarcado.Enabled = false;
                        break;
                    case 2:
                        uteDescripcion.Text = string.Empty;
                        ucePreMarcado.Checked = true;
                        ucePreMarcado.Enabled = true;
                        break;
                    case 3:
                        uteDescripcion.Text = $"Version Nivelacion SIGA-MD {uteVersion.Text}";
                        ucePreMarcado.Checked = true;
                        ucePreMarcado.Enabled = true;
                        break;
                    default:
                        uteDescripcion.Text = string.Empty;
                        ucePreMarcado.Checked = false;
                        ucePreMarcado.Enabled = true;
                        break;
                }
            }
        }

        private void uteBuscador_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            CargaBuscador();
        }

        /// <summary>
        /// Enter starts the same highlight search as the editor button; any exception raised during
        /// the search is shown in a message box.
        /// </summary>
        private void uteBuscador_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                switch (e.KeyChar)
                {
                    case (char)Keys.Enter:

                        CargaBuscador();

                        break;

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }
        }

        /// <summary>
        /// F1 clears only the search text; highlights already painted stay until the next search.
        /// </summary>
        private void uteBuscador_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F1:

                    uteBuscador.Text = string.Empty;

                    break;
            }
        }

        /// <summary>
        /// Always clears old highlights first. The text is split on spaces, and each of up to four
        /// terms gets its own background color, in order: yellow, then three fixed RGB colors.
        /// Every term is searched from the start of the text, so where matches overlap, a later
        /// term's color covers an earlier one's. For example, "insert tabla" paints "insert" yellow
        /// and then "tabla" in the second color.
        /// </summary>
        private void CargaBuscador()
        {
            DesmarTextoRich();

            if (!string.IsNullOrWhiteSpace(uteBuscador.Text))
            {
                // Consecutive spaces produce no empty terms, which would match without advancing.
                string[] _terminos = uteBuscador.Text.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

                int index = 0;

                if (_terminos.Count<string>() > 1)
                {
                    switch (_terminos.Count<string>())
                    {
                        case 2:
                            BuscarTextoRich(_terminos[0], index, Color.Yellow);
                            BuscarTextoRich(_terminos[1], index, Color.FromArgb(250, 73, 115));
                            break;

                        case 3:
                            BuscarTextoRich(_terminos[0], index, Color.Yellow);
                            BuscarTextoRich(_terminos[1], index, Color.FromArgb(250, 73, 115));
                            BuscarTextoRich(_terminos[2], index, Color.FromArgb(181, 230, 63));
                            break;

                        case 4:
                            BuscarTextoRich(_terminos[0], index, Color.Yellow);
                            BuscarTextoRich(_terminos[1], index, Color.FromArgb(250, 73, 115));
                            BuscarTextoRich(_terminos[2], index, Color.FromArgb(181, 230, 63));
                            BuscarTextoRich(_terminos[3], index, Color.FromArgb(223, 154, 230));
                            break;
                    }
                }
                else
                {
                    BuscarTextoRich(_terminos[0], index, Color.Yellow);
                }
            }
        }

        /// <summary>
        /// RichTextBox.Find selects each match, so setting SelectionBackColor paints just that
        /// match. The index then moves past the match, which ends the loop once Find returns -1.
        /// With RichTextBoxFinds.None, matching ignores case and also finds parts of words.
        /// </summary>
        private void BuscarTextoRich(string _texto, int _index, Color _color)
        {
            while ((_index = uteScriptVersion.Find(_texto, _index, RichTextBoxFinds.None)) != -1)
            {
                uteScriptVersion.SelectionBackColor = _color;

                _index += _texto.Length;
            }
        }

        /// <summary>
        /// Resets the whole viewer background to white; the text is left fully selected afterwards.
        /// </summary>
        private void DesmarTextoRich()
        {
            uteScriptVersion.SelectAll();

            uteScriptVersion.SelectionBackColor = Color.White;
        }

        /// <summary>
        /// Disposes the designer container, which owns ttpScripts, before the base form releases
        /// its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout inside the inherited BaseDeta panels and wires every event handler in
        /// this class, including the inherited accept and cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton2 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton3 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScriptSistemaDetalle));
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            this.ulbAplicativo = new Infragistics.Win.Misc.UltraLabel();
            this.ulbVersion = new Infragistics.Win.Misc.UltraLabel();
            this.cmbAplicativo = new System.Windows.Forms.ComboBox();
            this.dtpFechaScript = new System.Windows.Forms.DateTimePicker();
            this.cmbTiposScripts = new System.Windows.Forms.ComboBox();
            this.ulbCategoria = new Infragistics.Win.Misc.UltraLabel();
            this.ulbFechaScript = new Infragistics.Win.Misc.UltraLabel();
            this.ugbDatosPrincipales = new Infragistics.Win.Misc.UltraGroupBox();
            this.ucePreMarcado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.uteDescripcion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ulbDescripcion = new Infragistics.Win.Misc.UltraLabel();
            this.uteVersion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utpBodyScript = new Infragistics.Win.Misc.UltraPanel();
            this.uteScriptVersion = new System.Windows.Forms.RichTextBox();
            this.utpTituloScripts = new Infragistics.Win.Misc.UltraPanel();
            this.btnBorrar = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCopiar = new System.Windows.Forms.Button();
            this.btnPegar = new System.Windows.Forms.Button();
            this.ttpScripts = new System.Windows.Forms.ToolTip(this.components);
            this.uteBuscador = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.utlBuscador = new Infragistics.Win.Misc.UltraLabel();
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.ugbBaseDeta.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosPrincipales)).BeginInit();
            this.ugbDatosPrincipales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreMarcado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVersion)).BeginInit();
            this.utpBodyScript.ClientArea.SuspendLayout();
            this.utpBodyScript.SuspendLayout();
            this.utpTituloScripts.ClientArea.SuspendLayout();
            this.utpTituloScripts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uteBuscador)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(1165, 692);
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Controls.Add(this.utpBodyScript);
            this.ugbBaseDeta.Controls.Add(this.ugbDatosPrincipales);
            this.ugbBaseDeta.Size = new System.Drawing.Size(1151, 626);
            this.ugbBaseDeta.TabIndex = 0;
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 638);
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(1163, 52);
            this.pnlBotonesDetalle.TabIndex = 1;
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Location = new System.Drawing.Point(1039, 7);
            this.btnCancelarDeta.TabIndex = 1;
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarDeta_Click);
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Location = new System.Drawing.Point(913, 7);
            this.btnAceptarDeta.TabIndex = 0;
            this.btnAceptarDeta.Click += new System.EventHandler(this.btnAceptarDeta_Click);
            // 
            // ulbAplicativo
            // 
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ulbAplicativo.Appearance = appearance1;
            this.ulbAplicativo.AutoSize = true;
            this.ulbAplicativo.Location = new System.Drawing.Point(10, 17);
            this.ulbAplicativo.Name = "ulbAplicativo";
            this.ulbAplicativo.Size = new System.Drawing.Size(70, 18);
            this.ulbAplicativo.TabIndex = 0;
            this.ulbAplicativo.Text = "Aplicativo";
            // 
            // ulbVersion
            // 
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ulbVersion.Appearance = appearance2;
            this.ulbVersion.AutoSize = true;
            this.ulbVersion.Location = new System.Drawing.Point(377, 17);
            this.ulbVersion.Name = "ulbVersion";
            this.ulbVersion.Size = new System.Drawing.Size(55, 18);
            this.ulbVersion.TabIndex = 2;
            this.ulbVersion.Text = "Versión";
            // 
            // cmbAplicativo
            // 
            this.cmbAplicativo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAplicativo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbAplicativo.FormattingEnabled = true;
            this.cmbAplicativo.Location = new System.Drawing.Point(97, 14);
            this.cmbAplicativo.Name = "cmbAplicativo";
            this.cmbAplicativo.Size = new System.Drawing.Size(264, 24);
            this.cmbAplicativo.TabIndex = 1;
            // 
            // dtpFechaScript
            // 
            this.dtpFechaScript.CalendarFont = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaScript.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dtpFechaScript.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFechaScript.Location = new System.Drawing.Point(662, 15);
            this.dtpFechaScript.Name = "dtpFechaScript";
            this.dtpFechaScript.Size = new System.Drawing.Size(109, 23);
            this.dtpFechaScript.TabIndex = 5;
            // 
            // cmbTiposScripts
            // 
            this.cmbTiposScripts.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTiposScripts.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbTiposScripts.FormattingEnabled = true;
            this.cmbTiposScripts.Location = new System.Drawing.Point(863, 14);
            this.cmbTiposScripts.Name = "cmbTiposScripts";
            this.cmbTiposScripts.Size = new System.Drawing.Size(250, 24);
            this.cmbTiposScripts.TabIndex = 7;
            this.cmbTiposScripts.SelectedIndexChanged += new System.EventHandler(this.cmbTiposScripts_SelectedIndexChanged);
            // 
            // ulbCategoria
            // 
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ulbCategoria.Appearance = appearance3;
            this.ulbCategoria.AutoSize = true;
            this.ulbCategoria.Location = new System.Drawing.Point(788, 17);
            this.ulbCategoria.Name = "ulbCategoria";
            this.ulbCategoria.Size = new System.Drawing.Size(69, 18);
            this.ulbCategoria.TabIndex = 6;
            this.ulbCategoria.Text = "Categoría";
            // 
            // ulbFechaScript
            // 
            appearance4.ForeColor = System.Drawing.Color.Black;
            this.ulbFechaScript.Appearance = appearance4;
            this.ulbFechaScript.AutoSize = true;
            this.ulbFechaScript.Location = new System.Drawing.Point(612, 17);
            this.ulbFechaScript.Name = "ulbFechaScript";
            this.ulbFechaScript.Size = new System.Drawing.Size(44, 18);
            this.ulbFechaScript.TabIndex = 4;
            this.ulbFechaScript.Text = "Fecha";
            // 
            // ugbDatosPrincipales
            // 
            this.ugbDatosPrincipales.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance5.FontData.BoldAsString = "True";
            this.ugbDatosPrincipales.Appearance = appearance5;
            this.ugbDatosPrincipales.Controls.Add(this.ucePreMarcado);
            this.ugbDatosPrincipales.Controls.Add(this.uteDescripcion);
            this.ugbDatosPrincipales.Controls.Add(this.ulbDescripcion);
            this.ugbDatosPrincipales.Controls.Add(this.uteVersion);
            this.ugbDatosPrincipales.Controls.Add(this.cmbAplicativo);
            this.ugbDatosPrincipales.Controls.Add(this.ulbFechaScript);
            this.ugbDatosPrincipales.Controls.Add(this.cmbTiposScripts);
            this.ugbDatosPrincipales.Controls.Add(this.ulbCategoria);
            this.ugbDatosPrincipales.Controls.Add(this.ulbAplicativo);
            this.ugbDatosPrincipales.Controls.Add(this.ulbVersion);
            this.ugbDatosPrincipales.Controls.Add(this.dtpFechaScript);
            this.ugbDatosPrincipales.Location = new System.Drawing.Point(9, 8);
            this.ugbDatosPrincipales.Name = "ugbDatosPrincipales";
            this.ugbDatosPrincipales.Size = new System.Drawing.Size(1130, 85);
            this.ugbDatosPrincipales.TabIndex = 0;
            // 
            // ucePreMarcado
            // 
            this.ucePreMarcado.Anchor = System.Windows.Forms.AnchorStyles.Left;
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ucePreMarcado.Appearance = appearance6;
            this.ucePreMarcado.AutoSize = true;
            this.ucePreMarcado.Location = new System.Drawing.Point(1013, 50);
            this.ucePreMarcado.Name = "ucePreMarcado";
            this.ucePreMarcado.Size = new System.Drawing.Size(100, 21);
            this.ucePreMarcado.TabIndex = 10;
            this.ucePreMarcado.Text = "PreMarcado";
            // 
            // uteDescripcion
            // 
            appearance7.TextHAlignAsString = "Left";
            appearance7.TextVAlignAsString = "Middle";
            this.uteDescripcion.Appearance = appearance7;
            this.uteDescripcion.Location = new System.Drawing.Point(97, 48);
            this.uteDescripcion.Name = "uteDescripcion";
            this.uteDescripcion.Size = new System.Drawing.Size(910, 25);
            this.uteDescripcion.TabIndex = 9;
            // 
            // ulbDescripcion
            // 
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ulbDescripcion.Appearance = appearance8;
            this.ulbDescripcion.AutoSize = true;
            this.ulbDescripcion.Location = new System.Drawing.Point(10, 52);
            this.ulbDescripcion.Name = "ulbDescripcion";
            this.ulbDescripcion.Size = new System.Drawing.Size(82, 18);
            this.ulbDescripcion.TabIndex = 8;
            this.ulbDescripcion.Text = "Descripción";
            // 
            // uteVersion
            // 
            appearance9.TextHAlignAsString = "Center";
            appearance9.TextVAlignAsString = "Middle";
            this.uteVersion.Appearance = appearance9;
            appearance11.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance11.Image = resources.GetObject("appearance11.Image");
            editorButton2.Appearance = appearance11;
            this.uteVersion.ButtonsRight.Add(editorButton2);
            this.uteVersion.Location = new System.Drawing.Point(438, 14);
            this.uteVersion.Name = "uteVersion";
            this.uteVersion.Size = new System.Drawing.Size(161, 25);
            this.uteVersion.TabIndex = 3;
            this.uteVersion.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteVersion_EditorButtonClick);
            // 
            // utpBodyScript
            // 
            this.utpBodyScript.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance14.BackColor = System.Drawing.Color.White;
            this.utpBodyScript.Appearance = appearance14;
            // 
            // utpBodyScript.ClientArea
            // 
            this.utpBodyScript.ClientArea.Controls.Add(this.uteScriptVersion);
            this.utpBodyScript.ClientArea.Controls.Add(this.utpTituloScripts);
            this.utpBodyScript.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.utpBodyScript.Location = new System.Drawing.Point(9, 102);
            this.utpBodyScript.Name = "utpBodyScript";
            this.utpBodyScript.Size = new System.Drawing.Size(1130, 514);
            this.utpBodyScript.TabIndex = 1;
            // 
            // uteScriptVersion
            // 
            this.uteScriptVersion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uteScriptVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.uteScriptVersion.Location = new System.Drawing.Point(7, 44);
            this.uteScriptVersion.Name = "uteScriptVersion";
            this.uteScriptVersion.Size = new System.Drawing.Size(1114, 463);
            this.uteScriptVersion.TabIndex = 1;
            this.uteScriptVersion.Text = "";
            // 
            // utpTituloScripts
            // 
            this.utpTituloScripts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(93)))), ((int)(((byte)(142)))));
            this.utpTituloScripts.Appearance = appearance13;
            // 
            // utpTituloScripts.ClientArea
            // 
            this.utpTituloScripts.ClientArea.Controls.Add(this.uteBuscador);
            this.utpTituloScripts.ClientArea.Controls.Add(this.utlBuscador);
            this.utpTituloScripts.ClientArea.Controls.Add(this.btnBorrar);
            this.utpTituloScripts.ClientArea.Controls.Add(this.label1);
            this.utpTituloScripts.ClientArea.Controls.Add(this.btnCopiar);
            this.utpTituloScripts.ClientArea.Controls.Add(this.btnPegar);
            this.utpTituloScripts.Location = new System.Drawing.Point(0, 0);
            this.utpTituloScripts.Name = "utpTituloScripts";
            this.utpTituloScripts.Size = new System.Drawing.Size(1130, 37);
            this.utpTituloScripts.TabIndex = 0;
            // 
            // btnBorrar
            // 
            this.btnBorrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBorrar.BackColor = System.Drawing.Color.LightGray;
            this.btnBorrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBorrar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnBorrar.Image = ((System.Drawing.Image)(resources.GetObject("btnBorrar.Image")));
            this.btnBorrar.Location = new System.Drawing.Point(1038, 3);
            this.btnBorrar.Name = "btnBorrar";
            this.btnBorrar.Size = new System.Drawing.Size(89, 32);
            this.btnBorrar.TabIndex = 3;
            this.btnBorrar.Text = "Limpiar";
            this.btnBorrar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBorrar.UseVisualStyleBackColor = false;
            this.btnBorrar.Click += new System.EventHandler(this.btnBorrar_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.SystemColors.Control;
            this.label1.Location = new System.Drawing.Point(7, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Contenido del Script";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnCopiar
            // 
            this.btnCopiar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCopiar.BackColor = System.Drawing.Color.LightGray;
            this.btnCopiar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCopiar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCopiar.Image = ((System.Drawing.Image)(resources.GetObject("btnCopiar.Image")));
            this.btnCopiar.Location = new System.Drawing.Point(848, 3);
            this.btnCopiar.Name = "btnCopiar";
            this.btnCopiar.Size = new System.Drawing.Size(89, 32);
            this.btnCopiar.TabIndex = 1;
            this.btnCopiar.Text = "Copiar";
            this.btnCopiar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCopiar.UseVisualStyleBackColor = false;
            this.btnCopiar.Click += new System.EventHandler(this.btnCopiar_Click);
            // 
            // btnPegar
            // 
            this.btnPegar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPegar.BackColor = System.Drawing.Color.LightGray;
            this.btnPegar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPegar.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnPegar.Image = ((System.Drawing.Image)(resources.GetObject("btnPegar.Image")));
            this.btnPegar.Location = new System.Drawing.Point(943, 3);
            this.btnPegar.Name = "btnPegar";
            this.btnPegar.Size = new System.Drawing.Size(89, 32);
            this.btnPegar.TabIndex = 2;
            this.btnPegar.Text = "Pegar";
            this.btnPegar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPegar.UseVisualStyleBackColor = false;
            this.btnPegar.Click += new System.EventHandler(this.btnPegar_Click);
            // 
            // uteBuscador
            // 
            appearance15.TextHAlignAsString = "Left";
            appearance15.TextVAlignAsString = "Middle";
            this.uteBuscador.Appearance = appearance15;
            appearance10.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance10.Image = resources.GetObject("appearance4.Image");
            editorButton3.Appearance = appearance10;
            this.uteBuscador.ButtonsRight.Add(editorButton3);
            this.uteBuscador.Location = new System.Drawing.Point(547, 6);
            this.uteBuscador.Name = "uteBuscador";
            this.uteBuscador.Size = new System.Drawing.Size(295, 25);
            this.uteBuscador.TabIndex = 5;
            this.uteBuscador.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.uteBuscador_EditorButtonClick);
            this.uteBuscador.KeyDown += new System.Windows.Forms.KeyEventHandler(this.uteBuscador_KeyDown);
            this.uteBuscador.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.uteBuscador_KeyPress);
            // 
            // utlBuscador
            // 
            appearance12.ForeColor = System.Drawing.Color.White;
            this.utlBuscador.Appearance = appearance12;
            this.utlBuscador.AutoSize = true;
            this.utlBuscador.Location = new System.Drawing.Point(474, 9);
            this.utlBuscador.Name = "utlBuscador";
            this.utlBuscador.Size = new System.Drawing.Size(67, 18);
            this.utlBuscador.TabIndex = 4;
            this.utlBuscador.Text = "Buscador";
            // 
            // ScriptSistemaDetalle
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1165, 734);
            this.Name = "ScriptSistemaDetalle";
            this.Text = "ScriptSistemaDetalle";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.ugbBaseDeta.ResumeLayout(false);
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbDatosPrincipales)).EndInit();
            this.ugbDatosPrincipales.ResumeLayout(false);
            this.ugbDatosPrincipales.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ucePreMarcado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteDescripcion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteVersion)).EndInit();
            this.utpBodyScript.ClientArea.ResumeLayout(false);
            this.utpBodyScript.ResumeLayout(false);
            this.utpTituloScripts.ClientArea.ResumeLayout(false);
            this.utpTituloScripts.ClientArea.PerformLayout();
            this.utpTituloScripts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uteBuscador)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
