namespace ChamadaAcompanhantes
{
    partial class frmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTopo = new System.Windows.Forms.Panel();
            this.lblTitulo = new MicroIO.Forms.Common.MioLabel();
            this.lblHora = new MicroIO.Forms.Common.MioLabel();
            this.pnlLista = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlCartoes = new System.Windows.Forms.FlowLayoutPanel();
            this.tmrChamadas = new System.Windows.Forms.Timer(this.components);
            this.pnlTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.lblTitulo);
            this.pnlTopo.Controls.Add(this.lblHora);
            this.pnlTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopo.Location = new System.Drawing.Point(0, 0);
            this.pnlTopo.Name = "pnlTopo";
            this.pnlTopo.Size = new System.Drawing.Size(1280, 60);
            this.pnlTopo.TabIndex = 0;
            // 
            // lblTitulo
            // 
            this.lblTitulo.DoNotTranslate = false;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.IsTranslated = false;
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(1100, 60);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.Text = "Chamada de Acompanhantes";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHora
            // 
            this.lblHora.DoNotTranslate = true;
            this.lblHora.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHora.IsTranslated = false;
            this.lblHora.Location = new System.Drawing.Point(1100, 0);
            this.lblHora.Name = "lblHora";
            this.lblHora.Size = new System.Drawing.Size(180, 60);
            this.lblHora.TabIndex = 1;
            this.lblHora.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnlLista
            // 
            this.pnlLista.AutoScroll = true;
            this.pnlLista.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlLista.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlLista.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.pnlLista.Location = new System.Drawing.Point(820, 60);
            this.pnlLista.Name = "pnlLista";
            this.pnlLista.Size = new System.Drawing.Size(460, 660);
            this.pnlLista.TabIndex = 2;
            this.pnlLista.WrapContents = false;
            // 
            // pnlCartoes
            // 
            this.pnlCartoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCartoes.Location = new System.Drawing.Point(0, 60);
            this.pnlCartoes.Name = "pnlCartoes";
            this.pnlCartoes.Size = new System.Drawing.Size(820, 660);
            this.pnlCartoes.TabIndex = 1;
            this.pnlCartoes.WrapContents = false;
            this.pnlCartoes.Resize += new System.EventHandler(this.pnlCartoes_Resize);
            // 
            // tmrChamadas
            // 
            this.tmrChamadas.Interval = 3000;
            this.tmrChamadas.Tick += new System.EventHandler(this.tmrChamadas_Tick);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 720);
            this.Controls.Add(this.pnlCartoes);
            this.Controls.Add(this.pnlLista);
            this.Controls.Add(this.pnlTopo);
            this.Name = "frmMain";
            this.Text = "Chamada de Acompanhantes";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.pnlTopo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopo;
        private MicroIO.Forms.Common.MioLabel lblTitulo;
        private MicroIO.Forms.Common.MioLabel lblHora;
        private System.Windows.Forms.FlowLayoutPanel pnlLista;
        private System.Windows.Forms.FlowLayoutPanel pnlCartoes;
        private System.Windows.Forms.Timer tmrChamadas;
    }
}
