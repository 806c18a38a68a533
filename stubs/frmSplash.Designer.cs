// Stand-in for the MicroIO framework: designer part of frmSplash.
namespace MicroIO.Forms.Sistema
{
    partial class frmSplash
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
            this.lblAplicacao = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblAplicacao
            // 
            this.lblAplicacao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAplicacao.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F);
            this.lblAplicacao.Name = "lblAplicacao";
            this.lblAplicacao.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmSplash
            // 
            this.ClientSize = new System.Drawing.Size(450, 200);
            this.Controls.Add(this.lblAplicacao);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblAplicacao;
    }
}
