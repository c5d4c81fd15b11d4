namespace App_GestorBasesDatos.Operaciones
{
    partial class LogueoBasesDatos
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogueoBasesDatos));
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.lblConexionesBases = new System.Windows.Forms.Label();
            this.gpbConexionBases = new System.Windows.Forms.GroupBox();
            this.cmbServidores = new System.Windows.Forms.ComboBox();
            this.btnGuardarLogueo = new System.Windows.Forms.Button();
            this.cmbAutenticacion = new System.Windows.Forms.ComboBox();
            this.btnCancelarDeta = new System.Windows.Forms.Button();
            this.btnConectarBaseDatos = new Infragistics.Win.Misc.UltraButton();
            this.btnServidores = new System.Windows.Forms.Button();
            this.gpbAutenticacion = new System.Windows.Forms.GroupBox();
            this.utePasswordConexion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.uteUsuarioConexion = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.pcbAutenticacion = new System.Windows.Forms.PictureBox();
            this.lblPasswordConexion = new System.Windows.Forms.Label();
            this.lblUsuarioConexion = new System.Windows.Forms.Label();
            this.lblAutenticacion = new System.Windows.Forms.Label();
            this.lblServidores = new System.Windows.Forms.Label();
            this.tmrLogueoBaseDatos = new System.Windows.Forms.Timer(this.components);
            this.cmbConexionesBases = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ulpDetalleBasesDatos.ClientArea.SuspendLayout();
            this.ulpDetalleBasesDatos.SuspendLayout();
            this.gpbConexionBases.SuspendLayout();
            this.gpbAutenticacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utePasswordConexion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteUsuarioConexion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbAutenticacion)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos
            // 
            // 
            // ulpDetalleBasesDatos.ClientArea
            // 
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.cmbConexionesBases);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.lblConexionesBases);
            this.ulpDetalleBasesDatos.ClientArea.Controls.Add(this.gpbConexionBases);
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(468, 403);
            this.ulpDetalleBasesDatos.TabIndex = 0;
            // 
            // lblConexionesBases
            // 
            this.lblConexionesBases.AutoSize = true;
            this.lblConexionesBases.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConexionesBases.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblConexionesBases.Location = new System.Drawing.Point(14, 19);
            this.lblConexionesBases.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblConexionesBases.Name = "lblConexionesBases";
            this.lblConexionesBases.Size = new System.Drawing.Size(132, 16);
            this.lblConexionesBases.TabIndex = 0;
            this.lblConexionesBases.Text = "Conexión Disponibles:";
            this.lblConexionesBases.DoubleClick += new System.EventHandler(this.lblConexionesBases_DoubleClick);
            // 
            // gpbConexionBases
            // 
            this.gpbConexionBases.Controls.Add(this.cmbServidores);
            this.gpbConexionBases.Controls.Add(this.btnGuardarLogueo);
            this.gpbConexionBases.Controls.Add(this.cmbAutenticacion);
            this.gpbConexionBases.Controls.Add(this.btnCancelarDeta);
            this.gpbConexionBases.Controls.Add(this.btnConectarBaseDatos);
            this.gpbConexionBases.Controls.Add(this.btnServidores);
            this.gpbConexionBases.Controls.Add(this.gpbAutenticacion);
            this.gpbConexionBases.Controls.Add(this.lblAutenticacion);
            this.gpbConexionBases.Controls.Add(this.lblServidores);
            this.gpbConexionBases.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpbConexionBases.Location = new System.Drawing.Point(18, 50);
            this.gpbConexionBases.Margin = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.gpbConexionBases.Name = "gpbConexionBases";
            this.gpbConexionBases.Padding = new System.Windows.Forms.Padding(7, 5, 7, 5);
            this.gpbConexionBases.Size = new System.Drawing.Size(428, 307);
            this.gpbConexionBases.TabIndex = 2;
            this.gpbConexionBases.TabStop = false;
            this.gpbConexionBases.Text = "Datos de Conexión: ";
            // 
            // cmbServidores
            // 
            this.cmbServidores.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbServidores.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmbServidores.FormattingEnabled = true;
            this.cmbServidores.Location = new System.Drawing.Point(86, 27);
            this.cmbServidores.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cmbServidores.Name = "cmbServidores";
            this.cmbServidores.Size = new System.Drawing.Size(279, 24);
            this.cmbServidores.TabIndex = 1;
            this.cmbServidores.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbServidores_KeyPress);
            // 
            // btnGuardarLogueo
            // 
            this.btnGuardarLogueo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardarLogueo.BackColor = System.Drawing.Color.LightGray;
            this.btnGuardarLogueo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardarLogueo.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnGuardarLogueo.Image = ((System.Drawing.Image)(resources.GetObject("btnGuardarLogueo.Image")));
            this.btnGuardarLogueo.Location = new System.Drawing.Point(17, 252);
            this.btnGuardarLogueo.Name = "btnGuardarLogueo";
            this.btnGuardarLogueo.Size = new System.Drawing.Size(234, 39);
            this.btnGuardarLogueo.TabIndex = 101;
            this.btnGuardarLogueo.Text = " Guardar Datos Conexión";
            this.btnGuardarLogueo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGuardarLogueo.UseVisualStyleBackColor = false;
            this.btnGuardarLogueo.Click += new System.EventHandler(this.btnGuardarLogueo_Click);
            // 
            // cmbAutenticacion
            // 
            this.cmbAutenticacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAutenticacion.FormattingEnabled = true;
            this.cmbAutenticacion.Location = new System.Drawing.Point(115, 62);
            this.cmbAutenticacion.Name = "cmbAutenticacion";
            this.cmbAutenticacion.Size = new System.Drawing.Size(295, 24);
            this.cmbAutenticacion.TabIndex = 4;
            this.cmbAutenticacion.SelectedIndexChanged += new System.EventHandler(this.cmbAutenticacion_SelectedIndexChanged);
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnCancelarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCancelarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarDeta.Image")));
            this.btnCancelarDeta.Location = new System.Drawing.Point(257, 252);
            this.btnCancelarDeta.Name = "btnCancelarDeta";
            this.btnCancelarDeta.Size = new System.Drawing.Size(153, 39);
            this.btnCancelarDeta.TabIndex = 100;
            this.btnCancelarDeta.Text = " Cancelar";
            this.btnCancelarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarDeta.UseVisualStyleBackColor = false;
            this.btnCancelarDeta.Click += new System.EventHandler(this.btnCancelarLogueo_Click);
            // 
            // btnConectarBaseDatos
            // 
            this.btnConectarBaseDatos.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Office2010Button;
            this.btnConectarBaseDatos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConectarBaseDatos.Location = new System.Drawing.Point(17, 209);
            this.btnConectarBaseDatos.Name = "btnConectarBaseDatos";
            this.btnConectarBaseDatos.Size = new System.Drawing.Size(393, 37);
            this.btnConectarBaseDatos.TabIndex = 6;
            this.btnConectarBaseDatos.Text = "Conectar a Base de Datos";
            this.btnConectarBaseDatos.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            this.btnConectarBaseDatos.Click += new System.EventHandler(this.btnConectarBaseDatos_Click);
            // 
            // btnServidores
            // 
            this.btnServidores.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnServidores.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnServidores.Image = ((System.Drawing.Image)(resources.GetObject("btnServidores.Image")));
            this.btnServidores.Location = new System.Drawing.Point(370, 24);
            this.btnServidores.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.btnServidores.Name = "btnServidores";
            this.btnServidores.Size = new System.Drawing.Size(41, 31);
            this.btnServidores.TabIndex = 2;
            this.btnServidores.UseVisualStyleBackColor = true;
            this.btnServidores.Click += new System.EventHandler(this.btnServidores_Click);
            // 
            // gpbAutenticacion
            // 
            this.gpbAutenticacion.Controls.Add(this.utePasswordConexion);
            this.gpbAutenticacion.Controls.Add(this.uteUsuarioConexion);
            this.gpbAutenticacion.Controls.Add(this.pcbAutenticacion);
            this.gpbAutenticacion.Controls.Add(this.lblPasswordConexion);
            this.gpbAutenticacion.Controls.Add(this.lblUsuarioConexion);
            this.gpbAutenticacion.Location = new System.Drawing.Point(17, 94);
            this.gpbAutenticacion.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.gpbAutenticacion.Name = "gpbAutenticacion";
            this.gpbAutenticacion.Padding = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.gpbAutenticacion.Size = new System.Drawing.Size(393, 108);
            this.gpbAutenticacion.TabIndex = 5;
            this.gpbAutenticacion.TabStop = false;
            this.gpbAutenticacion.Text = "Datos Autenticación: ";
            // 
            // utePasswordConexion
            // 
            appearance1.Cursor = System.Windows.Forms.Cursors.Hand;
            appearance1.Image = resources.GetObject("appearance1.Image");
            editorButton1.Appearance = appearance1;
            editorButton1.ButtonStyle = Infragistics.Win.UIElementButtonStyle.PopupBorderless;
            this.utePasswordConexion.ButtonsRight.Add(editorButton1);
            this.utePasswordConexion.Location = new System.Drawing.Point(113, 65);
            this.utePasswordConexion.Name = "utePasswordConexion";
            this.utePasswordConexion.PasswordChar = '*';
            this.utePasswordConexion.Size = new System.Drawing.Size(265, 25);
            this.utePasswordConexion.TabIndex = 3;
            this.utePasswordConexion.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.utePasswordConexion_EditorButtonClick);
            this.utePasswordConexion.Enter += new System.EventHandler(this.utePasswordConexion_Enter);
            // 
            // uteUsuarioConexion
            // 
            this.uteUsuarioConexion.Location = new System.Drawing.Point(113, 32);
            this.uteUsuarioConexion.Name = "uteUsuarioConexion";
            this.uteUsuarioConexion.Size = new System.Drawing.Size(265, 25);
            this.uteUsuarioConexion.TabIndex = 1;
            this.uteUsuarioConexion.Enter += new System.EventHandler(this.uteUsuarioConexion_Enter);
            // 
            // pcbAutenticacion
            // 
            this.pcbAutenticacion.Image = ((System.Drawing.Image)(resources.GetObject("pcbAutenticacion.Image")));
            this.pcbAutenticacion.Location = new System.Drawing.Point(12, 31);
            this.pcbAutenticacion.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbAutenticacion.Name = "pcbAutenticacion";
            this.pcbAutenticacion.Size = new System.Drawing.Size(32, 32);
            this.pcbAutenticacion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pcbAutenticacion.TabIndex = 8;
            this.pcbAutenticacion.TabStop = false;
            // 
            // lblPasswordConexion
            // 
            this.lblPasswordConexion.AutoSize = true;
            this.lblPasswordConexion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPasswordConexion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPasswordConexion.Location = new System.Drawing.Point(29, 69);
            this.lblPasswordConexion.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblPasswordConexion.Name = "lblPasswordConexion";
            this.lblPasswordConexion.Size = new System.Drawing.Size(69, 16);
            this.lblPasswordConexion.TabIndex = 2;
            this.lblPasswordConexion.Text = "PassWord:";
            // 
            // lblUsuarioConexion
            // 
            this.lblUsuarioConexion.AutoSize = true;
            this.lblUsuarioConexion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuarioConexion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblUsuarioConexion.Location = new System.Drawing.Point(54, 36);
            this.lblUsuarioConexion.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblUsuarioConexion.Name = "lblUsuarioConexion";
            this.lblUsuarioConexion.Size = new System.Drawing.Size(55, 16);
            this.lblUsuarioConexion.TabIndex = 0;
            this.lblUsuarioConexion.Text = "Usuario:";
            // 
            // lblAutenticacion
            // 
            this.lblAutenticacion.AutoSize = true;
            this.lblAutenticacion.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutenticacion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAutenticacion.Location = new System.Drawing.Point(14, 66);
            this.lblAutenticacion.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblAutenticacion.Name = "lblAutenticacion";
            this.lblAutenticacion.Size = new System.Drawing.Size(88, 16);
            this.lblAutenticacion.TabIndex = 3;
            this.lblAutenticacion.Text = "Autenticación:";
            // 
            // lblServidores
            // 
            this.lblServidores.AutoSize = true;
            this.lblServidores.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServidores.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblServidores.Location = new System.Drawing.Point(14, 31);
            this.lblServidores.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblServidores.Name = "lblServidores";
            this.lblServidores.Size = new System.Drawing.Size(60, 16);
            this.lblServidores.TabIndex = 0;
            this.lblServidores.Text = "Servidor:";
            // 
            // tmrLogueoBaseDatos
            // 
            this.tmrLogueoBaseDatos.Interval = 3000;
            this.tmrLogueoBaseDatos.Tick += new System.EventHandler(this.tmrLogueoBaseDatos_Tick);
            // 
            // cmbConexionesBases
            // 
            this.cmbConexionesBases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbConexionesBases.FormattingEnabled = true;
            this.cmbConexionesBases.Location = new System.Drawing.Point(160, 15);
            this.cmbConexionesBases.Name = "cmbConexionesBases";
            this.cmbConexionesBases.Size = new System.Drawing.Size(288, 24);
            this.cmbConexionesBases.TabIndex = 1;
            this.cmbConexionesBases.SelectedIndexChanged += new System.EventHandler(this.cmbConexionesBases_SelectedIndexChanged);
            // 
            // LogueoBasesDatos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 439);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(5);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LogueoBasesDatos";
            this.Text = "Logueo a Bases de Datos";
            this.ulpDetalleBasesDatos.ClientArea.ResumeLayout(false);
            this.ulpDetalleBasesDatos.ClientArea.PerformLayout();
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            this.gpbConexionBases.ResumeLayout(false);
            this.gpbConexionBases.PerformLayout();
            this.gpbAutenticacion.ResumeLayout(false);
            this.gpbAutenticacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.utePasswordConexion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uteUsuarioConexion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbAutenticacion)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.Label lblConexionesBases;
        internal System.Windows.Forms.GroupBox gpbConexionBases;
        internal System.Windows.Forms.Button btnServidores;
        internal System.Windows.Forms.GroupBox gpbAutenticacion;
        internal System.Windows.Forms.PictureBox pcbAutenticacion;
        internal System.Windows.Forms.Label lblPasswordConexion;
        internal System.Windows.Forms.Label lblUsuarioConexion;
        internal System.Windows.Forms.Label lblAutenticacion;
        internal System.Windows.Forms.Label lblServidores;
        private Infragistics.Win.Misc.UltraButton btnConectarBaseDatos;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor utePasswordConexion;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor uteUsuarioConexion;
        private System.Windows.Forms.Timer tmrLogueoBaseDatos;
        private System.Windows.Forms.ComboBox cmbAutenticacion;
        private System.Windows.Forms.ComboBox cmbConexionesBases;
        internal System.Windows.Forms.ComboBox cmbServidores;
        public System.Windows.Forms.Button btnGuardarLogueo;
        public System.Windows.Forms.Button btnCancelarDeta;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
