namespace App_GestorBasesDatos.Operaciones
{
    partial class Analizer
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
            this.ulpDetalleBasesDatos.SuspendLayout();
            this.SuspendLayout();
            // 
            // ulpDetalleBasesDatos
            // 
            this.ulpDetalleBasesDatos.Size = new System.Drawing.Size(1000, 573);
            // 
            // Analizer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 615);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "Analizer";
            this.Text = "Analizers";
            this.ulpDetalleBasesDatos.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
