namespace ChamadaAcompanhantes
{
    partial class ucVisualizacao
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lNome = new MicroIO.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lTurma = new MicroIO.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lHora = new MicroIO.Forms.NewForms.CommonControls.CLabel(this.components);
            this.lPonto = new MicroIO.Forms.NewForms.CommonControls.CLabel(this.components);
            this.fotografiaAcompanhado = new MicroIO.Forms.SIGE3.fotografia();
            this.SuspendLayout();
            // 
            // lNome
            // 
            this.lNome.AutoSize = true;
            this.lNome.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNome.Location = new System.Drawing.Point(101, 20);
            this.lNome.Name = "lNome";
            this.lNome.Size = new System.Drawing.Size(49, 16);
            this.lNome.TabIndex = 2;
            this.lNome.Text = "Nome";
            // 
            // lTurma
            // 
            this.lTurma.AutoSize = true;
            this.lTurma.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lTurma.Location = new System.Drawing.Point(101, 52);
            this.lTurma.Name = "lTurma";
            this.lTurma.Size = new System.Drawing.Size(43, 15);
            this.lTurma.TabIndex = 3;
            this.lTurma.Text = "Turma";
            // 
            // lHora
            // 
            this.lHora.AutoSize = true;
            this.lHora.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHora.Location = new System.Drawing.Point(376, 20);
            this.lHora.Name = "lHora";
            this.lHora.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lHora.Size = new System.Drawing.Size(34, 15);
            this.lHora.TabIndex = 4;
            this.lHora.Text = "Hora";
            // 
            // lPonto
            // 
            this.lPonto.AutoSize = true;
            this.lPonto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lPonto.Location = new System.Drawing.Point(360, 52);
            this.lPonto.Name = "lPonto";
            this.lPonto.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lPonto.Size = new System.Drawing.Size(50, 15);
            this.lPonto.TabIndex = 5;
            this.lPonto.Text = "Portaria";
            // 
            // fotografiaAcompanhado
            // 
            this.fotografiaAcompanhado.Cor_fundo_detalhe = System.Drawing.Color.Empty;
            this.fotografiaAcompanhado.cor_fundo_detalhe_1 = System.Drawing.Color.AliceBlue;
            this.fotografiaAcompanhado.cor_fundo_detalhe_2 = System.Drawing.Color.Gray;
            this.fotografiaAcompanhado.cor_fundo_texto = System.Drawing.Color.White;
            this.fotografiaAcompanhado.cor_texto = System.Drawing.Color.Empty;
            this.fotografiaAcompanhado.cor_texto_detalhes = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(66)))), ((int)(((byte)(66)))));
            this.fotografiaAcompanhado.Dock = System.Windows.Forms.DockStyle.Left;
            this.fotografiaAcompanhado.icone_imagem = null;
            this.fotografiaAcompanhado.imagem = null;
            this.fotografiaAcompanhado.Location = new System.Drawing.Point(0, 0);
            this.fotografiaAcompanhado.mostra_detalhes = false;
            this.fotografiaAcompanhado.Name = "fotografiaAcompanhado";
            this.fotografiaAcompanhado.opacidade = 100;
            this.fotografiaAcompanhado.posicao_detalhe = MicroIO.Forms.SIGE3.fotografia.posicao_detalhes.rodape;
            this.fotografiaAcompanhado.posicao_texto = MicroIO.Forms.SIGE3.fotografia.posicoes_texto.figura_com_texto;
            this.fotografiaAcompanhado.Size = new System.Drawing.Size(74, 84);
            this.fotografiaAcompanhado.TabIndex = 1;
            this.fotografiaAcompanhado.tamanho_foto = new System.Drawing.SizeF(71F, 84F);
            this.fotografiaAcompanhado.texto = null;
            this.fotografiaAcompanhado.texto_detalhes = null;
            this.fotografiaAcompanhado.utilizador = null;
            // 
            // ucVisualizacao
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lPonto);
            this.Controls.Add(this.lHora);
            this.Controls.Add(this.lTurma);
            this.Controls.Add(this.lNome);
            this.Controls.Add(this.fotografiaAcompanhado);
            this.Name = "ucVisualizacao";
            this.Size = new System.Drawing.Size(425, 84);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MicroIO.Forms.SIGE3.fotografia fotografiaAcompanhado;
        private MicroIO.Forms.NewForms.CommonControls.CLabel lNome;
        private MicroIO.Forms.NewForms.CommonControls.CLabel lTurma;
        private MicroIO.Forms.NewForms.CommonControls.CLabel lHora;
        private MicroIO.Forms.NewForms.CommonControls.CLabel lPonto;
    }
}
