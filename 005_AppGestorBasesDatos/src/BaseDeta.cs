/*
 * Borderless WinForms dialog with its own title bar (icon, title label, close image), a detail
 * group box and Aceptar/Cancelar buttons. Callers set the title and icon through public methods.
 * Cerrar is virtual, so a subclass can change what the close image does.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CapaEntidades;


namespace App_GestorBasesDatos
{
    public class BaseDeta : Form
    {
        public CapaEntidades.Enumeraciones.StateForm StateForm;
        public CapaEntidades.Entidades _eEntidades;
        public Infragistics.Win.Misc.UltraPanel ulpDetalleFormulario;
        internal System.Windows.Forms.Panel pnlBarraTitulo;
        internal System.Windows.Forms.PictureBox pcbImagenFormulario;
        internal System.Windows.Forms.PictureBox pcbCerrar;
        internal System.Windows.Forms.Label lblTituloFormulario;
        private System.Windows.Forms.ImageList imlBaseDeta;
        public Infragistics.Win.Misc.UltraGroupBox ugbBaseDeta;
        private Infragistics.Win.UltraWinToolTip.UltraToolTipManager uttBaseDeta;
        public System.Windows.Forms.Panel pnlBotonesDetalle;
        public System.Windows.Forms.Button btnCancelarDeta;
        public System.Windows.Forms.Button btnAceptarDeta;


        [DllImport("user32.DLL", EntryPoint = "SendMessage")]
        public static extern int SendMessage(System.IntPtr hWnd, int Msg, int wParam, int lParam);

        [DllImport("user32.DLL", CharSet = CharSet.Auto)]
        public static extern bool ReleaseCapture();

        public string _tituloMSG = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public BaseDeta()
        {
            this.InitializeComponent();
        }


        public void TituloFormulario(string mTitulo)
        {
            this.lblTituloFormulario.Text = mTitulo;
        }

        /// <summary>
        /// Picks the icon by position in imlBaseDeta, which holds ten images (0 to 9); any other
        /// index makes the image list indexer throw.
        /// </summary>
        public void LogosFormularios(int idImagen)
        {
            this.pcbImagenFormulario.Image = this.imlBaseDeta.Images[idImagen];
        }

        /// <summary>
        /// The close image's click handler calls this method, so an override changes that click's
        /// behaviour.
        /// </summary>
        public virtual void Cerrar()
        {
            this.Close();
        }
        
        private void pnlBarraTitulo_MouseMove(object sender, MouseEventArgs e)
        {
            // Only a drag with the left button moves the window.
            if (e.Button != MouseButtons.Left)
                return;
            // Releasing capture first lets the window manager take over the drag. The title bar,
            // icon and label all share this handler.
            BaseDeta.ReleaseCapture();
            BaseDeta.SendMessage(this.Handle, 274, 61458, 0);
        }

        private void pcbMinimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        private void pcbCerrar_Click(object sender, EventArgs e)
        {
            this.Cerrar();
        }

        /// <summary>
        /// The image list and tooltip manager are registered in components, so they are disposed
        /// here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The title bar docks to the top and the detail panel fills the rest. Inside the detail
        /// panel, the button panel docks to the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BaseDeta));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ulpDetalleFormulario = new Infragistics.Win.Misc.UltraPanel();
            this.pnlBotonesDetalle = new System.Windows.Forms.Panel();
            this.btnAceptarDeta = new System.Windows.Forms.Button();
            this.btnCancelarDeta = new System.Windows.Forms.Button();
            this.ugbBaseDeta = new Infragistics.Win.Misc.UltraGroupBox();
            this.pnlBarraTitulo = new System.Windows.Forms.Panel();
            this.pcbImagenFormulario = new System.Windows.Forms.PictureBox();
            this.pcbCerrar = new System.Windows.Forms.PictureBox();
            this.lblTituloFormulario = new System.Windows.Forms.Label();
            this.imlBaseDeta = new System.Windows.Forms.ImageList(this.components);
            this.uttBaseDeta = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
            this.ulpDetalleFormulario.ClientArea.SuspendLayout();
            this.ulpDetalleFormulario.SuspendLayout();
            this.pnlBotonesDetalle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).BeginInit();
            this.pnlBarraTitulo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenFormulario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).BeginInit();
            this.SuspendLayout();
            // 
            // ulpDetalleFormulario
            // 
            appearance1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ulpDetalleFormulario.Appearance = appearance1;
            this.ulpDetalleFormulario.BorderStyle = (Infragistics.Win.UIElementBorderStyle)4;
            // 
            // ulpDetalleFormulario.ClientArea
            // 
            this.ulpDetalleFormulario.ClientArea.Controls.Add(this.pnlBotonesDetalle);
            this.ulpDetalleFormulario.ClientArea.Controls.Add(this.ugbBaseDeta);
            this.ulpDetalleFormulario.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ulpDetalleFormulario.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ulpDetalleFormulario.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ulpDetalleFormulario.Location = new System.Drawing.Point(0, 42);
            this.ulpDetalleFormulario.Margin = new System.Windows.Forms.Padding(4);
            this.ulpDetalleFormulario.Name = "ulpDetalleFormulario";
            this.ulpDetalleFormulario.Size = new System.Drawing.Size(496, 387);
            this.ulpDetalleFormulario.TabIndex = 57;
            // 
            // pnlBotonesDetalle
            // 
            this.pnlBotonesDetalle.BackColor = System.Drawing.Color.Silver;
            this.pnlBotonesDetalle.Controls.Add(this.btnAceptarDeta);
            this.pnlBotonesDetalle.Controls.Add(this.btnCancelarDeta);
            this.pnlBotonesDetalle.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotonesDetalle.Location = new System.Drawing.Point(0, 333);
            this.pnlBotonesDetalle.Name = "pnlBotonesDetalle";
            this.pnlBotonesDetalle.Size = new System.Drawing.Size(494, 52);
            this.pnlBotonesDetalle.TabIndex = 95;
            // 
            // btnAceptarDeta
            // 
            this.btnAceptarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAceptarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnAceptarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAceptarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnAceptarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnAceptarDeta.Image")));
            this.btnAceptarDeta.Location = new System.Drawing.Point(244, 7);
            this.btnAceptarDeta.Name = "btnAceptarDeta";
            this.btnAceptarDeta.Size = new System.Drawing.Size(120, 39);
            this.btnAceptarDeta.TabIndex = 99;
            this.btnAceptarDeta.Text = " Aceptar";
            this.btnAceptarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAceptarDeta.UseVisualStyleBackColor = false;
            // 
            // btnCancelarDeta
            // 
            this.btnCancelarDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelarDeta.BackColor = System.Drawing.Color.LightGray;
            this.btnCancelarDeta.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancelarDeta.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.btnCancelarDeta.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelarDeta.Image")));
            this.btnCancelarDeta.Location = new System.Drawing.Point(370, 7);
            this.btnCancelarDeta.Name = "btnCancelarDeta";
            this.btnCancelarDeta.Size = new System.Drawing.Size(120, 39);
            this.btnCancelarDeta.TabIndex = 98;
            this.btnCancelarDeta.Text = " Cancelar";
            this.btnCancelarDeta.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancelarDeta.UseVisualStyleBackColor = false;
            // 
            // ugbBaseDeta
            // 
            this.ugbBaseDeta.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.FontData.BoldAsString = "True";
            this.ugbBaseDeta.Appearance = appearance2;
            this.ugbBaseDeta.Location = new System.Drawing.Point(5, 6);
            this.ugbBaseDeta.Name = "ugbBaseDeta";
            this.ugbBaseDeta.Size = new System.Drawing.Size(485, 313);
            this.ugbBaseDeta.TabIndex = 94;
            // 
            // pnlBarraTitulo
            // 
            this.pnlBarraTitulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(93)))), ((int)(((byte)(142)))));
            this.pnlBarraTitulo.Controls.Add(this.pcbImagenFormulario);
            this.pnlBarraTitulo.Controls.Add(this.pcbCerrar);
            this.pnlBarraTitulo.Controls.Add(this.lblTituloFormulario);
            this.pnlBarraTitulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pnlBarraTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBarraTitulo.Location = new System.Drawing.Point(0, 0);
            this.pnlBarraTitulo.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pnlBarraTitulo.Name = "pnlBarraTitulo";
            this.pnlBarraTitulo.Size = new System.Drawing.Size(496, 42);
            this.pnlBarraTitulo.TabIndex = 56;
            this.pnlBarraTitulo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitulo_MouseMove);
            // 
            // pcbImagenFormulario
            // 
            this.pcbImagenFormulario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pcbImagenFormulario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(93)))), ((int)(((byte)(142)))));
            this.pcbImagenFormulario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbImagenFormulario.ErrorImage = null;
            this.pcbImagenFormulario.InitialImage = null;
            this.pcbImagenFormulario.Location = new System.Drawing.Point(6, 5);
            this.pcbImagenFormulario.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbImagenFormulario.Name = "pcbImagenFormulario";
            this.pcbImagenFormulario.Size = new System.Drawing.Size(32, 32);
            this.pcbImagenFormulario.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbImagenFormulario.TabIndex = 2;
            this.pcbImagenFormulario.TabStop = false;
            this.pcbImagenFormulario.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitulo_MouseMove);
            // 
            // pcbCerrar
            // 
            this.pcbCerrar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pcbCerrar.BackColor = System.Drawing.Color.Transparent;
            this.pcbCerrar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pcbCerrar.ErrorImage = null;
            this.pcbCerrar.Image = ((System.Drawing.Image)(resources.GetObject("pcbCerrar.Image")));
            this.pcbCerrar.InitialImage = null;
            this.pcbCerrar.Location = new System.Drawing.Point(463, 7);
            this.pcbCerrar.Margin = new System.Windows.Forms.Padding(7, 4, 7, 4);
            this.pcbCerrar.Name = "pcbCerrar";
            this.pcbCerrar.Size = new System.Drawing.Size(28, 28);
            this.pcbCerrar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbCerrar.TabIndex = 1;
            this.pcbCerrar.TabStop = false;
            this.pcbCerrar.Click += new System.EventHandler(this.pcbCerrar_Click);
            // 
            // lblTituloFormulario
            // 
            this.lblTituloFormulario.AutoSize = true;
            this.lblTituloFormulario.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloFormulario.ForeColor = System.Drawing.SystemColors.Control;
            this.lblTituloFormulario.Location = new System.Drawing.Point(45, 14);
            this.lblTituloFormulario.Margin = new System.Windows.Forms.Padding(7, 0, 7, 0);
            this.lblTituloFormulario.Name = "lblTituloFormulario";
            this.lblTituloFormulario.Size = new System.Drawing.Size(19, 14);
            this.lblTituloFormulario.TabIndex = 0;
            this.lblTituloFormulario.Text = "--";
            this.lblTituloFormulario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTituloFormulario.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlBarraTitulo_MouseMove);
            // 
            // imlBaseDeta
            // 
            this.imlBaseDeta.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlBaseDeta.ImageStream")));
            this.imlBaseDeta.TransparentColor = System.Drawing.Color.Transparent;
            this.imlBaseDeta.Images.SetKeyName(0, "Empresa_32.png");
            this.imlBaseDeta.Images.SetKeyName(1, "users_32.png");
            this.imlBaseDeta.Images.SetKeyName(2, "dataConnection_32.png");
            this.imlBaseDeta.Images.SetKeyName(3, "Parametros_32.png");
            this.imlBaseDeta.Images.SetKeyName(4, "Agregar_2.png");
            this.imlBaseDeta.Images.SetKeyName(5, "Eliminar_2.png");
            this.imlBaseDeta.Images.SetKeyName(6, "Copiar_2.png");
            this.imlBaseDeta.Images.SetKeyName(7, "Modificar_2.png");
            this.imlBaseDeta.Images.SetKeyName(8, "key_32.png");
            this.imlBaseDeta.Images.SetKeyName(9, "find.png");
            // 
            // uttBaseDeta
            // 
            this.uttBaseDeta.ContainingControl = this;
            this.uttBaseDeta.DisplayStyle = (Infragistics.Win.ToolTipDisplayStyle)4;
            // 
            // BaseDeta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(496, 429);
            this.Controls.Add(this.ulpDetalleFormulario);
            this.Controls.Add(this.pnlBarraTitulo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseDeta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BaseDeta";
            this.ulpDetalleFormulario.ClientArea.ResumeLayout(false);
            this.ulpDetalleFormulario.ResumeLayout(false);
            this.pnlBotonesDetalle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbBaseDeta)).EndInit();
            this.pnlBarraTitulo.ResumeLayout(false);
            this.pnlBarraTitulo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbImagenFormulario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbCerrar)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
